/*
 * Creates zip files and adds single files or whole folder trees to them with
 * System.IO.Compression. Create must run first, because AddFile and AddFolder return false when
 * the archive path does not exist. Every method reports failure as false rather than throwing.
 * AddFolder calls AddFile once per file, reopening the archive each time.
 */
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace BrileVan
{
    [Guid("E610977E-8227-46C0-A53E-8CDED39A3D5F")]
    public class Zip : IZipCreator
    {
        public bool Create(string zipFilePath)
        {
            try 
            {
                // FileMode.Create overwrites any existing file at this path, discarding its
                // earlier entries.
                using (FileStream zipToOpen = new FileStream(zipFilePath, FileMode.Create))
                {
                    ZipArchive zip = new ZipArchive(zipToOpen, ZipArchiveMode.Create);
                    return true;
                }
            } 
            catch 
            {
                return false;
            }
        }

        public bool AddFile(string zipFilePath, string fileName, string filePath)
        {
            if (!File.Exists(zipFilePath))
            {
                return false;
            }

            try 
            {
                using (FileStream zipToOpen = new FileStream(zipFilePath, FileMode.Open))  
                {
                    // Update mode lets new entries join those already in the archive. CreateEntry
                    // adds a new entry on every call, so adding the same fileName twice gives two
                    // entries.
                    using (ZipArchive v = new ZipArchive(zipToOpen, ZipArchiveMode.Update))
                    {
                        ZipArchiveEntry fileToWrite = v.CreateEntry(fileName);
                        using (Stream writer = fileToWrite.Open())
                        {
                            // The source is opened for reading only and shared, and is disposed after use.
                            using (FileStream toWrite = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                            // The whole source is read into one byte array sized to the file
                            // length, then copied into the entry stream.
                            long length = toWrite.Length;
                            byte[] elements = new byte[length];
                            if (toWrite.Read(elements, 0, (int) length) == length)
                            {
                                using (MemoryStream memStr = new MemoryStream(elements))
                                {
                                    memStr.CopyTo(writer);
                                }
                            }
                            }
                        }
                    }
                }

                return true;
            } 
            catch (System.Exception)
            {
                return false;
            }
        }

        public bool AddFolder(string zipFilePath, string folderPath)
        {
            if (!File.Exists(zipFilePath))
            {
                return false;
            }

            if (!Directory.Exists(folderPath))
            {
                return false;
            }

            bool allAdded = true;
            // Subfolders are included. An empty folder adds nothing and returns true, and a failed
            // file does not stop the remaining files from being tried.
            foreach (string file in Directory.EnumerateFiles(folderPath, "*.*", SearchOption.AllDirectories))
            {
                // The path relative to the folder is used as the entry name, and any failed add
                // makes this return false.
                string entryName = file.Substring(folderPath.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                // With folder C:\data and file C:\data\sub\a.txt, the entry name is sub\a.txt once
                // the leading separator is trimmed.
                allAdded &= AddFile(zipFilePath, entryName, file);
            }
            
            return allAdded;
        }
    }
}
