/*
 * Shares one GroupDAC instance, created uninitialized at startup or lazily by Instance. Static
 * wrappers forward insert, update, delete and FindAll to it for data binding. FindAllWithoutGuest
 * starts from FindAll and drops the guest group in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for GroupEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class GroupDAC : Base.GroupDACBase
	{
		private static GroupDAC _instance = null;

		private GroupDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new GroupDAC(true);
			}
		}

		public static GroupDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GroupDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(GroupEntity _group)
		{
			Instance.insert(_group);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(GroupEntity _group)
		{
			Instance.update(_group);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(GroupEntity _group)
		{
			Instance.delete(_group);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<GroupEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// All groups except the group of the guests.
		/// </summary>
		public List<GroupEntity> FindAllWithoutGuest()
		{
			List<GroupEntity> groups = FindAll();
			// Removes every group whose GroupID equals the guest constant; if no group matches,
			// FindAll's list is returned with all its entries.
			groups.RemoveAll(delegate(GroupEntity group) { return group.GroupID == TrtConstants.Guests.GROUP_GUESTS; });
			return groups;
		}
	}
}
