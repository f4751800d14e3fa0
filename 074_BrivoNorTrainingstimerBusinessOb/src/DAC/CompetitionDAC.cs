/*
 * Gives competition entities one shared data-access object that registers itself with
 * DatabaseManager on construction. Its static CRUD methods all route through the lazily created
 * Instance. Two queries add category filtering: one Or-combines a category match with a null
 * check, and the other returns a category's competitions plus a catch-all entry sorted by name.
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
    public class CompetitionDAC : BrivoNor.Trainingstimer.BusinessObjects.DAC.Base.CompetitionDACBase
    {
        #region Singleton

        private static CompetitionDAC _instance = null;

        #region ----------  Konstruktoren  ----------

        private CompetitionDAC(bool initializeLater) : base(initializeLater)
        {
            BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        /// <summary>
        /// Builds the instance with initializeLater true only if none exists yet; Instance then
        /// hands back this object rather than creating one with false.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new CompetitionDAC(true);
            }
        }

        public static CompetitionDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CompetitionDAC(false);
                }
                return _instance;
            }
        }

        #endregion

        #endregion

        #region Static Methods
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public static void Insert(CompetitionEntity _competition)
        {
            Instance.insert(_competition);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public static void Update(CompetitionEntity _competition)
        {
            Instance.update(_competition);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public static void Delete(CompetitionEntity _competition)
        {
            Instance.delete(_competition);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public static List<CompetitionEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion


        /// <summary>
        /// Or-combines two conditions on the category column: equality with the given category's
        /// ID, and an Equals comparison against null, so competitions without a category can match
        /// as well. The Find result is returned untyped as object. A null categoryEntity throws on
        /// reading CategoryID.
        /// </summary>
        public object FindAllCompetitionForCategory(CategoryEntity categoryEntity)
        {
            ComplexFinder f = new ComplexFinder()
                .AddSingleField(BrivoNor.Businessobjects.Finder.ELogicType.Or, CompetitionEntityInfo.CATEGORYIDFULL, categoryEntity.CategoryID)
                .AddSingleField(BrivoNor.Businessobjects.Finder.ELogicType.Or, CompetitionEntityInfo.CATEGORYIDFULL, BrivoNor.Businessobjects.Finder.ECompareType.Equals, null);

            return this.Find(f);
        }

        /// <summary>
        /// Takes the category's competitions from FindByCategoryID, appends an unsaved entry with
        /// an empty Guid and the name &lt;alle&gt;, and sorts by Name with string.CompareTo. That
        /// comparison is culture-sensitive, so where &lt;alle&gt; lands depends on the current
        /// culture. Every Name must be non-null, since the comparer calls CompareTo on it.
        /// </summary>
        public List<CompetitionEntity> FindByCategoryIDWithCommonEntry(Guid categoryID)
        {
            List<CompetitionEntity> competitions = Instance.FindByCategoryID(categoryID);

            CompetitionEntity noCompetition = new CompetitionEntity();
            noCompetition.CompetitionID = Guid.Empty;
            noCompetition.Name = "<alle>";
            competitions.Add(noCompetition);

            competitions.Sort(delegate(CompetitionEntity c1, CompetitionEntity c2) { return c1.Name.CompareTo(c2.Name); });

            return competitions;
        }

        
    }
}
