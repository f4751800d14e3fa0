/*
 * Holds a join statement, a distinct flag, a WHERE clause and named parameters. Unlike the finder
 * types, it carries no data-contract attributes.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.BusinessObjectsSL
{
	public class SlWhereFinder
	{
		/// <summary>
		/// Starts empty; the Parameter setter replaces it with the given dictionary.
		/// </summary>
		private Dictionary<string, Object> _paramDict = new Dictionary<string, object>();

		public SlWhereFinder()
		{
		}

		public string JoinStatement { get; set; }

		public bool UseDistinct { get; set; }

		public string WhereClause { get; set; }

		public Dictionary<String, Object> Parameter
		{
			get { return _paramDict; }
			set { _paramDict = value; }
		}
	}
}
