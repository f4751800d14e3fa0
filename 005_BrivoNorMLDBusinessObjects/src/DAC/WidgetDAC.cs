using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
	/// <summary>
	/// Data access for WidgetEntity (singleton), with static methods for data binding.
	/// </summary>
	[DataObject(true)]
	public class WidgetDAC : Base.WidgetDACBase
	{
		private static WidgetDAC _instance = null;

		private WidgetDAC(bool initializeLater) : base(initializeLater)
		{
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
			{
				_instance = new WidgetDAC(true);
			}
		}

		public static WidgetDAC Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WidgetDAC(false);
				}
				return _instance;
			}
		}

		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(WidgetEntity _widget)
		{
			Instance.insert(_widget);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(WidgetEntity _widget)
		{
			Instance.update(_widget);
		}

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(WidgetEntity _widget)
		{
			Instance.delete(_widget);
		}

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<WidgetEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

		/// <summary>
		/// The translated name of the first default widget (WidgetID 1, the fitness factor).
		/// </summary>
		public string GetTranslatedWidgetOneName()
		{
			return translatedName(1);
		}

		/// <summary>
		/// The translated name of the second default widget (WidgetID 2, the injury risk).
		/// </summary>
		public string GetTranslatedWidgetTwoName()
		{
			return translatedName(2);
		}

		private string translatedName(int widgetID)
		{
			WidgetEntity widget = FindAll().FirstOrDefault(x => x.WidgetID == widgetID);
			return widget == null ? "" : LocalizationManager.Instance.Translate(widget.Name);
		}
	}
}
