/*
 * Provides GroupCategoryEntity persistence through one shared instance, with static wrappers that
 * let data-binding controls insert, update, delete and list rows. The instance is created
 * uninitialized at startup or on first access to Instance. Every call to a static wrapper goes
 * through Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for GroupCategoryEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class GroupCategoryDAC : Base.GroupCategoryDACBase
	{
		private static GroupCategoryDAC _instance = null;

		private GroupCategoryDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Does nothing if an instance already exists, so repeated calls keep the first object.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new GroupCategoryDAC(true);
			}
		}

		public static GroupCategoryDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GroupCategoryDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GroupCategoryEntity _groupCategory)
		{
			Instance.insert(_groupCategory);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GroupCategoryEntity _groupCategory)
		{
			Instance.update(_groupCategory);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GroupCategoryEntity _groupCategory)
		{
			Instance.delete(_groupCategory);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GroupCategoryEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
