/*
 * Displays an image that the user can zoom with the mouse wheel, pan with Ctrl+left-drag, and
 * stamp: a left-drag with the cross cursor marks a rectangle, and on release the PostMarkAdded
 * event asks a handler for an image that is then painted into that rectangle of a working copy.
 * The original (_sourceImage) stays unchanged, the working copy (_drawingImage) collects the
 * stamps, and _destinationRectangle holds the zoom as its size and the pan as its position in
 * client coordinates. RedrawImage draws the working copy into that rectangle on the double buffer.
 * Each stamp is kept in _addedImages in image pixels, so Ctrl+Z rebuilds the working copy from the
 * original and replays all but the last one. An image must be set through SetImage or SetImages
 * before the view methods do anything; those methods clear the previous state first, and a null
 * image shows the error label and locks input.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

#endregion Using Directives

namespace BrivoNor.Win.GdiControls.Controls {
    public class ZoomControl : DoubleBufferControl {

        #region Constants (2)

        /// <summary>
        /// Scale applied per zoom step: ZoomIn multiplies the drawn size by it and ZoomOut divides
        /// by it. The fit and selection math divide by its logarithm, which is zero at exactly 1,
        /// so it must stay above 1.
        /// </summary>
        private double ZOOMFACTOR = 1.2;

        /// <summary>
        /// Zoom limit in multiples of the control size: zooming in is only allowed while both drawn
        /// sides are below MINMAX times the control side, and zooming out only while both are above
        /// the control side divided by MINMAX. That division is integer division, so 0 throws. E.g.
        /// a 400x300 control with 10 allows roughly 40x30 up to 4000x3000.
        /// </summary>
        private int MINMAX = 10;

        #endregion Constants

        #region Fields (10)

        /// <summary>
        /// Stamp history in working-copy pixel coordinates, in drawing order; DeleteLastAddedImage
        /// replays all but the last entry onto a fresh copy of the source image.
        /// </summary>
        protected List<AddedImage> _addedImages = new List<AddedImage>();

        /// <summary>
        /// Original image, kept unchanged as the baseline for undo; the control takes it over and
        /// disposes it in Clear.
        /// </summary>
        protected Image _sourceImage;
        /// <summary>
        /// Working copy that stamps are painted into and that RedrawImage shows; replaced, with the
        /// old one disposed, on undo.
        /// </summary>
        protected Image _drawingImage;
        /// <summary>
        /// Whole source image in pixels, used as the source rectangle when drawing and as the base
        /// size for fitting.
        /// </summary>
        protected Rectangle _sourceRectangle;
        /// <summary>
        /// Where the image lands in client coordinates: its size is the current zoom and its
        /// position the pan, so a negative X or Y means that part of the image is scrolled out of
        /// view.
        /// </summary>
        protected RectangleF _destinationRectangle;

        /// <summary>
        /// Anchor of the selection drag, set on a left press inside the image. While panning it is
        /// moved to each new mouse position, so it also serves as the previous point the pan delta
        /// is measured from.
        /// </summary>
        private Point _mouseStartPoint = new Point();
        /// <summary>
        /// Opposite corner of the selection, clamped to the image area and, with a stamp template,
        /// adjusted in height.
        /// </summary>
        private Point _mouseEndPoint = new Point();

        /// <summary>
        /// Both flags must be set, and the points must differ in X and Y, before a mouse release
        /// places a stamp; every stamp attempt and every refit resets them.
        /// </summary>
        private bool _mouseStartPointSetted = false;
        private bool _mouseEndPointSetted = false;

        /// <summary>
        /// Whether the drawn image is wider, or taller, than the control, which decides which pan
        /// routine runs and how the image is placed after zooming. ZoomIn and
        /// DrawImageInOriginalSize set them; ZoomOut, the fit method and Clear clear them.
        /// </summary>
        private bool _scrollAllowedInX = false;
        private bool _scrollAllowedInY = false;
        /// <summary>
        /// When set, mouse, wheel and key-down handling is skipped, while KeyUp and resizing still
        /// act. Set by ShowErrorLabel and drawErrorImage, cleared by Clear or the IsControlLocked
        /// setter.
        /// </summary>
        private bool _isControlLocked = false;

        private Label label1;
        private PictureBox waitPictureBox;
        /// <summary>
        /// Cursor to restore on key release after Ctrl switched to the hand cursor.
        /// </summary>
        private Cursor currentCursor = Cursors.Default;

        #endregion Fields

        #region Properties (5)

        public bool IsControlLocked {
            get { return _isControlLocked; }
            set { _isControlLocked = value; }
        }

        public double ZoomFactor {
            get { return ZOOMFACTOR; }
            set { ZOOMFACTOR = value; }
        }

        public int MinMax {
            get { return MINMAX; }
            set { MINMAX = value; }
        }

        private Image _stampTemplate;

        /// <summary>
        /// Stempelvorlage: ist sie gesetzt, behält die aufgezogene Auswahl deren Seitenverhältnis
        /// ("Proportionen beibehalten"); null lässt die Auswahl frei.
        /// </summary>
        public Image StampTemplate {
            get { return _stampTemplate; }
            set { _stampTemplate = value; }
        }

        #endregion Properties

        #region Constructors (1)

        /// <summary>
        /// Builds the child label and wait picture box and wires the handlers; nothing is shown
        /// until SetImage or SetImages is called, since RedrawImage draws nothing while the working
        /// copy is null.
        /// </summary>
        public ZoomControl() {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events ()

        /// <summary>
        /// Raised on a mouse release that ends a valid selection, before any stamp is drawn; a
        /// handler supplies the image to stamp in PostMark or cancels through IsCanceled.
        /// </summary>
        public event EventHandler<PostMarkAddedEventArgs> PostMarkAdded;

        #endregion Events

        #region Event-Handling (11)

        /// <summary>
        /// A left press strictly inside the drawn image records the anchor for selection and
        /// panning. Any other press clears the start flag, so the following drag and release cannot
        /// select or stamp.
        /// </summary>
        private void ZoomControl_MouseDown(object sender, MouseEventArgs e) {
            if (!_isControlLocked) {
                if (e.Button == MouseButtons.Left &&
                    e.X > _destinationRectangle.Left &&
                    e.Y > _destinationRectangle.Top &&
                    e.X < _destinationRectangle.Right &&
                    e.Y < _destinationRectangle.Bottom) {
                    _mouseStartPoint.X = e.X;
                    _mouseStartPoint.Y = e.Y;
                    _mouseStartPointSetted = true;
                } else {
                    _mouseStartPointSetted = false;
                }
            }
        }

        /// <summary>
        /// Restores the cursor saved when Ctrl went down; this runs even while the control is
        /// locked.
        /// </summary>
        private void ZoomControl_KeyUp(object sender, KeyEventArgs e) {
            Cursor = currentCursor;
        }

        private void ZoomControl_MouseLeave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Ctrl+Z undoes the last stamp, while Ctrl alone switches to the hand cursor used for
        /// panning.
        /// </summary>
        private void ZoomControl_KeyDown(object sender, KeyEventArgs e) {
            if (!_isControlLocked) {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Z) {
                    DeleteLastAddedImage();
                } else if (e.Modifiers == Keys.Control) {
                    // The previous cursor is saved only if it is not already the hand, so key
                    // repeat while Ctrl is held cannot overwrite the saved cursor with the hand.
                    if (this.Cursor != Cursors.Hand) {
                        currentCursor = this.Cursor;
                    }
                    this.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Places a stamp only after a drag whose end differs from its start in both X and Y; a
        /// plain click or a purely horizontal or vertical drag does nothing.
        /// </summary>
        private void ZoomControl_MouseUp(object sender, MouseEventArgs e) {
            if (!_isControlLocked) {
                if (_mouseStartPointSetted && _mouseEndPointSetted &&
                _mouseStartPoint.X - _mouseEndPoint.X != 0 &&
                _mouseStartPoint.Y - _mouseEndPoint.Y != 0) {
                    drawImageIntoSelectedRectangle();
                }
            }
        }

        /// <summary>
        /// Left-drag pans when Ctrl is held or the hand cursor is shown and the image overflows the
        /// control in some direction; otherwise a left-drag with the cross cursor moves the
        /// selection corner.
        /// </summary>
        private void ZoomControl_MouseMove(object sender, MouseEventArgs e) {
            if (!_isControlLocked) {
                if (e.Button == MouseButtons.Left &&
                    (Control.ModifierKeys == Keys.Control || Cursor == Cursors.Hand) &&
                    (_destinationRectangle.Width > Width || _destinationRectangle.Height > Height)) {

                    // The routine follows the axes that overflow; with neither flag set no pan
                    // happens.
                    if (_scrollAllowedInX && !_scrollAllowedInY) {
                        scrollInX(e);
                    } else if (!_scrollAllowedInX && _scrollAllowedInY) {
                        scrollInY(e);
                    } else if (_scrollAllowedInX && _scrollAllowedInY) {
                        scrollInXandY(e);
                    }
                } else if (e.Button == MouseButtons.Left && Cursor == Cursors.Cross) {
                    // Inside the image the corner follows the mouse directly.
                    if (_mouseStartPointSetted &&
                        e.X > _destinationRectangle.Left &&
                        e.Y > _destinationRectangle.Top &&
                        e.X < _destinationRectangle.Right &&
                        e.Y < _destinationRectangle.Bottom) {
                        _mouseEndPoint.X = e.X;
                        _mouseEndPoint.Y = e.Y;
                        _mouseEndPointSetted = true;
                        keepStampProportions();
                        drawRectangle();
                    } else if (_mouseStartPointSetted) {
                        if (e.X > _destinationRectangle.Right) {
                            _mouseEndPoint.X = (int)_destinationRectangle.Right;
                        } else if (e.X < _destinationRectangle.Left) {
                            _mouseEndPoint.X = (int)_destinationRectangle.Left;
                        } else {
                            _mouseEndPoint.X = e.X;
                        }
                        if (e.Y > _destinationRectangle.Bottom) {
                            _mouseEndPoint.Y = (int)_destinationRectangle.Bottom;
                        } else if (e.Y < _destinationRectangle.Top) {
                            _mouseEndPoint.Y = (int)_destinationRectangle.Top;
                        } else {
                            _mouseEndPoint.Y = e.Y;
                        }
                        _mouseEndPointSetted = true;
                        keepStampProportions();
                        drawRectangle();
                    }
                }
            }
        }

        /// <summary>
        /// Every resize refits the image to the control, which discards the current zoom and pan.
        /// </summary>
        private void ZoomControl_Resize(object sender, EventArgs e) {
            if (_drawingImage != null) {
                DrawImageToFillMaxControlSize();
            }
        }

        /// <summary>
        /// Zooming changes the size first, then recomputes the position around the mouse, then
        /// redraws the buffer.
        /// </summary>
        private void ZoomControl_MouseWheel(object sender, MouseEventArgs e) {
            if (!_isControlLocked) {
                if (e.Delta > 0) {
                    if (_destinationRectangle.Width < Width * MINMAX && _destinationRectangle.Height < Height * MINMAX) {
                        ZoomIn();
                        positionPictureAfterZoomIn(e);
                        redrawImmediate();
                    }
                } else if (_destinationRectangle.Width > Width / MINMAX && _destinationRectangle.Height > Height / MINMAX) {
                    ZoomOut();
                    positionPictureAfterZoomOut(e);
                    redrawImmediate();
                }
            }
        }

        #endregion Event-Handling

        /// <summary>
        /// Moves the zoomed image so the point under the mouse stays roughly under it. It must run
        /// after ZoomIn, which changes only the size, so the X and Y read here are still the values
        /// from before the zoom.
        /// </summary>
        private void positionPictureAfterZoomIn(MouseEventArgs e) {
            int mousePointInControlBeforeZoomInX = e.X;
            int mousePointInControlBeforeZoomInY = e.Y;
            int mousePointInControlAfterZoomInX = (int)(e.X * ZOOMFACTOR);
            int mousePointInControlAfterZoomInY = (int)(e.Y * ZOOMFACTOR);
            // The shift is how far the point under the cursor moves when scaled: an e.X of 200
            // gives 240 - 200 = 40. With a left edge of -100, the new edge is -100 * 1.2 - 40 =
            // -160, so the point 300 from the image's left edge, 360 after zooming, stays at 200.
            // Location is added because positionPictureInX compares against Location and subtracts
            // it again.
            int differentBetweenMouseX = mousePointInControlAfterZoomInX - mousePointInControlBeforeZoomInX;
            int differentBetweenMouseY = mousePointInControlAfterZoomInY - mousePointInControlBeforeZoomInY;

            //Berechnung für neue Location unter Berücksichtigung der Location des Controls, da erstere relativ zum 
            //Control angegeben wird.
            int newLocationPointX = (int)(_destinationRectangle.X * ZOOMFACTOR - differentBetweenMouseX) + Location.X;
            int newLocationPointY = (int)(_destinationRectangle.Y * ZOOMFACTOR - differentBetweenMouseY) + Location.Y;
            positionPicture(newLocationPointX, newLocationPointY);
        }

        /// <summary>
        /// Inverse of the zoom-in placement, run after ZoomOut: with an e.X of 200 the shift is
        /// again 40, and a left edge of -160 becomes (-160 + 40) / 1.2 = -100, undoing the example
        /// above.
        /// </summary>
        private void positionPictureAfterZoomOut(MouseEventArgs e) {
            int mousePointInControlBeforeZoomX = e.X;
            int mousePointInControlBeforeZoomY = e.Y;
            int mousePointInControlAfterZoomX = (int)(e.X * ZOOMFACTOR);
            int mousePointInControlAfterZoomY = (int)(e.Y * ZOOMFACTOR);
            int differentBetweenMouseX = mousePointInControlAfterZoomX - mousePointInControlBeforeZoomX;
            int differentBetweenMouseY = mousePointInControlAfterZoomY - mousePointInControlBeforeZoomY;

            //Berechnung für neue Location unter Berücksichtigung der Location des Controls, da erstere relativ zum 
            //Control angegeben wird.
            int newLocationPointX = (int)((_destinationRectangle.X + differentBetweenMouseX) / ZOOMFACTOR) + Location.X;
            int newLocationPointY = (int)((_destinationRectangle.Y + differentBetweenMouseY) / ZOOMFACTOR) + Location.Y;
            positionPicture(newLocationPointX, newLocationPointY);
        }

        /// <summary>
        /// Axes that fit the control are centred; axes that overflow take the computed position,
        /// subject to the edge clamping in positionPictureInX and positionPictureInY.
        /// </summary>
        private void positionPicture(int newLocationPointX, int newLocationPointY) {
            if (!_scrollAllowedInX && !_scrollAllowedInY) {
                CenterImage();
            } else if (_scrollAllowedInX && !_scrollAllowedInY) {
                centerImageinY();
                positionPictureInX(newLocationPointX);
            } else if (!_scrollAllowedInX && _scrollAllowedInY) {
                centerImageinX();
                positionPictureInY(newLocationPointY);
            } else {
                positionPictureInXandY(newLocationPointX, newLocationPointY);
            }
        }

        private void positionPictureInXandY(int newLocationPointX, int newLocationPointY) {
            bool positionedX = positionPictureInX(newLocationPointX);
            bool positionedY = positionPictureInY(newLocationPointY);
            if (!positionedX && !positionedY) {
                _destinationRectangle = new RectangleF(newLocationPointX, newLocationPointY, _destinationRectangle.Width, _destinationRectangle.Height);
            }
        }

        /// <summary>
        /// Places the left edge of an image at least as wide as the control, with newLocationPointX
        /// given as client X plus Location.X. A position that would leave a gap on the left snaps
        /// the edge to 0, one leaving a gap on the right snaps the right edge to Width, and a
        /// position covering the control is used as given. Returns false without changes when the
        /// image is narrower than the control.
        /// </summary>
        private bool positionPictureInX(int newLocationPointX) {
            bool positioned = false;

            if (newLocationPointX > Location.X && _destinationRectangle.Width >= Width) {
                _destinationRectangle = new RectangleF(0, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                positioned = true;
            } else if (newLocationPointX + _destinationRectangle.Width < Location.X + Width && _destinationRectangle.Width >= Width) {
                _destinationRectangle = new RectangleF(Width - _destinationRectangle.Width, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                positioned = true;
            }

            if (newLocationPointX <= Location.X && _destinationRectangle.Width >= Width) {
                if (newLocationPointX + _destinationRectangle.Width > Location.X + Width && !positioned) {
                    _destinationRectangle = new RectangleF(newLocationPointX - Location.X, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                    positioned = true;
                }
            }
            return positioned;
        }

        /// <summary>
        /// Same rules as positionPictureInX for the vertical axis, against Location.Y and Height.
        /// </summary>
        private bool positionPictureInY(int newLocationPointY) {
            bool positioned = false;

            if (newLocationPointY > Location.Y && _destinationRectangle.Height >= Height) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X, 0, _destinationRectangle.Width, _destinationRectangle.Height);
                positioned = true;
            } else if (newLocationPointY + _destinationRectangle.Height < Location.Y + Height && _destinationRectangle.Height >= Height) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X, Height - _destinationRectangle.Height, _destinationRectangle.Width, _destinationRectangle.Height);
                positioned = true;
            }

            if (newLocationPointY <= Location.Y && _destinationRectangle.Height >= Height) {
                if (newLocationPointY + _destinationRectangle.Height > Location.Y + Height && !positioned) {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X, newLocationPointY - Location.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                    positioned = true;
                }
            }
            return positioned;
        }

        /// <summary>
        /// Pans when both axes overflow. If the drag can move the image along only one axis, the
        /// single-axis routine handles it; otherwise both offsets change together, and each edge
        /// that would uncover background is snapped back to the control border.
        /// </summary>
        private void scrollInXandY(MouseEventArgs e) {

            //if both axis are scrollable --> one axis is scrollable
            if (checkIfMovingLeft(e) || checkIfMovingRight(e)) {
                if (!checkIfMovingUp(e) && !checkIfMovingDown(e)) {
                    scrollInX(e);
                    redrawImmediate();
                    return;
                }
            } else if (checkIfMovingUp(e) || checkIfMovingDown(e)) {
                scrollInY(e);
                redrawImmediate();
                return;
            }

            // Top and bottom are checked first, each also carrying the horizontal delta; the left
            // and right checks that follow may then override X.
            bool scrolled = false;

            if ((_destinationRectangle.Y + (e.Y - _mouseStartPoint.Y)) > 0) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X + e.X - _mouseStartPoint.X, 0, _destinationRectangle.Width, _destinationRectangle.Height);
                scrolled = true;
            }
            if ((_destinationRectangle.Y + _destinationRectangle.Height) + (e.Y - _mouseStartPoint.Y) < Height) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X + e.X - _mouseStartPoint.X, Height - _destinationRectangle.Height, _destinationRectangle.Width, _destinationRectangle.Height);
                scrolled = true;
            }
            if ((_destinationRectangle.X + (e.X - _mouseStartPoint.X)) > 0) {
                _destinationRectangle = new RectangleF(0, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                scrolled = true;
            }
            if ((_destinationRectangle.X + _destinationRectangle.Width) + (e.X - _mouseStartPoint.X) < Width) {
                _destinationRectangle = new RectangleF(Width - _destinationRectangle.Width, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                scrolled = true;
            }

            // With no edge reached, the image moves by the full mouse delta on both axes.
            if (!scrolled) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X + e.X - _mouseStartPoint.X, _destinationRectangle.Y + e.Y - _mouseStartPoint.Y, _destinationRectangle.Width, _destinationRectangle.Height);
            }
            // The current mouse position becomes the reference for the next move event, so deltas
            // are counted per event rather than since the press.
            _mouseStartPoint.X = e.X;
            _mouseStartPoint.Y = e.Y;
            redrawImmediate();
        }

        /// <summary>
        /// Dragging down moves the image only while its top is above the control, and the top never
        /// goes below 0. Dragging up moves it only while its bottom is below the control edge, and
        /// the bottom never rises above Height. E.g. a top at -20 and a drag of +50 snap the top to
        /// 0.
        /// </summary>
        private void scrollInY(MouseEventArgs e) {
            if (checkIfMovingDown(e)) {
                if ((_destinationRectangle.Y + (e.Y - _mouseStartPoint.Y)) > 0) {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X, 0, _destinationRectangle.Width, _destinationRectangle.Height);
                } else {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X, _destinationRectangle.Y + e.Y - _mouseStartPoint.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                }
                _mouseStartPoint.Y = e.Y;
                redrawImmediate();
            } else if (checkIfMovingUp(e)) {
                if ((_destinationRectangle.Y + _destinationRectangle.Height) + (e.Y - _mouseStartPoint.Y) < Height) {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X, Height - _destinationRectangle.Height, _destinationRectangle.Width, _destinationRectangle.Height);
                } else {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X, _destinationRectangle.Y + e.Y - _mouseStartPoint.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                }
                _mouseStartPoint.Y = e.Y;
                redrawImmediate();
            }
        }

        /// <summary>
        /// Horizontal counterpart of scrollInY: the left edge is clamped to at most 0 and the right
        /// edge to at least Width.
        /// </summary>
        private void scrollInX(MouseEventArgs e) {
            if (checkIfMovingRight(e)) {
                if ((_destinationRectangle.X + (e.X - _mouseStartPoint.X)) > 0) {
                    _destinationRectangle = new RectangleF(0, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                } else {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X + e.X - _mouseStartPoint.X, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                }
                _mouseStartPoint.X = e.X;
                redrawImmediate();
            } else if (checkIfMovingLeft(e)) {
                if ((_destinationRectangle.X + _destinationRectangle.Width) + (e.X - _mouseStartPoint.X) < Width) {
                    _destinationRectangle = new RectangleF(Width - _destinationRectangle.Width, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                } else {
                    _destinationRectangle = new RectangleF(_destinationRectangle.X + e.X - _mouseStartPoint.X, _destinationRectangle.Y, _destinationRectangle.Width, _destinationRectangle.Height);
                }
                _mouseStartPoint.X = e.X;
                redrawImmediate();
            }
        }

        /// <summary>
        /// Each of these four tests pairs the mouse direction since _mouseStartPoint with hidden
        /// image on the side being revealed; dragging right needs a negative left edge.
        /// </summary>
        private bool checkIfMovingRight(MouseEventArgs e) {
            return (e.X - _mouseStartPoint.X) > 0 && _destinationRectangle.X < 0;
        }

        /// <summary>
        /// Dragging left needs the right edge beyond the control width.
        /// </summary>
        private bool checkIfMovingLeft(MouseEventArgs e) {
            return (e.X - _mouseStartPoint.X) < 0 && (_destinationRectangle.X + _destinationRectangle.Width > Width);
        }

        /// <summary>
        /// Dragging up needs the bottom edge beyond the control height.
        /// </summary>
        private bool checkIfMovingUp(MouseEventArgs e) {
            return (e.Y - _mouseStartPoint.Y) < 0 && (_destinationRectangle.Y + _destinationRectangle.Height) > Height;
        }

        /// <summary>
        /// Dragging down needs a negative top edge.
        /// </summary>
        private bool checkIfMovingDown(MouseEventArgs e) {
            return (e.Y - _mouseStartPoint.Y) > 0 && (_destinationRectangle.Y) < 0;
        }

        /// <summary>
        /// Takes over errorImage like SetImage and fits it to the control.
        /// </summary>
        protected void drawErrorImage(Image errorImage) {
            // The lock is set after SetImage, whose Clear would lift it, so the error picture
            // cannot be zoomed, panned or marked; Clear lifts it on the next SetImage.
            SetImage(errorImage);
            _isControlLocked = true;
            DrawImageToFillMaxControlSize();
        }

        /// <summary>
        /// Passt die Höhe der Auswahl an das Seitenverhältnis der StampTemplate an (innerhalb des Bildes).
        /// </summary>
        private void keepStampProportions() {
            // No template, or one of zero width, leaves the selection free.
            if (_stampTemplate == null || _stampTemplate.Width == 0)
                return;
            // Height follows the selection width in the template's ratio. A start of (100,100), an
            // end of (160,130) and a 300x150 template give round(60 * 150 / 300) = 30, and since
            // the drag goes down the end Y becomes 130.
            int height = (int)System.Math.Round(System.Math.Abs(_mouseEndPoint.X - _mouseStartPoint.X) * (double)_stampTemplate.Height / _stampTemplate.Width);
            int y = _mouseEndPoint.Y >= _mouseStartPoint.Y ? _mouseStartPoint.Y + height : _mouseStartPoint.Y - height;
            // The adjusted corner is clamped to the image's top and bottom, so near an edge the
            // ratio is not kept exactly.
            _mouseEndPoint.Y = (int)System.Math.Max(_destinationRectangle.Top, System.Math.Min(_destinationRectangle.Bottom, y));
        }

        /// <summary>
        /// Draws the selection outline straight onto the screen rather than into the back buffer,
        /// so the next repaint removes it.
        /// </summary>
        private void drawRectangle() {
            Graphics gFore = CreateGraphics();
            // Refresh first repaints the control, erasing the outline drawn on the previous mouse
            // move.
            Refresh();
            Pen blackFatDotPen = new Pen(Brushes.Gray);
            gFore.DrawLine(blackFatDotPen, _mouseStartPoint.X, _mouseStartPoint.Y, _mouseEndPoint.X, _mouseStartPoint.Y);
            gFore.DrawLine(blackFatDotPen, _mouseEndPoint.X, _mouseEndPoint.Y, _mouseEndPoint.X, _mouseStartPoint.Y);
            gFore.DrawLine(blackFatDotPen, _mouseEndPoint.X, _mouseEndPoint.Y, _mouseStartPoint.X, _mouseEndPoint.Y);
            gFore.DrawLine(blackFatDotPen, _mouseStartPoint.X, _mouseStartPoint.Y, _mouseStartPoint.X, _mouseEndPoint.Y);
            blackFatDotPen.Dispose();
            gFore.Dispose();
        }

        /// <summary>
        /// Asks PostMarkAdded handlers for a stamp. If one is supplied, it is painted into the
        /// working copy at the selection mapped to image pixels and recorded for undo. Either way
        /// the selection is discarded and the outline erased; the return value tells whether a
        /// stamp was drawn.
        /// </summary>
        protected virtual bool drawImageIntoSelectedRectangle() {
            Graphics newGBack = null;

            //indexed images can't be drawn on, so they are copied into a bitmap first
            switch (_drawingImage.PixelFormat) {
                case PixelFormat.Indexed:
                case PixelFormat.Format1bppIndexed:
                case PixelFormat.Format4bppIndexed:
                case PixelFormat.Format8bppIndexed:
                    _drawingImage = new Bitmap(_drawingImage);
                    break;
            }

            if (_drawingImage != null) {
                newGBack = Graphics.FromImage(_drawingImage);
            } else {
                newGBack = CreateGraphics();
            }

            // A fresh args object for each selection; handlers fill it in during the call, and it
            // is read right after.
            PostMarkAddedEventArgs postMarkArgs = new PostMarkAddedEventArgs();
            OnPostMarkAdded(postMarkArgs);

            if (!postMarkArgs.IsCanceled && postMarkArgs.PostMark != null) {
                // Scaled from client coordinates to working-copy pixels, the same space the stamp
                // history and undo replay use.
                RectangleF selectedRectangle = getSelectedRectangle(true);
                _addedImages.Add(new AddedImage(postMarkArgs.PostMark, selectedRectangle));
                // The whole stamp image is stretched into the selection, so its aspect ratio is
                // kept only when the selection matches it, which a matching StampTemplate
                // arranges.
                newGBack.DrawImage(postMarkArgs.PostMark, selectedRectangle, new RectangleF(0, 0, postMarkArgs.PostMark.PhysicalDimension.Width, postMarkArgs.PostMark.PhysicalDimension.Height), GraphicsUnit.Pixel);
                newGBack.Dispose();
                redrawImmediate();
                Refresh();
                _mouseStartPointSetted = false;
                _mouseEndPointSetted = false;
                return true;
            }

            newGBack.Dispose();
            redrawImmediate();
            Refresh();
            _mouseStartPointSetted = false;
            _mouseEndPointSetted = false;
            return false;
        }

        private void showCoordinatesBeneathMouseCursor(int x, int y) {
            Graphics gFore = CreateGraphics();
            Refresh();

            double zoomCount = calculateZoomCount();
            double zoomValue = System.Math.Pow(ZOOMFACTOR, zoomCount);
            double xNewValue = System.Math.Round((x - _destinationRectangle.X) / zoomValue);
            double xFull = ((x - _destinationRectangle.X) / zoomValue);
            double yNewValue = System.Math.Round((y - _destinationRectangle.Y) / zoomValue);
            string coordinates = xNewValue.ToString() + " " + yNewValue.ToString();

            Font fontArial = new Font("Arial", 10);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            gFore.DrawString(coordinates, fontArial, blackBrush, new PointF(x + 10, y + 10));
            blackBrush.Dispose();
            fontArial.Dispose();
            gFore.Dispose();
        }

        #region Public Methods (12)

        /// <summary>
        /// Draws the whole working copy into _destinationRectangle on the back buffer, scaling it
        /// to the current zoom; with no image the buffer is left untouched.
        /// </summary>
        public override void RedrawImage() {
            if (_drawingImage != null) {
                _bufferedGraphics.Clear(BackColor);
                _bufferedGraphics.DrawImage(_drawingImage, _destinationRectangle, _sourceRectangle, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Fits the image to the control. An image smaller than the control in both directions is
        /// shown 1:1, while a larger one is scaled by a whole number of zoom steps. Selection and
        /// scroll state are then reset and the result is centred.
        /// </summary>
        public void DrawImageToFillMaxControlSize() {
            if (_sourceImage != null && _drawingImage != null) {
                if (_sourceRectangle.Width < Width && _sourceRectangle.Height < Height) {
                    _destinationRectangle = new RectangleF(0, 0, _sourceRectangle.Width, _sourceRectangle.Height);
                } else {
                    // E.g. a 1600x900 image in a 400x300 control: width is the tighter axis (0.25
                    // < 0.33), the count comes out at -8.60 and rounds to -9, and 1600x900 times
                    // 1.2^-9 gives 310x174.
                    double zoomCount = System.Math.Round(calculateNeededZoomCountForCentringThePicture());
                    _destinationRectangle = new Rectangle(0, 0, (int)System.Math.Round(_sourceRectangle.Width * System.Math.Pow(ZOOMFACTOR, zoomCount)), (int)System.Math.Round(_sourceRectangle.Height * System.Math.Pow(ZOOMFACTOR, zoomCount)));
                }
                _mouseStartPointSetted = false;
                _mouseEndPointSetted = false;
                _scrollAllowedInX = false;
                _scrollAllowedInY = false;
                CenterImage();
                redrawImmediate();
            }
        }

        /// <summary>
        /// Shows the image 1:1 and centred; an axis wider or taller than the control becomes
        /// pannable and starts with equal overhang on both sides.
        /// </summary>
        public void DrawImageInOriginalSize() {
            _destinationRectangle = new Rectangle(0, 0, _sourceRectangle.Width, _sourceRectangle.Height);
            _scrollAllowedInX = Width < _destinationRectangle.Width;
            _scrollAllowedInY = Height < _destinationRectangle.Height;
            CenterImage();
            redrawImmediate();
        }

        /// <summary>
        /// Stretches the image to the control's exact size, ignoring its aspect ratio; the scroll
        /// flags are left as they were.
        /// </summary>
        public void DrawImageToFillWholeControlSize() {
            _destinationRectangle = new Rectangle(0, 0, Size.Width, Size.Height);
            redrawImmediate();
        }

        /// <summary>
        /// Centres the current drawn size in the control. E.g. a 310x174 image in a 400x300 control
        /// gets X = 200 - 155 = 45 and Y = 150 - 87 = 63. An image larger than the control gets
        /// negative offsets and overhangs both sides equally.
        /// </summary>
        public void CenterImage() {
            int xControlCenter = (int)System.Math.Round(this.Width / 2.0f);
            int yControlCenter = (int)System.Math.Round(this.Height / 2.0f);
            int xRectangleCenter = (int)System.Math.Round(_destinationRectangle.Width / 2.0f);
            int yRectangleCenter = (int)System.Math.Round(_destinationRectangle.Height / 2.0f);
            _destinationRectangle = new RectangleF(xControlCenter - xRectangleCenter, yControlCenter - yRectangleCenter, _destinationRectangle.Width, _destinationRectangle.Height);
        }

        /// <summary>
        /// Centres vertically only and keeps the horizontal position.
        /// </summary>
        private void centerImageinY() {
            int yControlCenter = (int)System.Math.Round(this.Height / 2.0);
            int yRectangleCenter = (int)System.Math.Round(_destinationRectangle.Height / 2.0);
            _destinationRectangle.Location = new PointF(_destinationRectangle.Location.X, yControlCenter - yRectangleCenter);
        }

        private void centerImageinX() {
            int xControlCenter;
            int xRectangleCenter;
            // Location.X is added to both centres and cancels out, so the result is the plain
            // client-coordinate difference.
            xControlCenter = Location.X + (int)System.Math.Round(this.Width / 2.0);
            xRectangleCenter = Location.X + (int)System.Math.Round(_destinationRectangle.Width / 2.0);
            _destinationRectangle.Location = new PointF(xControlCenter - xRectangleCenter, _destinationRectangle.Location.Y);
        }

        /// <summary>
        /// Scales the drawn size up one step from its current top-left corner, and callers
        /// reposition afterwards. It marks an axis pannable once that axis exceeds the control but
        /// never clears the flags, and it does nothing once either side has reached MINMAX times
        /// the control.
        /// </summary>
        public void ZoomIn() {
            if (_destinationRectangle.Width < (Width * MINMAX) && _destinationRectangle.Height < (Height * MINMAX)) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X, _destinationRectangle.Y, (float)(_destinationRectangle.Width * ZOOMFACTOR), (float)(_destinationRectangle.Height * ZOOMFACTOR));

                if (Width < _destinationRectangle.Width) {
                    _scrollAllowedInX = true;
                } if (Height < _destinationRectangle.Height) {
                    _scrollAllowedInY = true;
                }
            }
        }

        /// <summary>
        /// Scales down one step, and an axis that now fits the control stops being pannable. It
        /// never sets a flag, and does nothing once either side is at or below the control side
        /// divided by MINMAX.
        /// </summary>
        public void ZoomOut() {
            if (_destinationRectangle.Width > (Width / MINMAX) && _destinationRectangle.Height > (Height / MINMAX)) {
                _destinationRectangle = new RectangleF(_destinationRectangle.X, _destinationRectangle.Y, (float)(_destinationRectangle.Width / ZOOMFACTOR), (float)(_destinationRectangle.Height / ZOOMFACTOR));

                if (Width >= _destinationRectangle.Width) {
                    _scrollAllowedInX = false;
                } if (Height >= _destinationRectangle.Height) {
                    _scrollAllowedInY = false;
                }
            }
        }

        /// <summary>
        /// Returns log(control / image) in base ZOOMFACTOR along the tighter axis: the number of
        /// zoom steps, possibly fractional and negative, that brings the image to the control size.
        /// The caller rounds it.
        /// </summary>
        private double calculateNeededZoomCountForCentringThePicture() {
            //Bild kommt nur näherungsweise zum 100%igen fit ins Control, sollte aber fürs erste als Lösung reichen.

            //berechnet, den Mindestzoomwert, den das Bild braucht um einen der beiden Achsen entlang das Control auszufüllen
            if ((double)Width / _sourceRectangle.Width < (double)Height / (double)_sourceRectangle.Height) {
                if (Width > _sourceRectangle.Width) {
                    return System.Math.Log((double)Width / (double)_sourceRectangle.Width, System.Math.E) / System.Math.Log((double)ZOOMFACTOR, System.Math.E);
                } else {
                    // The extra -1 step keeps the rounded count below the exact fit, since round(x
                    // - 1) <= x - 0.5, so a shrunk image does not round up past the control edge.
                    return System.Math.Log((double)Width / (double)_sourceRectangle.Width, System.Math.E) / System.Math.Log((double)ZOOMFACTOR, System.Math.E) - 1;
                }
            } else {
                if (Height > _sourceRectangle.Height) {
                    return System.Math.Log((double)Height / (double)_sourceRectangle.Height, System.Math.E) / System.Math.Log((double)ZOOMFACTOR, System.Math.E);
                } else {
                    return System.Math.Log((double)Height / (double)_sourceRectangle.Height, System.Math.E) / System.Math.Log((double)ZOOMFACTOR, System.Math.E) - 1;
                }
            }
        }

        /// <summary>
        /// The number of steps n for which drawn width = working-copy width * ZOOMFACTOR^n. E.g. a
        /// 1000-pixel image drawn 1440 wide gives log(1.44) / log(1.2) = 2. Only the width is used.
        /// </summary>
        private double calculateZoomCount() {
            //destinationRectangle.Width = _sourceRectangle.Width * ZOOMFACTOR^(anzahl der Zooms) ergibt zoomCount
            return System.Math.Log((double)_destinationRectangle.Width / (double)_drawingImage.Width, System.Math.E) / System.Math.Log((double)ZOOMFACTOR, System.Math.E);
        }

        /// <summary>
        /// Normalises the drag so the rectangle has positive width and height whichever corner it
        /// started from; with scaleToImage set it also maps the rectangle from client coordinates
        /// into working-copy pixels.
        /// </summary>
        private RectangleF getSelectedRectangle(bool scaleToImage) {
            RectangleF selectedRectangle;
            float zoomValue = 1; //100% size

            if (scaleToImage) {
                // ZOOMFACTOR raised to the count equals drawn width over image width. E.g. an
                // image 1000 wide drawn 500 wide gives 0.5, so a client X of 60 with the image at
                // X 10 maps to (60 - 10) / 0.5 = 100.
                double zoomCount = calculateZoomCount();
                zoomValue = (float)System.Math.Pow(ZOOMFACTOR, zoomCount);
            }

            //returns the coordinates of the selected rectangle scaled to the drawn image dimension
            if (_mouseStartPoint.X < _mouseEndPoint.X && _mouseStartPoint.Y < _mouseEndPoint.Y) {
                selectedRectangle = new RectangleF((_mouseStartPoint.X - _destinationRectangle.X) / zoomValue, (_mouseStartPoint.Y - _destinationRectangle.Y) / zoomValue, (_mouseEndPoint.X - _mouseStartPoint.X) / zoomValue, (_mouseEndPoint.Y - _mouseStartPoint.Y) / zoomValue);
            } else if (_mouseStartPoint.X > _mouseEndPoint.X && _mouseStartPoint.Y > _mouseEndPoint.Y) {
                selectedRectangle = new RectangleF((_mouseEndPoint.X - _destinationRectangle.X) / zoomValue, (_mouseEndPoint.Y - _destinationRectangle.Y) / zoomValue, (_mouseStartPoint.X - _mouseEndPoint.X) / zoomValue, (_mouseStartPoint.Y - _mouseEndPoint.Y) / zoomValue);
            } else if (_mouseStartPoint.X > _mouseEndPoint.X && _mouseStartPoint.Y < _mouseEndPoint.Y) {
                selectedRectangle = new RectangleF((_mouseEndPoint.X - _destinationRectangle.X) / zoomValue, (_mouseStartPoint.Y - _destinationRectangle.Y) / zoomValue, (_mouseStartPoint.X - _mouseEndPoint.X) / zoomValue, (_mouseEndPoint.Y - _mouseStartPoint.Y) / zoomValue);
            } else {
                // Remaining case, dragged right and up: the end point supplies the top edge.
                selectedRectangle = new RectangleF((_mouseStartPoint.X - _destinationRectangle.X) / zoomValue, (_mouseEndPoint.Y - _destinationRectangle.Y) / zoomValue, (_mouseEndPoint.X - _mouseStartPoint.X) / zoomValue, (_mouseStartPoint.Y - _mouseEndPoint.Y) / zoomValue);
            }
            return selectedRectangle;
        }

        /// <summary>
        /// Undoes the last stamp by rebuilding the working copy: a fresh copy of the source image
        /// gets every earlier stamp redrawn at its recorded rectangle and then replaces the working
        /// copy. Zoom and pan stay as they are, and nothing happens when no stamps are recorded.
        /// </summary>
        public virtual void DeleteLastAddedImage() {
            if (_addedImages.Count > 0) {

                Image newSourceGraphics = new Bitmap(_sourceImage);
                Graphics newGSource = Graphics.FromImage(newSourceGraphics);

                // The loop stops one short so the last stamp is left out; only then is it removed
                // from the list.
                for (int i = 0; i < _addedImages.Count - 1; i++) {
                    newGSource.DrawImage(_addedImages[i].Image, _addedImages[i].Rectangle);
                }

                _addedImages.RemoveAt(_addedImages.Count - 1);
                newGSource.Dispose();
                if (_drawingImage != null) {
                    _drawingImage.Dispose();
                }
                _drawingImage = newSourceGraphics;

                redrawImmediate();
            }
        }

        /// <summary>
        /// Wipes both drawing surfaces, disposes the source image and the working copy, unlocks
        /// input and drops selection and scroll state. The image passed to SetImage is disposed
        /// here too, since the control took it over.
        /// </summary>
        public void Clear() {
            if (_bufferedGraphics != null)
                _bufferedGraphics.Clear(BackColor);
            if (_realGraphics != null)
                _realGraphics.Clear(BackColor);
            if (_drawingImage != null) {
                _drawingImage.Dispose();
                _drawingImage = null;
            }

            _isControlLocked = false;

            _mouseEndPointSetted = false;
            _mouseStartPointSetted = false;
            _scrollAllowedInX = false;
            _scrollAllowedInY = false;
            if (_sourceImage != null) {
                _sourceImage.Dispose();
                _sourceImage = null;
            }
        }

        /// <summary>
        /// Decodes the bytes with ImageUtil.GetImage and hands the result to SetImage; any
        /// exception goes on to the caller.
        /// </summary>
        public void SetImage(byte[] image) {
            try {
                Image img = ImageUtil.GetImage(image);

                SetImage(img);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the file and hands it to SetImage, and a missing path throws an IOException.
        /// Image.FromFile keeps the file locked until the image is disposed, which here happens on
        /// the next Clear.
        /// </summary>
        public void SetImage(string imagePath) {
            try {
                if (!File.Exists(imagePath)) {
                    throw new IOException("Datei existiert nicht!");
                } else {
                    SetImage(Image.FromFile(imagePath));
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Shows a waiting picture over the control and hides the error label; the current image is
        /// kept. The picture box is hidden again by the next successful SetImage or SetImages, or
        /// by ShowErrorLabel.
        /// </summary>
        public void SetAnimatedImage(Image image) {
            waitPictureBox.Location = new Point(0, 0);
            waitPictureBox.Image = image;
            waitPictureBox.Visible = true;
            this.InvisibleErrorLabel();
        }

        /// <summary>
        /// Replaces the shown image: the previous one is cleared and disposed, the given image is
        /// kept as the original, and a Bitmap copy becomes the working copy. Nothing is drawn until
        /// a view method such as DrawImageToFillMaxControlSize runs or a resize triggers one. A
        /// null image shows the error label and locks input.
        /// </summary>
        public void SetImage(Image image) {
            Clear();

            if (image != null) {
                _sourceImage = image;
                _sourceRectangle = new Rectangle(0, 0, _sourceImage.Width, _sourceImage.Height);
                _drawingImage = new Bitmap(image);
                this.InvisibleErrorLabel();
                this.InvisibleWaitPictureBox();
            } else {
                ShowErrorLabel();
            }
        }

        /// <summary>
        /// Like SetImage, but the working copy starts from a copy of drawingImage while sourceImage
        /// sets the image size and the undo baseline. Both must be non-null, otherwise the error
        /// label is shown.
        /// </summary>
        public void SetImages(Image sourceImage, Image drawingImage) {
            Clear();
            if (sourceImage != null && drawingImage != null) {
                _sourceImage = sourceImage;
                _sourceRectangle = new Rectangle(0, 0, _sourceImage.Width, _sourceImage.Height);
                _drawingImage = new Bitmap(drawingImage);
                this.InvisibleErrorLabel();
                this.InvisibleWaitPictureBox();
            } else {
                ShowErrorLabel();
            }
        }

        public void InvisibleWaitPictureBox() {
            if (waitPictureBox != null) {
                waitPictureBox.Visible = false;
            }
        }

        public void InvisibleErrorLabel() {
            label1.Visible = false;
        }

        /// <summary>
        /// Covers the control with the error label and locks input until the next Clear.
        /// </summary>
        public void ShowErrorLabel() {
            label1.Size = new Size(Width, Height);
            label1.Location = new Point(Location.X, Location.Y);
            label1.Visible = true;
            this.IsControlLocked = true;
            this.InvisibleWaitPictureBox();
        }
        #endregion Public Methods

        /// <summary>
        /// Creates the error label and the hidden wait picture box, both docked to fill the
        /// control, and wires the mouse, wheel, key and size handlers.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.waitPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 0);
            this.label1.TabIndex = 0;
            this.label1.Text = "Keine Vorschau verfügbar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitPictureBox
            // 
            this.waitPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitPictureBox.Location = new System.Drawing.Point(0, 0);
            this.waitPictureBox.Name = "waitPictureBox";
            this.waitPictureBox.Size = new System.Drawing.Size(0, 0);
            this.waitPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.waitPictureBox.TabIndex = 0;
            this.waitPictureBox.TabStop = false;
            this.waitPictureBox.Visible = false;
            // 
            // ZoomControl
            // 
            this.Controls.Add(this.waitPictureBox);
            this.Controls.Add(this.label1);

            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ZoomControl_MouseWheel);
            this.MouseLeave += new System.EventHandler(this.ZoomControl_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ZoomControl_MouseMove);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ZoomControl_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ZoomControl_MouseDown);
            this.Resize += new System.EventHandler(this.ZoomControl_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ZoomControl_MouseUp);
            this.ClientSizeChanged += new System.EventHandler(this.ZoomControl_ClientSizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZoomControl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Like the Resize handler, refits the image whenever the client area changes.
        /// </summary>
        private void ZoomControl_ClientSizeChanged(object sender, EventArgs e) {
            if (_drawingImage != null) {
                DrawImageToFillMaxControlSize();
            }
        }

        /// <summary>
        /// Raises PostMarkAdded to all subscribers during the call; they fill in the args, which
        /// the caller reads on return.
        /// </summary>
        protected virtual void OnPostMarkAdded(PostMarkAddedEventArgs e) {
            if (PostMarkAdded != null) {
                PostMarkAdded(this, e);
            }
        }
    }
}
