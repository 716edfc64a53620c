// Stand-in for the Windows browser's COM type library SHDocVw: only the browser interface with the
// navigation-error event that BimAddon attaches to. Mono's WebBrowser exposes no such instance.
namespace SHDocVw
{
    public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel);

    public interface WebBrowser
    {
        event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
    }
}
