/*
 * Static data-binding front for a lazily created SubgruppeDAC: Insert, Update, Delete and
 * FindAllStatic each read Instance and call the matching base operation. DataObject and
 * DataObjectMethod mark the class and these methods as the default choices for designer data
 * sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for SubgruppeEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class SubgruppeDAC : Base.SubgruppeDACBase
	{
		/// <summary>
		/// Shared by all static members of this class.
		/// </summary>
		private static SubgruppeDAC _instance = null;

		private SubgruppeDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new SubgruppeDAC(true);
			}
		}

		/// <summary>
		/// Creates and registers the object with initializeLater false when none exists yet; later
		/// reads return the same object.
		/// </summary>
		public static SubgruppeDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new SubgruppeDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SubgruppeEntity _subgruppe)
		{
			Instance.insert(_subgruppe);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SubgruppeEntity _subgruppe)
		{
			Instance.update(_subgruppe);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SubgruppeEntity _subgruppe)
		{
			Instance.delete(_subgruppe);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SubgruppeEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
