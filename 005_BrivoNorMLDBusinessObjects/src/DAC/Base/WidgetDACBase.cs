using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.Widget (entity WidgetEntity).
	/// </summary>
	public abstract class WidgetDACBase : BusinessObjectDAC<WidgetEntity>
	{
		public WidgetDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override WidgetEntity createObject(IPReader ipr)
		{
			return new WidgetEntity(true, ipr.Database,
				ipr.GetInt("WidgetID"),
				ipr.GetString("Name"),
				ipr.GetBlob("BackgroundPicutre"),
				ipr.GetString("IndicatorText"),
				ipr.GetNullableBool("ShowDetailButton"),
				ipr.GetNullableBool("UsePercentageAsIndicatorText"),
				ipr.GetNullableBool("LinearGradientBrushInverted"),
				ipr.GetNullableBool("ZoomBackgroundPicture"),
				ipr.GetBool("HorizontalIndicator"));
		}

		public virtual WidgetEntity FindByWidgetID(int widgetID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, widgetID);
		}

		public virtual WidgetEntity FindByWidgetID(Database database, int widgetID)
		{
			return FindBySinglePrimaryKey(database, widgetID);
		}

		public virtual WidgetEntity FindByPrimaryKey(int widgetID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, widgetID);
		}

		public virtual WidgetEntity FindByPrimaryKey(Database database, int widgetID)
		{
			return FindBySinglePrimaryKey(database, widgetID);
		}
	}
}
