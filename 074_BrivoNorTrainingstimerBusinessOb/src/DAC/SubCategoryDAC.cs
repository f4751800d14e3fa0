/*
 * Gives data-bound controls static access to SubCategoryEntity rows through a single lazily
 * created instance. The startup code creates it first without initialization. Without that step,
 * the first use of Instance creates it with initialization. Each object built registers itself
 * with DatabaseManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for SubCategoryEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class SubCategoryDAC : Base.SubCategoryDACBase
	{
		private static SubCategoryDAC _instance = null;

		private SubCategoryDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new SubCategoryDAC(true);
			}
		}

		public static SubCategoryDAC Instance
		{
			get
			{
				// Only a missing object causes construction here, with initializeLater false.
				if (_instance == null)
				{
					_instance = new SubCategoryDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SubCategoryEntity _subCategory)
		{
			Instance.insert(_subCategory);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SubCategoryEntity _subCategory)
		{
			Instance.update(_subCategory);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SubCategoryEntity _subCategory)
		{
			Instance.delete(_subCategory);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SubCategoryEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
