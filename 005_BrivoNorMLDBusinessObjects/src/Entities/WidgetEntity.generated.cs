/*
 * Entity for a widget row keyed by an int widgetID. It holds a name, a background image as a byte
 * array, an indicator text and display flags. Constructors forward unchanged to WidgetEntityBase,
 * and an instance needs a Database or an existing MldBaseEntity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Widget. Own logic goes here; WidgetEntityBase holds the generated part.
	/// </summary>
	public partial class WidgetEntity : WidgetEntityBase
	{
		public WidgetEntity(Database database) : base(database)
		{
		}

		public WidgetEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// horizontalIndicator is the only required flag. showDetailButton,
		/// usePercentageAsIndicatorText, linearGradientBrushInverted and zoomBackgroundPicture may
		/// be null.
		/// </summary>
		public WidgetEntity(Database database, int widgetID, string name, byte[] backgroundPicutre, string indicatorText, bool? showDetailButton, bool? usePercentageAsIndicatorText, bool? linearGradientBrushInverted, bool? zoomBackgroundPicture, bool horizontalIndicator)
			: base(database, widgetID, name, backgroundPicutre, indicatorText, showDetailButton, usePercentageAsIndicatorText, linearGradientBrushInverted, zoomBackgroundPicture, horizontalIndicator)
		{
		}

		public WidgetEntity(bool loadingFromDatabase, Database database, int widgetID, string name, byte[] backgroundPicutre, string indicatorText, bool? showDetailButton, bool? usePercentageAsIndicatorText, bool? linearGradientBrushInverted, bool? zoomBackgroundPicture, bool horizontalIndicator)
			: base(loadingFromDatabase, database, widgetID, name, backgroundPicutre, indicatorText, showDetailButton, usePercentageAsIndicatorText, linearGradientBrushInverted, zoomBackgroundPicture, horizontalIndicator)
		{
		}

		public WidgetEntity(MldBaseEntity _widget) : base(_widget)
		{
		}
	}
}
