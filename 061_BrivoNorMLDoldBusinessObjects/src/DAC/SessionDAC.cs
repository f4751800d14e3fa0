/*
 * Holds a single SessionDAC in a static field, created on demand. Data-binding code can call
 * Insert, Update, Delete and FindAllStatic statically, and each one forwards to the shared
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for SessionEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class SessionDAC : Base.SessionDACBase
	{
		private static SessionDAC _instance = null;

		/// <summary>
		/// Private so only the two factories can create the object; the new instance registers
		/// itself with DatabaseManager.
		/// </summary>
		private SessionDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		/// <summary>
		/// Call before Instance to obtain an instance built with initializeLater true; after
		/// Instance has run it has no effect.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new SessionDAC(true);
			}
		}

		public static SessionDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new SessionDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(SessionEntity _session)
		{
			Instance.insert(_session);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(SessionEntity _session)
		{
			Instance.update(_session);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(SessionEntity _session)
		{
			Instance.delete(_session);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<SessionEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
	}
}
