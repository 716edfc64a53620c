using System;
using System.IO;

namespace ALS.IO
{
    public class Folder
    {
        /// <summary>
        /// создает директорию, если её нет; проверяет что она имеет правильное написание
        /// </summary>
        /// <param name="strFolder"></param>
        public static void CreateFolderAndAddSlashToPath(ref string strFolder)
        {
            // Loops until the folder exists. CreateDirectory also builds any missing parent
            // folders, and it throws on an invalid path or a denied path; nothing here catches
            // that.
            while (!System.IO.Directory.Exists(strFolder))
                System.IO.Directory.CreateDirectory(strFolder);

            AddSlashToPath(ref strFolder);
        }

        /// <summary>
        /// проверяет что в конце имени папки обязат. присутствует слэш.
        /// </summary>
        /// <param name="strFolder"></param>
        public static void AddSlashToPath(ref string strFolder)
        {
            // A null path throws here. An empty path becomes a lone backslash.
            if (!strFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                strFolder = strFolder + Path.DirectorySeparatorChar;
        }
    }
}
