/*
 * Lists the files of one directory in a read-only grid bound to FileInfoWrapper items, keeps that
 * list in step with the disk through a FileSystemWatcher, and previews the current file in an
 * embedded PDFZoomControl and, on request, in a separate ImagePreviewForm. Setting RootPath, or
 * loading the control, fills the list sorted by name. A change of the binding source's current
 * item reads the file's bytes and hands them to loadAndShowPreview. The context menu either raises
 * ArchivateButtonClick, or merges the selection into a temporary PDF, raises
 * ArchivateMergedFileButtonClick, then deletes the temporary file and possibly the source files.
 * _sourceFile and _destFile hold the previewed file's path and bytes, shared by the preview loader
 * and saveModifiedDocument, which writes edits from the preview form back to the source file.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Forms.Utils;
using BrivoNor.ThemiSys.UI.Properties;
using BrivoNor.Win.GdiControls.Controls;
using BrivoNor.Win.PdfControls;

#endregion

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
	public partial class SimpleFileExplorerControl : UserControl
	{
		#region fields

		/// <summary>
		/// Empty by default, so initFileList and OnLoad list nothing until a directory is set.
		/// </summary>
		private string _rootPath = string.Empty;
		/// <summary>
		/// Built by addPreviewControl in the constructor, so it exists before any current-item
		/// change reaches it.
		/// </summary>
		private PDFZoomControl previewControl;
		private bool _showPreview = true;
		
		/// <summary>
		/// Non-null only while the separate preview window is open; imagePreviewForm_OnClosing
		/// resets it to null.
		/// </summary>
		private ImagePreviewForm _imagePreviewForm;
		/// <summary>
		/// Full path of the previewed file; saveModifiedDocument overwrites this file with edits.
		/// </summary>
		private string _sourceFile;
		/// <summary>
		/// Bytes of the previewed file, or null when no item is current or reading failed.
		/// </summary>
		private byte[] _destFile;
		/// <summary>
		/// Most recently started preview loader, aborted by loadAndShowPreview if still running.
		/// </summary>
		private Thread _loadingThread;

		#endregion

		#region Constructor

		public SimpleFileExplorerControl()
		{
			InitializeComponent();
			// The designer controls must exist first, because the preview is added into
			// previewControlPanel.
			addPreviewControl();
		}

		#endregion

		#region Properties

		public string RootPath
		{
			get
			{
				return _rootPath;
			}
			set
			{
				// Assigning the same path again neither relists nor touches the watcher.
				if (_rootPath != value)
				{
					_rootPath = value;
					// _rootPath is already updated when this throws for a missing directory, and
					// the watcher keeps its previous path.
					initFileList();
					// For a null or empty path initFileList also does nothing, so the old items
					// stay listed.
					if (!string.IsNullOrEmpty(value))
					{
						fileSystemWatcher.Path = value;
					}
				}
			}
		}

		public bool IsCurrentSelectionMergeable
		{
			get
			{
				return
					PdfUtil.CheckIfDocumentsAreMergeable(GetSelectedFileNames());
			}
		}

		[Browsable(true)]
		public bool ShowPreview
		{
			get
			{
				return _showPreview;
			}
			set
			{
				// Hiding both lets filesPanel, docked Fill, take the whole height.
				_showPreview = value;
				splitter1.Visible = value;
				ultraExpandableGroupBox1.Visible = value;
			}
		}
		
		public string MergedPdfFilePath
		{
			get
			{
				// Named after the first file in the sorted selection, e.g. scan.tif first gives
				// scan.pdf in the temp folder; recomputed on every read, so it follows the current
				// selection.
				string[] selectedFiles = GetSelectedFilesSortedByLastWriteTime();

				if (selectedFiles.Length > 0)
				{
					return Path.GetTempPath() + Path.GetFileNameWithoutExtension(selectedFiles[0]) + ".pdf";
				}
				else
				{
					return null;
				}

			}
		}

		# endregion
		
		#region Private Properties

		private FileInfoWrapper currentFileInfoWrapper
		{
			get { return fileInfoWrapperBindingSource.Current as FileInfoWrapper; }
		} 
		
		#endregion

		#region Events

		// SelectionChange event.
		public event EventHandler SelectionChange;

		public void SelectionChanged()
		{
			if (SelectionChange != null)
			{
				SelectionChange(this, new EventArgs());
			}
		}

		// ArchivateButtonClick event.
		public event EventHandler ArchivateButtonClick;

		public void ArchivateButtonClicked()
		{
			if (ArchivateButtonClick != null)
			{
				ArchivateButtonClick(this, new EventArgs());
			}

		}

		// ArchivateMergedFileButtonClick event.
		public event EventHandler<CancelEventArgs> ArchivateMergedFileButtonClick;

		/// <summary>
		/// The caller's CancelEventArgs is passed through so a handler can set Cancel, which
		/// decides whether the merged source files are deleted.
		/// </summary>
		public void ArchivateMergedFileButtonClicked(CancelEventArgs cea)
		{
			if (ArchivateMergedFileButtonClick != null)
			{
				ArchivateMergedFileButtonClick(this, cea);
			}
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Inserts before the first item whose name compares greater, matching the sort of
		/// initFileList: adding b.pdf to [a.pdf, c.pdf] puts it at index 1; with no greater name it
		/// is appended. A path that no longer exists as a file is not listed.
		/// </summary>
		void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
		{
			var fileInfoWrapper = new FileInfoWrapper(e.FullPath);

			for (int i = 0; i < fileInfoWrapperBindingSource.Count; i++)
			{
				var wrapper = fileInfoWrapperBindingSource[i] as FileInfoWrapper;
				if (fileInfoWrapper.Name.CompareTo(wrapper.Name) < 0)
				{
					// a file has to be inserted sorted by name
					if (fileInfoWrapper.FileInfo != null && fileInfoWrapper.FileInfo.Exists)
					{
						fileInfoWrapperBindingSource.Insert(i, fileInfoWrapper);
					}
					return;
				}
			}

			if (fileInfoWrapper.FileInfo != null && fileInfoWrapper.FileInfo.Exists)
			{
				fileInfoWrapperBindingSource.Add(fileInfoWrapper);
			}
		}

		void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
		{
			// RemoveAt(i--) steps back so the item that slid into position i is checked too,
			// removing every entry with the deleted path.
			for (int i = 0; i < fileInfoWrapperBindingSource.Count; i++)
			{
				var wrapper = fileInfoWrapperBindingSource[i] as FileInfoWrapper;
				if (wrapper != null && wrapper.FullName.CompareTo(e.FullPath) == 0)
				{
					//remove wrapper
					fileInfoWrapperBindingSource.RemoveAt(i--);
				}
			}
		}

		void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
		{
			// Refreshes size and date from disk for each wrapper whose full path compares equal to
			// the changed one.
			if (e.ChangeType == WatcherChangeTypes.Changed)
			{
				foreach (var item in fileInfoWrapperBindingSource)
				{
					var wrapper = item as FileInfoWrapper;

					if(wrapper != null && wrapper.FullName.CompareTo(e.FullPath) == 0)
					{
						wrapper.UpdatePropertiesFromFileInfo();
					}
				}
			}
		}

		/// <summary>
		/// The path is updated in place, so the item keeps its list position under its new name.
		/// </summary>
		void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
		{
			foreach (var item in fileInfoWrapperBindingSource)
			{
				var wrapper = item as FileInfoWrapper;

				if(wrapper != null && wrapper.FullName.CompareTo(e.OldFullPath) == 0)
				{
					wrapper.FullName = e.FullPath;
				}
			}
		}

		void dataGridView_SelectionChanged(object sender, EventArgs e)
		{
			SelectionChanged();
		}


		void showPreviewButton_Click(object sender, EventArgs e)
		{
			openImagePreviewForm();
		}

		void archivierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ArchivateButtonClicked();
		}

		void inEinerDateiArchivierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var selectedFiles = GetSelectedFilesSortedByLastWriteTime();

			var dialogresult = DialogResult.Yes;
			// The first file with another extension prompts once; the comparison is
			// case-sensitive, so .PDF also prompts, and No skips the merge.
			foreach (var file in selectedFiles)
			{
				if (Path.GetExtension(file) != ".pdf" &&
					Path.GetExtension(file) != ".jpg" &&
					Path.GetExtension(file) != ".jpeg" &&
					Path.GetExtension(file) != ".jpe")
				{
					dialogresult =
						MessageBox.Show("Das Zusammenführen dieser Dateitypen könnte zu Verlust von Daten führen.\nTrotzdem fortfahren?", "Warnung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					break;
				}
			}

			// An empty selection does nothing.
			if (selectedFiles.Length > 0 && dialogresult == DialogResult.Yes)
			{
				try
				{
					// On failure the error is shown and no event is raised and nothing is deleted.
					PdfUtil.MergePDFFiles(MergedPdfFilePath,
										  selectedFiles);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, @"Error",
									MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				//interested components should show the merged document to be archivated and afterwards call deleteselectedmergedfile 
				CancelEventArgs cea = new CancelEventArgs();

				// The merged file exists only until the event returns, so handlers must finish
				// with it inside the handler.
				ArchivateMergedFileButtonClicked(cea);

				// Delete temporaray file
				if (!string.IsNullOrEmpty(MergedPdfFilePath) && File.Exists(MergedPdfFilePath))
				{
					File.Delete(MergedPdfFilePath);
				}

				// Datei löschen gewünscht??
				if (!cea.Cancel && ThemiSysClientFacade.Instance.DeleteFilesFromDiskAfterDragAndDrop)
				{
					// failCounter is shared by all files, so read-only files cause at most ten
					// one-second waits in total; deletion is then tried anyway, and each failure
					// is reported while the loop continues.
					const int maxfail = 10;
					int failCounter = 0;
					foreach (var file in selectedFiles)
					{
						var fi = new FileInfo(file);
						while (fi.IsReadOnly && failCounter < maxfail)
						{
							Thread.Sleep(1000);
							failCounter++;
							fi.Refresh();
						}
						try
						{
							File.Delete(file);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, @"Error",
											MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}

			}
		}
				
		void _imagePreviewForm_DocumentHasToBeSaved(object sender, EventArgs e)
		{
			saveModifiedDocument(_imagePreviewForm);
		}

		/// <summary>
		/// Saves edits, restores the embedded preview and its button, and drops the reference so
		/// the next open builds a new form.
		/// </summary>
		void imagePreviewForm_OnClosing(object sender, EventArgs e)
		{
			saveModifiedDocument(_imagePreviewForm);
			showPreviewButton.Visible = true;
			ultraExpandableGroupBox1.Expanded = true;
			_imagePreviewForm = null;
		}

		void previewControl_DoubleClick(object sender, EventArgs e)
		{
			openImagePreviewForm();
		}

		private void fileInfoWrapperBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// A failed read gives null bytes, which are still handed to the loader.
			if (currentFileInfoWrapper != null)
			{
				_destFile = readByteArrayFromFile(currentFileInfoWrapper.FullName);
				loadAndShowPreview(_destFile);
				_sourceFile = currentFileInfoWrapper.FullName;
			}
			else
			{
				// No current item, e.g. an empty list: clears the preview state and blanks an open
				// preview window.
				showPreviewButton.Visible = false;
				previewControl.ShowErrorLabel();
				_sourceFile = null;
				_destFile = null;
				if(_imagePreviewForm != null)
				{
					_imagePreviewForm.SetDocumentAndShowFirstPage("");
				}
			}
		}

		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			// The merge entry is enabled only for a mergeable selection; single archiving stays
			// enabled.
			inEinerDateiArchivierenToolStripMenuItem.Enabled =
				PdfUtil.CheckIfDocumentsAreMergeable(GetSelectedFileNames());
		}
		#endregion

		#region public methods

		public string[] GetSelectedFilesSortedByLastWriteTime()
		{
			return
				PdfUtil.SortFilesByLastWriteTime(GetSelectedFileNames());
		}


		/// <summary>
		/// Order follows dataGridView.SelectedRows, not list order; rows without a FileInfoWrapper
		/// are skipped.
		/// </summary>
		public string[] GetSelectedFileNames()
		{
			List<string> filenames = new List<string>();
			foreach (DataGridViewRow row in dataGridView.SelectedRows)
			{
				var fileInfoWrapper = row.DataBoundItem as FileInfoWrapper;
				if (fileInfoWrapper != null)
				{
					filenames.Add(fileInfoWrapper.FullName);
				}
			}


			return filenames.ToArray();
		} 
		
		#endregion

		#region protected methods

		/// <summary>
		/// Init the file list.
		/// </summary>
		private void initFileList()
		{
			// An empty path leaves the list untouched; a missing directory throws.
			if (!string.IsNullOrEmpty(RootPath))
			{
				var di = new DirectoryInfo(RootPath);
				if (!di.Exists)
				{
					throw new Exception("Path \"" + RootPath + "\" not found.");
				}
				else
				{
					fileInfoWrapperBindingSource.Clear();
					// Only files directly in the directory, sorted with the same name comparison
					// fileSystemWatcher_Created uses for inserts.
					var files = di.GetFiles().ToList();
					files.Sort(
						(e1, e2) => e1.Name.CompareTo(e2.Name));

					foreach (var fileInfo in files)
					{
						fileInfoWrapperBindingSource.Add(new FileInfoWrapper(fileInfo));
					}
				}
			}
		}

		/// <summary>
		///  Read bytes from file
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		private byte[] readByteArrayFromFile(string fileName)
		{
			try
			{
				// Any read error, such as a missing or locked file, yields null instead of an
				// exception.
				return File.ReadAllBytes(fileName);
			}
			catch (Exception)
			{
				return null;
			}
		}
		
		/// <summary>
		/// loads and show file preview
		/// </summary>
		/// <param name="_destFile"></param>
		private void loadAndShowPreview(byte[] _destFile)
		{
			if (_loadingThread != null && _loadingThread.ThreadState == System.Threading.ThreadState.Running)
			{
				_loadingThread.Abort();
			}

			// The loading animation is shown at once, and an open preview window is blanked with
			// its own animation.
			previewControl.SetAnimatedImage(Resources.themisysloader);
			previewControl.Refresh();

			if(_imagePreviewForm != null)
			{
				_imagePreviewForm.SetDocumentAndShowFirstPage("");
				_imagePreviewForm.SetAnimatedImageAndShow();
				_imagePreviewForm.Refresh();
			}

			// The worker only casts its argument and posts to the UI thread; Clear, SetDocument
			// and ShowPreview run there through BeginInvoke.
			_loadingThread = new Thread(
				data =>
				{
					try
					{
						var document = data as byte[];

						this.BeginInvoke(
							(MethodInvoker)( 
							() =>
							{
								previewControl.Clear();
								previewControl.SetDocument(document);

								// When ShowPreview succeeds, an open window gets the same document
								// and the button stays hidden; otherwise the button is offered. On
								// failure both previews are cleared and the error label is shown.
								if (previewControl.ShowPreview())
								{
									if(_imagePreviewForm != null)
									{
										_imagePreviewForm.SetDocumentAndShowFirstPage(document);
										showPreviewButton.Visible = false;
									}
									else
									{
										showPreviewButton.Visible = true;
									}
								}
								else
								{
									if(_imagePreviewForm != null)
									{
										_imagePreviewForm.SetDocumentAndShowFirstPage("");
									}
									showPreviewButton.Visible = false;
									previewControl.InvisibleWaitPictureBox();
									previewControl.ShowErrorLabel();
									previewControl.Clear();
								}
							})
							);
					}
					catch (Exception) 
					{
						//Update the control...
						this.BeginInvoke(
							(MethodInvoker)(
							() =>
							{
								previewControl.ShowErrorLabel();
								previewControl.Clear();
							})
							);
					}
				});
			_loadingThread.Priority = ThreadPriority.Lowest;
			// _destFile is passed as the thread argument and may be null.
			_loadingThread.Start(_destFile);
		}	

		/// <summary>
		/// Handle Load Event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Lists again when RootPath was set before the control loaded.
			if (!string.IsNullOrEmpty(RootPath))
			{
				fileSystemWatcher.Path = RootPath;
				initFileList();
			}
		}
		
		#endregion

		#region Private method

		/// <summary>
		/// Creates the embedded preview, locked and at zoom 1.2; a double click opens the separate
		/// window.
		/// </summary>
		private void addPreviewControl()
		{
			//
			// previewControl
			//
			previewControl = new PDFZoomControl();
			previewControl.BackColor = SystemColors.Control;
			previewControl.CurrentPage = 0;
			previewControl.Dock = DockStyle.Fill;
			previewControl.IsControlLocked = true;
			previewControl.IsDocumentSaved = false;
			previewControl.Location = new Point(0, 0);
			previewControl.MinMax = 1;
			previewControl.Name = "previewControl";
			previewControl.Size = new Size(402, 158);
			previewControl.StampTemplate = null;
			previewControl.TabIndex = 9;
			previewControl.Text = "pdfZoomControl1";
			previewControl.ZoomFactor = 1.2;
			previewControl.DoubleClick += new EventHandler(previewControl_DoubleClick);

			previewControlPanel.Controls.Add(previewControl);
		}

		private void openImagePreviewForm()
		{
			if (_imagePreviewForm == null)
			{
				// A new form is built from the first available source: PDF bytes, document text,
				// then source image; with none, an error is shown and nothing opens.
				if (previewControl.GetCurrentPdfDocumentAsByteArray() != null)
				{
					_imagePreviewForm = new ImagePreviewForm(previewControl.GetCurrentPdfDocumentAsByteArray());
				}
				else if (!string.IsNullOrEmpty(previewControl.GetCurrentPdfDocumentAsString()))
				{
					_imagePreviewForm = new ImagePreviewForm(previewControl.GetCurrentPdfDocumentAsString());
				}
				else if(previewControl.SourceImage != null)
				{
					_imagePreviewForm = new ImagePreviewForm(previewControl.SourceImage);
				}
				else
				{
					MessageBox.Show("Die Datei kann nicht geöffnet werden.", "Fehler beim Öffnen der Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}				
			}

			_imagePreviewForm.StartPosition = FormStartPosition.CenterScreen;

			_imagePreviewForm.TopMost = true;
			// Removing before adding keeps a single handler when an existing form is shown again.
			_imagePreviewForm.FormClosed -= new FormClosedEventHandler(imagePreviewForm_OnClosing);
			_imagePreviewForm.FormClosed += new FormClosedEventHandler(imagePreviewForm_OnClosing);
			_imagePreviewForm.Show();
			_imagePreviewForm.DocumentHasToBeSaved -= new EventHandler<EventArgs>(_imagePreviewForm_DocumentHasToBeSaved);
			_imagePreviewForm.DocumentHasToBeSaved += new EventHandler<EventArgs>(_imagePreviewForm_DocumentHasToBeSaved);
			showPreviewButton.Visible = false;
			// The embedded preview is collapsed while the separate window is open.
			ultraExpandableGroupBox1.Expanded = false;
		}

		private void saveModifiedDocument(ImagePreviewForm imagePreviewForm)
		{
			// Copies only when both the edited file and the source exist: the edit overwrites the
			// source, is deleted, and the preview reloads from the new bytes.
			if (imagePreviewForm != null &&
				!string.IsNullOrEmpty(imagePreviewForm.ChangedDocumentPath) &&
				File.Exists(imagePreviewForm.ChangedDocumentPath) &&
				!string.IsNullOrEmpty(_sourceFile) &&
				File.Exists(_sourceFile))
			{
				previewControl.Clear();
				File.Copy(imagePreviewForm.ChangedDocumentPath, _sourceFile, true);
				File.Delete(imagePreviewForm.ChangedDocumentPath);
				
				// Vorschau aktualisieren
				_destFile = readByteArrayFromFile(_sourceFile);
				previewControl.SetDocument(_destFile);
				previewControl.ShowPreview();
			}
		}
		#endregion
	}
}
