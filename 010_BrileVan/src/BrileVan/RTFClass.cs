/*
 * Converts the template table to a dictionary, sets the static UpdaterClass._actLang, then builds
 * an RTF and runs its CreateRtf.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using ALS.IO;
using ALS.Updater;

namespace BrileVan
{
    [Guid("B0FF5063-1986-4C26-9E0D-5D9393F532C4")]
    public class RTFClass : IRTF
    {
        public void CreateRtf(string initialsavedir, string xmlPath, string[,] templatePaths, int lang, double maxSmallImageSize, double maxLargeImageSize)
        {
            Dictionary<string, string> TemplatePaths = new Dictionary<string, string>();
            // Each row gives column 0 as key and column 1 as path, so {{"a","x"},{"b","y"}} yields
            // two entries; a repeated or null key throws from Dictionary.Add.
            for (int i = 0; i < templatePaths.GetLength(0); i++)
            {
                TemplatePaths.Add(templatePaths[i, 0], templatePaths[i, 1]);
            }
            UpdaterClass._actLang = lang;
            RTF rtf = new RTF(initialsavedir, xmlPath, TemplatePaths, maxSmallImageSize, maxLargeImageSize);
            rtf.CreateRtf();
        }
    }
}
