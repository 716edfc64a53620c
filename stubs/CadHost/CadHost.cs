// Stand-in for the CAD program (a host that is not rebuilt here) in its part as COM client:
//   mono out/CadHost.exe <assembly> <Namespace.Class> <Method> [args...]
// creates the class by its full name, as COM's CreateObject would, converts each argument to the
// parameter's type, calls the method and prints what it returns.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CadHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: CadHost <assembly> <Namespace.Class> <Method> [args...]");
                return 2;
            }
            string path = File.Exists(args[0]) ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args[0]);
            Type type = Assembly.LoadFrom(File.Exists(path) ? path : path + ".dll").GetType(args[1], true);
            string[] values = args.Skip(3).ToArray();
            MethodInfo method = type.GetMethods().First(m => m.Name == args[2] && m.GetParameters().Length == values.Length);
            object[] arguments = method.GetParameters().Select((p, i) => Convert(values[i], p.ParameterType)).ToArray();
            object result = method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), arguments);
            if (method.ReturnType != typeof(void))
                Console.WriteLine(result);
            // Ends like a host process that is closed: without finalizing the objects the hosted
            // classes still hold (a window left to a finalizer can hang Mono's shutdown).
            Console.Out.Flush();
            _exit(0);
            return 0;
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);

        private static object Convert(string value, Type type)
        {
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
