namespace BrileVan
{
  /// <summary>Exposes Task Dialog to COM</summary>
  public interface ITaskDialog
  {
    /// <summary>BrileVan.TaskDialogClass.TaskMessageDlg implementation</summary>
		int TaskMessageDlg(string Title, string MainInstruction, string Content, string Buttons, string dontShow);
  }

  /// <summary>Exposes THEA engine to COM</summary>
  public interface ITheaRender
  {
    /// <summary>BrileVan.TheaRender.Start implementation</summary>
    long Start(string strRenderFolder, string strProjectID, string strUserID);
  }
}
