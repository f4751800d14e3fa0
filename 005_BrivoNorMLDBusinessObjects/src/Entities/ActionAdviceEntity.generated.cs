/*
 * Entity for a row that links an action to an advice. Every constructor only forwards its
 * arguments to ActionAdviceEntityBase, which holds the fields.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.ActionAdvice. Own logic goes here; ActionAdviceEntityBase holds the generated part.
	/// </summary>
	public partial class ActionAdviceEntity : ActionAdviceEntityBase
	{
		public ActionAdviceEntity() : base()
		{
		}

		public ActionAdviceEntity(Database database) : base(database)
		{
		}

		public ActionAdviceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes the row's own key and the two keys it links, actionID and adviceID. Unlike the
		/// other entities here, it takes no audit fields.
		/// </summary>
		public ActionAdviceEntity(Database database, Guid actionAdviceID, Guid actionID, Guid adviceID)
			: base(database, actionAdviceID, actionID, adviceID)
		{
		}

		public ActionAdviceEntity(bool loadingFromDatabase, Database database, Guid actionAdviceID, Guid actionID, Guid adviceID)
			: base(loadingFromDatabase, database, actionAdviceID, actionID, adviceID)
		{
		}

		public ActionAdviceEntity(MldBaseEntity _actionAdvice) : base(_actionAdvice)
		{
		}
	}
}
