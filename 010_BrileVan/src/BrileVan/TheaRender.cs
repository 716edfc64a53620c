using System.Runtime.InteropServices;

namespace BrileVan
{
  /// <summary>
  /// Provides exposion of THEA w/o physical batch or console processes.
  /// </summary>
  [Guid("69043EAF-7E21-3582-9EE3-28E40098DC2A")]
  public class TheaRender : ITheaRender
  {
    /// <summary>
    /// Starts the THEA rendering.
    /// </summary>
    /// <param name="strRenderFolder">Local folder containing the rendering environment and all necessary scripts/specs.</param>
    /// <param name="strProjectID">Project identifier within the render engine as defined by the client.</param>
    /// <param name="strUserID">User identifier within the render engine as defined by the client.</param>
    /// <returns>Status of the invocation as returned by the render engine.</returns>
    public long Start(string strRenderFolder, string strProjectID, string strUserID)
    {
      // With a null name, as in Win32 GetModuleHandle, this is the host process executable's
      // handle. It is set again on every call.
      JaldaraXP.JaldaRaModule = Interop.GetModuleHandle(null);
      // A new render instance per call. Its status is passed back to the COM caller unchanged.
      ALS.Render.TheaRender instance = new ALS.Render.TheaRender();
      return instance.Start(strRenderFolder, strProjectID, strUserID);
    }
  }
}
