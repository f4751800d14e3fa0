/*
 * Holds seven lists of Guids, one for each kind of ID that the export collects. Each getter
 * creates an empty list on the first read, and again after a setter stored null. Reading a
 * property therefore never yields null, and callers can add to it at once.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.ThemiSync
{
	public class ThemiSyncExportConfiguration
	{
		private List<Guid> _CfgGCfgUFSO_lst;
		public List<Guid> CfgGCfgUFSO_lst
		{
			get
			{
				// Every list below follows the same lazy pattern: it is made on its first read,
				// not in a constructor.
				if (this._CfgGCfgUFSO_lst == null)
				{
					this._CfgGCfgUFSO_lst = new List<Guid>();
				}


				return this._CfgGCfgUFSO_lst;
			}
			// Assigning stores the caller's list itself, so later changes to that list show here.
			set { this._CfgGCfgUFSO_lst = value; }
		}

		private List<Guid> _DDTE_lst;
		public List<Guid> DDTE_lst
		{
			get
			{
				if (this._DDTE_lst == null)
				{
					this._DDTE_lst = new List<Guid>();
				}


				return this._DDTE_lst;
			}
			set { this._DDTE_lst = value; }
		}

		private List<Guid> _DE_lst;
		public List<Guid> DE_lst
		{
			get
			{
				if (this._DE_lst == null)
				{
					this._DE_lst = new List<Guid>();
				}


				return this._DE_lst;
			}
			set { this._DE_lst = value; }
		}

		private List<Guid> _DVE_lst;
		public List<Guid> DVE_lst
		{
			get
			{
				if (this._DVE_lst == null)
				{
					this._DVE_lst = new List<Guid>();
				}


				return this._DVE_lst;
			}
			set { this._DVE_lst = value; }
		}

		private List<Guid> _FE_lst;
		public List<Guid> FE_lst
		{
			get
			{
				if (this._FE_lst == null)
				{
					this._FE_lst = new List<Guid>();
				}


				return this._FE_lst;
			}
			set { this._FE_lst = value; }
		}

		private List<Guid> _FFSOE_lst;
		public List<Guid> FFSOE_lst
		{
			get
			{
				if (this._FFSOE_lst == null)
				{
					this._FFSOE_lst = new List<Guid>();
				}


				return this._FFSOE_lst;
			}
			set { this._FFSOE_lst = value; }
		}

		private List<Guid> _RFO_lst;
		public List<Guid> RFO_lst
		{
			get
			{
				if (this._RFO_lst == null)
				{
					this._RFO_lst = new List<Guid>();
				}


				return this._RFO_lst;
			}
			set { this._RFO_lst = value; }
		}
	}
}
