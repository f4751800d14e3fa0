/*
 * A class-level attribute that holds a menu action's title and image, set once in the constructor
 * and exposed read-only. ITreeAction.GetAttribute also returns it per parameter.
 */
using System;
using System.Drawing;

namespace BrivoNor.BelmeVioCore.Menu.Interfaces
{
    /// <summary>
    /// Title and image of a menu action.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActionAttribute : Attribute
    {
        private string _title;
        private Image _image;

        /// <summary>
        /// Neither value is checked, so either may be null.
        /// </summary>
        public ActionAttribute(string title, Image image)
        {
            _title = title;
            _image = image;
        }

        public string Title
        {
            get { return _title; }
        }

        public Image Image
        {
            get { return _image; }
        }
    }
}
