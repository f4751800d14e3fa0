/*
 * Holds a single data-access object for value unit descriptions, with static insert, update,
 * delete and select methods for data binding that forward to it. It also offers a lookup of the
 * description whose range holds a given value. That lookup scans FindAll in memory rather than
 * building a database query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for ValueUnitDescriptionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class ValueUnitDescriptionDAC : Base.ValueUnitDescriptionDACBase
	{
		private static ValueUnitDescriptionDAC _instance = null;

		private ValueUnitDescriptionDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new ValueUnitDescriptionDAC(true);
			}
		}

		public static ValueUnitDescriptionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ValueUnitDescriptionDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ValueUnitDescriptionEntity _valueUnitDescription)
		{
			Instance.insert(_valueUnitDescription);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(ValueUnitDescriptionEntity _valueUnitDescription)
		{
			Instance.update(_valueUnitDescription);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(ValueUnitDescriptionEntity _valueUnitDescription)
		{
			Instance.delete(_valueUnitDescription);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ValueUnitDescriptionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	
		/// <summary>
		/// The description whose range ValueFrom..ValueTo holds the value, or null.
		/// </summary>
		public ValueUnitDescriptionEntity FindBetweenValueFromAndValueTo(decimal value)
		{
			// Both bounds count as inside, and the first match in FindAll's order is returned.
			// With ranges 0..10 and 10..20, the value 10 returns whichever of the two FindAll
			// lists first.
			foreach (ValueUnitDescriptionEntity valueUnitDescription in FindAll())
			{
				if (valueUnitDescription.ValueFrom <= value && value <= valueUnitDescription.ValueTo)
					return valueUnitDescription;
			}
			// Also reached when FindAll returns nothing, or when the value lies outside every
			// range, e.g. below the smallest ValueFrom.
			return null;
		}
	}
}
