/*
 * Adds a PrinterSettings view over the stored SettingValue bytes, converting between the two with
 * BinaryFormatter. Reading PrtSettings deserializes the bytes through a binder that only admits a
 * limited set of types. Writing PrtSettings serializes the object back into SettingValue.
 * SettingValueString builds a display text from that same read path.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    /// <summary>
    /// Implementierung der PrintSettingEntity Klasse. Benutzen Sie diese Klasse für Erweiterungen im CodeBehind.
    /// </summary>
    [Serializable]
    public class PrintSettingEntity : BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base.PrintSettingEntityBase
    {
        private System.Drawing.Printing.PrinterSettings _prtSettings;

        /// <summary>
        /// Lets deserialization resolve only types whose innermost element type is primitive,
        /// string, or from System.Drawing.Printing in the PrinterSettings assembly. Anything else
        /// throws SerializationException.
        /// </summary>
        private sealed class PrinterSettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unresolvable name return null instead of throwing. That
                // null then fails the check below and becomes a SerializationException.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                Type elementType = type;
                // Unwraps arrays, pointers and by-ref types down to their element type. For
                // example, int[][] is checked as int and string[] as string. A generic such as
                // List<string> has no element type and is rejected by its namespace.
                while (elementType != null && elementType.HasElementType)
                    elementType = elementType.GetElementType();
                if (elementType == null
                    || !(elementType.IsPrimitive
                         || elementType == typeof(string)
                         || (elementType.Assembly == typeof(System.Drawing.Printing.PrinterSettings).Assembly
                             && elementType.Namespace == "System.Drawing.Printing")))
                {
                    throw new SerializationException("Unexpected type in printer settings: " + typeName);
                }
                return type;
            }
        }

        public PrintSettingEntity()
            : base()
        {
        }

        public PrintSettingEntity(BrivoNor.Datenbank.Database database)
            : base(database)
        {
        }

        public PrintSettingEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public PrintSettingEntity(BrivoNor.Datenbank.Database database, System.Guid printSettingID, System.String name, System.String comment, System.Byte[] settingValue, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database, printSettingID, name, comment, settingValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public PrintSettingEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid printSettingID, System.String name, System.String comment, System.Byte[] settingValue, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database, printSettingID, name, comment, settingValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public PrintSettingEntity(BelmeVioBaseEntity _printSetting)
            : base(_printSetting)
        {
        }

        public System.Drawing.Printing.PrinterSettings PrtSettings
        {
            get
            {
                // Each read deserializes the bytes into a new instance. Changes made to the
                // returned object are not written back to SettingValue until it is assigned
                // through the setter.
                if(SettingValue != null)
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new PrinterSettingsBinder();
                    MemoryStream ms = new MemoryStream(SettingValue);
                    // Any deserialization failure, including a type rejected by the binder,
                    // propagates to the caller.
                    _prtSettings = (System.Drawing.Printing.PrinterSettings) formatter.Deserialize(ms);
                    return _prtSettings;
                }else
                    return null;
            }
            set
            {
                _prtSettings = value;
                // Null clears the stored bytes. Otherwise ms.ToArray() always yields a new array,
                // which the SettingValue setter treats as a change.
                if(_prtSettings == null)
                    SettingValue = null;
                else
                {
                    MemoryStream ms = new MemoryStream();
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(ms, _prtSettings);
                    SettingValue = ms.ToArray();
                }
                // This event is raised on every assignment, even null replacing null, in addition
                // to any SettingValue events.
                propertyChanged("PrtSettings");
            }
        }
        /// <summary>
        /// Diese Property gibt die gespeicherten Druckereinstellungen
        /// als Text für die Anzeige zurück.
        /// </summary>
        public string SettingValueString
        {
            get
            {
                // Goes through PrtSettings, so each call deserializes again and can throw the same
                // exceptions. It returns an empty string when no bytes are stored.
                System.Drawing.Printing.PrinterSettings prtSettings = PrtSettings;
                if (prtSettings == null)
                    return "";
                return prtSettings.ToString();
            }
        }

    }
}
