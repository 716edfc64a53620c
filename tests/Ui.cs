using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace Tests
{
    /// <summary>Drives the programs' windows under Xvfb, and reads what they write.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs action on this thread; each window that opens meanwhile is handed once to onWindow,
        /// and each message box is recorded (caption and text) and answered.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onWindow = null, DialogResult answer = DialogResult.OK)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(f.Text + ": " + Field(f, "msgbox_text"));
                        f.DialogResult = answer;
                    }
                    else if (onWindow != null) f.BeginInvoke(onWindow, f); // after this tick, so that ticks go on in its dialogs
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return messages;
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Answers Mono's save dialog with file.</summary>
        public static void SaveAs(Form dialog, string file)
        {
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.")).Text = file;
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
        }

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Control<T>(object form, string name) => (T)Field(form, name);

        /// <summary>Calls a static or instance method that may be private.</summary>
        public static object Call(Type type, object target, string name, params object[] args)
        {
            var flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            try { return type.GetMethod(name, flags).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static string Data(string name) =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "tests", "data", name);

        /// <summary>The programs start the CAD tools of out/ by name through the PATH.</summary>
        public static void PutOutputOnPath()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.Contains(AppDomain.CurrentDomain.BaseDirectory))
                Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + ":" + path);
        }

        /// <summary>The arguments the CAD stand-in recorded in log (waiting for it to start); the record is removed.</summary>
        public static string[] CadArguments(string log)
        {
            for (int i = 0; i < 100 && !File.Exists(log); i++) System.Threading.Thread.Sleep(50);
            string[] args = File.ReadAllLines(log);
            File.Delete(log);
            return args;
        }

        /// <summary>Writes an executable shell script.</summary>
        public static void Script(string path, string body)
        {
            File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Text(ICell c) => c.CellType == CellType.Numeric
            ? c.NumericCellValue.ToString(System.Globalization.CultureInfo.InvariantCulture) : c.ToString();

        /// <summary>The cells of a sheet as text, row by row.</summary>
        public static List<string[]> Rows(IWorkbook book, string sheet)
        {
            var rows = new List<string[]>();
            ISheet s = book.GetSheet(sheet);
            for (int r = 0; r <= s.LastRowNum; r++)
            {
                IRow row = s.GetRow(r);
                rows.Add(row == null ? new string[0] : row.Cells.Select(Text).ToArray());
            }
            return rows;
        }
    }
}
