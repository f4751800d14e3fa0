/*
 * Holds the computation type's property names as constants, plus names qualified with the table
 * name that the data access layer reports.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	public static class ComputationTypeEntityInfo
	{
		public const String COMPUTATIONTYPEID = "ComputationTypeID";
		public const String NAME = "Name";
		public const String SHORTCUT = "Shortcut";
		public const String CATEGORYLSTOBJ = "CategoryLstObj";

		/// <summary>
		/// This is looked up again on every read. The FULL fields below capture it only once, at
		/// class initialization, so DatabaseManager must be ready before this class is first used.
		/// </summary>
		public static String CLASSNAME { get { return DatabaseManager.Instance.GetDAC<Entities.ComputationTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
		public static readonly string COMPUTATIONTYPEIDFULL	= CLASSNAME + ".ComputationTypeID";
		public static readonly string NAMEFULL				= CLASSNAME + ".Name";
		public static readonly string SHORTCUTFULL			= CLASSNAME + ".Shortcut";

		public static readonly String[] PropertiesList = { "ComputationTypeID", "Name", "Shortcut" };
	}
}
