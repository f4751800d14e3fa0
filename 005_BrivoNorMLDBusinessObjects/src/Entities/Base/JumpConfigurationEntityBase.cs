/*
 * Holds one row of the Mld.JumpConfiguration table as an in-memory entity: each column lives in a
 * private field exposed through a virtual property whose setter returns early on an unchanged
 * value and otherwise wraps the assignment between raiseBeforePropertyChanged and propertyChanged.
 * The two nullable foreign keys, TestSuiteID and JumpConfigurationSettingsID, each pair with a
 * linked-object property backed by a lazily created single-item cache list; assigning a non-null
 * object only fills that cache, and Save copies its key into the foreign-key field before calling
 * the base Save. GetPropertyValue and SetPropertyValue map property-name strings onto the typed
 * properties and pass unknown names to the base class. The value-list constructors and CopyFrom
 * write fields directly, so they bypass every setter check and notification.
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
	/// Base entity for the table Mld.JumpConfiguration. Change the derived class JumpConfigurationEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "JumpConfiguration", true)]
	public abstract class JumpConfigurationEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Each field below backs the property of the same name; the constructors and CopyFrom
		/// write them directly, while callers outside the class reach them only through the
		/// properties, where the equality test and notifications run.
		/// </summary>
		private Guid _jumpConfigurationID;
		/// <summary>
		/// Only the Name setter enforces the 100-character limit; the value-list constructors and
		/// CopyFrom can store a longer string here without any check.
		/// </summary>
		private string _name;
		private string _name_en;
		/// <summary>
		/// In the setters, null and a set value compare unequal, so setting one of these bounds for
		/// the first time, or clearing it, always counts as a change.
		/// </summary>
		private decimal? _maxPerformanceYMax;
		private decimal? _maxPerformanceYMin;
		private decimal? _maxPerformanceXMax;
		private decimal? _maxPerformanceXMin;
		private decimal? _loadTolerance;
		private decimal? _developmentProfileYMax;
		private decimal? _developmentProfileYMin;
		private bool _jump120PercentEnabled;
		private bool _jump140PercentEnabled;
		private bool _jump160PercentEnabled;
		private bool _jump180PercentEnabled;
		private DateTime? _calculationStartTime;
		private decimal? _developmentProfileTimeFrameSize;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		private decimal? _maxValueDistance;
		private decimal? _minValueDistance;
		private decimal? _maxValueForce;
		private decimal? _minValueForce;
		private decimal? _maxValuePower;
		private decimal? _minValuePower;
		private decimal? _maxValueVelocity;
		private decimal? _minValueVelocity;
		/// <summary>
		/// Paired with the TestSuiteObj cache below; while an assigned object waits in that cache,
		/// this field keeps its older value until Save copies the key across.
		/// </summary>
		private Guid? _testSuiteID;
		/// <summary>
		/// This is the only double-typed field, so its setter uses floating-point equality rather
		/// than decimal equality.
		/// </summary>
		private double? _intervalDuration;
		private int? _testDuration;
		private bool _useReferenceJumpForConfigValues;
		private bool _jump100PercentEnabled;
		private bool _elastoJumpEnabled;
		private bool _statoJumpEnabled;
		private bool _jump200PercentEnabled;
		/// <summary>
		/// A plain int with no range check in its setter; any int value, including a negative one,
		/// is stored.
		/// </summary>
		private int _acceptedAngle;
		/// <summary>
		/// Paired with the JumpConfigurationSettingsObj cache and follows the same rule: an
		/// assigned object's key reaches this field only at Save.
		/// </summary>
		private Guid? _jumpConfigurationSettingsID;

		/// <summary>
		/// Leaves every field of this class at its type default, with Guid.Empty for the key, false
		/// for the flags and null for the nullable values; any further setup is left to the base
		/// constructor.
		/// </summary>
		public JumpConfigurationEntityBase() : base()
		{
		}

		/// <summary>
		/// The Database given here is what the linked-object getters later pass to the DAC lookups.
		/// </summary>
		public JumpConfigurationEntityBase(Database database) : base(database)
		{
		}

		/// <summary>
		/// Forwards the loading flag to the base class; this class sets none of its own fields
		/// here.
		/// </summary>
		public JumpConfigurationEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public JumpConfigurationEntityBase(MldBaseEntity _jumpConfiguration) : base(_jumpConfiguration)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// base.CopyFrom is a non-virtual call to the MldBaseEntity implementation, so the
			// CopyFrom override further down, with its cast and field copies, does not run from
			// this constructor.
			base.CopyFrom(_jumpConfiguration);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns every field directly instead of through the properties, so no change
		/// notifications fire and Name and Name_en skip the 100-character check. Arguments follow
		/// field-declaration order, so swapping two neighbours of the same type, such as
		/// maxPerformanceYMax and maxPerformanceYMin, still compiles.
		/// </summary>
		public JumpConfigurationEntityBase(Database database, Guid jumpConfigurationID, string name, string name_en, decimal? maxPerformanceYMax, decimal? maxPerformanceYMin, decimal? maxPerformanceXMax, decimal? maxPerformanceXMin, decimal? loadTolerance, decimal? developmentProfileYMax, decimal? developmentProfileYMin, bool jump120PercentEnabled, bool jump140PercentEnabled, bool jump160PercentEnabled, bool jump180PercentEnabled, DateTime? calculationStartTime, decimal? developmentProfileTimeFrameSize, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, decimal? maxValueDistance, decimal? minValueDistance, decimal? maxValueForce, decimal? minValueForce, decimal? maxValuePower, decimal? minValuePower, decimal? maxValueVelocity, decimal? minValueVelocity, Guid? testSuiteID, double? intervalDuration, int? testDuration, bool useReferenceJumpForConfigValues, bool jump100PercentEnabled, bool elastoJumpEnabled, bool statoJumpEnabled, bool jump200PercentEnabled, int acceptedAngle, Guid? jumpConfigurationSettingsID)
			: base(database)
		{
			// The key is stored exactly as passed; nothing here generates one, so Guid.Empty stays
			// Guid.Empty.
			this._jumpConfigurationID = jumpConfigurationID;
			this._name = name;
			this._name_en = name_en;
			this._maxPerformanceYMax = maxPerformanceYMax;
			this._maxPerformanceYMin = maxPerformanceYMin;
			this._maxPerformanceXMax = maxPerformanceXMax;
			this._maxPerformanceXMin = maxPerformanceXMin;
			this._loadTolerance = loadTolerance;
			this._developmentProfileYMax = developmentProfileYMax;
			this._developmentProfileYMin = developmentProfileYMin;
			this._jump120PercentEnabled = jump120PercentEnabled;
			this._jump140PercentEnabled = jump140PercentEnabled;
			this._jump160PercentEnabled = jump160PercentEnabled;
			this._jump180PercentEnabled = jump180PercentEnabled;
			this._calculationStartTime = calculationStartTime;
			this._developmentProfileTimeFrameSize = developmentProfileTimeFrameSize;
			// The soft-delete flag and the audit values are taken as given; this constructor does
			// not stamp a current time or user.
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._maxValueDistance = maxValueDistance;
			this._minValueDistance = minValueDistance;
			this._maxValueForce = maxValueForce;
			this._minValueForce = minValueForce;
			this._maxValuePower = maxValuePower;
			this._minValuePower = minValuePower;
			this._maxValueVelocity = maxValueVelocity;
			this._minValueVelocity = minValueVelocity;
			this._testSuiteID = testSuiteID;
			this._intervalDuration = intervalDuration;
			this._testDuration = testDuration;
			this._useReferenceJumpForConfigValues = useReferenceJumpForConfigValues;
			this._jump100PercentEnabled = jump100PercentEnabled;
			this._elastoJumpEnabled = elastoJumpEnabled;
			this._statoJumpEnabled = statoJumpEnabled;
			this._jump200PercentEnabled = jump200PercentEnabled;
			this._acceptedAngle = acceptedAngle;
			this._jumpConfigurationSettingsID = jumpConfigurationSettingsID;
		}

		/// <summary>
		/// Performs the same field-by-field assignment as the previous constructor; the only
		/// difference is that loadingFromDatabase is forwarded to the base constructor.
		/// </summary>
		public JumpConfigurationEntityBase(bool loadingFromDatabase, Database database, Guid jumpConfigurationID, string name, string name_en, decimal? maxPerformanceYMax, decimal? maxPerformanceYMin, decimal? maxPerformanceXMax, decimal? maxPerformanceXMin, decimal? loadTolerance, decimal? developmentProfileYMax, decimal? developmentProfileYMin, bool jump120PercentEnabled, bool jump140PercentEnabled, bool jump160PercentEnabled, bool jump180PercentEnabled, DateTime? calculationStartTime, decimal? developmentProfileTimeFrameSize, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, decimal? maxValueDistance, decimal? minValueDistance, decimal? maxValueForce, decimal? minValueForce, decimal? maxValuePower, decimal? minValuePower, decimal? maxValueVelocity, decimal? minValueVelocity, Guid? testSuiteID, double? intervalDuration, int? testDuration, bool useReferenceJumpForConfigValues, bool jump100PercentEnabled, bool elastoJumpEnabled, bool statoJumpEnabled, bool jump200PercentEnabled, int acceptedAngle, Guid? jumpConfigurationSettingsID)
			: base(loadingFromDatabase, database)
		{
			this._jumpConfigurationID = jumpConfigurationID;
			this._name = name;
			this._name_en = name_en;
			this._maxPerformanceYMax = maxPerformanceYMax;
			this._maxPerformanceYMin = maxPerformanceYMin;
			this._maxPerformanceXMax = maxPerformanceXMax;
			this._maxPerformanceXMin = maxPerformanceXMin;
			this._loadTolerance = loadTolerance;
			this._developmentProfileYMax = developmentProfileYMax;
			this._developmentProfileYMin = developmentProfileYMin;
			this._jump120PercentEnabled = jump120PercentEnabled;
			this._jump140PercentEnabled = jump140PercentEnabled;
			this._jump160PercentEnabled = jump160PercentEnabled;
			this._jump180PercentEnabled = jump180PercentEnabled;
			this._calculationStartTime = calculationStartTime;
			this._developmentProfileTimeFrameSize = developmentProfileTimeFrameSize;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._maxValueDistance = maxValueDistance;
			this._minValueDistance = minValueDistance;
			this._maxValueForce = maxValueForce;
			this._minValueForce = minValueForce;
			this._maxValuePower = maxValuePower;
			this._minValuePower = minValuePower;
			this._maxValueVelocity = maxValueVelocity;
			this._minValueVelocity = minValueVelocity;
			this._testSuiteID = testSuiteID;
			this._intervalDuration = intervalDuration;
			this._testDuration = testDuration;
			this._useReferenceJumpForConfigValues = useReferenceJumpForConfigValues;
			this._jump100PercentEnabled = jump100PercentEnabled;
			this._elastoJumpEnabled = elastoJumpEnabled;
			this._statoJumpEnabled = statoJumpEnabled;
			this._jump200PercentEnabled = jump200PercentEnabled;
			this._acceptedAngle = acceptedAngle;
			this._jumpConfigurationSettingsID = jumpConfigurationSettingsID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Writes the field rather than the JumpConfigurationID property, so generating the new
			// key raises no before or after notification.
			this._jumpConfigurationID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			// Defers entirely to the base initialization; this class adds no steps of its own.
			base.initialize();
		}

		/// <summary>
		/// Exposes the key without its type, for code that handles entities generically.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				// The Guid is returned boxed as object.
				return _jumpConfigurationID;
			}
			set
			{
				// Goes through JumpConfigurationID so the equality test and notifications apply;
				// the unboxing cast throws InvalidCastException for a value that is not a Guid and
				// NullReferenceException for null.
				JumpConfigurationID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid JumpConfigurationID
		{
			get
			{
				return _jumpConfigurationID;
			}
			set
			{
				// Because of the early return, reassigning the current key raises no
				// notifications.
				if (value == _jumpConfigurationID) return;
				// The before-notification runs while the field still holds the old value, and
				// propertyChanged runs only after the new value is stored; anything hooked into
				// either call depends on this order.
				raiseBeforePropertyChanged("JumpConfigurationID");
				_jumpConfigurationID = value;
				propertyChanged("JumpConfigurationID");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			// Example: a 100-character string passes the check, while a 101-character one throws
			// FieldLengthException before the field or any notification is touched. The message is
			// built from the FIELDLENGTHEXCEPTION resource text, the property name and 100. Null
			// skips the check, as the column is nullable.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				// String equality is ordinal and case-sensitive, so changing only the letter case
				// counts as a change; null equals null, so clearing an already-null name does
				// nothing.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
			// Follows the same rule as Name: null passes, a length of 100 passes, and a length of
			// 101 throws before anything changes.
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
				if (value == _name_en) return;
				raiseBeforePropertyChanged("Name_en");
				_name_en = value;
				propertyChanged("Name_en");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxPerformanceYMax
		{
			get
			{
				return _maxPerformanceYMax;
			}
			set
			{
				// Decimal equality compares numeric value and ignores scale, so setting 1.00m
				// while 1.0m is stored returns here, keeps 1.0m and raises no notification.
				if (value == _maxPerformanceYMax) return;
				raiseBeforePropertyChanged("MaxPerformanceYMax");
				_maxPerformanceYMax = value;
				propertyChanged("MaxPerformanceYMax");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxPerformanceYMin
		{
			get
			{
				return _maxPerformanceYMin;
			}
			set
			{
				// With lifted equality, two nulls are equal and null against any value is unequal,
				// so only a numeric change or a change to or from null gets past this test.
				if (value == _maxPerformanceYMin) return;
				raiseBeforePropertyChanged("MaxPerformanceYMin");
				_maxPerformanceYMin = value;
				propertyChanged("MaxPerformanceYMin");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxPerformanceXMax
		{
			get
			{
				return _maxPerformanceXMax;
			}
			set
			{
				// No setter ties this maximum to MaxPerformanceXMin, so a maximum below the
				// minimum is stored as given.
				if (value == _maxPerformanceXMax) return;
				raiseBeforePropertyChanged("MaxPerformanceXMax");
				_maxPerformanceXMax = value;
				propertyChanged("MaxPerformanceXMax");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxPerformanceXMin
		{
			get
			{
				return _maxPerformanceXMin;
			}
			set
			{
				if (value == _maxPerformanceXMin) return;
				raiseBeforePropertyChanged("MaxPerformanceXMin");
				_maxPerformanceXMin = value;
				propertyChanged("MaxPerformanceXMin");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? LoadTolerance
		{
			get
			{
				return _loadTolerance;
			}
			set
			{
				// There is no range check, so zero and negative tolerances are stored unchanged.
				if (value == _loadTolerance) return;
				raiseBeforePropertyChanged("LoadTolerance");
				_loadTolerance = value;
				propertyChanged("LoadTolerance");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? DevelopmentProfileYMax
		{
			get
			{
				return _developmentProfileYMax;
			}
			set
			{
				if (value == _developmentProfileYMax) return;
				raiseBeforePropertyChanged("DevelopmentProfileYMax");
				_developmentProfileYMax = value;
				propertyChanged("DevelopmentProfileYMax");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? DevelopmentProfileYMin
		{
			get
			{
				return _developmentProfileYMin;
			}
			set
			{
				if (value == _developmentProfileYMin) return;
				raiseBeforePropertyChanged("DevelopmentProfileYMin");
				_developmentProfileYMin = value;
				propertyChanged("DevelopmentProfileYMin");
			}
		}

		/// <summary>
		/// The flag columns are declared non-nullable to match the plain bool type, and each field
		/// defaults to false.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Jump120PercentEnabled
		{
			get
			{
				return _jump120PercentEnabled;
			}
			set
			{
				// For a bool, only a true-to-false or false-to-true transition gets past this test
				// and raises notifications.
				if (value == _jump120PercentEnabled) return;
				raiseBeforePropertyChanged("Jump120PercentEnabled");
				_jump120PercentEnabled = value;
				propertyChanged("Jump120PercentEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Jump140PercentEnabled
		{
			get
			{
				return _jump140PercentEnabled;
			}
			set
			{
				if (value == _jump140PercentEnabled) return;
				raiseBeforePropertyChanged("Jump140PercentEnabled");
				_jump140PercentEnabled = value;
				propertyChanged("Jump140PercentEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Jump160PercentEnabled
		{
			get
			{
				return _jump160PercentEnabled;
			}
			set
			{
				if (value == _jump160PercentEnabled) return;
				raiseBeforePropertyChanged("Jump160PercentEnabled");
				_jump160PercentEnabled = value;
				propertyChanged("Jump160PercentEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Jump180PercentEnabled
		{
			get
			{
				return _jump180PercentEnabled;
			}
			set
			{
				if (value == _jump180PercentEnabled) return;
				raiseBeforePropertyChanged("Jump180PercentEnabled");
				_jump180PercentEnabled = value;
				propertyChanged("Jump180PercentEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual DateTime? CalculationStartTime
		{
			get
			{
				return _calculationStartTime;
			}
			set
			{
				// DateTime equality compares ticks only and ignores DateTimeKind, so replacing a
				// stored value with a UTC value of the same ticks returns here and keeps the old
				// Kind.
				if (value == _calculationStartTime) return;
				raiseBeforePropertyChanged("CalculationStartTime");
				_calculationStartTime = value;
				propertyChanged("CalculationStartTime");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? DevelopmentProfileTimeFrameSize
		{
			get
			{
				return _developmentProfileTimeFrameSize;
			}
			set
			{
				if (value == _developmentProfileTimeFrameSize) return;
				raiseBeforePropertyChanged("DevelopmentProfileTimeFrameSize");
				_developmentProfileTimeFrameSize = value;
				propertyChanged("DevelopmentProfileTimeFrameSize");
			}
		}

		/// <summary>
		/// In this class the deleted flag is an ordinary persisted column; setting it changes the
		/// field and raises notifications, and nothing here removes the row or its links.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if (value == _objectIsDeleted) return;
				raiseBeforePropertyChanged("ObjectIsDeleted");
				_objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				// The audit setters accept any value, and nothing in this class fills them in
				// automatically, including in Save.
				if (value == _objectCreatedDateTime) return;
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value == _objectCreatedUserID) return;
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value == _objectChangedDateTime) return;
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value == _objectChangedUserID) return;
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}

		/// <summary>
		/// The minimum and maximum properties for distance, force, power and velocity are
		/// independent; no setter checks that a minimum stays at or below its maximum.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxValueDistance
		{
			get
			{
				return _maxValueDistance;
			}
			set
			{
				if (value == _maxValueDistance) return;
				raiseBeforePropertyChanged("MaxValueDistance");
				_maxValueDistance = value;
				propertyChanged("MaxValueDistance");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MinValueDistance
		{
			get
			{
				return _minValueDistance;
			}
			set
			{
				if (value == _minValueDistance) return;
				raiseBeforePropertyChanged("MinValueDistance");
				_minValueDistance = value;
				propertyChanged("MinValueDistance");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxValueForce
		{
			get
			{
				return _maxValueForce;
			}
			set
			{
				if (value == _maxValueForce) return;
				raiseBeforePropertyChanged("MaxValueForce");
				_maxValueForce = value;
				propertyChanged("MaxValueForce");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MinValueForce
		{
			get
			{
				return _minValueForce;
			}
			set
			{
				if (value == _minValueForce) return;
				raiseBeforePropertyChanged("MinValueForce");
				_minValueForce = value;
				propertyChanged("MinValueForce");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxValuePower
		{
			get
			{
				return _maxValuePower;
			}
			set
			{
				if (value == _maxValuePower) return;
				raiseBeforePropertyChanged("MaxValuePower");
				_maxValuePower = value;
				propertyChanged("MaxValuePower");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MinValuePower
		{
			get
			{
				return _minValuePower;
			}
			set
			{
				if (value == _minValuePower) return;
				raiseBeforePropertyChanged("MinValuePower");
				_minValuePower = value;
				propertyChanged("MinValuePower");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MaxValueVelocity
		{
			get
			{
				return _maxValueVelocity;
			}
			set
			{
				if (value == _maxValueVelocity) return;
				raiseBeforePropertyChanged("MaxValueVelocity");
				_maxValueVelocity = value;
				propertyChanged("MaxValueVelocity");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? MinValueVelocity
		{
			get
			{
				return _minValueVelocity;
			}
			set
			{
				if (value == _minValueVelocity) return;
				raiseBeforePropertyChanged("MinValueVelocity");
				_minValueVelocity = value;
				propertyChanged("MinValueVelocity");
			}
		}

		/// <summary>
		/// ForeignKeyObject names TestSuiteObj, the linked-object property whose cache is
		/// reconciled with this key in Save.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TestSuiteObj")]
		public virtual Guid? TestSuiteID
		{
			get
			{
				return _testSuiteID;
			}
			set
			{
				// Setting the key directly leaves cacheTestSuiteObj untouched, so a cached object
				// still takes precedence in the TestSuiteObj getter until the cache is cleared.
				if (value == _testSuiteID) return;
				raiseBeforePropertyChanged("TestSuiteID");
				_testSuiteID = value;
				propertyChanged("TestSuiteID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual double? IntervalDuration
		{
			get
			{
				return _intervalDuration;
			}
			set
			{
				// NaN never equals NaN, so assigning NaN while NaN is stored passes this test and
				// raises notifications every time.
				if (value == _intervalDuration) return;
				raiseBeforePropertyChanged("IntervalDuration");
				_intervalDuration = value;
				propertyChanged("IntervalDuration");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? TestDuration
		{
			get
			{
				return _testDuration;
			}
			set
			{
				// There is no range check, so zero and negative durations are stored as given.
				if (value == _testDuration) return;
				raiseBeforePropertyChanged("TestDuration");
				_testDuration = value;
				propertyChanged("TestDuration");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool UseReferenceJumpForConfigValues
		{
			get
			{
				return _useReferenceJumpForConfigValues;
			}
			set
			{
				if (value == _useReferenceJumpForConfigValues) return;
				raiseBeforePropertyChanged("UseReferenceJumpForConfigValues");
				_useReferenceJumpForConfigValues = value;
				propertyChanged("UseReferenceJumpForConfigValues");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Jump100PercentEnabled
		{
			get
			{
				return _jump100PercentEnabled;
			}
			set
			{
				if (value == _jump100PercentEnabled) return;
				raiseBeforePropertyChanged("Jump100PercentEnabled");
				_jump100PercentEnabled = value;
				propertyChanged("Jump100PercentEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ElastoJumpEnabled
		{
			get
			{
				return _elastoJumpEnabled;
			}
			set
			{
				if (value == _elastoJumpEnabled) return;
				raiseBeforePropertyChanged("ElastoJumpEnabled");
				_elastoJumpEnabled = value;
				propertyChanged("ElastoJumpEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool StatoJumpEnabled
		{
			get
			{
				return _statoJumpEnabled;
			}
			set
			{
				if (value == _statoJumpEnabled) return;
				raiseBeforePropertyChanged("StatoJumpEnabled");
				_statoJumpEnabled = value;
				propertyChanged("StatoJumpEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool Jump200PercentEnabled
		{
			get
			{
				return _jump200PercentEnabled;
			}
			set
			{
				if (value == _jump200PercentEnabled) return;
				raiseBeforePropertyChanged("Jump200PercentEnabled");
				_jump200PercentEnabled = value;
				propertyChanged("Jump200PercentEnabled");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int AcceptedAngle
		{
			get
			{
				return _acceptedAngle;
			}
			set
			{
				// This column is not nullable, so SetPropertyValue with null throws during the
				// cast before reaching this setter.
				if (value == _acceptedAngle) return;
				raiseBeforePropertyChanged("AcceptedAngle");
				_acceptedAngle = value;
				propertyChanged("AcceptedAngle");
			}
		}

		/// <summary>
		/// ForeignKeyObject names JumpConfigurationSettingsObj, whose cache Save reconciles with
		/// this key.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "JumpConfigurationSettingsObj")]
		public virtual Guid? JumpConfigurationSettingsID
		{
			get
			{
				return _jumpConfigurationSettingsID;
			}
			set
			{
				// As with TestSuiteID, setting the key directly does not clear the cache, so a
				// cached settings object still takes precedence in the getter.
				if (value == _jumpConfigurationSettingsID) return;
				raiseBeforePropertyChanged("JumpConfigurationSettingsID");
				_jumpConfigurationSettingsID = value;
				propertyChanged("JumpConfigurationSettingsID");
			}
		}

		/// <summary>
		/// The backing list starts as null and is created on first use through the accessor below,
		/// so an entity that never touches the test-suite link holds no list.
		/// </summary>
		private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteObj = null;

		private BusinessObjectsList<TestSuiteEntity> cacheTestSuiteObj
		{
			get
			{
				// The list is created with this entity passed as its owner.
				if (_cacheTestSuiteObj == null) _cacheTestSuiteObj = new BusinessObjectsList<TestSuiteEntity>(this);
				return _cacheTestSuiteObj;
			}
		}

		/// <summary>
		/// Clearing the items and resetting IsLoaded makes TestSuiteObj fall back to a lookup by
		/// TestSuiteID, and it drops any assigned but unsaved object, whose key Save will then
		/// never copy.
		/// </summary>
		public void ClearCacheTestSuiteObj()
		{
			cacheTestSuiteObj.Clear();
			cacheTestSuiteObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over TestSuiteID; a newly assigned object sets TestSuiteID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TestSuiteEntity), "JumpConfigurationLstObj")]
		public virtual TestSuiteEntity TestSuiteObj
		{
			get
			{
				// Only index 0 is read; the setter keeps at most one item because it clears the
				// list before each Add.
				if (cacheTestSuiteObj.Count > 0) return cacheTestSuiteObj[0];
				// With no cached object and no key there is nothing to look up, so null is
				// returned without a database call.
				if (!TestSuiteID.HasValue) return null;
				// The looked-up entity is not put in the cache, so each read with an empty cache
				// queries TestSuiteDAC again.
				return TestSuiteDAC.Instance.FindByPrimaryKey(Database, TestSuiteID.Value);
			}
			set
			{
				// Clearing first means a new assignment replaces any earlier one rather than
				// sitting beside it.
				cacheTestSuiteObj.Clear();
				if (value == null)
				{
					// Null clears the key at once, unlike a non-null assignment. Example: after
					// TestSuiteObj = x, TestSuiteID still holds the old key while TestSuiteObj
					// returns x, until Save copies x's key.
					TestSuiteID = null;
					return;
				}
				cacheTestSuiteObj.Add(value);
			}
		}

		/// <summary>
		/// Uses the same lazy creation as the test-suite cache, here for the settings link.
		/// </summary>
		private BusinessObjectsList<JumpConfigurationSettingsEntity> _cacheJumpConfigurationSettingsObj = null;

		private BusinessObjectsList<JumpConfigurationSettingsEntity> cacheJumpConfigurationSettingsObj
		{
			get
			{
				if (_cacheJumpConfigurationSettingsObj == null) _cacheJumpConfigurationSettingsObj = new BusinessObjectsList<JumpConfigurationSettingsEntity>(this);
				return _cacheJumpConfigurationSettingsObj;
			}
		}

		/// <summary>
		/// Forgets any assigned settings object and resets IsLoaded, so the getter falls back to a
		/// lookup by JumpConfigurationSettingsID.
		/// </summary>
		public void ClearCacheJumpConfigurationSettingsObj()
		{
			cacheJumpConfigurationSettingsObj.Clear();
			cacheJumpConfigurationSettingsObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over JumpConfigurationSettingsID; a newly assigned object sets JumpConfigurationSettingsID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(JumpConfigurationSettingsEntity), "JumpConfigurationLstObj")]
		public virtual JumpConfigurationSettingsEntity JumpConfigurationSettingsObj
		{
			get
			{
				// A cached settings object wins over the key, and only its first item is read.
				if (cacheJumpConfigurationSettingsObj.Count > 0) return cacheJumpConfigurationSettingsObj[0];
				if (!JumpConfigurationSettingsID.HasValue) return null;
				// The result is not cached, so repeated reads with an empty cache query
				// JumpConfigurationSettingsDAC each time.
				return JumpConfigurationSettingsDAC.Instance.FindByPrimaryKey(Database, JumpConfigurationSettingsID.Value);
			}
			set
			{
				// Clearing first keeps at most one item in the list; a non-null value then waits
				// in the cache and reaches JumpConfigurationSettingsID only at Save.
				cacheJumpConfigurationSettingsObj.Clear();
				if (value == null)
				{
					JumpConfigurationSettingsID = null;
					return;
				}
				cacheJumpConfigurationSettingsObj.Add(value);
			}
		}

		/// <summary>
		/// Both flags pass straight to the base; this class has no child lists of its own to save.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// The order matters: both foreign keys are taken from the caches before base.Save runs, so
		/// the row written by the base carries the newly linked keys.
		/// </summary>
		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TestSuiteEntity _linked in cacheTestSuiteObj.WorkList.ToArray())
			{
				// The loop runs over a snapshot array; if it holds several entities, each pass
				// overwrites the key so the last one wins, and an empty list leaves TestSuiteID
				// unchanged.
				this.TestSuiteID = _linked.TestSuiteID;
			}
			// During a validation-only pass the cache is kept, so the assigned object survives for
			// the real Save; otherwise it is dropped, and later reads of TestSuiteObj go through
			// the freshly copied TestSuiteID.
			if (!this.OnlyValidating)
			{
				cacheTestSuiteObj.ClearComplete();
				cacheTestSuiteObj.IsLoaded = false;
				// Listeners of TestSuiteObj are told because its value now comes from the key
				// lookup instead of the cache.
				propertyChanged("TestSuiteObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (JumpConfigurationSettingsEntity _linked in cacheJumpConfigurationSettingsObj.WorkList.ToArray())
			{
				// As above, the last entity in the snapshot decides the key, and an empty list
				// leaves it unchanged.
				this.JumpConfigurationSettingsID = _linked.JumpConfigurationSettingsID;
			}
			// Follows the same validation-only rule as the test-suite cache.
			if (!this.OnlyValidating)
			{
				cacheJumpConfigurationSettingsObj.ClearComplete();
				cacheJumpConfigurationSettingsObj.IsLoaded = false;
				propertyChanged("JumpConfigurationSettingsObj", false);
			}
			// Runs last so the base save sees both updated foreign keys.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Checking the backing fields first means entities that never used a link don't get a
			// list created just for this call.
			if (_cacheTestSuiteObj != null) cacheTestSuiteObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheJumpConfigurationSettingsObj != null) cacheJumpConfigurationSettingsObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the accessors, creating the lists if needed,
			// and empties them completely, so any object assigned since the last Save is dropped
			// before the base undo runs.
			cacheTestSuiteObj.ClearComplete();
			cacheTestSuiteObj.IsLoaded = false;
			cacheJumpConfigurationSettingsObj.ClearComplete();
			cacheJumpConfigurationSettingsObj.IsLoaded = false;
			// The method returns whatever the base undo reports, while the cache clearing above
			// happens regardless of that result.
			return base.UndoChanges();
		}

		/// <summary>
		/// The hard cast throws InvalidCastException for any object not derived from
		/// JumpConfigurationEntityBase, and a null argument throws NullReferenceException at the
		/// first field read.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			JumpConfigurationEntityBase _copyFromTyped = (JumpConfigurationEntityBase)abstractBusinessObject;
			// Fields are copied directly, so no length check or notification runs; the key is
			// copied as well, so both entities end up with the same primary key.
			_jumpConfigurationID = _copyFromTyped._jumpConfigurationID;
			_name = _copyFromTyped._name;
			_name_en = _copyFromTyped._name_en;
			_maxPerformanceYMax = _copyFromTyped._maxPerformanceYMax;
			_maxPerformanceYMin = _copyFromTyped._maxPerformanceYMin;
			_maxPerformanceXMax = _copyFromTyped._maxPerformanceXMax;
			_maxPerformanceXMin = _copyFromTyped._maxPerformanceXMin;
			_loadTolerance = _copyFromTyped._loadTolerance;
			_developmentProfileYMax = _copyFromTyped._developmentProfileYMax;
			_developmentProfileYMin = _copyFromTyped._developmentProfileYMin;
			_jump120PercentEnabled = _copyFromTyped._jump120PercentEnabled;
			_jump140PercentEnabled = _copyFromTyped._jump140PercentEnabled;
			_jump160PercentEnabled = _copyFromTyped._jump160PercentEnabled;
			_jump180PercentEnabled = _copyFromTyped._jump180PercentEnabled;
			_calculationStartTime = _copyFromTyped._calculationStartTime;
			_developmentProfileTimeFrameSize = _copyFromTyped._developmentProfileTimeFrameSize;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			_maxValueDistance = _copyFromTyped._maxValueDistance;
			_minValueDistance = _copyFromTyped._minValueDistance;
			_maxValueForce = _copyFromTyped._maxValueForce;
			_minValueForce = _copyFromTyped._minValueForce;
			_maxValuePower = _copyFromTyped._maxValuePower;
			_minValuePower = _copyFromTyped._minValuePower;
			_maxValueVelocity = _copyFromTyped._maxValueVelocity;
			_minValueVelocity = _copyFromTyped._minValueVelocity;
			_testSuiteID = _copyFromTyped._testSuiteID;
			_intervalDuration = _copyFromTyped._intervalDuration;
			_testDuration = _copyFromTyped._testDuration;
			_useReferenceJumpForConfigValues = _copyFromTyped._useReferenceJumpForConfigValues;
			_jump100PercentEnabled = _copyFromTyped._jump100PercentEnabled;
			_elastoJumpEnabled = _copyFromTyped._elastoJumpEnabled;
			_statoJumpEnabled = _copyFromTyped._statoJumpEnabled;
			_jump200PercentEnabled = _copyFromTyped._jump200PercentEnabled;
			_acceptedAngle = _copyFromTyped._acceptedAngle;
			_jumpConfigurationSettingsID = _copyFromTyped._jumpConfigurationSettingsID;
			// The base-class fields are copied after this class's own fields.
			base.CopyFrom(abstractBusinessObject);
			// Object state is taken from the source, the opposite of the copying constructor,
			// which restores its own state. The linked-object caches are not copied, so objects
			// assigned on the source but not yet saved do not carry over.
			_objectState = _copyFromTyped._objectState;
		}

		/// <summary>
		/// Each exact, case-sensitive property name maps to its typed getter, and the result is
		/// returned boxed, so a nullable holding no value comes back as a null reference.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "JumpConfigurationID":
					return JumpConfigurationID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "MaxPerformanceYMax":
					return MaxPerformanceYMax;
				case "MaxPerformanceYMin":
					return MaxPerformanceYMin;
				case "MaxPerformanceXMax":
					return MaxPerformanceXMax;
				case "MaxPerformanceXMin":
					return MaxPerformanceXMin;
				case "LoadTolerance":
					return LoadTolerance;
				case "DevelopmentProfileYMax":
					return DevelopmentProfileYMax;
				case "DevelopmentProfileYMin":
					return DevelopmentProfileYMin;
				case "Jump120PercentEnabled":
					return Jump120PercentEnabled;
				case "Jump140PercentEnabled":
					return Jump140PercentEnabled;
				case "Jump160PercentEnabled":
					return Jump160PercentEnabled;
				case "Jump180PercentEnabled":
					return Jump180PercentEnabled;
				case "CalculationStartTime":
					return CalculationStartTime;
				case "DevelopmentProfileTimeFrameSize":
					return DevelopmentProfileTimeFrameSize;
				case "ObjectIsDeleted":
					return ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;
				case "MaxValueDistance":
					return MaxValueDistance;
				case "MinValueDistance":
					return MinValueDistance;
				case "MaxValueForce":
					return MaxValueForce;
				case "MinValueForce":
					return MinValueForce;
				case "MaxValuePower":
					return MaxValuePower;
				case "MinValuePower":
					return MinValuePower;
				case "MaxValueVelocity":
					return MaxValueVelocity;
				case "MinValueVelocity":
					return MinValueVelocity;
				case "TestSuiteID":
					return TestSuiteID;
				case "IntervalDuration":
					return IntervalDuration;
				case "TestDuration":
					return TestDuration;
				case "UseReferenceJumpForConfigValues":
					return UseReferenceJumpForConfigValues;
				case "Jump100PercentEnabled":
					return Jump100PercentEnabled;
				case "ElastoJumpEnabled":
					return ElastoJumpEnabled;
				case "StatoJumpEnabled":
					return StatoJumpEnabled;
				case "Jump200PercentEnabled":
					return Jump200PercentEnabled;
				case "AcceptedAngle":
					return AcceptedAngle;
				case "JumpConfigurationSettingsID":
					return JumpConfigurationSettingsID;
				// Reading a linked object by name runs its getter, so with an empty cache this can
				// query the database.
				case "TestSuiteObj":
					return TestSuiteObj;
				case "JumpConfigurationSettingsObj":
					return JumpConfigurationSettingsObj;
			}
			// Names that do not match, including base-class properties, are resolved by the base
			// implementation.
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Each value is cast and handed to its setter, so length checks and notifications still
		/// apply. Unboxing needs the exact type: a boxed int 5 passed for MaxPerformanceYMax throws
		/// InvalidCastException, and null for a non-nullable such as AcceptedAngle throws
		/// NullReferenceException.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "JumpConfigurationID":
					// Setting the key by name goes through the property, so an unchanged key
					// raises no notification.
					JumpConfigurationID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Name_en":
					Name_en = (string)value;
					return;
				case "MaxPerformanceYMax":
					MaxPerformanceYMax = (decimal?)value;
					return;
				case "MaxPerformanceYMin":
					MaxPerformanceYMin = (decimal?)value;
					return;
				case "MaxPerformanceXMax":
					MaxPerformanceXMax = (decimal?)value;
					return;
				case "MaxPerformanceXMin":
					MaxPerformanceXMin = (decimal?)value;
					return;
				case "LoadTolerance":
					LoadTolerance = (decimal?)value;
					return;
				case "DevelopmentProfileYMax":
					DevelopmentProfileYMax = (decimal?)value;
					return;
				case "DevelopmentProfileYMin":
					DevelopmentProfileYMin = (decimal?)value;
					return;
				case "Jump120PercentEnabled":
					Jump120PercentEnabled = (bool)value;
					return;
				case "Jump140PercentEnabled":
					Jump140PercentEnabled = (bool)value;
					return;
				case "Jump160PercentEnabled":
					Jump160PercentEnabled = (bool)value;
					return;
				case "Jump180PercentEnabled":
					Jump180PercentEnabled = (bool)value;
					return;
				case "CalculationStartTime":
					CalculationStartTime = (DateTime?)value;
					return;
				case "DevelopmentProfileTimeFrameSize":
					DevelopmentProfileTimeFrameSize = (decimal?)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					return;
				case "MaxValueDistance":
					MaxValueDistance = (decimal?)value;
					return;
				case "MinValueDistance":
					MinValueDistance = (decimal?)value;
					return;
				case "MaxValueForce":
					MaxValueForce = (decimal?)value;
					return;
				case "MinValueForce":
					MinValueForce = (decimal?)value;
					return;
				case "MaxValuePower":
					MaxValuePower = (decimal?)value;
					return;
				case "MinValuePower":
					MinValuePower = (decimal?)value;
					return;
				case "MaxValueVelocity":
					MaxValueVelocity = (decimal?)value;
					return;
				case "MinValueVelocity":
					MinValueVelocity = (decimal?)value;
					return;
				case "TestSuiteID":
					TestSuiteID = (Guid?)value;
					return;
				case "IntervalDuration":
					IntervalDuration = (double?)value;
					return;
				case "TestDuration":
					TestDuration = (int?)value;
					return;
				case "UseReferenceJumpForConfigValues":
					UseReferenceJumpForConfigValues = (bool)value;
					return;
				case "Jump100PercentEnabled":
					Jump100PercentEnabled = (bool)value;
					return;
				case "ElastoJumpEnabled":
					ElastoJumpEnabled = (bool)value;
					return;
				case "StatoJumpEnabled":
					StatoJumpEnabled = (bool)value;
					return;
				case "Jump200PercentEnabled":
					Jump200PercentEnabled = (bool)value;
					return;
				case "AcceptedAngle":
					// Only a boxed int unboxes here; a boxed long or short holding the same angle
					// throws InvalidCastException.
					AcceptedAngle = (int)value;
					return;
				case "JumpConfigurationSettingsID":
					JumpConfigurationSettingsID = (Guid?)value;
					return;
			}
			// Names without a case here, including the linked-object properties TestSuiteObj and
			// JumpConfigurationSettingsObj, are handed to the base implementation.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
