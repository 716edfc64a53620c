/*
 * Contract for showing a notification with title, text, delay and mode.
 */
namespace BrileVan
{
    public interface INotifyMessageMaker
    {
        void ShowNotifyMessage(string title, string msg, int delay, int mode);
    }
}
