/*
 * Contract for building RTF output from an XML file and a template table.
 */
namespace BrileVan
{
    public interface IRTF
    {
        void CreateRtf(string initialsavedir, string xmlPath, string[,] templatePath, int lang, double maxSmallImageSize, double maxLargeImageSize);
    }
}
