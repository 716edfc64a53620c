// Stand-in for the render farm's server (a host, not rebuilt here; 007_ALS stays out of the build): it receives the
// CAD's render upload (BrileVan.TheaRender.Start) with ALS's own classes, a RenderCommand of the server type whose
// CFileService stores each project in the working folder, behind ALS's ListeningThread on 127.0.0.1. Nothing is
// rendered, and no status is reported to the farm's web service.
//   mono RenderServer.exe <port> <workingFolder>      (serves until the process is ended)
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using ALS.Net;
using ALS.Render;

namespace RenderFarm
{
    public class RenderServer : RenderCommand
    {
        public RenderServer(string workingFolder)
        {
            WorkingFolder = workingFolder;
            TempFolder = workingFolder + "temp";
            _ServiceType = ServiceType.RenderServer;
            // The status reports go to the farm's web service, which is not here: the status thread never starts.
            typeof(RenderCommand).GetField("_StatusQueue", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new Queue<StatusContainer>());
            typeof(RenderCommand).GetField("_StatusThread", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Thread(() => { }));
            StartFileService();
        }

        static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[1]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            new ListeningThread(new RenderServer(folder)) { Port = int.Parse(args[0]) }.Start("Render server");
            Console.WriteLine("Render server on 127.0.0.1:" + args[0] + ", projects in " + folder);
        }
    }
}
