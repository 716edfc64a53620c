using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Utils
{
    /// <summary>Parsing of the user's text and of the space-separated lists of the CAD export.</summary>
    public static class HelperFunctions
    {
        /// <summary>A number typed by the user, with a comma or a point; text that is no number gives 0.</summary>
        public static double MyToDobule(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) ||
                double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return 0;
        }

        private static string[] Items(string s)
        {
            return (s ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Fills arr with the integers of the list, as many as arr holds.</summary>
        public static void StringToIntArr(string s, int[] arr)
        {
            string[] items = Items(s);
            for (int i = 0; i < arr.Length && i < items.Length; i++)
                arr[i] = int.Parse(items[i], CultureInfo.InvariantCulture);
        }

        /// <summary>Fills arr with the numbers of the list (points as decimal separators), as many as arr holds.</summary>
        public static void StringToDoubleArr(string s, double[] arr)
        {
            string[] items = Items(s);
            for (int i = 0; i < arr.Length && i < items.Length; i++)
                arr[i] = double.Parse(items[i], NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static void StringToHashSetInt(string s, HashSet<int> set)
        {
            foreach (string item in Items(s))
                set.Add(int.Parse(item, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Writes to SysaVik.log in the temporary folder.</summary>
    public static class Logger
    {
        public static void LogInfo(string message)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "SysaVik.log"), DateTime.Now + " " + message + Environment.NewLine);
        }

        public static void LogInfo(Exception e)
        {
            LogInfo(e.ToString());
        }
    }

    /// <summary>The user stopped the calculation, or its input makes it impossible.</summary>
    public class AbortCalculationException : Exception
    {
        public AbortCalculationException(string message) : base(message)
        {
        }
    }
}
