/*
 * Holds the static helpers that an update launcher runs before and around starting the main
 * program. Product, folder and executable names are all built from THIS_YEAR and SPECIALEDITION.
 * Single command-line modes are handled separately: one clears a registry key, one waits for the
 * running main program to close, and one uploads crash dumps, projects or support files to a
 * server and then reports the result to a web address. Update runs the main update and then the
 * language-pack update, and starts the main program if neither update did. Update also sets
 * _actLang, which Translator reads only once, when it first creates its instance, so Update has to
 * run before Translator is first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Collections.Specialized;
using System.Net;
using System.Web;
using System.Threading;

namespace ALS.Updater
{
    public static class UpdaterClass
    {
        /// <summary>
        /// Takes a project name and returns whether that project may be updated. Update calls it
        /// with APPLICATION_PROJECTNAME, and CheckJaldaraUpdateable has a matching signature.
        /// </summary>
        public delegate bool CheckUpdateableDelegate (string projectID);

        /// <summary>
        /// Used in the project name and in HandleALRestart, which only waits for windows whose
        /// title contains this text, so changing it changes both the derived folders and which
        /// running windows block.
        /// </summary>
        public const string THIS_YEAR = "2027";
        /// <summary>
        /// Read every time a derived name property is evaluated, so changing it at run time changes
        /// every later path and project name.
        /// </summary>
        public static string SPECIALEDITION = "LT";
        public static string UPDATEURL = "";
        /// <summary>
        /// Set by Update from the client info, but it only takes effect if it is set before
        /// Translator is first read.
        /// </summary>
        public static int _actLang = 0;
        /// <summary>
        /// Created lazily by Translator and then kept for the process lifetime.
        /// </summary>
        private static BrileVan.CommonUtils.ALTranslator _translator = null;

        public static string INSTALLER_CMDLINE_ARGS = "";

        public static string APPLICATION_EXECUTABLE_NAME
        {
            get
            {
                // GetSafeExecutablePath combines this with the directory of the executing
                // assembly.
                return APPLICATION_PROJECTNAME + ".bin";
            }
        }

        public static string APPLICATION_FOLDER
        {
            get
            {
                // A 32-bit process gets the " (x86)" suffix. Update uses this folder only for its
                // default log location.
                return BrileVan.CommonUtils.IsStartedFor64Bit() ? APPLICATION_PROJECTNAME : APPLICATION_PROJECTNAME + " (x86)";
            }
        }

        public static string APPLICATION_PROJECTNAME
        {
            get
            {
                // With an empty SPECIALEDITION the underscore is left out, e.g. "DalveraBIM2027"
                // instead of "DalveraBIM2027_LT".
                return "DalveraBIM" + THIS_YEAR + (string.IsNullOrEmpty(SPECIALEDITION) ? string.Empty : "_" + SPECIALEDITION);
            }
        }

        public static string APPLICATION_PROJECTNAME_LANGUAGEUPDATER
        {
            get
            {
                // Update builds a second Updater for this project name so that the language pack
                // updates separately.
                return APPLICATION_PROJECTNAME + "_Language_Setup";
            }
        }

        public static BrileVan.CommonUtils.ALTranslator Translator
        {
            get
            {
                // The first access fixes the language, and later changes to _actLang do not reach
                // the cached instance.
                if (_translator == null)
                {
                    _translator = new BrileVan.CommonUtils.ALTranslator(_actLang);
                }
                return _translator;
            }
        }

        public static string GetSafeExecutablePath()
        {
            // Uses the location of this assembly rather than the current directory, so the result
            // does not depend on where the process was started from.
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), APPLICATION_EXECUTABLE_NAME);
        }

        public static string GetCommonAppDataDir()
        {
            // This is the all-users application data folder, and its vendor subfolder differs from
            // the one used in GetUserAppDataDir. The folder is not created here.
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "NorlaFen"), APPLICATION_PROJECTNAME);
        }

        public static string GetUserAppDataDir()
        {
            // This is the per-user roaming folder. Nothing is created here.
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Galvarix"), APPLICATION_PROJECTNAME);
        }

        /// <summary>
        /// Profuis esetén JaldaRa újra indítása előtt adatok frissítése
        /// </summary>
        /// <param name="args"></param>
        /// <returns>True, ha ez volt a megfelelő kulcsszó, amire itt reagálni kell, vagyis Profuist kell frissíteni.</returns>
        public static bool HandleProfUISReset(string[] args)
        {
            // Reacts only when there is exactly one argument equal to "-profuis", and the match is
            // case-sensitive. HandleALRestart also accepts "-profuis", so the caller can run both
            // for the same argument.
            if (args.Length != 1) return false;
            if (args[0] != "-profuis") return false;
            ALS.IO.Registry reg = new ALS.IO.Registry();
            reg.DeleteCurrentProfUISKey();
            return true;
        }

        /// <summary>
        /// JaldaRa újra indítása
        /// </summary>
        /// <param name="args"></param>
        /// <returns>True, ha ez volt a megfelelő kulcsszó, amire itt reagálni kell, vagyis Jaldara-t kell újraindítani.</returns>
        public static bool HandleALRestart(string[] args)
        {
            if (args.Length != 1) return false;
            // Accepts "-restart" or "-profuis" as the only argument, and returns false for
            // anything else.
            if (args[0] != "-restart" && args[0] != "-profuis") return false;
            bool isALstillRunning = false;
            // The outer loop rescans every window of the class once a second until none of them
            // has a title containing THIS_YEAR. No upper limit is placed on how long it waits.
            do
            {
                isALstillRunning = false;
                IntPtr windowALPtr = IntPtr.Zero;
                do
                {
                    try
                    {
                        // The first pass gets the first matching top-level window, and later
                        // passes continue after the previous handle. This walks all windows of the
                        // class until the result is zero.
                        if (windowALPtr == IntPtr.Zero) windowALPtr = BrileVan.CommonUtils.FindWindow("JaldaRa.XP_class");
                        else
                            windowALPtr = BrileVan.CommonUtils.FindWindowEx(IntPtr.Zero, windowALPtr, "JaldaRa.XP_class", IntPtr.Zero);
                        if (windowALPtr != IntPtr.Zero)
                        {
                            try
                            {
                                // The buffer capacity is 501 and 500 is passed as the maximum
                                // length, which leaves room for the terminator.
                                StringBuilder sb = new StringBuilder(501);
                                BrileVan.CommonUtils.GetWindowText(windowALPtr, sb, 500);
                                // A window belonging to another year's edition has the same class
                                // but a different title, so it does not hold up the restart.
                                if (sb.ToString().Contains(UpdaterClass.THIS_YEAR)) isALstillRunning = true;
                            }
                            catch { }
                        }
                    }
                    catch { }
                } while (isALstillRunning == false && windowALPtr != IntPtr.Zero);
                // Sleeps before starting the enumeration again from the first window, because
                // windows may have closed or reordered in the meantime.
                if (isALstillRunning) System.Threading.Thread.Sleep(1000);
            } while (isALstillRunning);//Ciklus, amí bezáródik az AL
            // Returns true whenever the argument matched, including when no window was found at
            // all.
            return true;
        }

        /// <summary>
        /// Expects exactly six arguments: args[0] is the mode keyword, args[1] is a name or query,
        /// args[2] is a path keyword, args[3] is a path, and "-cred" is followed by an encoded
        /// credential blob. The modes are tried in the order project, importfile, upload,
        /// livecrash, crash.
        /// </summary>
        public static bool HandleCrashReportUpload(string[] args)
        {
            // Each flag starts true and is ANDed with that mode's keyword and file checks, so it
            // ends true only when every check for the mode passed.
            bool isCRASHUploadCompatible = true;
            bool isPROJECTUploadCompatible = true;
            bool isUPLOADUploadCompatible = true;
            bool isIMPORTFILEUploadCompatible = true;
            if (args.Length != 6)
            {
                ALS.IO.Log.Error("Parameter error", true);
                return false;
            }
            string aLDefServer = "";
            string userName = "";
            string userPass = "";
            string protocol = "";

            // Looks for "-cred" case-insensitively and stops scanning as soon as a server value
            // has been read. The blob is the argument that follows "-cred".
            for (int i = 0; aLDefServer.Length == 0 && i < args.Length; i++)
            {
                string act = args[i].ToLower();
                if (act == "-cred" && (i + 1) < args.Length)
                {

                    act = args[i + 1];
                    // Decodes the blob with a key from decode_string, then reads the server,
                    // account, password and protocol from its SV, ACC, PW and PR attributes.
                    act = NativeMethodsTools.dll_decode(BrileVan.JaldaraXP.decode_string("RCPBYDARU]_"), act);
                    aLDefServer = BrileVan.JaldaraXP.getAMLAttribute(act, "SV");
                    userName = BrileVan.JaldaraXP.getAMLAttribute(act, "ACC");
                    userPass = BrileVan.JaldaraXP.getAMLAttribute(act, "PW");
                    protocol = BrileVan.JaldaraXP.getAMLAttribute(act, "PR");
                }
            }
            // Stops unless all four credential parts are non-empty.
            if (aLDefServer.Length < 1 || userName.Length < 1 || userPass.Length < 1 || protocol.Length < 1)
            {
                ALS.IO.Log.Error("Invalid credentional parameters", true);
                return false;
            }

            //Ez a rész az AL hibajelentés feltöltéséért felelős
            isCRASHUploadCompatible &= args[0] == "-crash";                   // Ha ez a kulcsszó van
            isCRASHUploadCompatible &= args[2] == "-crashpath";              //Ez meg!
            string crashDmpPath = Path.Combine(args[3], "CRASH.DMP");           //Várt file 1
            string errorLogPath = Path.Combine(args[3], "ERRORLOG.TXT");       //Várt file 2
            // Shared by the project and upload modes to name their expected files. For example, if
            // args[3] is "C:\tmp\demo.dwg", the extension is ".dwg" and the project mode expects
            // "C:\tmp\CRASH.dwg".
            string fileExtension = Path.GetExtension(args[3]);
            isCRASHUploadCompatible &= File.Exists(crashDmpPath);                 //File létezik?
            isCRASHUploadCompatible &= File.Exists(errorLogPath);                 //File létezik?

            //Ez a rész a AL Projekt feltöltéséért felelős
            isPROJECTUploadCompatible &= args[0] == "-project";               // Ha ez a kulcsszó van
            isPROJECTUploadCompatible &= args[2] == "-projectpath";          //Ez meg!
            string projectPath = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "CRASH" + fileExtension;   //pl. demo_text.dwg lesz a fájl neve
            isPROJECTUploadCompatible &= File.Exists(projectPath);                //File létezik?

            //Ez a rész a AL Import support feltöltéséért felelős
            isIMPORTFILEUploadCompatible &= args[0] == "-importfile";               // Ha ez a kulcsszó van
            // Unlike the other modes, the import mode checks only the keywords and does not check
            // that any file exists.
            isIMPORTFILEUploadCompatible &= args[2] == "-importfilepath";          //Ez meg!

            //Ez a rész a AL támogatási feltöltéséért felelős
            isUPLOADUploadCompatible &= args[0] == "-upload";               // Ha ez a kulcsszó van
            isUPLOADUploadCompatible &= args[2] == "-projectpath";          //Ez meg!
            string uploadPath = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "UPLOADFILE" + fileExtension;   //pl. demo_text.dwg lesz a fájl neve
            // A file name of "0" means no user file is attached, so the existence check is skipped
            // and the upload mode can still match.
            if (Path.GetFileName(args[3]) != "0")
            {
                isUPLOADUploadCompatible &= File.Exists(uploadPath);                //File létezik?
            }

            if (isPROJECTUploadCompatible == true)
            {
                //AL projekt feltöltése
                string remoteProjectPath = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + args[1] + fileExtension;    //AL számítógépében, pl. "d:\valaminem\tobbkarakterrel\demo_text.txt"
                // Uploads go to the server's "/crash" path. The target name is made from args[3]'s
                // directory, args[1] and the extension.
                string uploadConnectionUrl = aLDefServer + "/crash";

                // ShowDialog blocks until the form closes. This branch returns true whatever the
                // outcome of the transfer.
                FTPUploader.ProgressForm pr = new FTPUploader.ProgressForm(uploadConnectionUrl, userName, userPass, protocol, true, true);
                pr.ChangeInfoLabelText(Path.GetFileName(args[3]));
                // AddFileForUpload is called on the type rather than on pr, and the form picks the
                // file up from there.
                FTPUploader.ProgressForm.AddFileForUpload(projectPath, remoteProjectPath);
                pr.ShowDialog();
                return true;
            }
            else if (isIMPORTFILEUploadCompatible == true)
            {
                //AL import fájl feltöltése
                string remoteProjectPath = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + args[1] + fileExtension;    //AL számítógépében, pl. "d:\valaminem\tobbkarakterrel\demo_text.txt"
                string uploadConnectionUrl = aLDefServer + "/crash";

                FTPUploader.ProgressForm pr = new FTPUploader.ProgressForm(uploadConnectionUrl, userName, userPass, protocol, true, true);
                pr.ChangeInfoLabelText(Path.GetFileName(args[3]));
                // The import mode uploads the file named by args[3] itself, not a renamed copy in
                // its folder.
                FTPUploader.ProgressForm.AddFileForUpload(args[3], remoteProjectPath);
                pr.ShowDialog();
                return true;
            }
            else if (isUPLOADUploadCompatible == true)
            {
                // args[1] is appended to a fixed absolute address so that Uri can split off the
                // query. args[1] has to start with "?": "?needscr=1&url=..." gives a query, while
                // "needscr=1" would become part of the path and leave the query empty.
                Uri uri = new Uri("http://www.dummyhost.example/query.php" + args[1].ToString());
                NameValueCollection queryData = HttpUtility.ParseQueryString(uri.Query);

                //AL support file feltöltése
                string uploadConnectionUrl = aLDefServer + "/uploadedProjects";

                FTPUploader.ProgressForm pr = new FTPUploader.ProgressForm(uploadConnectionUrl, userName, userPass, protocol, true, true);
                // One GUID names every file uploaded in this run and is sent in the report, which
                // lets the server link the files to the report.
                Guid g = Guid.NewGuid();

                string needSCR = queryData.Get("needscr");
                string needSYSDATA = queryData.Get("needsysdata");

                //2 txt upload ha kérte
                if (needSCR == "1" || needSYSDATA == "1" || Path.GetFileName(args[3]) != "0")
                {
                    string path;
                    string dest;
                    // A screenshot is sent only when needscr is "1" and IMAGE.BMP exists next to
                    // args[3], and it is uploaded as GUID.BMP.
                    if (needSCR == "1")
                    {
                        if (File.Exists(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "IMAGE.BMP"))
                        {
                            dest = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "IMAGE.BMP";
                            path = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + g.ToString().ToUpper() + ".BMP";
                            FTPUploader.ProgressForm.AddFileForUpload(dest, path);
                        }
                    }
                    // INFO.TXT is uploaded as GUID.TXT, but only when needsysdata is "1" and the
                    // file exists.
                    if (needSYSDATA == "1")
                    {
                        if (File.Exists(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "INFO.TXT"))
                        {
                            dest = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "INFO.TXT";
                            path = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + g.ToString().ToUpper() + ".TXT";
                            FTPUploader.ProgressForm.AddFileForUpload(dest, path);
                        }

                    }
                    //1 fájl upload ha kérte
                    if (Path.GetFileName(args[3]) != "0" && File.Exists(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "UPLOADFILE" + Path.GetExtension(args[3])))
                    {
                        string extension = Path.GetExtension(args[3]);
                        dest = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "UPLOADFILE" + extension;
                        // If the extension is ".TXT", the name gets a "(1)" suffix so it does not
                        // collide with the GUID.TXT name used for INFO.TXT.
                        path = Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + g.ToString().ToUpper() + (extension == ".TXT" ? "(1)" : "") + extension;
                        FTPUploader.ProgressForm.AddFileForUpload(dest, path);
                    }
                    // Once the dialog closes, the three local source files are deleted whether or
                    // not the transfer succeeded.
                    pr.ShowDialog();
                    if (File.Exists(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "UPLOADFILE" + Path.GetExtension(args[3])))
                    {
                        File.Delete(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "UPLOADFILE" + Path.GetExtension(args[3]));
                    }
                    if (File.Exists(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "INFO.TXT"))
                    {
                        File.Delete(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "INFO.TXT");
                    }
                    if (File.Exists(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "IMAGE.BMP"))
                    {
                        File.Delete(Path.GetDirectoryName(args[3]) + Path.DirectorySeparatorChar + "IMAGE.BMP");
                    }
                }
                //4. Progress.IsSuccessful==True -> successUpload=1

                string data = args[1];
                // args[1] must contain "&url=". Otherwise IndexOf returns -1 and Substring throws.
                // Everything from that marker onward is dropped from data.
                data = data.Substring(0, data.IndexOf("&url="));  //A beleirta az URl-t is!

                //3. reportdata+guid.ToUpper() adatbázis update (ahogy a PHP kérte)
                string reportdataPlusGuidPlusFilename = queryData.Get("url");
                reportdataPlusGuidPlusFilename += data;
                reportdataPlusGuidPlusFilename += "&guid=";
                reportdataPlusGuidPlusFilename += g.ToString().ToUpper();
                reportdataPlusGuidPlusFilename += "&fileName=\"";
                reportdataPlusGuidPlusFilename += Path.GetFileName(args[3]);
                reportdataPlusGuidPlusFilename += "\"&successUpload=";
                // Reads the form's result after the dialog has closed, so it reflects the finished
                // transfer.
                if (pr.TransferSuccessful)
                {
                    reportdataPlusGuidPlusFilename += "1";
                }
                else
                {
                    reportdataPlusGuidPlusFilename += "0";
                }
                reportdataPlusGuidPlusFilename += "&proto=";
                reportdataPlusGuidPlusFilename += protocol;
                // The request times out after 5 seconds. No exception from the request or the
                // response is caught in this method, so any failure reaches the caller.
                WebRequest request = WebRequest.Create(reportdataPlusGuidPlusFilename);
                request.Timeout = 5000;
                WebResponse response = request.GetResponse();
                Stream data1 = response.GetResponseStream();
                StreamReader reader = new StreamReader(data1);
                string responseFromServer = reader.ReadToEnd();
                reader.Close();
                data1.Close();
                response.Close();
                // Any non-empty server reply is shown to the user as is.
                if (responseFromServer.Length > 0)
                {
                    MessageBox.Show(responseFromServer);
                }
                return true;
            }
            else if (args[0] == "-livecrash" && args[2] == "-crashpath")
            {
                string liveDmpPath = Path.Combine(args[3], "UEMinidump.DMP");           //Várt file 1
                string contextXmlPath = Path.Combine(args[3], "CrashContext.XML");       //Várt file 2
                string livelogPath = Path.Combine(args[3], "LiveLog.LOG");       //Várt file 3


                if (File.Exists(liveDmpPath) && File.Exists(contextXmlPath) && File.Exists(livelogPath))
                {

                    string fileDmpName = Path.Combine(args[3], args[1] + ".DMP");                 //Szervernél, pl. "123456987_1.txt"
                    string fileXmlName = Path.Combine(args[3], args[1] + ".XML");
                    string fileLogName = Path.Combine(args[3], args[1] + ".LOG");

                    // The dictionary maps each local source to its target name built from args[1].
                    // The three sources are distinct paths, so Add cannot hit a duplicate key.
                    Dictionary<string, string> filesToUpload = new Dictionary<string, string>();
                    filesToUpload.Add(liveDmpPath, fileDmpName);
                    filesToUpload.Add(contextXmlPath, fileXmlName);
                    filesToUpload.Add(livelogPath, fileLogName);

                    FTPUploader.FTPUploader ft = new FTPUploader.FTPUploader();
                    string uploadConnectionUrl = aLDefServer + "/crash";
                    // No progress window is shown, and the method returns true once uploadFiles
                    // returns.
                    ft.uploadFiles(uploadConnectionUrl, userName, userPass, protocol, filesToUpload, null);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (isCRASHUploadCompatible == true)
            {
                // CRASH.DMP and ERRORLOG.TXT from the args[3] folder are sent under the names
                // args[1].DMP and args[1].TXT.
                string localDmpPath = Path.Combine(args[3], args[1] + ".DMP");                 //Szervernél, pl. "123456987_1.txt"
                string localTxtPath = Path.Combine(args[3], args[1] + ".TXT");
                Dictionary<string, string> filesToUpload = new Dictionary<string, string>();
                filesToUpload.Add(crashDmpPath, localDmpPath);
                filesToUpload.Add(errorLogPath, localTxtPath);
                FTPUploader.FTPUploader ft = new FTPUploader.FTPUploader();
                string uploadConnectionUrl = aLDefServer + "/crash";
                ft.uploadFiles(uploadConnectionUrl, userName, userPass, protocol, filesToUpload, null);
                return true;

            }
            else
            {
                // None of the modes matched, or their files were missing.
                return false;
            }
        }

        /// <summary>
        /// Frissítések telepítése, majd JaldaRa indítása
        /// </summary>
        /// <param name="checkUpdateable">Ellenőrzi, hogy a projekt frissíthető-e</param>
        /// <param name="strCmdLineArgs">Parancssori paraméterek</param>
        /// <returns></returns>
        public static long Update(CheckUpdateableDelegate checkUpdateable, string strCmdLineArgs)
        {
            // One Updater is created for the main program and one for its language pack. Both read
            // their own client info by project name.
            Updater upd = new Updater(APPLICATION_PROJECTNAME);
            Updater langUpd = new Updater(APPLICATION_PROJECTNAME_LANGUAGEUPDATER);
            // This runs outside the try block, so a language value that cannot be converted makes
            // the exception reach the caller instead of falling back to starting the program.
            _actLang = Convert.ToInt32(upd.ClientInfo.Lang);
            // This is the default log folder. The LogFolder registry value under "Updater"
            // overrides it.
            string defaultLogFolder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NorlaFen"), APPLICATION_FOLDER);
            ALS.IO.Registry reg = new ALS.IO.Registry();
            reg.SetRoot("Updater");
            string logFolder = reg.GetValue("LogFolder", defaultLogFolder) as string;
            // Creates the folder and makes sure the path ends with a separator, which the
            // concatenation with the log file name relies on.
            ALS.IO.Folder.CreateFolderAndAddSlashToPath(ref logFolder);
            string logFileName = (reg.GetValue("LogFilePrefix", "Updater") as string) + ".log";
            ALS.IO.Log.SetLogFile(logFolder + logFileName);
            ALS.IO.Log.SetMinimalLevel(Convert.ToInt32(reg.GetValue("LogLevel", "0")));
            // result is never reassigned, so the method always returns MOK converted to an
            // integer.
            BrileVan.CommonUtils.ReturnValues result = BrileVan.CommonUtils.ReturnValues.MOK;
            bool isStarted = false;
            DownloadItem lastVersion = new DownloadItem();
            // The language pack's local package is checked only when the main project has none,
            // and neither that result nor the item it finds is used afterwards.
            if (!IsThereLocalUpdateAvailable(APPLICATION_PROJECTNAME, ref lastVersion))
            {
                DownloadItem lastLangVersion = new DownloadItem();
                IsThereLocalUpdateAvailable(APPLICATION_PROJECTNAME_LANGUAGEUPDATER, ref lastLangVersion);
            }
            try
            {
                if (checkUpdateable(APPLICATION_PROJECTNAME))
                {
                    // -1 is passed for the main update. After it, the local package is checked
                    // again and the larger of its package ID and the client's last package ID is
                    // passed to the language update. For example, local 120 and last 118 give 120.
                    upd.DoUpdate(strCmdLineArgs, ref isStarted, -1);
                    IsThereLocalUpdateAvailable(APPLICATION_PROJECTNAME, ref lastVersion);
                    int localPkgID = Convert.ToInt32(lastVersion.PkgID);
                    int lastPkgID = Convert.ToInt32(upd.ClientInfo.LastPkgID);
                    int maxPkgID = localPkgID > lastPkgID ? localPkgID : lastPkgID;
                    langUpd.DoUpdate(strCmdLineArgs, ref isStarted, maxPkgID);
                }
                // DoUpdate sets isStarted through ref when it has launched the program itself.
                // Otherwise the program is started here with the same arguments.
                if (!isStarted)
                {
                    Updater.StartJaldara(strCmdLineArgs);
                }
            }
            catch (Exception)
            {
                // Any failure during the update still starts the main program, and the exception
                // is discarded without being logged.
                Updater.StartJaldara(strCmdLineArgs);
            }
            return (int)result;
        }

        /// <summary>
        /// Ellenőrzi, hogy fut-e JaldaRa.XP.exe.
        /// </summary>
        /// <returns>Ha igen, true-val tér vissza.</returns>
        public static bool IsALRunning()
        {
            // Matches a window of the class from any year, unlike HandleALRestart, which filters
            // by the THIS_YEAR title text.
            return BrileVan.CommonUtils.FindWindow("JaldaRa.XP_class") != IntPtr.Zero;
        }

        /// <summary>
        /// Ellenőrzi, hogy JaldaRa frissíthető-e
        /// </summary>
        /// <returns>Frissíthető-e</returns>
        public static bool CheckJaldaraUpdateable(string projectID)
        {
            // Reads the client info of the given project, which fits the CheckUpdateableDelegate
            // signature that Update expects.
            ALClientInfo clientinfo = new ALClientInfo(projectID);
            return clientinfo.GetALUpdateAllowed();
        }

        /// <summary>
        /// Gets a value that indicates if there is an update in the local directory.
        /// </summary>
        /// <returns></returns>
        private static bool IsThereLocalUpdateAvailable(string actProjectName, ref DownloadItem foundLastVersion)
        {
            try
            {
                Updater upd = new Updater(actProjectName);
                DownloadItem localDI = new DownloadItem();
                // If no local package is found, the method returns false and leaves
                // foundLastVersion as it was.
                if (upd.CheckForUpdateLocal(ref localDI))
                {
                    // A package that has failed to install three or more times is treated as if
                    // there were no local update.
                    if (localDI.FailedInstallCount < 3)
                    {
                        foundLastVersion = localDI;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged as a warning and reported as no update being available.
                ALS.IO.Log.Warning("Exception IsThereLocalUpdateAvailable: " + ex.Message, ALS.IO.Log.Level.Normal, true);
            }
            return false;
        }

        /// <summary>
        /// Frissítési actProjectName paraméternek megfelelő projekt clientinfo.ini állományának tartalmából kinyeri az Executable útvonalát.
        /// </summary>
        /// <param name="actProjectName">JaldaRa frissítési projekt név</param>
        /// <returns></returns>
        public static string GetExecutableUpdateablePath(string actProjectName)
        {
            try
            {
                Updater upd = new Updater(actProjectName);
                // Any exception is logged and results in an empty string instead of a path.
                return upd.ClientInfo.GetExecutablePath();
            }
            catch (Exception ex2)
            {
                ALS.IO.Log.Warning("Exception GetExecutableUpdateablePath: " + ex2.Message, ALS.IO.Log.Level.Normal, true);
            }
            return "";
        }

        /// <summary>
        /// A program specifiációjának megfelelő DX változatok meglétét ellenőrzi itt
        /// </summary>
        /// <returns></returns>
        public static bool DirXOk()
        {
            // Checks only that the three DirectX helper DLLs exist in the system folder, all three
            // being required, and does not check their versions.
            string s = Environment.GetFolderPath(Environment.SpecialFolder.System);
            string d1 = Path.Combine(s, "d3dx9_42.dll");
            bool ret = File.Exists(d1);
            d1 = Path.Combine(s, "d3dx9_43.dll");
            ret = ret && File.Exists(d1);
            d1 = Path.Combine(s, "d3dx11_43.dll");
            ret = ret && File.Exists(d1);
            return ret;
        }
    }

}
