/*
 * Keeps the control's picture in an off-screen bitmap and copies it to the window. Subclasses
 * override RedrawImage to draw into _bufferedGraphics. RePaint moves to the UI thread, calls
 * RedrawImage, then shows the bitmap by invalidating the control and by copying it straight onto a
 * cached window Graphics. OnPaint and DrawCurrentImage copy parts of the same bitmap. OnResize
 * swaps in a bitmap of the new size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BrivoNor.Win.GdiControls
{
	public class DoubleBufferControl : Control
	{
		protected System.Drawing.Bitmap _bufferedBitmap;
		protected Graphics _bufferedGraphics;
		protected Graphics _realGraphics;

		/// <summary>
		/// Created on first use and reused until a resize or dispose clears it, so that the next
		/// access creates a new one for the current window.
		/// </summary>
		protected Graphics realGraphics
		{
			get
			{
				if (_realGraphics == null)
				{
					_realGraphics = this.CreateGraphics();
				}
				return _realGraphics;
			}
		}

		protected void disposeRealGraphics()
		{
			if (_realGraphics != null)
			{
				_realGraphics.Dispose();
				_realGraphics = null;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public System.Drawing.Bitmap BufferedBitmap
		{
			get
			{
				return _bufferedBitmap;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			disposeRealGraphics();

			// At zero width or height the old bitmap and graphics are kept.
			if (Width <= 0 || Height <= 0)
				return;

			Bitmap newBufferedBitmap = new Bitmap(Width, Height);
			Graphics newBufferedGraphics = Graphics.FromImage(newBufferedBitmap);

			// Old content is kept at the top-left corner: shrinking crops it, and growing leaves
			// the new area empty until RedrawImage fills it.
			newBufferedGraphics.DrawImage(_bufferedBitmap, 0, 0);

			_bufferedBitmap.Dispose();
			_bufferedGraphics.Dispose();

			_bufferedBitmap = newBufferedBitmap;
			_bufferedGraphics = newBufferedGraphics;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			try
			{
				// Copies only the region being repainted, at the same position; a clip of
				// (10,5,30,20) copies exactly those bitmap pixels.
				pe.Graphics.DrawImage(_bufferedBitmap, pe.ClipRectangle.X, pe.ClipRectangle.Y, pe.ClipRectangle, GraphicsUnit.Pixel);
			}
			catch
			{
			}
		}

		protected void redrawImmediate()
		{
			if (this.IsDisposed)
				return;

			if (InvokeRequired)
			{
				// Reruns this method on the UI thread; the return keeps the screen copy below from
				// running on the calling thread.
				this.Invoke(new MethodInvoker(redrawImmediate));
				return;
			}
			else
			{
				this.RedrawImage();
				// Mono: what is drawn through CreateGraphics may not reach the window; the window's
				// own painting (OnPaint) shows the new picture
				Invalidate();
			}

			// SourceCopy overwrites the window's pixels rather than blending with them.
			realGraphics.CompositingMode = CompositingMode.SourceCopy;
			realGraphics.CompositingQuality = CompositingQuality.HighSpeed;
			realGraphics.InterpolationMode = InterpolationMode.Low;
			realGraphics.SmoothingMode = SmoothingMode.None;

			realGraphics.DrawImageUnscaled(_bufferedBitmap, 0, 0);
		}

		protected internal virtual void DrawCurrentImage(Rectangle rectToDraw)
		{
			// Source and destination rectangles are the same, so pixels keep their position.
			realGraphics.DrawImage(_bufferedBitmap, rectToDraw, rectToDraw, GraphicsUnit.Pixel);
		}

		public DoubleBufferControl()
		{
			InitializeComponent();
		
			// A 20×20 bitmap serves until the first resize sets the real size.
			_bufferedBitmap = new Bitmap(20, 20);
			_bufferedGraphics = Graphics.FromImage(_bufferedBitmap);

			_bufferedGraphics.CompositingQuality = CompositingQuality.HighQuality;
			_bufferedGraphics.InterpolationMode = InterpolationMode.High;
			_bufferedGraphics.SmoothingMode = SmoothingMode.HighQuality;

			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		public virtual void RedrawImage()
		{
		}

		/// <summary>
		/// Reconstruira el control si es necesario y dibuja en pantalla
		/// </summary>
		public void RePaint()
		{
			this.redrawImmediate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The window graphics are released before the buffer graphics, and the buffer graphics
			// before the bitmap they draw on.
			if (disposing)
			{
				disposeRealGraphics();
				if (_bufferedGraphics != null)
					_bufferedGraphics.Dispose();
				if (_bufferedBitmap != null)
					_bufferedBitmap.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
