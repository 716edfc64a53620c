/*
 * Shows a command-box dialog through cTaskDialog's emulated form and returns the chosen button
 * index, encoded as negative when the verification box was checked.
 */
using System.Runtime.InteropServices;
using PSTaskDialog;
using System;

namespace BrileVan
{
	[Guid("7D164088-AD56-3270-9541-626F6033D60D")]
	public class TaskDialogClass: ITaskDialog
	{

    public int TaskMessageDlg(string Title, string MainInstruction, string Content, string Buttons, string dontShow)
    {
      cTaskDialog.ForceEmulationMode = true;
      try 
          { cTaskDialog.EmulatedFormWidth = 400; }
      catch (Exception)
      {
          cTaskDialog.EmulatedFormWidth = 450;
      }
      int res1 = 0;
      // An empty dontShow text means no verification checkbox is shown.
      if (dontShow.Length == 0)
      {
        res1 = cTaskDialog.ShowCommandBox(Title, MainInstruction, Content, Buttons, false);
      }
      else
      {
        res1 = cTaskDialog.ShowCommandBox(null, Title, MainInstruction, Content, null, null, dontShow, Buttons, false, eSysIcons.Information, eSysIcons.Warning);
        if (cTaskDialog.VerificationChecked)
        {
          // Checked results become -(index+1), so index 0 gives -1 and stays distinct from an
          // unchecked 0.
          ++res1;
          res1 = -res1;
        }
      }
      return res1;
    }
  }
}
