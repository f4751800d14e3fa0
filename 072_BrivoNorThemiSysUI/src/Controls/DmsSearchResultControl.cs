/*
 * Shows document search results in a grid, with an optional detail pane beside it, and lets the
 * user open, save or inspect a document. The grid and the detail control share one binding source,
 * passed in through SetBindingSource. A right-click on a grid cell stores that row's document in
 * the context menu's Tag, and the three menu handlers read the document back from there. A
 * double-click opens the current document's latest version from a temporary read-only copy, which
 * a background thread deletes once the viewer process exits.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Forms.DmsForms;
using BrivoNor.UIFramework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.ThemiSys.UI.Controls {
	public partial class DmsSearchResultControl : UserControl {

		public DmsSearchResultControl() {
			InitializeComponent();
			searchBelmeVioUltraGrid.MouseClick += searchBelmeVioUltraGrid_MouseClick;
			searchBelmeVioUltraGrid.DoubleClickRow += searchBelmeVioUltraGrid_DoubleClickRow;
		}

		/// <summary>
		/// Replaces the designer's binding source, so the grid and the detail pane follow the same
		/// current row, which is also the row the double-click handler reads.
		/// </summary>
		public void SetBindingSource(BindingSource bs) {
			searchBelmeVioUltraGrid.DataSource = bs;
			documentEntityBindingSource = bs;
			fileSystemObjectDetailControl.FileSystemObjectBindingSource = documentEntityBindingSource;
		}

		public string GridFormat {
			get => searchBelmeVioUltraGrid.GridFormat;
			set {
				// A null or empty value is ignored and the previous format stays in effect.
				if (string.IsNullOrEmpty(value)) {
					return;
				}
				searchBelmeVioUltraGrid.GridFormat = value;
			}
		}

		public bool ShowFileSystemObjectDetail {
			set => searchResultSplitContainer.Panel2Collapsed = !value;
			get => !searchResultSplitContainer.Panel2Collapsed;
		}

		void searchBelmeVioUltraGrid_MouseClick(object sender, MouseEventArgs e) {


			var belmeVioUltraGrid = searchBelmeVioUltraGrid;

			if ((e.Button & MouseButtons.Right) == MouseButtons.Right) {
				if (contextMenuStrip1 == null) {
					return;
				}

				// Walks up the parent chain from the element under the mouse until it finds a
				// cell. A click on a header or on empty space reaches null and shows no menu.
				UIElement aUiElement = belmeVioUltraGrid.DisplayLayout.UIElement.LastElementEntered;
				while (aUiElement != null) {
					if (aUiElement is CellUIElement) {
						((CellUIElementBase)aUiElement).Row.Activate();
						var documentEntity = ((CellUIElementBase)aUiElement).Row.ListObject as DocumentEntity;
						if (documentEntity == null) {
							return;
						}
						contextMenuStrip1.Tag = documentEntity;
						// Converts the click point from grid coordinates to screen coordinates,
						// then to this control's coordinates, because the menu is shown relative
						// to this control.
						contextMenuStrip1.Show(this, PointToClient(belmeVioUltraGrid.PointToScreen(new Point(e.X, e.Y))));
						return;
					}
					aUiElement = aUiElement.Parent;
				}
			}
		}

		void searchBelmeVioUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
			var documentEntity = this.documentEntityBindingSource.Current as DocumentEntity;
			if (documentEntity == null) {
				return;
			}

			if (documentEntity.CurrentDocumentVersionObj == null) {
				return;
			}

			var documentVersionEntity = documentEntity.CurrentDocumentVersionObj;
			var fileName = "";
			// For example, a document "a:b" with file type ".pdf" becomes temp path + "a_b_" + 32
			// hex digits + ".pdf". The GUID keeps repeated opens of the same document from
			// colliding.
			fileName = Path.GetTempPath() + ToFileNamePart(documentEntity.Name) + "_" + Guid.NewGuid().ToString().Replace("-", "") + ToFileNamePart(documentEntity.DocumentFileTypeObj.Name);
			ThemiSysClientFacade.Instance.DownloadFile(documentVersionEntity, fileName, FileAttributes.ReadOnly);
			new Thread(
				fileNameObj => {
					try {
						var localFileName = (string) fileNameObj;
						// If Process.Start returns null, the method returns early and the
						// temporary file is left in place.
						using (var p = Process.Start(localFileName)) {
							if (p == null) return;
							p.WaitForExit();
						}
						// The read-only attribute set at download must be cleared before
						// File.Delete can remove the file.
						File.SetAttributes(localFileName, FileAttributes.Normal);
						File.Delete(localFileName);
					} catch (Exception exception) {
						// Errors are logged, and any failure while logging is swallowed so nothing
						// escapes the background thread.
						try {
							DBExceptionLogger.LogException(exception);
						} catch {
							// ignored
						}
					}

				}
				).Start(fileName);
		}

		private static string ToFileNamePart(string value) {
			if (string.IsNullOrEmpty(value)) {
				return value;
			}
			// Each invalid file-name character becomes "_", so "a?b*c" gives "a_b_c". Null or
			// empty input is returned unchanged.
			return string.Join("_", value.Split(Path.GetInvalidFileNameChars()));
		}

		void saveToToolStripMenuItem_Click(object sender, EventArgs e) {
			if (contextMenuStrip1.Tag == null) {
				return;
			}
			var documentEntity = contextMenuStrip1.Tag as DocumentEntity;
			if (documentEntity == null) {
				return;
			}

			saveFileDialog.FileName = documentEntity.Name;
			if (saveFileDialog.ShowDialog() != DialogResult.OK) {
				return;
			}
			// Unlike the double-click copy, this download is saved with normal, writable
			// attributes.
			if (saveFileDialog.FileName != "" && documentEntity.CurrentDocumentVersionObj != null) {
				ThemiSysClientFacade.Instance.DownloadFile(documentEntity.CurrentDocumentVersionObj, saveFileDialog.FileName, FileAttributes.Normal);
			}
		}

		void documentToolStripMenuItem_Click(object sender, EventArgs e) {
			if (contextMenuStrip1.Tag == null) {
				return;
			}
			var documentEntity = contextMenuStrip1.Tag as DocumentEntity;
			if (documentEntity == null) {
				return;
			}
			// Both detail forms receive the document stored in the menu's Tag by the last
			// right-click.
			var documentForm = FormManager.Instance.GetForm(typeof(DocumentForm)) as CoreBelmeVioEditBaseForm;
			documentForm.ShowDialog(documentEntity);
		}

		void toDocumentVersionHistoryToolStripMenuItem_Click(object sender, EventArgs e) {
			if (contextMenuStrip1.Tag == null) {
				return;
			}
			var documentEntity = contextMenuStrip1.Tag as DocumentEntity;
			if (documentEntity == null) {
				return;
			}
			var documentVersionHistoryForm = FormManager.Instance.GetForm(typeof(DocumentVersionHistoryForm)) as CoreBelmeVioEditBaseForm;
			documentVersionHistoryForm.ShowDialog(documentEntity);
		}
	}
}
