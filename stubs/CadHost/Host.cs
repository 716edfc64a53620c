// Part of the CAD's stand-in (stubs/CadHost): the CAD's answers to the exports that the hosted classes look up
// through kernel32 (kernel32.c, built into out/libkernel32.so). Each call is recorded as one line, name, numbers
// and texts separated by tabs (line breaks in a text become spaces), in the file $CADHOST_LOG (default
// out/cadhost-calls.log). The plainest answers: AdxKalipsiDrawREBounds gives back the data it got with the new
// object's id, the site layer and the four profile items of a four-sided site, and keeps it as that object's
// data; AdxKalipsiSaveVariablesCOM keeps the data under its kalipsiID, AdxKalipsiLoadVariablesCOM gives it back;
// the contour-description switch gives back the data it got; a dialog text is "" (as without a host); the rest
// answer nothing and return 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace CadHost
{
    public static class Host
    {
        public const int SiteLayer = 1, SiteSides = 4;

        private delegate IntPtr AnswerFn(string name, string numbers, string text1, string text2, string text3);

        [DllImport("kernel32")]
        private static extern void CadHostAttach(AnswerFn answer);

        private static readonly AnswerFn Answering = Answer;
        private static readonly Dictionary<int, string> Objects = new Dictionary<int, string>();

        /// <summary>From now on GetModuleHandle(null) finds the host, with no objects yet, until Detach.</summary>
        public static void Attach()
        {
            Objects.Clear();
            CadHostAttach(Answering);
        }

        public static void Detach() => CadHostAttach(null);

        private static IntPtr Answer(string name, string numbers, string text1, string text2, string text3)
        {
            string log = Environment.GetEnvironmentVariable("CADHOST_LOG") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cadhost-calls.log");
            string call = string.Join("\t", new[] { name, numbers, text1, text2, text3 }.Where(t => !string.IsNullOrEmpty(t)));
            File.AppendAllText(log, call.Replace("\r", "").Replace("\n", " ") + "\n");
            switch (name)
            {
                case "AdxGetDlgString":
                    return Marshal.StringToCoTaskMemAnsi("");
                case "AdxKalipsiDrawREBounds":
                    XElement data = XElement.Parse(text1);
                    int id = Objects.Count + 1;
                    data.SetElementValue("kalipsiID", id);
                    data.SetElementValue("KalipsiLayerId", SiteLayer);
                    data.SetElementValue("profItemCount", SiteSides);
                    Objects[id] = data.ToString();
                    return Marshal.StringToCoTaskMemAnsi(Objects[id]);
                case "AdxKalipsiSaveVariablesCOM":
                    Objects[(int)XElement.Parse(text1).Element("kalipsiID")] = text1;
                    break;
                case "AdxKalipsiLoadVariablesCOM":
                    return Objects.TryGetValue(int.Parse(numbers), out string saved) ? Marshal.StringToCoTaskMemAnsi(saved) : IntPtr.Zero;
                case "AdxKalipsiSwitchContourDescriptionCOM":
                    return Marshal.StringToCoTaskMemAnsi(text1);
            }
            return IntPtr.Zero;
        }
    }
}
