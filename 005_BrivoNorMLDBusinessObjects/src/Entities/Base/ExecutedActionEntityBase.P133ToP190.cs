/*
 * Adds fifty-eight nullable decimal properties, P133 through P190, to the abstract partial class
 * ExecutedActionEntityBase. Each property has its own backing field and carries the same Persist
 * attribute. Every setter runs the same sequence: compare the incoming value with the stored one,
 * and only if they differ call raiseBeforePropertyChanged with the property's name, store the
 * value, then call propertyChanged with that name. Because of this, the pair of calls happens once
 * per real change and never for a write of an equal value, whichever property is written.
 */
using System;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// shows 
	///			p133,
	///			p134,
	///			p135,
	///			p136,
	///			p137,
	///			p138,
	///			p139,
	///			p140,
	///			p141,
	///			p142,
	///			p143,
	///			p144,
	///			p145,
	///			p146,
	///			p147,
	///			p148,
	///			p149,
	///			p150,
	///			p151,
	///			p152,
	///			p153,
	///			p154,
	///			p155,
	///			p156,
	///			p157,
	///			p158,
	///			p159,
	///			p160,
	///			p161,
	///			p162,
	///			p163,
	///			p164,
	///			p165,
	///			p166,
	///			p167,
	///			p168,
	///			p169,
	///			p170,
	///			p171,
	///			p172,
	///			p173,
	///			p174,
	///			p175,
	///			p176,
	///			p177,
	///			p178,
	///			p179,
	///			p180,
	///			p181,
	///			p182,
	///			p183,
	///			p184,
	///			p185,
	///			p186,
	///			p187,
	///			p188,
	///			p189,
	///			p190
	/// </summary>
	public abstract partial class ExecutedActionEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		#region Properties

		/// <summary>
		/// Nullable=true agrees with the decimal? type, so null is a legal stored value.
		/// FieldLength is 0 here and on every other property in this part of the class.
		/// </summary>
		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P133
		{
			// Returns the backing field unchanged, so a value that was never set reads as null.
			get
			{
				return _p133;
			}
			// The property is virtual. An override that does not call this setter also bypasses
			// the equality check and both notification calls below.
			set
			{
				// This uses the lifted != operator for decimal?: null against null counts as equal
				// and skips the block, while null against 0 counts as different. Decimal equality
				// ignores scale, so writing 2.50 over a stored 2.5 does nothing, and the stored
				// value keeps its original scale.
				if(value != _p133)
				{
					// Called while _p133 still holds the old value, so anything this call reads
					// from the property sees the value before the change.
					raiseBeforePropertyChanged("P133");
					// If raiseBeforePropertyChanged throws, execution never reaches this
					// assignment or the propertyChanged call, and the old value stays in place.
					_p133 = value;
					// The name is a string literal, not nameof, so renaming the property means
					// updating this string and the one passed two lines above to match.
					propertyChanged("P133");
				}
			}
		}

		/// <summary>
		/// Same pattern as P133: nullable, persisted with FieldLength 0, notified only on a real
		/// change.
		/// </summary>
		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P134
		{
			get
			{
				return _p134;
			}
			set
			{
				// Writing null over null is skipped, but writing null over any number, including
				// 0, goes through the full notify-store-notify sequence.
				if(value != _p134)
				{
					raiseBeforePropertyChanged("P134");
					_p134 = value;
					propertyChanged("P134");
				}
			}
		}

		/// <summary>
		/// Attribute arguments are identical across all properties here, so a change meant for one
		/// column has to be made on that property alone.
		/// </summary>
		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P135
		{
			get
			{
				return _p135;
			}
			set
			{
				// Example: stored 7, assigned 7.000 compares equal, so no notification is raised
				// and the field keeps 7.
				if(value != _p135)
				{
					raiseBeforePropertyChanged("P135");
					_p135 = value;
					propertyChanged("P135");
				}
			}
		}

		/// <summary>
		/// Follows the guarded-setter pattern described for P133.
		/// </summary>
		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P136
		{
			get
			{
				return _p136;
			}
			set
			{
				if(value != _p136)
				{
					// The before-call comes first so the old value of _p136 is still readable
					// during it.
					raiseBeforePropertyChanged("P136");
					_p136 = value;
					propertyChanged("P136");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P137
		{
			get
			{
				return _p137;
			}
			set
			{
				// Setting 0 over null counts as a change here, because the lifted comparison
				// treats null and 0 as different.
				if(value != _p137)
				{
					raiseBeforePropertyChanged("P137");
					_p137 = value;
					propertyChanged("P137");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P138
		{
			get
			{
				return _p138;
			}
			set
			{
				// The equality guard means setting the same value twice in a row produces only one
				// notification pair.
				if(value != _p138)
				{
					raiseBeforePropertyChanged("P138");
					_p138 = value;
					propertyChanged("P138");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P139
		{
			get
			{
				return _p139;
			}
			set
			{
				// Example: stored null, assigned 12.5, the values differ, so the before-call runs,
				// _p139 becomes 12.5, and then propertyChanged("P139") runs.
				if(value != _p139)
				{
					raiseBeforePropertyChanged("P139");
					_p139 = value;
					propertyChanged("P139");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P140
		{
			get
			{
				return _p140;
			}
			set
			{
				if(value != _p140)
				{
					// The string "P140" must match the property name; a mismatch would report the
					// change under a different name.
					raiseBeforePropertyChanged("P140");
					_p140 = value;
					propertyChanged("P140");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P141
		{
			get
			{
				return _p141;
			}
			set
			{
				if(value != _p141)
				{
					raiseBeforePropertyChanged("P141");
					_p141 = value;
					propertyChanged("P141");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P142
		{
			get
			{
				return _p142;
			}
			set
			{
				// Like the others, the comparison is numeric, so a negative zero or a different
				// scale of the same number is not treated as a change.
				if(value != _p142)
				{
					raiseBeforePropertyChanged("P142");
					_p142 = value;
					propertyChanged("P142");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P143
		{
			get
			{
				return _p143;
			}
			set
			{
				if(value != _p143)
				{
					raiseBeforePropertyChanged("P143");
					_p143 = value;
					propertyChanged("P143");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P144
		{
			get
			{
				return _p144;
			}
			set
			{
				// Example: stored 3, assigned null, the values differ, so both calls run and the
				// property then reads null.
				if(value != _p144)
				{
					raiseBeforePropertyChanged("P144");
					_p144 = value;
					propertyChanged("P144");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P145
		{
			get
			{
				return _p145;
			}
			set
			{
				if(value != _p145)
				{
					raiseBeforePropertyChanged("P145");
					_p145 = value;
					propertyChanged("P145");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P146
		{
			get
			{
				return _p146;
			}
			set
			{
				// The assignment sits between the two calls, and that order is what gives the
				// before-call the old value and propertyChanged the new one.
				if(value != _p146)
				{
					raiseBeforePropertyChanged("P146");
					_p146 = value;
					propertyChanged("P146");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P147
		{
			get
			{
				return _p147;
			}
			set
			{
				if(value != _p147)
				{
					raiseBeforePropertyChanged("P147");
					_p147 = value;
					propertyChanged("P147");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P148
		{
			get
			{
				return _p148;
			}
			set
			{
				// Repeating a write of the current value has no side effect beyond the comparison.
				if(value != _p148)
				{
					raiseBeforePropertyChanged("P148");
					_p148 = value;
					propertyChanged("P148");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P149
		{
			get
			{
				return _p149;
			}
			set
			{
				if(value != _p149)
				{
					raiseBeforePropertyChanged("P149");
					_p149 = value;
					propertyChanged("P149");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P150
		{
			get
			{
				return _p150;
			}
			set
			{
				// "P150" appears twice in this block; both occurrences have to follow a rename of
				// the property.
				if(value != _p150)
				{
					raiseBeforePropertyChanged("P150");
					_p150 = value;
					propertyChanged("P150");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P151
		{
			get
			{
				return _p151;
			}
			set
			{
				if(value != _p151)
				{
					raiseBeforePropertyChanged("P151");
					_p151 = value;
					propertyChanged("P151");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P152
		{
			get
			{
				return _p152;
			}
			set
			{
				// Decimal comparison here is exact to the decimal's precision, so values such as
				// 0.1 and 0.10 are equal and 0.1 and 0.11 are not.
				if(value != _p152)
				{
					raiseBeforePropertyChanged("P152");
					_p152 = value;
					propertyChanged("P152");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P153
		{
			get
			{
				return _p153;
			}
			set
			{
				if(value != _p153)
				{
					raiseBeforePropertyChanged("P153");
					_p153 = value;
					propertyChanged("P153");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P154
		{
			get
			{
				return _p154;
			}
			set
			{
				if(value != _p154)
				{
					// The before-notification runs while _p154 is still unchanged.
					raiseBeforePropertyChanged("P154");
					_p154 = value;
					propertyChanged("P154");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P155
		{
			get
			{
				return _p155;
			}
			set
			{
				if(value != _p155)
				{
					raiseBeforePropertyChanged("P155");
					_p155 = value;
					propertyChanged("P155");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P156
		{
			get
			{
				return _p156;
			}
			set
			{
				if(value != _p156)
				{
					// Example: stored 4.2, assigned 4.20, the values are equal, so nothing happens
					// and the field keeps 4.2 with its one-digit scale.
					raiseBeforePropertyChanged("P156");
					_p156 = value;
					propertyChanged("P156");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P157
		{
			get
			{
				return _p157;
			}
			set
			{
				if(value != _p157)
				{
					raiseBeforePropertyChanged("P157");
					_p157 = value;
					propertyChanged("P157");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P158
		{
			get
			{
				return _p158;
			}
			set
			{
				if(value != _p158)
				{
					// The name passed here must stay "P158" to match the property.
					raiseBeforePropertyChanged("P158");
					_p158 = value;
					propertyChanged("P158");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P159
		{
			get
			{
				return _p159;
			}
			set
			{
				if(value != _p159)
				{
					raiseBeforePropertyChanged("P159");
					_p159 = value;
					propertyChanged("P159");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P160
		{
			get
			{
				return _p160;
			}
			set
			{
				if(value != _p160)
				{
					// Same guard as every other property: notifications only fire when the lifted
					// != comparison returns true.
					raiseBeforePropertyChanged("P160");
					_p160 = value;
					propertyChanged("P160");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P161
		{
			get
			{
				return _p161;
			}
			set
			{
				if(value != _p161)
				{
					raiseBeforePropertyChanged("P161");
					_p161 = value;
					propertyChanged("P161");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P162
		{
			get
			{
				return _p162;
			}
			set
			{
				if(value != _p162)
				{
					// An exception from the before-call leaves _p162 at its old value.
					raiseBeforePropertyChanged("P162");
					_p162 = value;
					propertyChanged("P162");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P163
		{
			get
			{
				return _p163;
			}
			set
			{
				if(value != _p163)
				{
					raiseBeforePropertyChanged("P163");
					_p163 = value;
					propertyChanged("P163");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P164
		{
			get
			{
				return _p164;
			}
			set
			{
				if(value != _p164)
				{
					// Clearing this property to null from a number counts as a change and is
					// notified.
					raiseBeforePropertyChanged("P164");
					_p164 = value;
					propertyChanged("P164");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P165
		{
			get
			{
				return _p165;
			}
			set
			{
				if(value != _p165)
				{
					raiseBeforePropertyChanged("P165");
					_p165 = value;
					propertyChanged("P165");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P166
		{
			get
			{
				return _p166;
			}
			set
			{
				if(value != _p166)
				{
					// The old value is still in _p166 during this call.
					raiseBeforePropertyChanged("P166");
					_p166 = value;
					propertyChanged("P166");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P167
		{
			get
			{
				return _p167;
			}
			set
			{
				if(value != _p167)
				{
					raiseBeforePropertyChanged("P167");
					_p167 = value;
					propertyChanged("P167");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P168
		{
			get
			{
				return _p168;
			}
			set
			{
				if(value != _p168)
				{
					// Keep both string arguments in step with the property name "P168".
					raiseBeforePropertyChanged("P168");
					_p168 = value;
					propertyChanged("P168");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P169
		{
			get
			{
				return _p169;
			}
			set
			{
				if(value != _p169)
				{
					raiseBeforePropertyChanged("P169");
					_p169 = value;
					propertyChanged("P169");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P170
		{
			get
			{
				return _p170;
			}
			set
			{
				if(value != _p170)
				{
					// Example: stored null, assigned null, the comparison returns false, so
					// neither notification runs.
					raiseBeforePropertyChanged("P170");
					_p170 = value;
					propertyChanged("P170");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P171
		{
			get
			{
				return _p171;
			}
			set
			{
				if(value != _p171)
				{
					raiseBeforePropertyChanged("P171");
					_p171 = value;
					propertyChanged("P171");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P172
		{
			get
			{
				return _p172;
			}
			set
			{
				if(value != _p172)
				{
					// The before-call comes ahead of the assignment so the stored value is not yet
					// overwritten.
					raiseBeforePropertyChanged("P172");
					_p172 = value;
					propertyChanged("P172");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P173
		{
			get
			{
				return _p173;
			}
			set
			{
				if(value != _p173)
				{
					raiseBeforePropertyChanged("P173");
					_p173 = value;
					propertyChanged("P173");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P174
		{
			get
			{
				return _p174;
			}
			set
			{
				if(value != _p174)
				{
					// A value differing only in trailing zeros is treated as equal and does not
					// replace the stored one.
					raiseBeforePropertyChanged("P174");
					_p174 = value;
					propertyChanged("P174");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P175
		{
			get
			{
				return _p175;
			}
			set
			{
				if(value != _p175)
				{
					raiseBeforePropertyChanged("P175");
					_p175 = value;
					propertyChanged("P175");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P176
		{
			get
			{
				return _p176;
			}
			set
			{
				if(value != _p176)
				{
					// The string literal "P176" ties this notification to the property; nameof is
					// not used.
					raiseBeforePropertyChanged("P176");
					_p176 = value;
					propertyChanged("P176");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P177
		{
			get
			{
				return _p177;
			}
			set
			{
				if(value != _p177)
				{
					raiseBeforePropertyChanged("P177");
					_p177 = value;
					propertyChanged("P177");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P178
		{
			get
			{
				return _p178;
			}
			set
			{
				if(value != _p178)
				{
					// Example: stored 10, assigned -10, the values differ, so the full sequence
					// runs and the property reads -10.
					raiseBeforePropertyChanged("P178");
					_p178 = value;
					propertyChanged("P178");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P179
		{
			get
			{
				return _p179;
			}
			set
			{
				if(value != _p179)
				{
					raiseBeforePropertyChanged("P179");
					_p179 = value;
					propertyChanged("P179");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P180
		{
			get
			{
				return _p180;
			}
			set
			{
				if(value != _p180)
				{
					// _p180 still holds the previous value while this runs.
					raiseBeforePropertyChanged("P180");
					_p180 = value;
					propertyChanged("P180");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P181
		{
			get
			{
				return _p181;
			}
			set
			{
				if(value != _p181)
				{
					raiseBeforePropertyChanged("P181");
					_p181 = value;
					propertyChanged("P181");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P182
		{
			get
			{
				return _p182;
			}
			set
			{
				if(value != _p182)
				{
					// Both calls here name "P182"; renaming the property requires changing both.
					raiseBeforePropertyChanged("P182");
					_p182 = value;
					propertyChanged("P182");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P183
		{
			get
			{
				return _p183;
			}
			set
			{
				if(value != _p183)
				{
					raiseBeforePropertyChanged("P183");
					_p183 = value;
					propertyChanged("P183");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P184
		{
			get
			{
				return _p184;
			}
			set
			{
				if(value != _p184)
				{
					// Writing the same number with a different scale is skipped, as for every
					// other property in this part.
					raiseBeforePropertyChanged("P184");
					_p184 = value;
					propertyChanged("P184");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P185
		{
			get
			{
				return _p185;
			}
			set
			{
				if(value != _p185)
				{
					raiseBeforePropertyChanged("P185");
					_p185 = value;
					propertyChanged("P185");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P186
		{
			get
			{
				return _p186;
			}
			set
			{
				if(value != _p186)
				{
					// The before-call runs first, while _p186 still holds the value being
					// replaced.
					raiseBeforePropertyChanged("P186");
					_p186 = value;
					propertyChanged("P186");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P187
		{
			get
			{
				return _p187;
			}
			set
			{
				if(value != _p187)
				{
					raiseBeforePropertyChanged("P187");
					_p187 = value;
					propertyChanged("P187");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P188
		{
			get
			{
				return _p188;
			}
			set
			{
				// Example: stored 1, assigned null, the values differ, so the before-call runs,
				// then the field becomes null, then propertyChanged("P188") runs.
				if(value != _p188)
				{
					raiseBeforePropertyChanged("P188");
					_p188 = value;
					propertyChanged("P188");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P189
		{
			get
			{
				return _p189;
			}
			set
			{
				if(value != _p189)
				{
					raiseBeforePropertyChanged("P189");
					_p189 = value;
					propertyChanged("P189");
				}
			}
		}

		/// <summary>
		/// This is the last of the fifty-eight properties here, with the same attribute and the
		/// same setter sequence as P133.
		/// </summary>
		[Persist(FieldLength = 0, Nullable=true)]
		public virtual decimal? P190
		{
			get
			{
				return _p190;
			}
			set
			{
				// Null against null skips the block; any other difference, including from 0 to
				// null, enters it.
				if(value != _p190)
				{
					raiseBeforePropertyChanged("P190");
					_p190 = value;
					// This runs after the store, so reading P190 at this point returns the new
					// value.
					propertyChanged("P190");
				}
			}
		}
		#endregion Properties
	}
}
