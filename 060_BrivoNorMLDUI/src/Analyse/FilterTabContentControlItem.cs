/*
 * Holds the display state of one image item: its image and the rectangle it is drawn in, a
 * separate border rectangle, an identifying Guid and a selection flag. Every member is a plain
 * read/write property except Image, whose setter replaces null with a built-in placeholder
 * picture.
 */
using System;
using BrivoNor.MLD.UI.Properties;
using BrivoNor.MLD.BusinessObjects.Custom;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BrivoNor.MLD.UI.Analyse
{
    public class FilterTabContentControlItem
    {
        private Rectangle _imageRectangle;
        private Image _image;
        private Guid _guid;
        private bool _isSelected = false;

        private Rectangle _borderRectangle;

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public Rectangle BorderRectangle
        {
            get { return _borderRectangle; }
            set { _borderRectangle = value; }
        }

        public Image Image
        {
            get { return _image; }
            set { 
                if (value == null){
                    _image = Resources.photo_image;
                }
                else{
                    _image = value;
                }
            }
        }


        public Rectangle ImageRectangle
        {
            get { return _imageRectangle; }
            set { _imageRectangle = value; }
        }

        /// <summary>
        /// Assigns the fields directly rather than through the Image setter, so a null Img stays
        /// null here instead of becoming the placeholder.
        /// </summary>
        public FilterTabContentControlItem(Rectangle Rect, Image Img)
        {
            _image = Img;
            _imageRectangle = Rect;
        }

        public FilterTabContentControlItem()
        {
        }


    }
}
