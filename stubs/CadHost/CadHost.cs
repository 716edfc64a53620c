// Stand-in for the CAD program (a host that is not rebuilt here) in its part as COM client:
//   mono out/CadHost.exe <assembly> <Namespace.Class> <Method> [args...] [. <Method> [args...]]...
// creates the class by its full name, as COM's CreateObject would, converts each argument to the
// parameter's type, calls the method and prints what it returns; after "." the next method is called on
// the object returned (after a method that returns nothing, the same object); "new" as the first method creates the
// class with those arguments. While it runs, the hosted classes find the CAD's exports (Host.cs). An array argument is
// ';'-separated (a 2-D one, and a dictionary: rows by ';', cells by ','); an object of another class is created
// and filled by its FillData (then FillExData) with ','-separated values.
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
            Host.Attach();
            string path = File.Exists(args[0]) ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args[0]);
            Type type = Assembly.LoadFrom(File.Exists(path) ? path : path + ".dll").GetType(args[1], true);
            object target = null;
            var calls = string.Join("\0", args.Skip(2)).Split(new[] { "\0.\0" }, StringSplitOptions.None);
            for (int c = 0; c < calls.Length; c++)
            {
                string[] words = calls[c].Split('\0');
                string[] values = words.Skip(1).ToArray();
                if (words[0] == "new")
                {
                    ConstructorInfo constructor = type.GetConstructors().First(k => k.GetParameters().Length == values.Length);
                    target = constructor.Invoke(Arguments(constructor.GetParameters(), values, 0));
                    continue;
                }
                MethodInfo method = type.GetMethods().First(m => m.Name == words[0] && m.GetParameters().Length == values.Length);
                if (target == null && !method.IsStatic)
                    target = Activator.CreateInstance(type);
                object result = method.Invoke(method.IsStatic ? null : target, Arguments(method.GetParameters(), values, 0));
                if (method.ReturnType == typeof(void))
                    continue;
                target = result;
                if (c == calls.Length - 1 || target == null)
                {
                    Console.WriteLine(target ?? "null");
                    break;
                }
                type = target.GetType();
            }
            // Ends like a host process that is closed: without finalizing the objects the hosted
            // classes still hold (a window left to a finalizer can hang Mono's shutdown).
            Console.Out.Flush();
            _exit(0);
            return 0;
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);

        /// <summary>values[from...] converted to the parameters' types.</summary>
        private static object[] Arguments(ParameterInfo[] parameters, string[] values, int from)
        {
            return parameters.Select((p, i) => Convert(values[from + i], p.ParameterType)).ToArray();
        }

        private static object Convert(string value, Type type)
        {
            if (type.IsArray)
            {
                string[] rows = value.Split(';');
                Type element = type.GetElementType();
                if (type.GetArrayRank() == 2)
                {
                    string[][] cells = rows.Select(r => r.Split(',')).ToArray();
                    Array table = Array.CreateInstance(element, rows.Length, cells.Max(c => c.Length));
                    for (int r = 0; r < rows.Length; r++)
                        for (int c = 0; c < cells[r].Length; c++)
                            table.SetValue(Convert(cells[r][c], element), r, c);
                    return table;
                }
                Array array = Array.CreateInstance(element, rows.Length);
                for (int i = 0; i < rows.Length; i++)
                    array.SetValue(Convert(rows[i], element), i);
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Dictionary<,>))
            {
                var dictionary = (System.Collections.IDictionary)Activator.CreateInstance(type);
                Type[] kinds = type.GetGenericArguments();
                foreach (string[] pair in value.Split(';').Select(r => r.Split(',')))
                    dictionary.Add(Convert(pair[0], kinds[0]), Convert(pair[1], kinds[1]));
                return dictionary;
            }
            if (type == typeof(string) || type.IsPrimitive)
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);

            object item = Activator.CreateInstance(type);
            string[] fields = value.Split(',');
            int used = 0;
            foreach (MethodInfo fill in new[] { type.GetMethod("FillData"), type.GetMethod("FillExData") })
            {
                if (fill == null || used >= fields.Length)
                    continue;
                fill.Invoke(item, Arguments(fill.GetParameters(), fields, used));
                used += fill.GetParameters().Length;
            }
            return item;
        }
    }
}
