/*
 * Draws a robot status panel: a black background with a white horizontal band, a scaled light
 * image at the left and a right-aligned text in the band. Changing State, either text or a colour
 * or font redraws the panel, and the text and its colour depend on whether State is OFF. Resizing
 * rescales the four light bitmaps to the client height from the resource originals. Setting
 * Flashing starts a background thread that marshals switchLight onto the UI thread every
 * FlashingInterval milliseconds, alternating between OFF and the remembered colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BrivoNor.BelmeVioCore.UI.Initialization;
using System.Threading;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Win.GdiControls;
using BrivoNor.MLD.UI.Properties;

namespace BrivoNor.MLD.UI.Controls.Measure
{
    /// <summary>
    /// Zeigt einen Roboter dar, mit einem Licht daneben. Je nach Lichtfarbe kann eine Information darauf/dahinter gezeichnet werden.
    /// Das Licht ist nicht zu kontrollieren (kein Ein oder Ausschalten). Dies geschieht über die Eigenschaft State.
    /// </summary>
    public class MeasureRobotControl : DoubleBufferControl
    {
        private Rectangle _whiteRectangle;
                
        private string _textIfLightIsOff = "";
        public string TextIfLightIsOff
        {
            get { return _textIfLightIsOff; }
            set
            {
                if (_textIfLightIsOff != value)
                {
                    _textIfLightIsOff = value;
                    base.redrawImmediate();
                }
            }
        }

        private string _textIfLightIsOn = "";        
        public string TextIfLightIsOn
        {
            get { return _textIfLightIsOn; }
            set
            {
                if (_textIfLightIsOn != value)
                {
                    _textIfLightIsOn = value;
                    base.redrawImmediate();
                } 
            }
        }

        /// <summary>
        /// Read by both layout and drawing, so the text is measured and drawn from the same string.
        /// </summary>
        private string textToDraw
        {
            get { return LigthIsOn ? _textIfLightIsOn : _textIfLightIsOff; }
        }

        private PointF _textLocation;
        public bool LigthIsOn
        {
            get { return ! (State == RobotStateEnum.OFF); }            
        }

        public enum RobotStateEnum
        {
            OFF,
            RED,
            ORANGE,
            GREEN
        }

        private RobotStateEnum _state = RobotStateEnum.OFF;
        public RobotStateEnum State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    base.redrawImmediate();
                }
            }
        }

        /// <summary>
        /// Colour restored when flashing switches the light back on. It starts as ORANGE, so
        /// flashing a light that is currently OFF shows orange first.
        /// </summary>
        private RobotStateEnum _tmpState = RobotStateEnum.ORANGE;
        
        private bool _flashing = false;
        public bool Flashing
        {
            get
            {
                return _flashing;
            }
            set
            {
                _flashing = value;
                if (_flashing && (_thrd == null || !_thrd.IsAlive))
                {
                    // Assigning true starts a worker thread unless one is still running. Assigning false ends the
                    // loop after its current sleep.
                    _thrd = new Thread(new ThreadStart(doFlashing));
                    _thrd.IsBackground = true;
                    _thrd.Start();
                }
            }
        }

        /// <summary>
        /// Milliseconds passed to Thread.Sleep; it is read on every loop pass, so a change applies
        /// from the next sleep.
        /// </summary>
        private int _flashingInterval = 1000;
        public int FlashingInterval
        {
            get
            {
                return _flashingInterval;
            }
            set
            {
                _flashingInterval = value;
            }
        }

        Thread _thrd;
        private void doFlashing()
        {
            
            try
            {
                while (_flashing)
                {
                    Application.DoEvents();
                    // _flashing is checked again here so that a stop during the previous sleep
                    // does not cause one more toggle, and Invoke runs switchLight on the UI
                    // thread, where State and redrawing are handled.
                    if ((IsHandleCreated && !IsDisposed) && InvokeRequired && _flashing)
                        Invoke((MethodInvoker)delegate { switchLight(); });
                    Thread.Sleep(FlashingInterval);
                }
            }
            catch (Exception ex)
            {
                // a control disposed meanwhile has no window left to report on
                if (IsHandleCreated && !IsDisposed)
                    try { Invoke((MethodInvoker)delegate { MainUIBootstrapper.Application_ThreadException(this, new ThreadExceptionEventArgs(ex)); }); }
                    catch (InvalidOperationException) { }
            }
        }

        /// <summary>
        /// Each call toggles once: OFF becomes the remembered colour, and any colour is saved and
        /// replaced by OFF. A colour set on State while flashing is therefore remembered at the
        /// next toggle, e.g. GREEN, OFF, GREEN.
        /// </summary>
        private void switchLight()
        {
            if (State == RobotStateEnum.OFF)
            {
                State = _tmpState;
            }
            else
            {
                this._tmpState = State;
                State = RobotStateEnum.OFF;
            }
        }

        /// <summary>
        /// Unscaled originals, kept so that every resize scales from full resolution rather than
        /// from an already scaled copy.
        /// </summary>
        private Bitmap _lightOnRedCached = Resources.robotLightOnRed;
        private Bitmap _lightOnOrangeCached = Resources.robotLightOnOrange;
        private Bitmap _lightOnGreenCached = Resources.robotLightOnGreen;
        private Bitmap _lightOffCached = Resources.robotLightOff;

        /// <summary>
        /// 1x1 placeholders until the first resize; their height of 1 differs from any real client
        /// height, so the first resize always scales.
        /// </summary>
        private Bitmap _lightOnRed = new Bitmap(1, 1);
        private Bitmap _lightOnOrange = new Bitmap(1, 1);
        private Bitmap _lightOnGreen = new Bitmap(1, 1);
        private Bitmap _lightOff = new Bitmap(1, 1);
        private Point _lightImageLocation;

        private Font _textFont = new Font("Arial", 12, FontStyle.Bold);
        [System.ComponentModel.Browsable(true)]
        public Font TextFont
        {
            get { return _textFont; }
            set 
            { 
                _textFont = value;
                RedrawImage();
                RePaint();
            }
        }

        private SolidBrush _textBrushLightOn = new SolidBrush(Color.Black);
        [System.ComponentModel.Browsable(true)]
        public Color TextColorLightOff
        {
            get { return _textBrushLightOff.Color; }
            set
            {
                _textBrushLightOff = new SolidBrush(value);
                RedrawImage();
                RePaint();
            }
        }

        private SolidBrush _textBrushLightOff = new SolidBrush(Color.Black);
        [System.ComponentModel.Browsable(true)]
        public Color TextColorLightOn
        {
            get { return _textBrushLightOn.Color; }
            set
            {
                _textBrushLightOn = new SolidBrush(value);
                RedrawImage();
                RePaint();
            }
        }
                
	    public MeasureRobotControl()
	    {
            
            Width = 370;
            Height = 125;
	    }
	
        public override void RedrawImage()
        {
            base.RedrawImage();
            drawGraphics();
        }

        /// <summary>
        /// The order matters because each step paints over the previous one: the clear fills
        /// everything black, the band covers the middle third, then the light image and the text
        /// are drawn on top.
        /// </summary>
        private void drawGraphics()
        {
            calculateRectanglesAndLocations();
            drawBackground();
            drawWhiteRectangle();
            drawLight();
            drawString();
        }

        private void drawString()
        {
            Brush brush = LigthIsOn ? _textBrushLightOn : _textBrushLightOff;
            _bufferedGraphics.DrawString(textToDraw, _textFont, brush, _textLocation);
        }

        private void drawLight()
        {
            switch (State)
            {
                case RobotStateEnum.OFF:
                    _bufferedGraphics.DrawImage(_lightOff, _lightImageLocation);
                    break;
                case RobotStateEnum.RED:
                    _bufferedGraphics.DrawImage(_lightOnRed, _lightImageLocation);
                    break;
                case RobotStateEnum.ORANGE:
                    _bufferedGraphics.DrawImage(_lightOnOrange, _lightImageLocation);
                    break;
                case RobotStateEnum.GREEN:
                    _bufferedGraphics.DrawImage(_lightOnGreen, _lightImageLocation);
                    break;
                default:
                    break;
            }
        }

        private void drawWhiteRectangle()
        {
            _bufferedGraphics.FillRectangle(Brushes.White, _whiteRectangle);
        }

        private void drawBackground()
        {
            _bufferedGraphics.Clear(Color.Black);
        }
               

        /// <summary>
        /// Example for 370x125: the band starts at y=41 with height 41 and width 370. A text
        /// measuring 100x20 is placed at x = 370 - 100 - 10 = 260 and y = 41 + 20 - 10 = 51, i.e.
        /// right-aligned with a 10-pixel margin and vertically centred in the band.
        /// </summary>
        private void calculateRectanglesAndLocations()
        {
            _whiteRectangle = new Rectangle(0,
                ClientRectangle.Height / 3,
                ClientRectangle.Width,
                ClientRectangle.Height / 3);

            // The light is drawn at the top with a 5-pixel left margin; being scaled to the full
            // height, it spans the band as well.
            _lightImageLocation = new Point(5, 0);

            SizeF textSize = GdiDrawingUtils.Instance.GetTextSize(textToDraw, _textFont);

            _textLocation = new PointF(_whiteRectangle.Right - textSize.Width - 10,
                _whiteRectangle.Top + (_whiteRectangle.Height) / 2 - textSize.Height / 2);
            
        }

        /// <summary>
        /// Images are rescaled before the redraw so the new frame uses bitmaps of the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            recalculateImageSize();
            base.redrawImmediate();
        }

        private void recalculateImageSize()
        {
            // Only the red image's height is compared, since all four are always rescaled
            // together; a zero client size is skipped. For a height of 125 each image becomes
            // 125x125.
            if (_lightOnRed.Height != ClientRectangle.Height && ClientRectangle.Height > 0 && ClientRectangle.Width > 0)
            {
                int newSize = ClientRectangle.Height;
                // Previous scaled images are released, but never when a reference is the same
                // object as a resource original, since those are still needed for later rescaling.
                if (_lightOnRed != _lightOnRedCached) _lightOnRed.Dispose();
                if (_lightOnOrange != _lightOnOrangeCached) _lightOnOrange.Dispose();
                if (_lightOnGreen != _lightOnGreenCached) _lightOnGreen.Dispose();
                if (_lightOff != _lightOffCached) _lightOff.Dispose();
                _lightOnRed = (Bitmap)ImageUtil.ScaleDownImage(_lightOnRedCached, newSize, newSize);
                _lightOnOrange = (Bitmap)ImageUtil.ScaleDownImage(_lightOnOrangeCached, newSize, newSize);
                _lightOnGreen = (Bitmap)ImageUtil.ScaleDownImage(_lightOnGreenCached, newSize, newSize);
                _lightOff = (Bitmap)ImageUtil.ScaleDownImage(_lightOffCached, newSize, newSize);
            }
        }
    }

    
}
