using System;
using System.Collections.Generic;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// enthält die Aktionen aus der Datenbank und den descr-String aus der TestSuite-Definition
    /// </summary>
    public class ActionContainer
    {
        private string _loadDescription = null;
        private List<ActionEntity> _actionEntities = null;
        /// <summary>
        /// Starts at zero until a load is assigned.
        /// </summary>
        private int _loadValue = 0;

        /// <summary>
        /// den Lasttext aus dem PSF
        /// </summary>
        public string LoadDescription
        {
            get { return _loadDescription; }
            set { _loadDescription = value; }
        }

        /// <summary>
        /// alle Aktionen die für eine Last aus der Datenbank gelesen werden
        /// </summary>
        public List<ActionEntity> ActionEntities
        {
            get { return _actionEntities; }
            set { _actionEntities = value; }
        }

        public int LoadValue
        {
            get { return _loadValue; }
            set { _loadValue = value; }
        }

        /// <summary>
        /// Lists and combo boxes show the load text; when LoadDescription is null, ToString returns
        /// null.
        /// </summary>
        public override string ToString()
        {
            return LoadDescription;
        }
    }
}
