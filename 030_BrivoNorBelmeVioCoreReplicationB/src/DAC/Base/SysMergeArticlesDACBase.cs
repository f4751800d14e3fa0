using System;
using System.Data;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC.Base 
{
	public abstract class SysMergeArticlesDACBase : BusinessObjectDAC<Entities.SysMergeArticlesEntity>
	{		
		/// <summary>
		/// constructor with initializeLater parameter
		/// </summary>
		public SysMergeArticlesDACBase(bool initializeLater) : base(initializeLater)
		{
			// default constructor
		}
		
		#region createObject
		/// <summary>
		/// Creates a new object with the given data reader. Notice that this method will create childs and
		/// parents recursively.
		/// </summary>
		/// <param name="ipr">Data reader with data</param>
		/// <returns>New object with data from data reader</returns>
		protected override Entities.SysMergeArticlesEntity createObject(IPReader ipr)
		{
			// Column names must match the sysmergearticles columns exactly; the argument order
			// must match the entity constructor, where name and the six string columns follow
			// artid and nickname.
			Entities.SysMergeArticlesEntity newSysMergeArticles = new Entities.SysMergeArticlesEntity(true, ipr.Database, ipr.GetGuid("artid")
				, ipr.GetString("name")
				, ipr.GetInt("nickname")
				, ipr.GetString("conflict_table")
				, ipr.GetString("article_resolver")
				, ipr.GetString("destination_object")
				, ipr.GetString("destination_owner")
				, ipr.GetString("resolver_info")
				, ipr.GetNullableInt("verify_resolver_signature")
			);
			return newSysMergeArticles;
		}
		
		#endregion
		
		#region find elements
		/// <summary>
		/// Find all elements with given primary key values.
		/// </summary>
		public virtual Entities.SysMergeArticlesEntity FindByArtid(Guid artid)
		{
			// The overloads without a database use the default environment database; callers
			// working on another connection must pass it.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, artid);
		}
		
		/// <summary>
		/// Find all elements with given primary key values an given database.
		/// </summary>
		public virtual Entities.SysMergeArticlesEntity FindByArtid(Database database, Guid artid)
		{
			return FindBySinglePrimaryKey(database, artid);
		}
		
		/// <summary>
		/// Find all elements with given primary key values and given database.
		/// </summary>
		public virtual Entities.SysMergeArticlesEntity FindByPrimaryKey(Database database, Guid artid)
		{
			return FindBySinglePrimaryKey(database, artid);
		}

		/// <summary>
		/// Find all elements with given complete primary key
		/// </summary>
		public virtual Entities.SysMergeArticlesEntity FindByPrimaryKey(Guid artid)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, artid);
		}

		/// <summary>
		/// Find all elements with given name.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		/// <summary>
		/// Find all elements with given name and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByName(Database database, string name)
		{
			// The field string is the property name, not the column name, so renaming a property
			// breaks these lookups without a compile error.
			return FindByField(database, "Name", name);
		}
		
		/// <summary>
		/// Find all elements with given nickname.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByNickname(int nickname)
		{
			return FindByNickname(DefaultDBEnvironment.Database, nickname);
		}

		/// <summary>
		/// Find all elements with given nickname and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByNickname(Database database, int nickname)
		{
			// Returns a list rather than one entity because nothing here enforces a unique
			// nickname; callers must handle zero or several entries.
			return FindByField(database, "Nickname", nickname);
		}
		
		/// <summary>
		/// Find all elements with given conflict_table.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByConflict_table(string conflict_table)
		{
			return FindByConflict_table(DefaultDBEnvironment.Database, conflict_table);
		}

		/// <summary>
		/// Find all elements with given conflict_table and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByConflict_table(Database database, string conflict_table)
		{
			return FindByField(database, "Conflict_table", conflict_table);
		}
		
		/// <summary>
		/// Find all elements with given article_resolver.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByArticle_resolver(string article_resolver)
		{
			return FindByArticle_resolver(DefaultDBEnvironment.Database, article_resolver);
		}

		/// <summary>
		/// Find all elements with given article_resolver and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByArticle_resolver(Database database, string article_resolver)
		{
			return FindByField(database, "Article_resolver", article_resolver);
		}
		
		/// <summary>
		/// Find all elements with given destination_object.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByDestination_object(string destination_object)
		{
			return FindByDestination_object(DefaultDBEnvironment.Database, destination_object);
		}

		/// <summary>
		/// Find all elements with given destination_object and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByDestination_object(Database database, string destination_object)
		{
			return FindByField(database, "Destination_object", destination_object);
		}
		
		/// <summary>
		/// Find all elements with given destination_owner.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByDestination_owner(string destination_owner)
		{
			return FindByDestination_owner(DefaultDBEnvironment.Database, destination_owner);
		}

		/// <summary>
		/// Find all elements with given destination_owner and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByDestination_owner(Database database, string destination_owner)
		{
			return FindByField(database, "Destination_owner", destination_owner);
		}
		
		/// <summary>
		/// Find all elements with given resolver_info.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByResolver_info(string resolver_info)
		{
			return FindByResolver_info(DefaultDBEnvironment.Database, resolver_info);
		}

		/// <summary>
		/// Find all elements with given resolver_info and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByResolver_info(Database database, string resolver_info)
		{
			return FindByField(database, "Resolver_info", resolver_info);
		}
		
		/// <summary>
		/// Find all elements with given verify_resolver_signature.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByVerify_resolver_signature(int? verify_resolver_signature)
		{
			return FindByVerify_resolver_signature(DefaultDBEnvironment.Database, verify_resolver_signature);
		}

		/// <summary>
		/// Find all elements with given verify_resolver_signature and given database.
		/// </summary>
		public virtual List<Entities.SysMergeArticlesEntity> FindByVerify_resolver_signature(Database database, int? verify_resolver_signature)
		{
			// A null value is handed on as it is; whether it matches rows whose column is NULL
			// depends on how FindByField builds its condition.
			return FindByField(database, "Verify_resolver_signature", verify_resolver_signature);
		}
		#endregion
	}
}
