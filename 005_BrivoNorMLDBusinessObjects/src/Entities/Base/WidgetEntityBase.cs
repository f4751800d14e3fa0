/*
 * Persists a widget row as nine fields, exposed through properties that skip unchanged values and
 * wrap each real change in a before-notification and an after-notification. Name and IndicatorText
 * reject strings longer than 100 characters. GetPropertyValue and SetPropertyValue map column
 * names to these properties, so callers can read and write by name. Names not known here go to the
 * base class. CopyFrom copies the raw fields and then the source's object state, while the value
 * constructors assign fields directly without running the setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Mld.Widget. Change the derived class WidgetEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "Widget", false)]
	public abstract class WidgetEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backs both WidgetID and PrimaryKey, so either property reads the same key.
		/// </summary>
		private int _widgetID;
		private string _name;
		/// <summary>
		/// Compared by reference in its setter, so a new array with identical bytes still counts as
		/// a change.
		/// </summary>
		private byte[] _backgroundPicutre;
		private string _indicatorText;
		/// <summary>
		/// The four nullable flags treat null as a third value, so null to false is a real change
		/// that raises notifications.
		/// </summary>
		private bool? _showDetailButton;
		private bool? _usePercentageAsIndicatorText;
		private bool? _linearGradientBrushInverted;
		private bool? _zoomBackgroundPicture;
		private bool _horizontalIndicator;

		public WidgetEntityBase() : base()
		{
		}

		public WidgetEntityBase(Database database) : base(database)
		{
		}

		public WidgetEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public WidgetEntityBase(MldBaseEntity _widget) : base(_widget)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_widget);
			_objectState = tempObjectState;
		}

		public WidgetEntityBase(Database database, int widgetID, string name, byte[] backgroundPicutre, string indicatorText, bool? showDetailButton, bool? usePercentageAsIndicatorText, bool? linearGradientBrushInverted, bool? zoomBackgroundPicture, bool horizontalIndicator)
			: base(database)
		{
			// Fields are assigned directly, bypassing the setters, so no 100-character check runs
			// and no change notifications are raised for these initial values.
			this._widgetID = widgetID;
			this._name = name;
			this._backgroundPicutre = backgroundPicutre;
			this._indicatorText = indicatorText;
			this._showDetailButton = showDetailButton;
			this._usePercentageAsIndicatorText = usePercentageAsIndicatorText;
			this._linearGradientBrushInverted = linearGradientBrushInverted;
			this._zoomBackgroundPicture = zoomBackgroundPicture;
			this._horizontalIndicator = horizontalIndicator;
		}

		public WidgetEntityBase(bool loadingFromDatabase, Database database, int widgetID, string name, byte[] backgroundPicutre, string indicatorText, bool? showDetailButton, bool? usePercentageAsIndicatorText, bool? linearGradientBrushInverted, bool? zoomBackgroundPicture, bool horizontalIndicator)
			: base(loadingFromDatabase, database)
		{
			// Same direct assignment as the constructor above, plus the loadingFromDatabase flag
			// handed to the base constructor.
			this._widgetID = widgetID;
			this._name = name;
			this._backgroundPicutre = backgroundPicutre;
			this._indicatorText = indicatorText;
			this._showDetailButton = showDetailButton;
			this._usePercentageAsIndicatorText = usePercentageAsIndicatorText;
			this._linearGradientBrushInverted = linearGradientBrushInverted;
			this._zoomBackgroundPicture = zoomBackgroundPicture;
			this._horizontalIndicator = horizontalIndicator;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		public override object PrimaryKey
		{
			get
			{
				// The int key is boxed on the way out.
				return _widgetID;
			}
			set
			{
				// Routed through WidgetID so the unchanged-value skip and the notifications apply.
				// The unboxing cast needs a boxed int: a boxed long throws InvalidCastException,
				// and null throws NullReferenceException.
				WidgetID = (int)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int WidgetID
		{
			get
			{
				return _widgetID;
			}
			set
			{
				// Returning early means setting the current value raises no notifications at all.
				if (value == _widgetID) return;
				// The before-event fires while the old value is still in place, and
				// propertyChanged fires only after assignment.
				raiseBeforePropertyChanged("WidgetID");
				_widgetID = value;
				propertyChanged("WidgetID");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				// Null is allowed, and exactly 100 characters passes, while 101 characters throws
				// with the resource message formatted with "Name" and 100.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual byte[] BackgroundPicutre
		{
			get
			{
				return _backgroundPicutre;
			}
			set
			{
				if (value == _backgroundPicutre) return;
				raiseBeforePropertyChanged("BackgroundPicutre");
				_backgroundPicutre = value;
				propertyChanged("BackgroundPicutre");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string IndicatorText
		{
			get
			{
				return _indicatorText;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "IndicatorText", 100));
				// Same rule as Name: null and up to 100 characters are accepted.
				if (value == _indicatorText) return;
				raiseBeforePropertyChanged("IndicatorText");
				_indicatorText = value;
				propertyChanged("IndicatorText");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? ShowDetailButton
		{
			get
			{
				return _showDetailButton;
			}
			set
			{
				if (value == _showDetailButton) return;
				raiseBeforePropertyChanged("ShowDetailButton");
				_showDetailButton = value;
				propertyChanged("ShowDetailButton");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? UsePercentageAsIndicatorText
		{
			get
			{
				return _usePercentageAsIndicatorText;
			}
			set
			{
				if (value == _usePercentageAsIndicatorText) return;
				raiseBeforePropertyChanged("UsePercentageAsIndicatorText");
				_usePercentageAsIndicatorText = value;
				propertyChanged("UsePercentageAsIndicatorText");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? LinearGradientBrushInverted
		{
			get
			{
				return _linearGradientBrushInverted;
			}
			set
			{
				if (value == _linearGradientBrushInverted) return;
				raiseBeforePropertyChanged("LinearGradientBrushInverted");
				_linearGradientBrushInverted = value;
				propertyChanged("LinearGradientBrushInverted");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? ZoomBackgroundPicture
		{
			get
			{
				return _zoomBackgroundPicture;
			}
			set
			{
				if (value == _zoomBackgroundPicture) return;
				raiseBeforePropertyChanged("ZoomBackgroundPicture");
				_zoomBackgroundPicture = value;
				propertyChanged("ZoomBackgroundPicture");
			}
		}

		/// <summary>
		/// The only flag that is not nullable, matching Nullable = false in its attribute.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool HorizontalIndicator
		{
			get
			{
				return _horizontalIndicator;
			}
			set
			{
				// A plain bool comparison, so only a true/false flip raises notifications.
				if (value == _horizontalIndicator) return;
				raiseBeforePropertyChanged("HorizontalIndicator");
				_horizontalIndicator = value;
				propertyChanged("HorizontalIndicator");
			}
		}

		/// <summary>
		/// Each of these four overrides only delegates to the base class.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not a WidgetEntityBase.
			WidgetEntityBase _copyFromTyped = (WidgetEntityBase)abstractBusinessObject;
			// Fields are copied raw, so no setter runs: no length check and no notifications.
			_widgetID = _copyFromTyped._widgetID;
			_name = _copyFromTyped._name;
			// Only the array reference is assigned, so both objects share one byte array
			// afterwards.
			_backgroundPicutre = _copyFromTyped._backgroundPicutre;
			_indicatorText = _copyFromTyped._indicatorText;
			_showDetailButton = _copyFromTyped._showDetailButton;
			_usePercentageAsIndicatorText = _copyFromTyped._usePercentageAsIndicatorText;
			_linearGradientBrushInverted = _copyFromTyped._linearGradientBrushInverted;
			_zoomBackgroundPicture = _copyFromTyped._zoomBackgroundPicture;
			_horizontalIndicator = _copyFromTyped._horizontalIndicator;
			// The base class copies its own part after this class's fields.
			base.CopyFrom(abstractBusinessObject);
			// Assigned last, so the object ends in the source's state whatever the base copy left
			// behind.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Matching is exact and case-sensitive; "name" falls through to the base class.
			switch (propertyName)
			{
				case "WidgetID":
					return WidgetID;
				case "Name":
					return Name;
				case "BackgroundPicutre":
					return BackgroundPicutre;
				case "IndicatorText":
					return IndicatorText;
				case "ShowDetailButton":
					// A null nullable flag comes back as null rather than as false.
					return ShowDetailButton;
				case "UsePercentageAsIndicatorText":
					return UsePercentageAsIndicatorText;
				case "LinearGradientBrushInverted":
					return LinearGradientBrushInverted;
				case "ZoomBackgroundPicture":
					return ZoomBackgroundPicture;
				case "HorizontalIndicator":
					return HorizontalIndicator;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Goes through the property setters, so length checks and notifications apply as for
			// direct assignment.
			switch (propertyName)
			{
				case "WidgetID":
					// Casts need the exact boxed type; passing a boxed short here throws
					// InvalidCastException.
					WidgetID = (int)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "BackgroundPicutre":
					BackgroundPicutre = (byte[])value;
					return;
				case "IndicatorText":
					IndicatorText = (string)value;
					return;
				case "ShowDetailButton":
					ShowDetailButton = (bool?)value;
					return;
				case "UsePercentageAsIndicatorText":
					UsePercentageAsIndicatorText = (bool?)value;
					return;
				case "LinearGradientBrushInverted":
					LinearGradientBrushInverted = (bool?)value;
					return;
				case "ZoomBackgroundPicture":
					ZoomBackgroundPicture = (bool?)value;
					return;
				case "HorizontalIndicator":
					// Unboxing null to bool throws NullReferenceException, unlike the nullable
					// flags above.
					HorizontalIndicator = (bool)value;
					return;
			}
			// Unknown names are handed to the base class unchanged.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
