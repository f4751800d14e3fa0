/*
 * Partial declaration of an abstract entity base that holds the nullable values P191 to P199,
 * SampleRate, JumpedTimeSec and ObjectCreatedDateTime, plus three linked objects reached through
 * foreign keys. Each persisted setter sends a before-change notification, stores the value and
 * then sends a change notification, but only when the value really differs. Linked objects live in
 * one-element BusinessObjectsList caches, and a getter falls back to a DAC primary-key lookup when
 * its cache is empty. Save copies the keys of cached linked objects into the foreign key
 * properties before the base save runs. UndoChanges, ResetAllLists and CopyFrom keep those caches
 * and the copied fields in step with the base class.
 */
using System;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{

	public abstract partial class ExecutedActionEntityBase
	: MldBaseEntity 
		,System.ComponentModel.INotifyPropertyChanged
	{
		#region PersistProperties 

		/// <summary>
		/// Every property in this region follows one pattern. The PersistAttribute marks it as a
		/// nullable column, the getter returns the backing field, and the setter notifies only on a
		/// real change.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P191
		{
			get{ return _p191;}
			set
			{
					// The comparison uses lifted nullable equality. Null against null counts as
					// equal and raises nothing, while null against 0 counts as a change. For
					// example, setting P191 from null to 0m fires both notifications, and setting
					// 0m again fires none.
					if (_p191 != value)
					{
						// The before-notification is raised while the field still holds the old
						// value, so listeners can read the previous state. Moving it after the
						// assignment would hand them the new value instead.
						raiseBeforePropertyChanged("P191");
						_p191 = value;
						// Raised only after the assignment, so handlers that read P191 see the
						// value just stored.
						propertyChanged("P191");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P192
		{
			get{ return _p192;}
			set
			{
					if (_p192 != value)
					{
						raiseBeforePropertyChanged("P192");
						_p192 = value;
						propertyChanged("P192");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P193
		{
			get{ return _p193;}
			set
			{
					if (_p193 != value)
					{
						raiseBeforePropertyChanged("P193");
						_p193 = value;
						propertyChanged("P193");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P194
		{
			get{ return _p194;}
			set
			{
					if (_p194 != value)
					{
						raiseBeforePropertyChanged("P194");
						_p194 = value;
						propertyChanged("P194");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P195
		{
			get{ return _p195;}
			set
			{
					if (_p195 != value)
					{
						raiseBeforePropertyChanged("P195");
						_p195 = value;
						propertyChanged("P195");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P196
		{
			get{ return _p196;}
			set
			{
					if (_p196 != value)
					{
						raiseBeforePropertyChanged("P196");
						_p196 = value;
						propertyChanged("P196");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P197
		{
			get{ return _p197;}
			set
			{
					if (_p197 != value)
					{
						raiseBeforePropertyChanged("P197");
						_p197 = value;
						propertyChanged("P197");
					}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P198
		{
			get{ return _p198;}
			set
			{
					if (_p198 != value)
					{
						raiseBeforePropertyChanged("P198");
						_p198 = value;
						propertyChanged("P198");
					}
			}
		}

		/// <summary>
		/// P199 is the highest numbered value. CopyFrom and GetPropertyValue also run from P0 up to
		/// P199, so adding a numbered property means extending both of them.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  decimal? P199
		{
			get{ return _p199;}
			set
			{
					if (_p199 != value)
					{
						raiseBeforePropertyChanged("P199");
						_p199 = value;
						propertyChanged("P199");
					}
			}
		}

		/// <summary>
		/// SampleRate is a nullable short, so the same equality rule applies as for the decimals:
		/// null and any number differ, including 0.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  short? SampleRate
		{
			get{ return _sampleRate;}
			set
			{
					if (_sampleRate != value)
					{
						raiseBeforePropertyChanged("SampleRate");
						_sampleRate = value;
						propertyChanged("SampleRate");
					}
			}
		}

		/// <summary>
		/// Stored as a nullable double, and the != check is exact. Two values differing only in the
		/// last bit count as a change. Because NaN != NaN is true, assigning NaN raises both
		/// notifications every time, even when the field already holds NaN.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true)]
		public virtual  double? JumpedTimeSec
		{
			get{ return _jumpedTimeSec;}
			set
			{
					if (_jumpedTimeSec != value)
					{
						raiseBeforePropertyChanged("JumpedTimeSec");
						_jumpedTimeSec = value;
						propertyChanged("JumpedTimeSec");
					}
			}
		}

		/// <summary>
		/// Unlike the other persisted properties here, this one carries
		/// IsUsedForSyncHashGeneration=false and an InsertValueAttribute naming "NowCalculator".
		/// The setter adds no special handling, so the attributes alone carry that difference.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0, Nullable = true, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
		public virtual  DateTime? ObjectCreatedDateTime
		{
			get{ return _objectCreatedDateTime;}
			set
			{
					if (_objectCreatedDateTime != value)
					{
						raiseBeforePropertyChanged("ObjectCreatedDateTime");
						_objectCreatedDateTime = value;
						propertyChanged("ObjectCreatedDateTime");
					}
			}
		}
		#endregion
		#region PersistLinkedObjects

		/// <summary>
		/// Entity of Table 'Action'
		/// </summary>
		/// <remarks></remarks>
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(ActionEntity), "ExecutedActionLstObj")]
		public virtual  ActionEntity ActionObj
		{
			// A cached entry wins over the database. Only when the cache is empty is ActionDAC
			// asked for the row whose primary key equals ActionID.
			get{ 
				// Only index 0 is read, and the setter keeps the list at one element. The lookup
				// result is returned but never added to the cache, so each read with an empty
				// cache calls FindByPrimaryKey again.
				if(cacheActionObj.Count > 0) return cacheActionObj[0];
                else 
					return BrivoNor.MLD.BusinessObjects.DAC.ActionDAC.Instance.FindByPrimaryKey(this.Database, this.ActionID) ; 
			}
			set
			{
					// The Action link is mandatory. Null is rejected with a
					// NullNotAllowedException whose message is the NOTNULLEXCEPTION resource text
					// formatted with "ActionID", and the cache is left untouched.
					if (value == null)
					{
						// Bei Not Allowed wird eine NullNotAllowedException geworfen
						throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, 
						    string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], 
						                  "ActionID")  );
					}

					// Clearing before adding keeps at most one entry. Setting ActionObj does not
					// change ActionID; the key is copied from the cached object only when Save
					// runs, so until then ActionID and ActionObj can refer to different rows.
					this.cacheActionObj.Clear();
					this.cacheActionObj.Add(value);
			}
		}

		/// <summary>
		/// Entity of Table 'TestExecuted'
		/// </summary>
		/// <remarks></remarks>
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(TestExecutedEntity), "ExecutedActionLstObj")]
		public virtual  TestExecutedEntity TestExecutedObj
		{
			// Same read order as ActionObj: the cached entry first, otherwise a TestExecutedDAC
			// lookup by TestExecutedID whose result is not cached.
			get{ 
				if(cacheTestExecutedObj.Count > 0) return cacheTestExecutedObj[0];
                else 
					return BrivoNor.MLD.BusinessObjects.DAC.TestExecutedDAC.Instance.FindByPrimaryKey(this.Database, this.TestExecutedID) ; 
			}
			set
			{
					// TestExecuted is also mandatory. A null value throws with "TestExecutedID" in
					// the message and leaves the current cache as it was.
					if (value == null)
					{
						// Bei Not Allowed wird eine NullNotAllowedException geworfen
						throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, 
						    string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], 
						                  "TestExecutedID")  );
					}

					// As with ActionObj, TestExecutedID is updated from this cached object only
					// during Save.
					this.cacheTestExecutedObj.Clear();
					this.cacheTestExecutedObj.Add(value);
			}
		}

		/// <summary>
		/// Entity of Table 'ExecutionType'
		/// </summary>
		/// <remarks></remarks>
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(ExecutionTypeEntity), "ExecutedActionLstObj")]
		public virtual  ExecutionTypeEntity ExecutionTypeObj
		{
			// The execution type link is optional, so the getter has three outcomes: the cached
			// entity, null when ExecutionTypeID has no value, or the result of an ExecutionTypeDAC
			// lookup by that value.
			get{ 
				// A cached entity is returned even while ExecutionTypeID is still null, for
				// example right after the setter stored one and before Save copies its key. The
				// HasValue test guards the later read of .Value, which would otherwise throw
				// InvalidOperationException on a null key.
				if(cacheExecutionTypeObj.Count > 0) return cacheExecutionTypeObj[0];
                else if (!this.ExecutionTypeID.HasValue) return null;
                else 
					return BrivoNor.MLD.BusinessObjects.DAC.ExecutionTypeDAC.Instance.FindByPrimaryKey(this.Database, this.ExecutionTypeID.Value) ; 
			}
			set
			{
					// Null is allowed here and removes the link. The foreign key is cleared at
					// once, whereas the non-null branch defers the key change to Save.
					if (value == null)
					{
						// Wenn Null und Nullable erlaubt, wird die Property geleert
					    this.ExecutionTypeID = null;
					    // Clearing the cache as well stops the getter from returning the old
					    // entity. With both the key and the cache empty, the getter returns null
					    // without any DAC call.
					    this.cacheExecutionTypeObj.Clear(); 
					}
					else
					{
					    // A non-null value only replaces the cache. ExecutionTypeID keeps its old
					    // value until Save copies the key from this entity.
					    this.cacheExecutionTypeObj.Clear();
					    this.cacheExecutionTypeObj.Add(value);
					}
			}
		}


		/// <summary>
		/// Created lazily on first access and bound to this entity as owner. ActionObj, Save and
		/// UndoChanges go through this property and so always get a list. ResetAllLists reads the
		/// field directly and skips caches that were never created.
		/// </summary>
		BrivoNor.Businessobjects.BusinessObjectsList<ActionEntity> cacheActionObj  
		{
		    get
		    {
		        if(this._cacheActionObj == null) 
			      _cacheActionObj  = new BrivoNor.Businessobjects.BusinessObjectsList<ActionEntity>(this);
		        return this._cacheActionObj; 
		    }
		}
		
		/// <summary>
		/// Clears the cached Child-List cacheActionObj 
		/// </summary>
        public void ClearCacheActionObj()
		{
			// Besides removing the cached entity, the list is marked as not loaded. The next
			// ActionObj read finds it empty and queries ActionDAC by ActionID.
			this.cacheActionObj.Clear();
			this.cacheActionObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Same lazy, owner-bound cache as cacheActionObj, backing TestExecutedObj.
		/// </summary>
		BrivoNor.Businessobjects.BusinessObjectsList<TestExecutedEntity> cacheTestExecutedObj  
		{
		    get
		    {
		        if(this._cacheTestExecutedObj == null) 
			      _cacheTestExecutedObj  = new BrivoNor.Businessobjects.BusinessObjectsList<TestExecutedEntity>(this);
		        return this._cacheTestExecutedObj; 
		    }
		}
		
		/// <summary>
		/// Clears the cached Child-List cacheTestExecutedObj 
		/// </summary>
        public void ClearCacheTestExecutedObj()
		{
			this.cacheTestExecutedObj.Clear();
			this.cacheTestExecutedObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Same lazy cache, backing ExecutionTypeObj. When it is empty and ExecutionTypeID is null,
		/// that getter returns null without a lookup.
		/// </summary>
		BrivoNor.Businessobjects.BusinessObjectsList<ExecutionTypeEntity> cacheExecutionTypeObj  
		{
		    get
		    {
		        if(this._cacheExecutionTypeObj == null) 
			      _cacheExecutionTypeObj  = new BrivoNor.Businessobjects.BusinessObjectsList<ExecutionTypeEntity>(this);
		        return this._cacheExecutionTypeObj; 
		    }
		}
		
		/// <summary>
		/// Clears the cached Child-List cacheExecutionTypeObj 
		/// </summary>
        public void ClearCacheExecutionTypeObj()
		{
			this.cacheExecutionTypeObj.Clear();
			this.cacheExecutionTypeObj.IsLoaded = false;
		}
						
		/// <summary>
		/// Adds nothing of its own to the base behaviour.
		/// </summary>
		protected override void SaveChilds(bool delete,bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}
		
		/// <summary>
		/// (Re-)assigns cached keys to linked objects, set new Objects to isLoaded etc.
		/// </summary>
        public override void Save()
        {
            // ToArray takes a snapshot of WorkList before the loop, so the key assignments inside,
            // which raise change notifications, do not run while iterating the live list.
            ActionEntity[] cacheActionObj_	= this.cacheActionObj.WorkList.ToArray();
            
            
			// The setter keeps one entry, so this normally runs once. If the list held several
			// entries, the last one's ActionID would win; an empty list leaves ActionID as it is.
			foreach(ActionEntity cur in cacheActionObj_)
			{
				this.ActionID = cur.ActionID;
			}

			// During a validation-only pass the cache is kept, so the pending link survives until
			// the real save. Otherwise it is emptied and marked not loaded, and the next ActionObj
			// read looks up the row by the ActionID just assigned.
			if(!OnlyValidating) {
				this.cacheActionObj.ClearComplete();
				this.cacheActionObj.IsLoaded = false;
				// Announces ActionObj as changed, because its value will now come from a fresh
				// lookup instead of the emptied cache.
				propertyChanged("ActionObj",false);
			}
            // Same three steps for TestExecutedObj: snapshot the list, copy the key, then clear
            // the cache unless only validating.
            TestExecutedEntity[] cacheTestExecutedObj_	= this.cacheTestExecutedObj.WorkList.ToArray();
            
            
			foreach(TestExecutedEntity cur in cacheTestExecutedObj_)
			{
				this.TestExecutedID = cur.TestExecutedID;
			}

			if(!OnlyValidating) {
				this.cacheTestExecutedObj.ClearComplete();
				this.cacheTestExecutedObj.IsLoaded = false;
				propertyChanged("TestExecutedObj",false);
			}
            // For the optional execution type, only a cached entity sets the key. An empty cache
            // leaves ExecutionTypeID alone, including a null set earlier by the ExecutionTypeObj
            // setter.
            ExecutionTypeEntity[] cacheExecutionTypeObj_	= this.cacheExecutionTypeObj.WorkList.ToArray();
            
            
			foreach(ExecutionTypeEntity cur in cacheExecutionTypeObj_)
			{
				this.ExecutionTypeID = cur.ExecutionTypeID;
			}

			if(!OnlyValidating) {
				this.cacheExecutionTypeObj.ClearComplete();
				this.cacheExecutionTypeObj.IsLoaded = false;
				propertyChanged("ExecutionTypeObj",false);
			}
            

			// base.Save runs last, after all three foreign keys hold the keys of their cached
			// entities, so it sees the updated IDs.
			base.Save();
		}

		/// <summary>
		/// Clears new added and deleted elements from the cached lists
		/// </summary>
		public override void ResetAllLists ()
		{
			
			// Reads the fields rather than the properties, so caches that were never created stay
			// null. Each existing list goes to ClearIfNothingIsAddedOrDeleted, which decides
			// whether it is emptied.
			if(_cacheActionObj != null) _cacheActionObj.ClearIfNothingIsAddedOrDeleted();
			if(_cacheTestExecutedObj != null) _cacheTestExecutedObj.ClearIfNothingIsAddedOrDeleted();
			if(_cacheExecutionTypeObj != null) _cacheExecutionTypeObj.ClearIfNothingIsAddedOrDeleted();
 
			// The base reset runs only after the local caches have been handled.
			base.ResetAllLists();
			
		}	
		
		
		/// <summary>
		/// Sets the object to its persisted state and clears the child-cache (Lists!)
		/// </summary>
		public override bool UndoChanges ()
		{
			
			
			// Unlike ResetAllLists, this goes through the cache properties, so missing lists are
			// created. ClearComplete drops whatever is cached, and with IsLoaded false the linked
			// getters fall back to DAC lookups using whatever key values the base undo leaves.
			this.cacheActionObj.ClearComplete();
			this.cacheActionObj.IsLoaded = false;

			
			this.cacheTestExecutedObj.ClearComplete();
			this.cacheTestExecutedObj.IsLoaded = false;

			
			this.cacheExecutionTypeObj.ClearComplete();
			this.cacheExecutionTypeObj.IsLoaded = false;

			// The caches are emptied before the base restores persisted state, and the base's
			// boolean result is returned unchanged.
			return base.UndoChanges();
		}

		/// <summary>
		/// Copies the current state of the entity to another one
		/// </summary>
		public override void CopyFrom (BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// The direct cast throws InvalidCastException when the source is not an
			// ExecutedActionEntityBase. A null source passes the cast and fails at the first field
			// read with NullReferenceException.
			ExecutedActionEntityBase copyFrom = (ExecutedActionEntityBase)abstractBusinessObject;

			// Fields are assigned directly, bypassing the setters, so no before-change or change
			// notifications are raised for any copied value.
			this._executedActionID = copyFrom._executedActionID;
			this._testExecutedID = copyFrom._testExecutedID;
			this._actionID = copyFrom._actionID;
			this._executionTypeID = copyFrom._executionTypeID;
			this._resultCurves = copyFrom._resultCurves;
			this._weight = copyFrom._weight;
			this._triggerOn = copyFrom._triggerOn;
			this._jumped = copyFrom._jumped;
			this._landed = copyFrom._landed;
			this._fmax = copyFrom._fmax;
			this._vmax = copyFrom._vmax;
			this._pmax = copyFrom._pmax;
			this._smax = copyFrom._smax;
			this._v0 = copyFrom._v0;
			this._f110 = copyFrom._f110;
			this._fLastHalbe = copyFrom._fLastHalbe;
			this._endJump = copyFrom._endJump;
			this._vmin = copyFrom._vmin;
			this._fmaxGlobal = copyFrom._fmaxGlobal;
			this._isSelectedAsValid = copyFrom._isSelectedAsValid;
			this._ruhePos = copyFrom._ruhePos;
			// _p0 through _p199 are copied in order. A new numbered property needs a line here
			// too, or a copy will keep the target's old value for it.
			this._p0 = copyFrom._p0;
			this._p1 = copyFrom._p1;
			this._p2 = copyFrom._p2;
			this._p3 = copyFrom._p3;
			this._p4 = copyFrom._p4;
			this._p5 = copyFrom._p5;
			this._p6 = copyFrom._p6;
			this._p7 = copyFrom._p7;
			this._p8 = copyFrom._p8;
			this._p9 = copyFrom._p9;
			this._p10 = copyFrom._p10;
			this._p11 = copyFrom._p11;
			this._p12 = copyFrom._p12;
			this._p13 = copyFrom._p13;
			this._p14 = copyFrom._p14;
			this._p15 = copyFrom._p15;
			this._p16 = copyFrom._p16;
			this._p17 = copyFrom._p17;
			this._p18 = copyFrom._p18;
			this._p19 = copyFrom._p19;
			this._p20 = copyFrom._p20;
			this._p21 = copyFrom._p21;
			this._p22 = copyFrom._p22;
			this._p23 = copyFrom._p23;
			this._p24 = copyFrom._p24;
			this._p25 = copyFrom._p25;
			this._p26 = copyFrom._p26;
			this._p27 = copyFrom._p27;
			this._p28 = copyFrom._p28;
			this._p29 = copyFrom._p29;
			this._p30 = copyFrom._p30;
			this._p31 = copyFrom._p31;
			this._p32 = copyFrom._p32;
			this._p33 = copyFrom._p33;
			this._p34 = copyFrom._p34;
			this._p35 = copyFrom._p35;
			this._p36 = copyFrom._p36;
			this._p37 = copyFrom._p37;
			this._p38 = copyFrom._p38;
			this._p39 = copyFrom._p39;
			this._p40 = copyFrom._p40;
			this._p41 = copyFrom._p41;
			this._p42 = copyFrom._p42;
			this._p43 = copyFrom._p43;
			this._p44 = copyFrom._p44;
			this._p45 = copyFrom._p45;
			this._p46 = copyFrom._p46;
			this._p47 = copyFrom._p47;
			this._p48 = copyFrom._p48;
			this._p49 = copyFrom._p49;
			this._p50 = copyFrom._p50;
			this._p51 = copyFrom._p51;
			this._p52 = copyFrom._p52;
			this._p53 = copyFrom._p53;
			this._p54 = copyFrom._p54;
			this._p55 = copyFrom._p55;
			this._p56 = copyFrom._p56;
			this._p57 = copyFrom._p57;
			this._p58 = copyFrom._p58;
			this._p59 = copyFrom._p59;
			this._p60 = copyFrom._p60;
			this._p61 = copyFrom._p61;
			this._p62 = copyFrom._p62;
			this._p63 = copyFrom._p63;
			this._p64 = copyFrom._p64;
			this._p65 = copyFrom._p65;
			this._p66 = copyFrom._p66;
			this._p67 = copyFrom._p67;
			this._p68 = copyFrom._p68;
			this._p69 = copyFrom._p69;
			this._p70 = copyFrom._p70;
			this._p71 = copyFrom._p71;
			this._p72 = copyFrom._p72;
			this._p73 = copyFrom._p73;
			this._p74 = copyFrom._p74;
			this._p75 = copyFrom._p75;
			this._p76 = copyFrom._p76;
			this._p77 = copyFrom._p77;
			this._p78 = copyFrom._p78;
			this._p79 = copyFrom._p79;
			this._p80 = copyFrom._p80;
			this._p81 = copyFrom._p81;
			this._p82 = copyFrom._p82;
			this._p83 = copyFrom._p83;
			this._p84 = copyFrom._p84;
			this._p85 = copyFrom._p85;
			this._p86 = copyFrom._p86;
			this._p87 = copyFrom._p87;
			this._p88 = copyFrom._p88;
			this._p89 = copyFrom._p89;
			this._p90 = copyFrom._p90;
			this._p91 = copyFrom._p91;
			this._p92 = copyFrom._p92;
			this._p93 = copyFrom._p93;
			this._p94 = copyFrom._p94;
			this._p95 = copyFrom._p95;
			this._p96 = copyFrom._p96;
			this._p97 = copyFrom._p97;
			this._p98 = copyFrom._p98;
			this._p99 = copyFrom._p99;
			this._p100 = copyFrom._p100;
			this._p101 = copyFrom._p101;
			this._p102 = copyFrom._p102;
			this._p103 = copyFrom._p103;
			this._p104 = copyFrom._p104;
			this._p105 = copyFrom._p105;
			this._p106 = copyFrom._p106;
			this._p107 = copyFrom._p107;
			this._p108 = copyFrom._p108;
			this._p109 = copyFrom._p109;
			this._p110 = copyFrom._p110;
			this._p111 = copyFrom._p111;
			this._p112 = copyFrom._p112;
			this._p113 = copyFrom._p113;
			this._p114 = copyFrom._p114;
			this._p115 = copyFrom._p115;
			this._p116 = copyFrom._p116;
			this._p117 = copyFrom._p117;
			this._p118 = copyFrom._p118;
			this._p119 = copyFrom._p119;
			this._p120 = copyFrom._p120;
			this._p121 = copyFrom._p121;
			this._p122 = copyFrom._p122;
			this._p123 = copyFrom._p123;
			this._p124 = copyFrom._p124;
			this._p125 = copyFrom._p125;
			this._p126 = copyFrom._p126;
			this._p127 = copyFrom._p127;
			this._p128 = copyFrom._p128;
			this._p129 = copyFrom._p129;
			this._p130 = copyFrom._p130;
			this._p131 = copyFrom._p131;
			this._p132 = copyFrom._p132;
			this._p133 = copyFrom._p133;
			this._p134 = copyFrom._p134;
			this._p135 = copyFrom._p135;
			this._p136 = copyFrom._p136;
			this._p137 = copyFrom._p137;
			this._p138 = copyFrom._p138;
			this._p139 = copyFrom._p139;
			this._p140 = copyFrom._p140;
			this._p141 = copyFrom._p141;
			this._p142 = copyFrom._p142;
			this._p143 = copyFrom._p143;
			this._p144 = copyFrom._p144;
			this._p145 = copyFrom._p145;
			this._p146 = copyFrom._p146;
			this._p147 = copyFrom._p147;
			this._p148 = copyFrom._p148;
			this._p149 = copyFrom._p149;
			this._p150 = copyFrom._p150;
			this._p151 = copyFrom._p151;
			this._p152 = copyFrom._p152;
			this._p153 = copyFrom._p153;
			this._p154 = copyFrom._p154;
			this._p155 = copyFrom._p155;
			this._p156 = copyFrom._p156;
			this._p157 = copyFrom._p157;
			this._p158 = copyFrom._p158;
			this._p159 = copyFrom._p159;
			this._p160 = copyFrom._p160;
			this._p161 = copyFrom._p161;
			this._p162 = copyFrom._p162;
			this._p163 = copyFrom._p163;
			this._p164 = copyFrom._p164;
			this._p165 = copyFrom._p165;
			this._p166 = copyFrom._p166;
			this._p167 = copyFrom._p167;
			this._p168 = copyFrom._p168;
			this._p169 = copyFrom._p169;
			this._p170 = copyFrom._p170;
			this._p171 = copyFrom._p171;
			this._p172 = copyFrom._p172;
			this._p173 = copyFrom._p173;
			this._p174 = copyFrom._p174;
			this._p175 = copyFrom._p175;
			this._p176 = copyFrom._p176;
			this._p177 = copyFrom._p177;
			this._p178 = copyFrom._p178;
			this._p179 = copyFrom._p179;
			this._p180 = copyFrom._p180;
			this._p181 = copyFrom._p181;
			this._p182 = copyFrom._p182;
			this._p183 = copyFrom._p183;
			this._p184 = copyFrom._p184;
			this._p185 = copyFrom._p185;
			this._p186 = copyFrom._p186;
			this._p187 = copyFrom._p187;
			this._p188 = copyFrom._p188;
			this._p189 = copyFrom._p189;
			this._p190 = copyFrom._p190;
			this._p191 = copyFrom._p191;
			this._p192 = copyFrom._p192;
			this._p193 = copyFrom._p193;
			this._p194 = copyFrom._p194;
			this._p195 = copyFrom._p195;
			this._p196 = copyFrom._p196;
			this._p197 = copyFrom._p197;
			this._p198 = copyFrom._p198;
			this._p199 = copyFrom._p199;
			this._sampleRate = copyFrom._sampleRate;
			this._jumpedTimeSec = copyFrom._jumpedTimeSec;
			// ObjectCreatedDateTime is copied as well, so the target carries the source's creation
			// time rather than a new one.
			this._objectCreatedDateTime = copyFrom._objectCreatedDateTime;
			
			// Linked-object caches are not copied. The target keeps its own cached ActionObj,
			// TestExecutedObj and ExecutionTypeObj entries, which can disagree with the copied
			// keys until cleared.
			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the source's _objectState is what remains even if the
			// base call changed it.
			this._objectState = copyFrom._objectState;
		}
	
		#endregion
		
		/// <summary>
		/// Gibt den Wert der Eigenschaft 'propertyName' zurück
		/// </summary>
		/// <param name="propertyName">Eigenschaft, die ausgelesen werden soll</param>
		/// <returns>Wert der Eigenschaft</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Matching is exact and case-sensitive. For example, "p1" does not hit "P1" and falls
			// through to the base class.
			switch (propertyName) 
			{
				case "ExecutedActionID":
					return this.ExecutedActionID;

				case "TestExecutedID":
					return this.TestExecutedID;

				case "ActionID":
					return this.ActionID;

				case "ExecutionTypeID":
					return this.ExecutionTypeID;

				case "ResultCurves":
					return this.ResultCurves;

				case "Weight":
					return this.Weight;

				case "TriggerOn":
					return this.TriggerOn;

				case "Jumped":
					return this.Jumped;

				case "Landed":
					return this.Landed;

				case "Fmax":
					return this.Fmax;

				case "Vmax":
					return this.Vmax;

				case "Pmax":
					return this.Pmax;

				case "Smax":
					return this.Smax;

				case "V0":
					return this.V0;

				case "F110":
					return this.F110;

				case "FLastHalbe":
					return this.FLastHalbe;

				case "EndJump":
					return this.EndJump;

				case "Vmin":
					return this.Vmin;

				case "FmaxGlobal":
					return this.FmaxGlobal;

				case "IsSelectedAsValid":
					return this.IsSelectedAsValid;

				case "RuhePos":
					return this.RuhePos;

				case "P0":
					return this.P0;

				case "P1":
					return this.P1;

				case "P2":
					return this.P2;

				case "P3":
					return this.P3;

				case "P4":
					return this.P4;

				case "P5":
					return this.P5;

				case "P6":
					return this.P6;

				case "P7":
					return this.P7;

				case "P8":
					return this.P8;

				case "P9":
					return this.P9;

				case "P10":
					return this.P10;

				case "P11":
					return this.P11;

				case "P12":
					return this.P12;

				case "P13":
					return this.P13;

				case "P14":
					return this.P14;

				case "P15":
					return this.P15;

				case "P16":
					return this.P16;

				case "P17":
					return this.P17;

				case "P18":
					return this.P18;

				case "P19":
					return this.P19;

				case "P20":
					return this.P20;

				case "P21":
					return this.P21;

				case "P22":
					return this.P22;

				case "P23":
					return this.P23;

				case "P24":
					return this.P24;

				case "P25":
					return this.P25;

				case "P26":
					return this.P26;

				case "P27":
					return this.P27;

				case "P28":
					return this.P28;

				case "P29":
					return this.P29;

				case "P30":
					return this.P30;

				case "P31":
					return this.P31;

				case "P32":
					return this.P32;

				case "P33":
					return this.P33;

				case "P34":
					return this.P34;

				case "P35":
					return this.P35;

				case "P36":
					return this.P36;

				case "P37":
					return this.P37;

				case "P38":
					return this.P38;

				case "P39":
					return this.P39;

				case "P40":
					return this.P40;

				case "P41":
					return this.P41;

				case "P42":
					return this.P42;

				case "P43":
					return this.P43;

				case "P44":
					return this.P44;

				case "P45":
					return this.P45;

				case "P46":
					return this.P46;

				case "P47":
					return this.P47;

				case "P48":
					return this.P48;

				case "P49":
					return this.P49;

				case "P50":
					return this.P50;

				case "P51":
					return this.P51;

				case "P52":
					return this.P52;

				case "P53":
					return this.P53;

				case "P54":
					return this.P54;

				case "P55":
					return this.P55;

				case "P56":
					return this.P56;

				case "P57":
					return this.P57;

				case "P58":
					return this.P58;

				case "P59":
					return this.P59;

				case "P60":
					return this.P60;

				case "P61":
					return this.P61;

				case "P62":
					return this.P62;

				case "P63":
					return this.P63;

				case "P64":
					return this.P64;

				case "P65":
					return this.P65;

				case "P66":
					return this.P66;

				case "P67":
					return this.P67;

				case "P68":
					return this.P68;

				case "P69":
					return this.P69;

				case "P70":
					return this.P70;

				case "P71":
					return this.P71;

				case "P72":
					return this.P72;

				case "P73":
					return this.P73;

				case "P74":
					return this.P74;

				case "P75":
					return this.P75;

				case "P76":
					return this.P76;

				case "P77":
					return this.P77;

				case "P78":
					return this.P78;

				case "P79":
					return this.P79;

				case "P80":
					return this.P80;

				case "P81":
					return this.P81;

				case "P82":
					return this.P82;

				case "P83":
					return this.P83;

				case "P84":
					return this.P84;

				case "P85":
					return this.P85;

				case "P86":
					return this.P86;

				case "P87":
					return this.P87;

				case "P88":
					return this.P88;

				case "P89":
					return this.P89;

				case "P90":
					return this.P90;

				case "P91":
					return this.P91;

				case "P92":
					return this.P92;

				case "P93":
					return this.P93;

				case "P94":
					return this.P94;

				case "P95":
					return this.P95;

				case "P96":
					return this.P96;

				case "P97":
					return this.P97;

				case "P98":
					return this.P98;

				case "P99":
					return this.P99;

				case "P100":
					return this.P100;

				case "P101":
					return this.P101;

				case "P102":
					return this.P102;

				case "P103":
					return this.P103;

				case "P104":
					return this.P104;

				case "P105":
					return this.P105;

				case "P106":
					return this.P106;

				case "P107":
					return this.P107;

				case "P108":
					return this.P108;

				case "P109":
					return this.P109;

				case "P110":
					return this.P110;

				case "P111":
					return this.P111;

				case "P112":
					return this.P112;

				case "P113":
					return this.P113;

				case "P114":
					return this.P114;

				case "P115":
					return this.P115;

				case "P116":
					return this.P116;

				case "P117":
					return this.P117;

				case "P118":
					return this.P118;

				case "P119":
					return this.P119;

				case "P120":
					return this.P120;

				case "P121":
					return this.P121;

				case "P122":
					return this.P122;

				case "P123":
					return this.P123;

				case "P124":
					return this.P124;

				case "P125":
					return this.P125;

				case "P126":
					return this.P126;

				case "P127":
					return this.P127;

				case "P128":
					return this.P128;

				case "P129":
					return this.P129;

				case "P130":
					return this.P130;

				case "P131":
					return this.P131;

				case "P132":
					return this.P132;

				case "P133":
					return this.P133;

				case "P134":
					return this.P134;

				case "P135":
					return this.P135;

				case "P136":
					return this.P136;

				case "P137":
					return this.P137;

				case "P138":
					return this.P138;

				case "P139":
					return this.P139;

				case "P140":
					return this.P140;

				case "P141":
					return this.P141;

				case "P142":
					return this.P142;

				case "P143":
					return this.P143;

				case "P144":
					return this.P144;

				case "P145":
					return this.P145;

				case "P146":
					return this.P146;

				case "P147":
					return this.P147;

				case "P148":
					return this.P148;

				case "P149":
					return this.P149;

				case "P150":
					return this.P150;

				case "P151":
					return this.P151;

				case "P152":
					return this.P152;

				case "P153":
					return this.P153;

				case "P154":
					return this.P154;

				case "P155":
					return this.P155;

				case "P156":
					return this.P156;

				case "P157":
					return this.P157;

				case "P158":
					return this.P158;

				case "P159":
					return this.P159;

				case "P160":
					return this.P160;

				case "P161":
					return this.P161;

				case "P162":
					return this.P162;

				case "P163":
					return this.P163;

				case "P164":
					return this.P164;

				case "P165":
					return this.P165;

				case "P166":
					return this.P166;

				case "P167":
					return this.P167;

				case "P168":
					return this.P168;

				case "P169":
					return this.P169;

				case "P170":
					return this.P170;

				case "P171":
					return this.P171;

				case "P172":
					return this.P172;

				case "P173":
					return this.P173;

				case "P174":
					return this.P174;

				case "P175":
					return this.P175;

				case "P176":
					return this.P176;

				case "P177":
					return this.P177;

				case "P178":
					return this.P178;

				case "P179":
					return this.P179;

				case "P180":
					return this.P180;

				case "P181":
					return this.P181;

				case "P182":
					return this.P182;

				case "P183":
					return this.P183;

				case "P184":
					return this.P184;

				case "P185":
					return this.P185;

				case "P186":
					return this.P186;

				case "P187":
					return this.P187;

				case "P188":
					return this.P188;

				case "P189":
					return this.P189;

				case "P190":
					return this.P190;

				case "P191":
					// Value-typed results come back boxed, and a nullable without a value becomes
					// null. A P191 that was never set therefore returns null, not 0.
					return this.P191;

				case "P192":
					return this.P192;

				case "P193":
					return this.P193;

				case "P194":
					return this.P194;

				case "P195":
					return this.P195;

				case "P196":
					return this.P196;

				case "P197":
					return this.P197;

				case "P198":
					return this.P198;

				case "P199":
					return this.P199;

				case "SampleRate":
					// Returned boxed as a short. Callers must unbox to short, because unboxing it
					// directly as int throws InvalidCastException.
					return this.SampleRate;

				case "JumpedTimeSec":
					return this.JumpedTimeSec;

				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;

				case "ActionObj":
					// These three names go through the linked getters, so an empty cache triggers
					// a DAC lookup. Asking for ActionObj by name can therefore hit the database.
					return this.ActionObj;

				case "TestExecutedObj":
					return this.TestExecutedObj;

				case "ExecutionTypeObj":
					// Returns null when ExecutionTypeID has no value and nothing is cached.
					return this.ExecutionTypeObj;

				default:
					// Any other name, including unknown ones, is passed to the base
					// implementation, which decides the result.
					return base.GetPropertyValue(propertyName);
			}
		}
	}
	
	
	
}
