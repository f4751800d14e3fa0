/*
 * Options for an import run, plus an optional callback that receives one text line for each
 * business object created, updated or deleted. AbstractVO.Import reads Overwrite to decide whether
 * existing records may be changed, and calls the Created and Updated methods after each successful
 * save.
 */
using System;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects
{
    public class ImportConfiguration
    {
        private bool _overwrite;
        private bool _importDependingObjects;
        /// <summary>
        /// While this is null, writeLine does nothing, so logging is off by default.
        /// </summary>
        private Action<string> _realTimeLogActionObj = null;
        
        /// <summary>
        /// Each access builds a new instance with depending objects on and overwrite off, so
        /// changing one instance does not affect later ones.
        /// </summary>
        public static ImportConfiguration Default
        {
            get
            {
                return new ImportConfiguration()
                {
                    ImportDependingObjects = true,
                    Overwrite = false
                };
            }
        }

        public void CreatedNewBusinessObjectObj(BrivoNor.Businessobjects.AbstractBusinessObject businessObject)
        {
            writeLine("Neu",businessObject);
        }

        public void UpdatedBusinessObjectObj(BrivoNor.Businessobjects.AbstractBusinessObject businessObject)
        {
            writeLine("Geändert", businessObject);
        }

        public void DeletedBusinessObjectObj(BrivoNor.Businessobjects.AbstractBusinessObject businessObject)
        {
            writeLine("Gelöscht",businessObject);
        }

        /// <summary>
        /// The line is the label, the Name property's value when the type has one, the full type
        /// name and the primary key. Example: a record named Alpha with key 5 gives "Neu: Alpha,
        /// Some.Type 5".
        /// </summary>
        private void writeLine(string type, BrivoNor.Businessobjects.AbstractBusinessObject businessObject)
        {
            if (_realTimeLogActionObj != null)
            {
                var nameProperty = businessObject.GetType().GetProperty("Name");
                if (nameProperty != null)
                {
                    var nameObject = nameProperty.GetValue(businessObject);
                    _realTimeLogActionObj(type + ": " + nameObject + ", " + businessObject.GetType().FullName + " " + businessObject.PrimaryKey.ToString());
                }
                else
                    _realTimeLogActionObj(type + ": " + businessObject.GetType().FullName + " " + businessObject.PrimaryKey.ToString());
            }
        }

        public Action<string> RealTimeLogActionObj
        {
            get { return _realTimeLogActionObj; }
            set { _realTimeLogActionObj = value; }
        }

        public bool ImportDependingObjects
        {
            get { return _importDependingObjects; }
            set { _importDependingObjects = value; }
        }
        
        /// <summary>
        /// When false, Import leaves existing records unchanged and returns them as found.
        /// </summary>
        public bool Overwrite
        {
            get { return _overwrite; 
            }
            set { _overwrite = value;
            }
        }
    }
}
