/*
 * Single shared PersonDAC, built on first demand, whose inherited instance operations are surfaced
 * as static Insert, Update, Delete and FindAllStatic so designer data sources can call them
 * without an instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for PersonEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class PersonDAC : Base.PersonDACBase
	{
		/// <summary>
		/// Stays null until Instance or CreateInstanceWithoutInitialization assigns it; neither
		/// ever replaces an existing object.
		/// </summary>
		private static PersonDAC _instance = null;

		private PersonDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Deferred creation: passes initializeLater true to the base, and only when no instance
		/// exists yet.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new PersonDAC(true);
			}
		}

		public static PersonDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PersonDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(PersonEntity _person)
		{
			Instance.insert(_person);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(PersonEntity _person)
		{
			Instance.update(_person);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(PersonEntity _person)
		{
			Instance.delete(_person);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<PersonEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
