/*
 * Adds no state to ParametersToShowEntityBase: each constructor passes its arguments straight to
 * the matching base constructor, and SequenceNo exposes the base SequenceNumber through the
 * ISequenceNo interface, so code typed against that interface can read and set the ordering value.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    [Serializable]
    // ReSharper disable once InconsistentNaming
    public class ParametersToShowEntity : ParametersToShowEntityBase, ISequenceNo
    {
        public ParametersToShowEntity()
        {
        }

        public ParametersToShowEntity(Database database)
            : base(database)
        {
        }

        public ParametersToShowEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// The three Guids share one type, so swapping them still compiles but stores IDs in the
        /// wrong fields; keep the base's argument order.
        /// </summary>
        public ParametersToShowEntity(Database database, Guid parametersToShowID, Guid actionID, Guid parameterID, int sequenceNumber, int columnWidth)
            : base(database, parametersToShowID, actionID, parameterID, sequenceNumber, columnWidth)
        {
        }

        public ParametersToShowEntity(bool loadingFromDatabase, Database database, Guid parametersToShowID, Guid actionID, Guid parameterID, int sequenceNumber, int columnWidth)
            : base(loadingFromDatabase, database, parametersToShowID, actionID, parameterID, sequenceNumber, columnWidth)
        {
        }

        public ParametersToShowEntity(MldBaseEntity _parametersToShow)
            : base(_parametersToShow)
        { }

		/// <summary>
		/// Gets or sets the sequence no.
		/// </summary>
		/// <value>The sequence no.</value>
		public int SequenceNo
		{
			get
			{
				// No separate field backs this property, so a write through SequenceNo shows at
				// once through SequenceNumber, and the other way round.
				return SequenceNumber;
			}
			set
			{
				SequenceNumber = value;
			}
		}
	}
}
