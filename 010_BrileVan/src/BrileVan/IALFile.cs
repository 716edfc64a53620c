/*
 * Contract exposing only the everyone-rights change on a file path.
 */
namespace BrileVan
{
    public interface IALFile
    {
        void AddEveryoneRights(string file);
    }
}
