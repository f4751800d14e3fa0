/*
 * Provides a singleton data-access object for jump configuration entities. It registers itself
 * with the shared DatabaseManager when created and exposes static insert, update, delete and
 * select wrappers for designer data binding. Besides the calls inherited from the base class, it
 * answers three questions: whether any executed test under a given jump configuration recorded one
 * of a list of actions, whether a configuration ID exists, and which stored configuration best
 * matches the actions of an executed test. The queries build a ComplexFinder and pass it to the
 * inherited Find method.
 */
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Info;
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using System.Linq;
using System.Data.SqlServerCe;

// Headers End

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	[System.ComponentModel.DataObjectAttribute(true)] // So that the ObjectDataSourceDesigner recognizes this class as a data object
	public class JumpConfigurationDAC : JumpConfigurationDACBase
	{
		#region Constructor

		/// <summary>
		/// Private, so only the two static entry points create it; the flag goes to the base class,
		/// and construction registers the object with DatabaseManager for JumpConfigurationEntity.
		/// </summary>
		private JumpConfigurationDAC(bool initializeLater)
			: base(initializeLater)
		{
			BrivoNor.Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<JumpConfigurationEntity>(this);
		}

		#endregion Constructor
		
		#region Instance
		
		private static JumpConfigurationDAC _instance = null;

		/// <summary>
		/// Creates the singleton with initialization deferred; if Instance was read first, the
		/// existing object is kept and the flag has no effect.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new JumpConfigurationDAC(true);
			}
		}
		
		/// <summary>
		/// Lazily creates the singleton with initialization not deferred; whichever entry point
		/// runs first decides the flag.
		/// </summary>
		public static JumpConfigurationDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new JumpConfigurationDAC(false);
				}
				return _instance;
			}
		}
		
		
		#endregion Instance

		#region Insert, Update, Delete, FindAll (fürs Databinding)

		/// <summary>
		/// These static wrappers forward to the singleton, so an ObjectDataSource can call them
		/// without holding an instance; the first call may create the singleton.
		/// </summary>
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
		public static void Insert(JumpConfigurationEntity _jumpConfiguration)
		{
			JumpConfigurationDAC.Instance.insert(_jumpConfiguration);
					}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
		public static void Update(JumpConfigurationEntity _jumpConfiguration)
		{
			JumpConfigurationDAC.Instance.update(_jumpConfiguration);
			
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
		public static void Delete(JumpConfigurationEntity _jumpConfiguration)
		{
			JumpConfigurationDAC.Instance.delete(_jumpConfiguration);
			
		}
		
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
		public static List<JumpConfigurationEntity> FindAllStatic()
		{
			return JumpConfigurationDAC.Instance.FindAll();
		}

		#endregion Insert, Update, Delete, FindAll (fürs Databinding)

		#region Sonstiges

		#region TestsWithJumpConfigHaveAction
		public bool TestsWithJumpConfigHaveAction(
			JumpConfigurationEntity jumpConfig,
			List<ActionEntity> actionList
		)
		{
			ComplexFinder complexFinder = new ComplexFinder();

			// Joins each configuration to its executed tests and each test to its executed
			// actions, so a configuration can come back once per matching executed action; only
			// whether the result is empty matters below.
			complexFinder.JoinStatement +=
				"INNER JOIN " + TestExecutedEntityInfo.CLASSNAME + " ON " +
				JumpConfigurationEntityInfo.JUMPCONFIGURATIONIDFULL +
				" = " + TestExecutedEntityInfo.JUMPCONFIGURATIONIDFULL +
				" ";

			complexFinder.JoinStatement +=
				"INNER JOIN " + ExecutedActionEntityInfo.CLASSNAME + " ON " +
				TestExecutedEntityInfo.TESTEXECUTEDIDFULL +
				" = " + ExecutedActionEntityInfo.TESTEXECUTEDIDFULL +
				" ";

			// Restricts the query to the given configuration; the action IDs are collected in one
			// complex token so they form a single OR group beside this condition, e.g. ID = X AND
			// (action = A OR action = B).
			complexFinder.AddSingleField(
				ELogicType.And,
				JumpConfigurationEntityInfo.JUMPCONFIGURATIONIDFULL,
				jumpConfig.JumpConfigurationID
			);

			FinderComplexToken jcComplex = new FinderComplexToken();
			foreach (ActionEntity actionEntry in actionList)
			{
				jcComplex.AddToken(
					new FinderSingleToken(ELogicType.Or, ExecutedActionEntityInfo.ACTIONIDFULL, actionEntry.ActionID)
				);
			}
			complexFinder.AddToken(jcComplex);

			List<JumpConfigurationEntity> foundTestsList = Instance.Find(complexFinder);
			if (foundTestsList.Count > 0)
			{
				// there are tests that use at least one of the actions
				return true;
			}
			return false;
		}
		#endregion TestsWithJumpConfigHaveAction

		public bool JumpConfigurationIsInDB(Guid jumpConfigurationID)
		{
			ComplexFinder complexFinder = new ComplexFinder();
			complexFinder.AddSingleField(
				ELogicType.And,
				JumpConfigurationEntityInfo.JUMPCONFIGURATIONIDFULL,
				ECompareType.Equals,
				jumpConfigurationID
			);

			List<JumpConfigurationEntity> jumpConfigurationEntityList = Find(complexFinder);

			// Any returned row means the ID exists; the null check guards the Find result.
			if (jumpConfigurationEntityList != null && jumpConfigurationEntityList.Count > 0)
			{
				// its in the db
				return true;
			} else
				return false;
		}

		/// <summary>
		/// searches the db for JumpConfigurations with the same actionSelections. If no match is found, returns the
		/// configuration that selects all 12 actions, or null if there is none.
		/// </summary>
		/// <param name="testExecuted">the executed test whose actions are compared</param>
		/// <param name="database">the database to search in; if null, the default database is used</param>
		/// <returns>the matching jump configuration</returns>
		public JumpConfigurationEntity FindBestFittingJumpConfigurationForTestExecuted(TestExecutedEntity testExecuted, Datenbank.Database database)
		{
			// Only the keys are used, so the dictionary acts as a set of distinct action IDs and
			// an action executed twice counts once.
			Dictionary<Guid, Boolean> actionsContainingTestExecuted = new Dictionary<Guid, Boolean>();
			foreach (ExecutedActionEntity unitTestAction in testExecuted.ExecutedActionLstObj)
			{
				actionsContainingTestExecuted[unitTestAction.ActionID] = false;
			}

			List<JumpConfigurationEntity> allJumpConfigs = null;

			// A null database falls back to the parameterless FindAll on the default database.
			if (database != null) allJumpConfigs = Instance.FindAll(database);
			else allJumpConfigs = Instance.FindAll();

			JumpConfigurationEntity fullSelection = null;
			JumpConfigurationEntity perfectMatch = null;

			foreach (JumpConfigurationEntity jConfig in allJumpConfigs)
			{
				// A configuration selecting exactly 12 actions becomes the fallback; if several
				// qualify, the last one in FindAll order wins.
				if (jConfig.SelectedActionsOrderedByLoad.Count == 12)
				{
					fullSelection = jConfig;
				}

				// Only configurations with as many selected actions as the test has distinct
				// actions are compared, and order is ignored: a test with A, B, C matches a
				// configuration selecting C, A, B but not one selecting A, B, D.
				if (jConfig.SelectedActionsOrderedByLoad.Count == actionsContainingTestExecuted.Count)
				{
					// it looks promising
					for (Int32 i = 0; i < actionsContainingTestExecuted.Count; i++)
					{
						// A single selected action that the test did not execute rejects this
						// configuration.
						if (!actionsContainingTestExecuted.ContainsKey(jConfig.SelectedActionsOrderedByLoad[i].ActionID))
						{
							break;
						}

						// Reaching the last index means every selected action was found; later
						// matches overwrite earlier ones. With zero actions the loop never runs,
						// so no perfect match is possible.
						if (i == (actionsContainingTestExecuted.Count - 1))
						{
							perfectMatch = jConfig;
						}
					}
				}
			}

			// Without an exact match the 12-action fallback is returned, which is null when none
			// exists.
			if (perfectMatch == null)
			{
				return fullSelection;
			}

			return perfectMatch;
		}

		#endregion Sonstiges


	}
}

// Footer
