using System;
using System.Collections.Generic;

namespace BrivoNor.Businessobjects.Cache
{
	/// <summary>
	///   Objekt-Cache für BusinessObjects im Copy-Mode
	/// </summary>
	/// <typeparam name="BusinessObjectClass">BusinessObject Klasse</typeparam>
	class CopyModeObjectCache<BusinessObjectClass> : AbstractObjectCache<BusinessObjectClass>
	 where BusinessObjectClass : AbstractBusinessObject, new()
	{
		/// <summary>
		///   Konstruktor
		/// </summary>
		/// <param name="businessObjectDAC">BusinessObjectDAC</param>
		public CopyModeObjectCache(IBusinessObjectDAC businessObjectDAC)
		{
			_businessObjectDAC = businessObjectDAC;
		}
		private IBusinessObjectDAC _businessObjectDAC = null;
		/// <summary>
		///   Es wird Prüfung auf Gleichheit gemacht (CopyMode)
		/// </summary>
		/// <returns></returns>
		protected override bool doesListContainObject(List<BusinessObjectClass> tmpLst, BusinessObjectClass boc)
		{
			foreach (BusinessObjectClass b in tmpLst)
			{
				if (object.Equals(b.PrimaryKey, boc.PrimaryKey))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		///   Holt eine Kopie des im Cache eingetragenen Objektes
		/// </summary>
		/// <returns>Kopie des im Cache geführten Objektes</returns>
		protected override BusinessObjectClass getCachedObject(BusinessObjectClass bo)
		{
			// Each call yields a new object, so changes by the caller do not reach the cached
			// instance until it is cached again.
			AbstractBusinessObject ab = _businessObjectDAC.CreateNewObjectForCachingUntyped();
			ab.CopyFrom(bo);
			return ab as BusinessObjectClass;
		}
	}
}
