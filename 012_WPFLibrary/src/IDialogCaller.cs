using System.Runtime.InteropServices;

namespace WPFLibrary
{
    /// <summary>The COM interface of DialogCaller, as the CAD calls it.</summary>
    [ComVisible(true)]
    public interface IDialogCaller
    {
        string CallColorDialog(int initColor, bool hasNo, bool autoCadMode, string xmlLocation, int languageMode);

        int CallCloudLoginDialog();
    }
}
