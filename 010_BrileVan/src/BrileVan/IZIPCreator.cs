/*
 * Contract for creating a zip and adding files or folders, each returning success as a bool.
 */
namespace BrileVan
{
    public interface IZipCreator
    {
        bool Create(string zipFilePath);

        bool AddFile(string zipFilePath, string fileName, string filePath);

        bool AddFolder(string zipFilePath, string folderPath);
    }
}
