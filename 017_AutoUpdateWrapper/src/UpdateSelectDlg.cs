/*
 * The constructor builds the whole form in code: one checkable row per patch, with the patch
 * object kept in the row's Tag. It selects the first row so that its details show at once.
 * Selecting a row fills the long text and the link from that patch, and a click on the link opens
 * its address with the system's handler. OK, or Enter through AcceptButton, runs Apply before the
 * modal dialog returns; Cancel leaves every patch unchanged.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace AutoUpdateWrapper
{
	/// <summary>
	/// Lists the available patches (description, release date, info link and long text) and lets the
	/// user choose which to install now and which to skip. OK starts the installation.
	/// </summary>
	public class UpdateSelectDlg : Form
	{
		private readonly UpdateCheck _update;
		private readonly ListView lvPatches = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true, Dock = DockStyle.Top, Height = 180 };
		private readonly TextBox tbLongText = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
		private readonly LinkLabel llInfo = new LinkLabel { Dock = DockStyle.Bottom, Height = 20 };
		private readonly Button btOK = new Button { Text = "Installieren", DialogResult = DialogResult.OK };
		private readonly Button btCancel = new Button { Text = "Später", DialogResult = DialogResult.Cancel };

		public UpdateSelectDlg(UpdateCheck update)
		{
			_update = update;
			Text = "JaldaRa.XP Update";
			Width = 560;
			Height = 420;
			StartPosition = FormStartPosition.CenterScreen;
			lvPatches.Columns.Add("Update", 330);
			lvPatches.Columns.Add("Datum", 90);
			lvPatches.Columns.Add("Status", 100);
			foreach (Patch patch in update.AvailablePatches)
			{
				ListViewItem item = new ListViewItem(new[] { patch.Description, patch.ReleaseDate.ToShortDateString(), patch.IsInstalled ? "installiert" : "neu" });
				item.Tag = patch;
				// New patches start ticked unless the user skipped them before. Installed ones
				// start unticked, and Apply ignores their tick.
				item.Checked = !patch.IsInstalled && !patch.UserSkip;
				lvPatches.Items.Add(item);
			}
			lvPatches.SelectedIndexChanged += (s, e) => ShowPatch();
			llInfo.LinkClicked += (s, e) => { if (llInfo.Tag != null) Process.Start(llInfo.Tag.ToString()); };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.Add(btCancel);
			buttons.Controls.Add(btOK);
			// Docking is laid out from the last added control backwards. The buttons and the list
			// therefore take their edges first, and the text box, added first, fills what is left.
			Controls.Add(tbLongText);
			Controls.Add(llInfo);
			Controls.Add(lvPatches);
			Controls.Add(buttons);
			AcceptButton = btOK;
			CancelButton = btCancel;
			btOK.Click += (s, e) => Apply();
			// With no patches nothing is selected, and the text and link stay empty.
			if (lvPatches.Items.Count > 0)
				lvPatches.Items[0].Selected = true;
		}

		private void ShowPatch()
		{
			// Deselecting fires the event too, with no selected item; the details of the last
			// patch then stay on screen.
			if (lvPatches.SelectedItems.Count == 0)
				return;
			Patch patch = (Patch)lvPatches.SelectedItems[0].Tag;
			tbLongText.Text = patch.LongText;
			// A patch without InfoURL clears the link, and the null Tag keeps a click from
			// starting anything.
			llInfo.Text = patch.InfoURL == null ? "" : patch.InfoURL.ToString();
			llInfo.Tag = patch.InfoURL;
		}

		/// <summary>A ticked patch that is not installed is installed on start; an unticked one is skipped.</summary>
		private void Apply()
		{
			foreach (ListViewItem item in lvPatches.Items)
			{
				Patch patch = (Patch)item.Tag;
				if (patch.IsInstalled)
					continue;
				// Both flags are set, so a patch skipped earlier can be ticked and installed. An
				// unticked new patch is marked skipped, and its row starts unticked next time.
				patch.InstallOnStart = item.Checked;
				patch.UserSkip = !item.Checked;
			}
		}
	}
}
