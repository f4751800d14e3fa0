/*
 * Pairs a form class name with an entity class name and carries a title, a subtitle and an image
 * for that pairing, all as plain serializable properties. The strings start empty, so unset text
 * still round-trips as empty elements, while the picture starts null.
 */
namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class CfgFormMappingVO
    {
        /// <summary>
        /// The class names are stored only as strings; nothing here checks that they name real
        /// types.
        /// </summary>
        private string _formClassName = "";
        private string _entityClassName = "";
        private string _title = "";
        private string _subTitle = "";
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text and leaves the element out while it is
        /// null.
        /// </summary>
        private byte[] _picture;
        public string FormClassName
        {
            get
            {
                return _formClassName;
            }
            set
            {
                _formClassName = value;
            }
        }
        public string EntityClassName
        {
            get
            {
                return _entityClassName;
            }
            set
            {
                _entityClassName = value;
            }
        }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public string SubTitle
        {
            get
            {
                return _subTitle;
            }
            set
            {
                _subTitle = value;
            }
        }
        public byte[] Picture
        {
            get
            {
                return _picture;
            }
            set
            {
                _picture = value;
            }
        }
    }
}
