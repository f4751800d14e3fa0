/*
 * Exposes one shared FieldDAC through Instance and registers it with DatabaseManager when it is
 * built. Its insert, update, delete and FindAll are wrapped in static methods marked as DataObject
 * methods for design-time data binding.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
	[DataObject(true)]
	public class FieldDAC : FieldDACBase
	{
		/// <summary>
		/// contains the static instance.
		/// </summary>
		private static FieldDAC _instance = null;

		/// <summary>
		/// The private default constructor
		/// </summary>
		private FieldDAC(bool initializeLater) : base(initializeLater)
		{
			// Registration happens in the constructor, so DatabaseManager knows the DAC as soon as
			// either factory path builds it.
			DatabaseManager.Instance.RegisterBusinessObjectDAC <FieldEntity>(this);
		}

		/// <summary> 
		/// Only for unittesting.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Creates the instance only if none exists. If Instance has already built a fully
			// initialized one, this call does nothing, so tests must call it first.
			if (_instance == null)
			{
				_instance = new FieldDAC(true);
			}
		}

		/// <summary>
		/// Instance creates the instance.
		/// </summary>
		public static FieldDAC Instance
		{
			get 
			{
				// Builds the instance with initializeLater false on the first read. Later reads
				// return the same object.
				if(_instance == null)
				{
					_instance = new FieldDAC(false);
				}
				return _instance;
			}
		}

		#region static Object-Data-Accesslayer
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity _field)
		{
			Instance.insert(_field);
		}
        
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity _field)
		{
			Instance.update(_field);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity _field)
		{
			Instance.delete(_field);
		}

		/// <summary>
		/// Finds all Field entities
		/// </summary>
		/// <returns>List of Field entities</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		#endregion
	}
	
}
