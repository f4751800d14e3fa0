using System;
using System.Windows.Forms;

namespace BrivoNor.Businessobjects.Databinding
{
	public static class BindingHelper
	{
		/// <summary>
		///   Bindet eine neue Datasource und hält den Reference auf das zuletzt aktive Element
		/// </summary>
		/// <param name="bindingSource">Bindingsource welche an eine neue Datasource gebunden werden soll</param>
		/// <param name="newDataSource">neue Daten-Bindungsquelle</param>
		public static void BindDataSourceAndPreserveCurrent(BindingSource bindingSource,object newDataSource)
		{
			if (bindingSource == null)
			{
				throw new System.ArgumentException("Parameter bindingSource must not be null");
			}
			// Das aktuelle Element in der Bindingsource merken
			object boTmp = bindingSource.Current;

			bindingSource.DataSource = newDataSource;

			// The old item is found again by IndexOf; if it is missing from the new source,
			// IndexOf gives -1.
			if (boTmp != null)
			{
				if (bindingSource.Position != bindingSource.IndexOf(boTmp))
					bindingSource.Position = bindingSource.IndexOf(boTmp);
			}
		}
	}
}
