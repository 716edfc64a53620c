using System;
using System.Collections.Generic;
using System.IO;

namespace ALS.Net
{
    class CopyDir
    {
        /// <summary>
        /// Copies files and subfolders recursively, overwriting existing files in the target.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            // Nothing to do if source and target are the same directory. 
            if (source.FullName.ToLower() == target.FullName.ToLower())
            {
                // Comparison ignores case only; differently written paths to the same folder are
                // not caught.
                return;
            }

            // Check if the target directory exists, if not, create it. 
            if (Directory.Exists(target.FullName) == false)
            {
                Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into it's new directory. 
            foreach (FileInfo fi in source.GetFiles())
            {
                fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
            }

            // Copy each subdirectory using recursion. 
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory does nothing if the folder already exists, so copying into a
                // partly filled target merges into it.
                DirectoryInfo nextTargetSubDir =
                    target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }
    }
}
