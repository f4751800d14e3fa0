/*
 * Gives the rest of the program one shared SnowCharacterDAC and static data-binding methods that
 * forward insert, update, delete and select to it. The object is created lazily, either deferred
 * through CreateInstanceWithoutInitialization or directly through Instance. Its private
 * constructor registers it with DatabaseManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC
{
	/// <summary>
	/// Data access for SnowCharacterEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class SnowCharacterDAC : Base.SnowCharacterDACBase
	{
		private static SnowCharacterDAC _instance = null;

		private SnowCharacterDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// InitializeDAC.DoInitialisation calls this first and then passes Instance to its initDAC,
		/// which runs InitializeDAC on the object and then calls FindAllUntyped.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new SnowCharacterDAC(true);
			}
		}

		public static SnowCharacterDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new SnowCharacterDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SnowCharacterEntity _snowCharacter)
		{
			Instance.insert(_snowCharacter);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SnowCharacterEntity _snowCharacter)
		{
			Instance.update(_snowCharacter);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SnowCharacterEntity _snowCharacter)
		{
			Instance.delete(_snowCharacter);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SnowCharacterEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
