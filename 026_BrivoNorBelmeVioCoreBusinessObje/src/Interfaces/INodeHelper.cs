/*
 * Lets the user give an INode an image, either from a picture file picked in one shared open-file
 * dialog or from a bitmap on the clipboard. Both setters return true only when they assigned an
 * image.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Interfaces
{
	public class INodeHelper
	{
		static OpenFileDialog _mainOpenFileDialog;
		public static OpenFileDialog PictureOpenFileDialog
		{
			get 
			{
				// The dialog is created on first use and then reused, so later calls keep its
				// filter and last file name.
				if (_mainOpenFileDialog == null)
				{
					_mainOpenFileDialog = new OpenFileDialog();
					_mainOpenFileDialog.Filter = "*.bmp|*.bmp|*.gif|*.gif|*.jpg|*.jpg|*.png|*.png|*.ico|*.ico|Bilddateien (*.png,*.gif,*.bmp,*.jpg,*.ico)|*.png;*.gif;*.bmp;*.jpg;*.ico";
					// FilterIndex is 1-based, so 6 selects the sixth pair, the combined entry that
					// lists all five extensions.
					_mainOpenFileDialog.FilterIndex=6;
					_mainOpenFileDialog.FileName="";
				}
				return _mainOpenFileDialog; 
			}
		}

		public static bool ChangePicture(INode node)
		{
			if (PictureOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The true argument makes Image.FromFile apply color management data embedded in
				// the file.
				System.Drawing.Image pic = System.Drawing.Image.FromFile(PictureOpenFileDialog.FileName,true) ;
				node.NodeImage = pic;

				return true;
			}
			return false;
		}

		public static bool PictureDataAvailable
		{
			get
			{
				return Clipboard.GetDataObject().GetDataPresent(DataFormats.Bitmap);
			}
		}

		public static bool GetImageFromClipboard(INode node)
		{
			if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Bitmap))
			{
                node.NodeImage = (System.Drawing.Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap);
                return true;
            }
			return false;
		}
	}
}
