/*
 * Writes numbered, time-stamped log lines to a file, the console and an in-memory list of recent
 * errors, all through static state shared by every caller. Warnings pass a level filter, while
 * errors are always written. The file path is resolved on a write: a rooted path is used as given,
 * otherwise a folder is read from the registry and the name is placed in it. A file over 200 KB is
 * renamed to a .bak name before the next append.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ALS.IO
{
    public class Log
    {
        public enum Level
        {
            Minimal = 0,
            AlmostMinimal = 1,
            Normal = 2,
            AlmostMaximal = 3,
            Maximal = 4
        };

        /// <summary>
        /// Warnings below this are dropped; with the default Normal, a Warning keeping its default
        /// Minimal level is not written (0 &gt;= 2 fails).
        /// </summary>
        static private Level _WarningMinimalLevel = Level.Normal;
        /// <summary>
        /// False after a partial console write, so the next full line first prints a newline.
        /// </summary>
        static private bool _IsEnterAtTheEnd = true;
        static private string _FilePath = String.Empty;
        static private ulong _Counter = 0;

        static private List<string> _LastErrors = new List<string>();
        static private int _LastErrorLimit = 500;
        static private object _lockWrite = new Object();
        static public bool Enabled(Level level)
        {
            return level >= _WarningMinimalLevel;
        }

        static private void Write(string s, bool newLine, bool bError)
        {
            _Counter++;
            string cmd = bError ? "*" : " ";
            // Errors are prefixed with *, others with a space, then the counter and local time,
            // e.g. *12 followed by the time.
            string log = cmd + _Counter.ToString() + " " + DateTime.Now.ToString() + " ";
            try
            {
                // полагаю, строка слева может выглядить типа "c:\1111.log"
                if (_FilePath.Length == 0 || !Path.IsPathRooted(_FilePath))
                {
                    Registry reg = new Registry();
                    string strRootName = "JaldaRa.XP" + "2027";
                    reg.SetRoot(strRootName);
                    string strCommonKeys = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NorlaFen");
                    // LogFolder comes from the registry, user value first; when absent, a
                    // subfolder of the roaming application data folder is used, created if needed
                    // and given a trailing separator.
                    string strLogFolder = (reg.GetValue("LogFolder", strCommonKeys) as string);
                    Folder.CreateFolderAndAddSlashToPath(ref strLogFolder);
                    // An empty path yields unnamed.net.log in that folder; a relative name such as
                    // app yields app.log there.
                    if (_FilePath.Length == 0) strLogFolder += "unnamed.net.log";
                    else
                    {
                        strLogFolder += _FilePath;
                        strLogFolder += @".log";
                    }
                    // Once the stored path is rooted, later writes skip this lookup.
                    _FilePath = strLogFolder;
                }
            }
            catch (Exception e) { }

            // If resolution threw and the path is still empty, nothing reaches the file. Partial
            // lines never reach it either; they go only to the console and, for errors, to the
            // list.
            if (newLine && _FilePath.Length > 0)
            {
                lock (_lockWrite)
                {
                    // в т.ч. запись из нескольких потоков одновременно.
                    string strFileExtra1 = _FilePath + ".bak";
                    string strFileExtra = strFileExtra1;
                    int nLoop = 0;
                    // Takes the first free backup name: .bak, then .bak(1), .bak(2) and so on.
                    while (File.Exists(strFileExtra))
                    {
                        nLoop++;
                        strFileExtra = strFileExtra1 + @"(" + nLoop.ToString() + @")";
                    }
                    // 200 * 1024 = 204800 bytes, checked before appending, so a file can exceed it
                    // by one line.
                    if (File.Exists(_FilePath) && new FileInfo(_FilePath).Length > 200 * 1024) // если больше 200 кб.
                        File.Move(_FilePath, strFileExtra);

                    using (var fStream = new FileStream(_FilePath, FileMode.Append, FileAccess.Write))
                    using (var sw = new StreamWriter(fStream))
                        sw.WriteLine(log + s);
                }
            }

            if (bError)
            {
                lock (_LastErrors)
                {
                    // The check runs before adding, so the list stays at 501 entries at most.
                    if (_LastErrors.Count > _LastErrorLimit)
                        _LastErrors.RemoveAt(0);
                    _LastErrors.Add(log + s);
                }
            }
            
            if (newLine)
            {
                if (!_IsEnterAtTheEnd)
                    Console.WriteLine(string.Empty);
                Console.WriteLine(log + s);
            }
            else
                Console.Write(s);

            _IsEnterAtTheEnd = newLine;
        }

        static public void Error(string s, bool newLine = true)
        {
            Write(s, newLine, true);
        }

        static public void Warning(string s, Level level = Level.Minimal, bool newLine = true)
        {
            if (!Enabled(level))
                return;
            Write(s, newLine, false);
        }

        static public void SetLogFile(string strLogFilePath)
        {
            _FilePath = strLogFilePath;
        }

        static public void SetMinimalLevel(int nMinimalLevel)
        {
            _WarningMinimalLevel = (Level) nMinimalLevel;
            // Announced at Maximal so it passes any minimum from 0 to 4.
            Warning("Log level set to: " + _WarningMinimalLevel.ToString(), Level.Maximal);
        }

        static public List<string> GetLastErrors()
        {
            // Returns a copy, so callers can change it without touching the buffer.
            return new List<string>(_LastErrors);
        }
    }
}
