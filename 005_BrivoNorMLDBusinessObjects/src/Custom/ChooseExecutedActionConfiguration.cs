/*
 * Holds an optional choice of group, subgroup and person-subgroup as nullable IDs, plus an
 * optional date range, all set independently by callers. The three read-only object properties
 * turn a stored ID into an entity through the matching DAC singleton, returning null when that ID
 * is unset. No check is made here that the IDs belong together or that FromDateTime precedes
 * ToDateTime.
 */
using System;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    public class ChooseExecutedActionConfiguration
    {

        #region Konstruktoren
        public ChooseExecutedActionConfiguration()
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Null means no group is chosen, in which case GroupObj returns null without calling
        /// GroupDAC.
        /// </summary>
        private Guid? _groupEntityID;
        public Guid? GroupEntityID
        {
            get { return _groupEntityID; }
            set { _groupEntityID = value; }
        }
        private Guid? _subGroupEntityID;
        public Guid? SubGroupEntityID
        {
            get { return _subGroupEntityID; }
            set { _subGroupEntityID = value; }
        }
        private Guid? _personSubGroupEntityID;
        public Guid? PersonSubGroupEntityID
        {
            get { return _personSubGroupEntityID; }
            set { _personSubGroupEntityID = value; }
        }
        /// <summary>
        /// The result is not cached, so each read calls FindByPersonSubGroupID again, and changing
        /// PersonSubGroupEntityID changes what the next read returns.
        /// </summary>
        public PersonSubGroupEntity PersonSubGroupEntityObj
        {
            get
            {
                if (!_personSubGroupEntityID.HasValue)
                    return null;
                else
                    return PersonSubGroupDAC.Instance.FindByPersonSubGroupID(_personSubGroupEntityID.Value);
            }
        }
        public SubGroupEntity SubGroupObj
        {
            get
            {
                if (!_subGroupEntityID.HasValue)
                    return null;
                else
                    return SubGroupDAC.Instance.FindBySubGroupID(_subGroupEntityID.Value);
            }
        }
        public GroupEntity GroupObj
        {
            get
            {
                if (!_groupEntityID.HasValue)
                    return null;
                else
                    return GroupDAC.Instance.FindByGroupID(_groupEntityID.Value);
            }
        }
        /// <summary>
        /// Both ends of the range are nullable and are stored exactly as given.
        /// </summary>
        private DateTime? _fromDateTime;

        public DateTime? FromDateTime
        {
            get { return _fromDateTime; }
            set { _fromDateTime = value; }
        }
        private DateTime? _toDateTime;

        public DateTime? ToDateTime
        {
            get { return _toDateTime; }
            set { _toDateTime = value; }
        }
        #endregion

    }
}
