/*
 * Contract for saving one screenshot that covers all monitors to a path.
 */
namespace BrileVan
{
    public interface IFullScreenshot
    {
        void GetScreensshotOfAllMonitors(string pathForSaving);
    }
}
