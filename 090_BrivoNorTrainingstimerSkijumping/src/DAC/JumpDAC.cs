/*
 * Holds the one shared JumpDAC and routes the static data-binding methods Insert, Update, Delete
 * and FindAllStatic to it through Instance. If CreateInstanceWithoutInitialization runs before any
 * read of Instance, the instance is built with initialization deferred. Otherwise the first read
 * builds it initialized, and later calls to CreateInstanceWithoutInitialization do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC
{
	/// <summary>
	/// Data access for JumpEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class JumpDAC : Base.JumpDACBase
	{
		private static JumpDAC _instance = null;

		private JumpDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new JumpDAC(true);
			}
		}

		public static JumpDAC Instance
		{
			get
			{
				// Built with initializeLater false only when no instance exists yet; an instance
				// from CreateInstanceWithoutInitialization is returned unchanged.
				if (_instance == null)
				{
					_instance = new JumpDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(JumpEntity _jump)
		{
			Instance.insert(_jump);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(JumpEntity _jump)
		{
			Instance.update(_jump);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(JumpEntity _jump)
		{
			Instance.delete(_jump);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<JumpEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
