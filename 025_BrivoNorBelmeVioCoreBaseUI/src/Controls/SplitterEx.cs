/*
 * A Splitter that draws a centred grip of four dots plus 3D edges and collapses a chosen control
 * on double-click. A double-click toggles ControlToCollapse between zero size and the size it had
 * before, along the splitter's axis. isHorizontal, derived from Dock, picks Height or Width for
 * both painting and collapsing. Resizing or enabling the splitter invalidates it so the grip is
 * redrawn centred.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    public class SplitterEx : Splitter
    {
        private Control _controlToCollapse = null;
        public Control ControlToCollapse
        {
            get { return _controlToCollapse; }
            set
            {
                // A Fill-docked control is rejected with an exception, while null is accepted and
                // turns collapsing off.
                if ((value != null) && (value.Dock == DockStyle.Fill))
                    throw new Exception("SplitterEx: Cannot collapse controls with DickStyle.Fill!");

                _controlToCollapse = value;
            }
        }

        /// <summary>
        /// Holds the height or width taken just before the last collapse. It starts at 0, so a
        /// control that is already zero-sized when first double-clicked is restored to 0.
        /// </summary>
        private int _lastMeasureOfControlToCollapse = 0;

        public Border3DStyle BorderStyle3D
        {
            get { return _BorderStyle3D; }
            set {
                _BorderStyle3D = value;
                Invalidate();
            }
        } private Border3DStyle _BorderStyle3D = Border3DStyle.Raised;

        public SplitterEx()
        {
            // This reads Dock at construction; with Splitter's default Left docking, Width is set
            // to 11.
            if (isHorizontal)
                Height = 11;
            else
                Width = 11;
            // Zero minimums let the neighbouring control and the remaining space shrink to
            // nothing, matching what the double-click collapse produces.
            this.MinSize = 0;
            this.MinExtra = 0;
        
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            paintIt(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // When the control is already at 0 it is restored to the saved size; otherwise its
            // current size is saved and then set to 0. Changing Dock between a collapse and a
            // restore switches which dimension is saved and restored.
            if (_controlToCollapse != null)
            {
                if (isHorizontal)
                {
                    if (_controlToCollapse.Height == 0)
                        _controlToCollapse.Height = _lastMeasureOfControlToCollapse;
                    else
                    {
                        _lastMeasureOfControlToCollapse = _controlToCollapse.Height;
                        _controlToCollapse.Height = 0;
                    }
                }
                else
                {
                    if (_controlToCollapse.Width == 0)
                        _controlToCollapse.Width = _lastMeasureOfControlToCollapse;
                    else
                    {
                        _lastMeasureOfControlToCollapse   = _controlToCollapse.Width;
                        _controlToCollapse.Width  = 0;
                    }
                }
            }
        }

        private bool isHorizontal{ get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom;}}
       
        private void paintIt(PaintEventArgs e){

            // Draw background for splitter
            using (SolidBrush backBrush = new SolidBrush(BackColor)) e.Graphics.FillRectangle(backBrush, e.ClipRectangle);

            float w = 0;
            float h = 0;
            
            // The offsets are computed in integer arithmetic before becoming floats. For example,
            // a 200×11 horizontal splitter gives w = 95 and h = 4, so dots start at x = 95, 100,
            // 105 and 110. Each dot pairs a dark 1×1 square with a light one offset by one pixel,
            // which gives a raised look.
            if (isHorizontal){

                // Draw dots for horizontal splitter
                w = (ClientRectangle.Width - 10) / 2;
                h = (ClientRectangle.Height - 2) / 2;
                for (int i=0; i<4; i++)
                {
                    e.Graphics.DrawRectangle(SystemPens.ControlLightLight, w+1.0f+i*5, h+1.0f, 1.0f, 1.0f);
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, w+i*5, h, 1.0f, 1.0f);
                    e.Graphics.DrawLine(SystemPens.ControlDark, w+i*5, h, w+i*5, h+1.0f);
                    e.Graphics.DrawLine(SystemPens.ControlDark, w+i*5, h, w+1.0f+i*5, h);
                }
            }
            else
            {
                // Draw dots for vertical splitter
                w = (ClientRectangle.Width-2)/2;
                h = (ClientRectangle.Height - 10) / 2;
                for(int i=0; i<4; i++){
                    e.Graphics.DrawRectangle(SystemPens.ControlLightLight, w+1.0f, h+1.0f+i*5, 1.0f, 1.0f); 
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, w, h+i*5, 1.0f, 1.0f); 
                    e.Graphics.DrawLine(SystemPens.ControlDark, w, h+i*5, w, h+i*5+1.0f); 
                    e.Graphics.DrawLine(SystemPens.ControlDark, w, h+i*5, w+1.0f, h+i*5); 
                }
                
            }
            
            // Draw three dimensional borders for the splitter
            if (isHorizontal)
            {
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, this.BorderStyle3D, Border3DSide.Top);
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, this.BorderStyle3D, Border3DSide.Bottom);
            }
            else
            {
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, this.BorderStyle3D, Border3DSide.Left);
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, this.BorderStyle3D, Border3DSide.Right);
            }
        }
    }
}
