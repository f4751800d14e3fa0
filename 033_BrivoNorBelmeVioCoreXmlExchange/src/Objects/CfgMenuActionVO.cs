/*
 * Describes an action attached to a menu node: an action name with one string parameter, plus a
 * title and an image. It is serialized as a child element of the CfgMenuNodeVO that holds it in
 * CfgMenuActionObj.
 */
namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class CfgMenuActionVO
    {
        private string _actionName = "";
        private string _parameter = "";
        private string _title = "";
        /// <summary>
        /// Unlike the strings, the picture has no default, so XmlSerializer omits it while it is
        /// null and otherwise encodes it as base64.
        /// </summary>
        private byte[] picture;

        public string ActionName
        {
            get
            {
                return _actionName;
            }
            set
            {
                _actionName = value;
            }
        }
        public string Parameter
        {
            get
            {
                return _parameter;
            }
            set
            {
                _parameter = value;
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
        public byte[] Picture
        {
            get
            {
                return picture;
            }
            set
            {
                picture = value;
            }
        }
    }
}
