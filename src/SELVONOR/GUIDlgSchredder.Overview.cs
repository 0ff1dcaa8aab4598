/*
 * Event handlers for the shredder main form send clicks to the form's wipe, scan and destroy
 * actions and keep its controls in step. Picture-box and link-label handlers select the matching
 * node in the function tree. Play buttons disable their own pair of buttons before calling the
 * toolbar handler that starts the action, and btnWipe picks an action from a number kept in its
 * Tag. List-view handlers enable buttons from check or selection state, sort on column clicks
 * using one shared direction flag, and map keys to actions. The tool strip drags the form, and
 * Dispose releases resources before the base form.
 */
namespace SELVONOR
{
	using System;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using CGAnimate;
	using BELRIRIA;
	using System.Runtime.ExceptionServices;

	public partial class GUIDlgSchredder : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both the Play and Sub buttons for fast duplicate search are disabled before handing off
		/// to tbDupeFiles_Click, the same handler the normal mode uses; this handler does not
		/// re-enable them.
		/// </summary>
		private void btnPlayDupeFilesFast_Click(object sender, EventArgs e)
		{
			btnPlayDupeFilesFast.Enabled = false;
			btnSubDupeFilesFast.Enabled = false;

			tbDupeFiles_Click(sender, e);
		}

		/// <summary>
		/// Selects the tvFunc node that DoFindNode finds for tsWipeFreeSpace; when no node is found
		/// the current selection stays as it is. Link labels call this with a null sender and get
		/// the same result as a click.
		/// </summary>
		private unsafe void pbWipeFreeSpace_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayWipeFreeSpace.Enabled;
			}

			node = DoFindNode(tvFunc, tsWipeFreeSpace, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainWipeFreeSpace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// A null sender marks this as a call from the link label rather than from the picture
			// box itself.
			pbWipeFreeSpace_Click(null, e);
		}

		/// <summary>
		/// Disables this Play/Sub pair before tbWipeFreeSpace_Click runs, and leaves it disabled on
		/// return.
		/// </summary>
		private void btnPlayWipeFreeSpace_Click(object sender, EventArgs e)
		{
			btnPlayWipeFreeSpace.Enabled = false;
			btnSubWipeFreeSpace.Enabled = false;

			tbWipeFreeSpace_Click(sender, e);
		}

		/// <summary>
		/// Fast mode also runs through tbWipeFreeSpace_Click; only the pair of buttons it disables
		/// differs from the normal Play handler.
		/// </summary>
		private void btnPlayWipeFreeSpaceFast_Click(object sender, EventArgs e)
		{
			btnPlayWipeFreeSpaceFast.Enabled = false;
			btnSubWipeFreeSpaceFast.Enabled = false;

			tbWipeFreeSpace_Click(sender, e);
		}

		/// <summary>
		/// Same node selection as pbWipeFreeSpace_Click, here for the tsDestroyDrive node.
		/// </summary>
		private unsafe void pbDestroyDrives_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayDestroyDrive.Enabled;
			}

			node = DoFindNode(tvFunc, tsDestroyDrive, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainDestroyDrive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbDestroyDrives_Click(null, e);
		}

		private void btnPlayDestroyDrive_Click(object sender, EventArgs e)
		{
			btnPlayDestroyDrive.Enabled = false;
			btnSubDestroyDrive.Enabled = false;

			toolStripWipeDestroyDrives_Click(sender, e);
		}

		/// <summary>
		/// Normal and fast Destroy Drive both end in toolStripWipeDestroyDrives_Click.
		/// </summary>
		private void btnPlayDestroyDriveFast_Click(object sender, EventArgs e)
		{
			btnPlayDestroyDriveFast.Enabled = false;
			btnSubDestroyDriveFast.Enabled = false;

			toolStripWipeDestroyDrives_Click(sender, e);
		}

		/// <summary>
		/// Same node selection, for the tsScanDrive node.
		/// </summary>
		private unsafe void pbScanDrives_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayScanDrive.Enabled;
			}

			node = DoFindNode(tvFunc, tsScanDrive, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainScanDrives_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbScanDrives_Click(null, e);
		}

		private void btnPlayScanDrive_Click(object sender, EventArgs e)
		{
			btnPlayScanDrive.Enabled = false;
			btnSubScanDrive.Enabled = false;

			// Selecting the scan node first moves tvFunc to the scan entry before
			// tbScanDrives_Click starts with the original sender.
			pbScanDrives_Click(null, e);

			tbScanDrives_Click(sender, e);
		}

		/// <summary>
		/// Same node selection, for the tsTempFiles node.
		/// </summary>
		private unsafe void pbTempFiles_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayWipeTempFiles.Enabled;
			}

			node = DoFindNode(tvFunc, tsTempFiles, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainTempFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbTempFiles_Click(null, e);
		}

		private void btnPlayWipeTempFiles_Click(object sender, EventArgs e)
		{
			btnPlayWipeTempFiles.Enabled = false;
			btnSubWipeTempFiles.Enabled = false;

			tbWipeTempFiles_Click(sender, e);
		}

		private void btnPlayWipeTempFilesFast_Click(object sender, EventArgs e)
		{
			btnPlayWipeTempFilesFast.Enabled = false;
			btnSubWipeTempFilesFast.Enabled = false;

			tbWipeTempFiles_Click(sender, e);
		}

		/// <summary>
		/// Same node selection, for the tsTempDirs node.
		/// </summary>
		private unsafe void pbTempDirs_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayWipeTempDirs.Enabled;
			}

			node = DoFindNode(tvFunc, tsTempDirs, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainTempDirs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbTempDirs_Click(null, e);
		}

		private void btnPlayWipeTempDirs_Click(object sender, EventArgs e)
		{
			btnPlayWipeTempDirs.Enabled = false;
			btnSubWipeTempDirs.Enabled = false;

			tbWipeTempDirs_Click(sender, e);
		}

		private void btnPlayWipeTempDirsFast_Click(object sender, EventArgs e)
		{
			btnPlayWipeTempDirsFast.Enabled = false;
			btnSubWipeTempDirsFast.Enabled = false;

			tbWipeTempDirs_Click(sender, e);
		}

		/// <summary>
		/// Same node selection, for the tsWipeInternet node.
		/// </summary>
		private unsafe void pbInternet_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayWipeInternet.Enabled;
			}

			node = DoFindNode(tvFunc, tsWipeInternet, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainInternet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbInternet_Click(null, e);
		}

		private void btnPlayWipeInternet_Click(object sender, EventArgs e)
		{
			btnPlayWipeInternet.Enabled = false;
			btnSubWipeInternet.Enabled = false;

			tbWipeInternet_Click(sender, e);
		}

		private void btnPlayWipeInternetFast_Click(object sender, EventArgs e)
		{
			btnPlayWipeInternetFast.Enabled = false;
			btnSubWipeInternetFast.Enabled = false;

			tbWipeInternet_Click(sender, e);
		}

		/// <summary>
		/// Same node selection, for the tsWipeBackground node.
		/// </summary>
		private unsafe void pbBackground_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayWipeBackground.Enabled;
			}

			node = DoFindNode(tvFunc, tsWipeBackground, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainBackground_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbBackground_Click(null, e);
		}

		/// <summary>
		/// Shows a hand cursor while the pointer is over pbComplete; MouseLeave restores the
		/// default.
		/// </summary>
		private void pbComplete_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void pbComplete_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The background follows Enabled: ControlDarkDark while the tree is enabled, ButtonFace
		/// while it is disabled.
		/// </summary>
		private void tvFunc_EnabledChanged(object sender, EventArgs e)
		{
			if (tvFunc.Enabled)
			{
				Color color = Color.FromKnownColor(KnownColor.ControlDarkDark);
				tvFunc.BackColor = color;
			}
			else
			{
				Color color = Color.FromKnownColor(KnownColor.ButtonFace);
				tvFunc.BackColor = color;
			}
		}

		/// <summary>
		/// Every check change recomputes from the whole list through IsOneChecked. Both free-space
		/// wipe buttons and btnWipe follow that single result, and btnWipe is hidden whenever it is
		/// disabled.
		/// </summary>
		private void lvWipeDrives_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			tbWipeFreeSpace.Enabled = IsOneChecked(lvWipeDrives);
			tbWipeFreeSpaceFast.Enabled = tbWipeFreeSpace.Enabled;
			btnWipe.Enabled = tbWipeFreeSpace.Enabled;
			btnWipe.Visible = btnWipe.Enabled;
		}

		/// <summary>
		/// btnWipe is tied to the scan button here, so the last list whose check state changed
		/// decides btnWipe.
		/// </summary>
		private void lvScanDrives_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			tbScanDrives.Enabled = IsOneChecked(lvScanDrives);

			btnWipe.Enabled = tbScanDrives.Enabled;
			btnWipe.Visible = btnWipe.Enabled;
		}

		/// <summary>
		/// btnSubWipeTempDirs carries the IsOneChecked result, and the toolbar buttons and btnWipe
		/// copy it from there.
		/// </summary>
		private void lvTempDirs_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			btnSubWipeTempDirs.Enabled = IsOneChecked(lvTempDirs);
			tbWipeTempDirs.Enabled = btnSubWipeTempDirs.Enabled;
			tbWipeTempDirsFast.Enabled = btnSubWipeTempDirs.Enabled;

			btnWipe.Enabled = btnSubWipeTempDirs.Enabled;
			btnWipe.Visible = btnWipe.Enabled;
		}

		/// <summary>
		/// The Tag chooses the action: 1 complete, 2 files, 3 duplicates, 4 free space, 5 destroy
		/// drive, 6 scan, 7 temp files, 8 temp dirs, 9 internet, 10 FreeBAT. A null Tag leaves 0,
		/// and any value outside 1–10 runs nothing. The Tag must hold a boxed uint, because
		/// unboxing another type such as a boxed int throws InvalidCastException. For example, Tag
		/// = 6u calls btnPlayScanDrive_Click.
		/// </summary>
		private void btnWipe_Click(object sender, EventArgs e)
		{
			uint uiStart = 0;
			btnWipe.Enabled = false;
			if (btnWipe.Tag != null)
			{
				uiStart = (uint)btnWipe.Tag;
			}

			switch (uiStart)
			{
				case 1:
					{
						btnPlayComplete_Click(sender, e);
						break;
					}

				case 2:
					{
						btnPlayWipeFiles_Click(sender, e);
						break;
					}

				case 3:
					{
						btnPlayDupeFiles_Click(sender, e);
						break;
					}

				case 4:
					{
						btnPlayWipeFreeSpace_Click(sender, e);
						break;
					}

				case 5:
					{
						btnPlayDestroyDrive_Click(sender, e);
						break;
					}

				case 6:
					{
						btnPlayScanDrive_Click(sender, e);
						break;
					}

				case 7:
					{
						btnPlayWipeTempFiles_Click(sender, e);
						break;
					}

				case 8:
					{
						btnPlayWipeTempDirs_Click(sender, e);
						break;
					}

				case 9:
					{
						btnPlayWipeInternet_Click(sender, e);
						break;
					}

				case 10:
					{
						btnPlayWipeFreeBAT_Click(sender, e);
						break;
					}
			}

			// Once the chosen handler returns, btnWipe is enabled and shown again, whatever the
			// lists' check state was.
			btnWipe.Enabled = true;
			btnWipe.Visible = btnWipe.Enabled;
		}

		/// <summary>
		/// A click (non-null sender) passes true as the second argument to Module1.CheckForUpdates,
		/// and a call with a null sender passes false. The button stays disabled until that call
		/// returns.
		/// </summary>
		private unsafe void tbbtnChkUpdate_Click(object sender, EventArgs e)
		{
			tbbtnChkUpdate.Enabled = false;

			if (sender != null)
			{
				Module1.CheckForUpdates(m_pGUIProp, true, false);
			}
			else
			{
				Module1.CheckForUpdates(m_pGUIProp, false, false);
			}

			tbbtnChkUpdate.Enabled = true;
		}

		private void tbStartBackground_Click(object sender, EventArgs e)
		{
			// Forwards to the background-start handler with the same sender and arguments.
			toolStripWipeBackgroundStart_Click(sender, e);
		}

		/// <summary>
		/// Same node selection, for the tsFreeBAT node.
		/// </summary>
		private unsafe void pbFreeBAT_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			if (sender != null)
			{
				bool bEnabled = btnPlayWipeFreeBAT.Enabled;
			}

			node = DoFindNode(tvFunc, tsFreeBAT, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		private void lblMainFreeBAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			pbFreeBAT_Click(null, e);
		}

		private void btnPlayWipeFreeBAT_Click(object sender, EventArgs e)
		{
			btnPlayWipeFreeBAT.Enabled = false;
			btnSubWipeFreeBAT.Enabled = false;

			tbWipeFreeBAT_Click(sender, e);
		}

		/// <summary>
		/// The fast Play path goes through tbWipeFreeBATFast_Click, which in turn ends in
		/// tbWipeFreeBAT_Click.
		/// </summary>
		private void btnPlayWipeFreeBATFast_Click(object sender, EventArgs e)
		{
			btnPlayWipeFreeBATFast.Enabled = false;
			btnSubWipeFreeBATFast.Enabled = false;

			tbWipeFreeBATFast_Click(sender, e);
		}

		private void tbWipeFreeBATFast_Click(object sender, EventArgs e)
		{
			tbWipeFreeBAT_Click(sender, e);
		}

		/// <summary>
		/// The button stays disabled through the pause and the SendOwnerMessage call to m_pLSOwner.
		/// lvFreeBAT is then emptied before btnUpdate_Click, so the refresh starts from an empty
		/// list.
		/// </summary>
		private unsafe void tbResetFreeBAT_Click(object sender, EventArgs e)
		{
			tbResetFreeBAT.Enabled = false;

			Module1.XLS_Sleep(250u);

			Module1.SendOwnerMessage(m_pLSOwner, 0, 0, 0, true);


			tbResetFreeBAT.Enabled = true;

			lvFreeBAT.Items.Clear();
			btnUpdate_Click(sender, e);
		}

		/// <summary>
		/// Unlike the pb handlers, this selects the node found for tsWipeTemp, not tsFreeBAT.
		/// </summary>
		private unsafe void tbFreeBATWipeLevel_Click(object sender, EventArgs e)
		{
			TreeNode node = null;

			node = DoFindNode(tvFunc, tsWipeTemp, null);

			if (node != null)
			{
				tvFunc.SelectedNode = node;
			}

			return;
		}

		/// <summary>
		/// The remove button is enabled only while at least one item is selected.
		/// </summary>
		private void lvFreeBAT_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((lvFreeBAT.SelectedItems != null) && (lvFreeBAT.SelectedItems.Count >= 1))
			{
				tbRmvFreeBAT.Enabled = true;
			}
			else
			{
				tbRmvFreeBAT.Enabled = false;
			}
		}

		/// <summary>
		/// Hands lvFreeBAT to DoOpenFile; Enter in lvFreeBAT_KeyDown takes the same path.
		/// </summary>
		private unsafe void lvFreeBAT_DoubleClick(object sender, EventArgs e)
		{
			DoOpenFile(lvFreeBAT, null);
		}

		/// <summary>
		/// KeyValue holds the Windows key code: 13 is Enter, 27 Escape, 46 Delete, 116 F5. Enter
		/// opens like a double-click. Escape, Delete and F5 call btnClose_Click, tbRmvFreeBAT_Click
		/// and btnUpdate_Click only while the matching button is enabled, yet mark the key handled
		/// either way. Any other key is left unhandled.
		/// </summary>
		private void lvFreeBAT_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				lvFreeBAT_DoubleClick(sender, null);
				e.Handled = true;
			}
			else
			{
				if (e.KeyValue == 27)
				{
					if (btnClose.Enabled)
					{
						btnClose_Click(sender, null);
					}

					e.Handled = true;
				}
				else
				{
					if (e.KeyValue == 46)
					{
						if (tbRmvFreeBAT.Enabled)
						{
							tbRmvFreeBAT_Click(sender, null);
						}

						e.Handled = true;
					}
					else
					{
						if (e.KeyValue == 116)
						{
							if (tbbtnUpdate.Enabled)
							{
								btnUpdate_Click(sender, null);
							}

							e.Handled = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// The button stays disabled while DoMarkDupFiles runs over lvDupeFiles.
		/// </summary>
		private void tbChkDupeFiles_Click(object sender, EventArgs e)
		{
			tbChkDupeFiles.Enabled = false;

			DoMarkDupFiles(lvDupeFiles);

			tbChkDupeFiles.Enabled = true;
		}

		/// <summary>
		/// The comparer receives the clicked column and the current m_bOrderMode, then the flag
		/// flips, so repeated clicks alternate the direction. The flag is shared with the other
		/// four list views: after a click here with the flag true, the next column click in
		/// lvDupeFiles sorts with false. A hidden form or an empty list leaves both the sorter and
		/// the flag untouched.
		/// </summary>
		private void lvWipeFiles_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (Visible)
			{
				if ((lvWipeFiles != null) && (lvWipeFiles.Items != null) && (lvWipeFiles.Items.Count > 0))
				{
					lvWipeFiles.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
					if (m_bOrderMode)
					{
						m_bOrderMode = false;
					}
					else
					{
						m_bOrderMode = true;
					}
				}
			}
		}

		/// <summary>
		/// Same toggle as lvWipeFiles_ColumnClick, sharing m_bOrderMode.
		/// </summary>
		private void lvDupeFiles_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (Visible)
			{
				if ((lvDupeFiles != null) && (lvDupeFiles.Items != null) && (lvDupeFiles.Items.Count > 0))
				{
					lvDupeFiles.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
					if (m_bOrderMode)
					{
						m_bOrderMode = false;
					}
					else
					{
						m_bOrderMode = true;
					}
				}
			}
		}

		/// <summary>
		/// Same toggle, sharing m_bOrderMode.
		/// </summary>
		private void lvScanDriveResult_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (Visible)
			{
				if ((lvScanDriveResult != null) && (lvScanDriveResult.Items != null) && (lvScanDriveResult.Items.Count > 0))
				{
					lvScanDriveResult.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
					if (m_bOrderMode)
					{
						m_bOrderMode = false;
					}
					else
					{
						m_bOrderMode = true;
					}
				}
			}
		}

		/// <summary>
		/// Same toggle, sharing m_bOrderMode.
		/// </summary>
		private void lvTempDirs_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (Visible)
			{
				if ((lvTempDirs != null) && (lvTempDirs.Items != null) && (lvTempDirs.Items.Count > 0))
				{
					lvTempDirs.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
					if (m_bOrderMode)
					{
						m_bOrderMode = false;
					}
					else
					{
						m_bOrderMode = true;
					}
				}
			}
		}

		/// <summary>
		/// Same toggle, sharing m_bOrderMode.
		/// </summary>
		private void lvFreeBAT_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (Visible)
			{
				if ((lvFreeBAT != null) && (lvFreeBAT.Items != null) && (lvFreeBAT.Items.Count > 0))
				{
					lvFreeBAT.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
					if (m_bOrderMode)
					{
						m_bOrderMode = false;
					}
					else
					{
						m_bOrderMode = true;
					}
				}
			}
		}

		/// <summary>
		/// Opens the text returned by XLS_TXT_NEWSLETTERLINK through XLS_Open, then pauses briefly.
		/// </summary>
		private unsafe void btnNews_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
			Module1.XLS_Sleep(100u);
		}

		/// <summary>
		/// A left-button press records the point inside the tool strip where a drag starts and
		/// marks it valid.
		/// </summary>
		private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
		{
			if ((e != null) && (e.Button == MouseButtons.Left))
			{
				m_LocPoint = e.Location;
				m_bLocPointValid = true;
			}
		}

		/// <summary>
		/// Moves the form by the distance between the pointer and the recorded press point. Because
		/// the tool strip moves with the form, that saved point stays the reference. For example,
		/// pressed at (10,5) and now at (14,3), the form shifts 4 right and 2 up.
		/// </summary>
		private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bLocPointValid && (e != null) && (e.Button == MouseButtons.Left))
			{
				this.Left = this.Left + (e.Location.X - m_LocPoint.X);
				this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
			}
		}

		private void btnMinimize_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Double-clicking the tool strip, like double-clicking the title label, goes to
		/// btnMaximize_Click.
		/// </summary>
		private void toolStripTools_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			btnMaximize_Click(sender, e);
		}

		private void lblTitle_DoubleClick(object sender, EventArgs e)
		{
			btnMaximize_Click(sender, e);
		}

		/// <summary>
		/// Clears the drag anchor when the form loses activation, so a later move needs a fresh
		/// press before it drags the form.
		/// </summary>
		private void GUIDlgSchredder_Deactivate(object sender, EventArgs e)
		{
			m_bLocPointValid = false;
		}

		/// <summary>
		/// The timer turns itself off on its first tick, so each time it is enabled it ticks once.
		/// </summary>
		private void tmrProgress_Tick(object sender, EventArgs e)
		{
			tmrProgress.Enabled = false;
		}

		/// <summary>
		/// When disposing is true, ReleaseResources runs first, and base.Dispose(true) sits in
		/// finally so the form is still disposed if ReleaseResources throws. When it is false, only
		/// base.Dispose(false) runs and ReleaseResources is skipped.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}


	}
}
