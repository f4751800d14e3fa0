/*
 * Maps a configuration user to a training role by its primary configuration group, and checks
 * whether a user is the current one by asking the core UserRightsManager singleton for the current
 * user.
 */
using System;

using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
	public class TrtUserRightsManager
	{
		/// <summary>
		/// Created on the first read of Instance and reused afterwards.
		/// </summary>
		private static TrtUserRightsManager _instance = null;
		public static TrtUserRightsManager Instance
		{
			get
			{
				if (_instance == null)
					_instance = new TrtUserRightsManager();
				return _instance;
			}
		}

		/// <summary>
		/// Same mapping as the overload below, applied to the current user. Any group other than
		/// the three checked ones falls through to Admin.
		/// </summary>
		public EUserType GetUserType()
		{
			Guid g = UserRightsManager.Instance.CurrentCfgUser.PrimaryCoreCfgGroupID;

			if (g == TrtConstants.CfgGroup.CFGGROUP_CHIEFTRAINER_GUID)
				return EUserType.ChiefTrainer;
			else if (g == TrtConstants.CfgGroup.CFGGROUP_TRAINER_GUID)
				return EUserType.Trainer;
			else if (g == TrtConstants.CfgGroup.CFGGROUP_ATHLET_GUID)
				return EUserType.Athlete;
			else
				return EUserType.Admin;
		}

		public EUserType GetUserType(CfgUserEntity cfgUser)
		{
			Guid g = cfgUser.PrimaryCoreCfgGroupID;

			if (g == TrtConstants.CfgGroup.CFGGROUP_CHIEFTRAINER_GUID)
				return EUserType.ChiefTrainer;
			else if (g == TrtConstants.CfgGroup.CFGGROUP_TRAINER_GUID)
				return EUserType.Trainer;
			else if (g == TrtConstants.CfgGroup.CFGGROUP_ATHLET_GUID)
				return EUserType.Athlete;
			else
				return EUserType.Admin;
		}

		/// <summary>
		/// Null gives false. Otherwise only the CfgUserID values are compared.
		/// </summary>
		public bool EqualsCurrentUser(CfgUserEntity cfgUser)
		{
			if (cfgUser == null)
				return false;

			return (cfgUser.CfgUserID == UserRightsManager.Instance.CurrentCfgUser.CfgUserID);
		}
	}
}
