/*
 * Gives age-group entities one shared data-access object that registers itself with
 * DatabaseManager when built. It also offers static insert, update, delete and select entry points
 * marked as data-object methods, so data-bound controls can call them. Every static method goes
 * through Instance, so the first call creates the object. FindAllWithCommonEntry builds a
 * selection list from all age groups plus a catch-all entry.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;

using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using System.ComponentModel;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	[System.ComponentModel.DataObject(true)]
    public class AgeGroupDAC : BrivoNor.Trainingstimer.BusinessObjects.DAC.Base.AgeGroupDACBase
    {

        #region Singleton

        /// <summary>
        /// The shared instance, created by Instance or by CreateInstanceWithoutInitialization,
        /// whichever runs first.
        /// </summary>
        private static AgeGroupDAC _instance = null;

		#region ----------  Konstruktoren  ----------

        private AgeGroupDAC(bool initializeLater) : base(initializeLater)
        {
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Creates the instance with initializeLater set to true only if none exists yet. A later
        /// Instance read returns that object instead of building one with false.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new AgeGroupDAC(true);
            }
        }

        public static AgeGroupDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AgeGroupDAC(false);
                }
                return _instance;
            }
        }

		#endregion

        #endregion
    
        #region Static Methods
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(AgeGroupEntity _ageGroup)
        {
            Instance.insert(_ageGroup);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(AgeGroupEntity _ageGroup)
        {
            Instance.update(_ageGroup);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(AgeGroupEntity _ageGroup)
        {
            Instance.delete(_ageGroup);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static List<AgeGroupEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion


        /// <summary>
        /// Adds an in-memory entry with an empty Guid, the name &lt;alle&gt; and SequenceNumber 0,
        /// then sorts ascending by SequenceNumber. For example, groups numbered 2 and 1 come back
        /// as &lt;alle&gt;, 1, 2. The entry is only put in the list, not inserted. List.Sort is not
        /// stable, so a stored group also numbered 0 may land on either side of it.
        /// </summary>
        public List<AgeGroupEntity> FindAllWithCommonEntry()
        {
            List<AgeGroupEntity> ageGroups = FindAllStatic();

            AgeGroupEntity noAgeGroup = new AgeGroupEntity();
            noAgeGroup.AgeGroupID = Guid.Empty;
            noAgeGroup.Name = "<alle>";
            noAgeGroup.SequenceNumber = 0;
            ageGroups.Add(noAgeGroup);

            ageGroups.Sort(delegate(AgeGroupEntity ag1, AgeGroupEntity ag2) { return ag1.SequenceNumber.CompareTo(ag2.SequenceNumber); });

            return ageGroups;
        }
    }
}
