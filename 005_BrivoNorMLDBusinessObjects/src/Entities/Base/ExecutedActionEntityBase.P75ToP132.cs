/*
 * Declares a run of nullable decimal properties, P75 through P132, on the abstract partial entity,
 * each marked with PersistAttribute as nullable and each built on one pattern. The getter returns
 * its own private backing field. The setter compares the incoming value with the stored one and,
 * only when they differ, calls raiseBeforePropertyChanged with the property's name, stores the
 * value, then calls propertyChanged with the same name. Both calls take the name as a string
 * literal, so each literal has to match its property's name exactly, since the compiler does not
 * check string contents.
 */
using System;
using BrivoNor.Businessobjects.Attributes;
using System.Xml.Serialization;
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Objektklasse fuer Table 'Mld.ExecutedAction'
    /// </summary>
    public abstract partial class ExecutedActionEntityBase : MldBaseEntity, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// P75 is the first numbered column in this run; the attribute marks it nullable with
        /// FieldLength left at zero, and the Nullable&lt;decimal&gt; type matches that, so null is
        /// a value the property can hold.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P75
        {
            get
            {
                // Returns the field as it is, null included; no default is substituted, so a
                // caller has to check HasValue before using the number.
                return this._p75;
            }
            set
            {
                // The lifted inequality on Nullable<decimal> treats two nulls as equal and null
                // against any number as different, so setting null over null raises nothing, while
                // setting 0 over null raises both notifications.
                if ((this._p75 != value))
                {
                    // The before-hook runs while _p75 still holds the old value, so anything it
                    // inspects sees the entity as it was before the change.
                    this.raiseBeforePropertyChanged("P75");
                    // Storing between the two calls is what gives the first notification the old
                    // value and the second the new one; swapping the steps would give both calls
                    // the same view.
                    this._p75 = value;
                    // From here on the stored value and the announced name agree, so a handler
                    // that reads P75 gets the new value.
                    this.propertyChanged("P75");
                }
            }
        }

        /// <summary>
        /// Same pattern as P75. The property is virtual, so a derived entity can override it, but
        /// an override that does not call this setter also skips both notifications.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P76
        {
            get
            {
                return this._p76;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 1.0 stored, setting 1.00 compares
                // equal, so no notification fires and the field keeps 1.0 with its original scale.
                if ((this._p76 != value))
                {
                    this.raiseBeforePropertyChanged("P76");
                    this._p76 = value;
                    this.propertyChanged("P76");
                }
            }
        }

        /// <summary>
        /// Each numbered property owns its own backing field; P77 reads and writes only _p77, so
        /// changing one column never touches a neighbour's value or raises its events.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P77
        {
            get
            {
                return this._p77;
            }
            set
            {
                // Example: stored 5.25, new 5.26; the values differ, so the hook, the assignment
                // and propertyChanged each run once, in that order.
                if ((this._p77 != value))
                {
                    this.raiseBeforePropertyChanged("P77");
                    this._p77 = value;
                    this.propertyChanged("P77");
                }
            }
        }

        /// <summary>
        /// The name literal "P78" appears twice in the setter; if the property is ever renamed,
        /// both literals have to change with it or the notifications will carry the old name.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P78
        {
            get
            {
                return this._p78;
            }
            set
            {
                // Writing the current value again, for example 3 over 3, never enters the branch,
                // so a call to this setter does not by itself mean a notification was raised.
                if ((this._p78 != value))
                {
                    this.raiseBeforePropertyChanged("P78");
                    this._p78 = value;
                    this.propertyChanged("P78");
                }
            }
        }

        /// <summary>
        /// P79 has no range check: negative numbers, zero and decimal.MaxValue are all stored
        /// exactly as given.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P79
        {
            get
            {
                return this._p79;
            }
            set
            {
                // No rounding or scaling happens before the comparison or the store; a value of
                // 2.500 is kept as 2.500.
                if ((this._p79 != value))
                {
                    this.raiseBeforePropertyChanged("P79");
                    this._p79 = value;
                    this.propertyChanged("P79");
                }
            }
        }

        /// <summary>
        /// Like the columns before it, P80 notifies only on a real change of value, so repeated
        /// writes of the same number cause no side effects.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P80
        {
            get
            {
                return this._p80;
            }
            set
            {
                // null != value is true for any non-null value, so both clearing 7 to null and
                // setting 7 over null count as changes and notify.
                if ((this._p80 != value))
                {
                    this.raiseBeforePropertyChanged("P80");
                    this._p80 = value;
                    this.propertyChanged("P80");
                }
            }
        }

        /// <summary>
        /// The attribute carries only FieldLength and Nullable, with the same settings as every
        /// other property in this run.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P81
        {
            get
            {
                return this._p81;
            }
            set
            {
                if ((this._p81 != value))
                {
                    this.raiseBeforePropertyChanged("P81");
                    this._p81 = value;
                    this.propertyChanged("P81");
                }
            }
        }

        /// <summary>
        /// Reading P82 has no side effects; only the setter calls the notification methods.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P82
        {
            get
            {
                return this._p82;
            }
            set
            {
                // Trace: _p82 is null and value is 0; null != 0 is true, so
                // raiseBeforePropertyChanged("P82") runs, _p82 becomes 0, then
                // propertyChanged("P82") runs.
                if ((this._p82 != value))
                {
                    this.raiseBeforePropertyChanged("P82");
                    this._p82 = value;
                    this.propertyChanged("P82");
                }
            }
        }

        /// <summary>
        /// P83 repeats the nullable decimal pattern, keeping its value in _p83 and announcing
        /// changes under the name "P83".
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P83
        {
            get
            {
                return this._p83;
            }
            set
            {
                // A zero that differs only in scale, such as 0 against 0.00, compares equal, so it
                // is not treated as a change.
                if ((this._p83 != value))
                {
                    this.raiseBeforePropertyChanged("P83");
                    this._p83 = value;
                    this.propertyChanged("P83");
                }
            }
        }

        /// <summary>
        /// P84 accepts null as a normal value; the attribute's Nullable = true and the nullable
        /// type agree on that.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P84
        {
            get
            {
                return this._p84;
            }
            set
            {
                // The guard is the only thing keeping the notifications from firing on a write
                // that changes nothing; without it every assignment would announce a change.
                if ((this._p84 != value))
                {
                    this.raiseBeforePropertyChanged("P84");
                    this._p84 = value;
                    this.propertyChanged("P84");
                }
            }
        }

        /// <summary>
        /// P85 works like the others: it reads _p85, and the setter skips everything when the new
        /// value equals the stored one.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P85
        {
            get
            {
                return this._p85;
            }
            set
            {
                // Example: stored -1, new 1; the values differ, so both notifications fire around
                // the store.
                if ((this._p85 != value))
                {
                    this.raiseBeforePropertyChanged("P85");
                    this._p85 = value;
                    this.propertyChanged("P85");
                }
            }
        }

        /// <summary>
        /// P86 is virtual, so a subclass may add logic around it; the base setter keeps its order
        /// of hook, store, notify.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P86
        {
            get
            {
                return this._p86;
            }
            set
            {
                // Both notification calls sit inside this branch; the first call happens before
                // the field changes.
                if ((this._p86 != value))
                {
                    this.raiseBeforePropertyChanged("P86");
                    this._p86 = value;
                    this.propertyChanged("P86");
                }
            }
        }

        /// <summary>
        /// P87 stores its value in _p87; nothing here links it to any other column.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P87
        {
            get
            {
                return this._p87;
            }
            set
            {
                // With _p87 equal to 4.5 and value equal to 4.50, the test is false, so the field
                // keeps 4.5.
                if ((this._p87 != value))
                {
                    this.raiseBeforePropertyChanged("P87");
                    this._p87 = value;
                    this.propertyChanged("P87");
                }
            }
        }

        /// <summary>
        /// P88 follows the same pattern, and its string literal has to stay equal to the property
        /// name.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P88
        {
            get
            {
                return this._p88;
            }
            set
            {
                // Setting null when _p88 is already null is a no-op: no hook, no store, no
                // notification.
                if ((this._p88 != value))
                {
                    this.raiseBeforePropertyChanged("P88");
                    this._p88 = value;
                    this.propertyChanged("P88");
                }
            }
        }

        /// <summary>
        /// P89 is a nullable decimal column with no validation; whatever value the caller passes is
        /// what gets stored.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P89
        {
            get
            {
                return this._p89;
            }
            set
            {
                if ((this._p89 != value))
                {
                    this.raiseBeforePropertyChanged("P89");
                    this._p89 = value;
                    this.propertyChanged("P89");
                }
            }
        }

        /// <summary>
        /// P90 uses _p90 alone and notifies under "P90" only when the value really changes.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P90
        {
            get
            {
                return this._p90;
            }
            set
            {
                // Example: stored null, new 12.75; null differs from any number, so the change is
                // stored and announced.
                if ((this._p90 != value))
                {
                    this.raiseBeforePropertyChanged("P90");
                    this._p90 = value;
                    this.propertyChanged("P90");
                }
            }
        }

        /// <summary>
        /// P91 repeats the pattern; overriding it in a subclass without calling the base setter
        /// would skip the notifications.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P91
        {
            get
            {
                return this._p91;
            }
            set
            {
                if ((this._p91 != value))
                {
                    this.raiseBeforePropertyChanged("P91");
                    this._p91 = value;
                    this.propertyChanged("P91");
                }
            }
        }

        /// <summary>
        /// P92 keeps its value in _p92 and raises nothing on a read.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P92
        {
            get
            {
                return this._p92;
            }
            set
            {
                // The lifted != compares by numeric value, so 10 and 10.0 count as the same value
                // here.
                if ((this._p92 != value))
                {
                    this.raiseBeforePropertyChanged("P92");
                    this._p92 = value;
                    this.propertyChanged("P92");
                }
            }
        }

        /// <summary>
        /// P93 follows the same nullable decimal pattern as its neighbours.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P93
        {
            get
            {
                return this._p93;
            }
            set
            {
                if ((this._p93 != value))
                {
                    this.raiseBeforePropertyChanged("P93");
                    this._p93 = value;
                    this.propertyChanged("P93");
                }
            }
        }

        /// <summary>
        /// P94 stores into _p94 and announces changes under "P94".
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P94
        {
            get
            {
                return this._p94;
            }
            set
            {
                // Example: stored 0, new null; the values differ, so the hook sees 0, the field
                // becomes null, and then propertyChanged runs.
                if ((this._p94 != value))
                {
                    this.raiseBeforePropertyChanged("P94");
                    this._p94 = value;
                    this.propertyChanged("P94");
                }
            }
        }

        /// <summary>
        /// P95 accepts any decimal or null; there is no range limit.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P95
        {
            get
            {
                return this._p95;
            }
            set
            {
                if ((this._p95 != value))
                {
                    this.raiseBeforePropertyChanged("P95");
                    this._p95 = value;
                    this.propertyChanged("P95");
                }
            }
        }

        /// <summary>
        /// P96 works like the rest of this run, with its own backing field _p96.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P96
        {
            get
            {
                return this._p96;
            }
            set
            {
                // The hook is called before the field is overwritten, so the old value is still in
                // place while it runs.
                if ((this._p96 != value))
                {
                    this.raiseBeforePropertyChanged("P96");
                    this._p96 = value;
                    this.propertyChanged("P96");
                }
            }
        }

        /// <summary>
        /// P97 notifies only on a real change, so writing the same number twice raises the pair of
        /// calls at most once.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P97
        {
            get
            {
                return this._p97;
            }
            set
            {
                if ((this._p97 != value))
                {
                    this.raiseBeforePropertyChanged("P97");
                    this._p97 = value;
                    this.propertyChanged("P97");
                }
            }
        }

        /// <summary>
        /// P98 keeps the same attribute settings and notification order as every other property
        /// here.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P98
        {
            get
            {
                return this._p98;
            }
            set
            {
                if ((this._p98 != value))
                {
                    this.raiseBeforePropertyChanged("P98");
                    this._p98 = value;
                    this.propertyChanged("P98");
                }
            }
        }

        /// <summary>
        /// P99 reads and writes _p99 only.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P99
        {
            get
            {
                return this._p99;
            }
            set
            {
                // Example: stored 99, new 99.00; the values are equal by value, so nothing runs
                // and 99 stays stored.
                if ((this._p99 != value))
                {
                    this.raiseBeforePropertyChanged("P99");
                    this._p99 = value;
                    this.propertyChanged("P99");
                }
            }
        }

        /// <summary>
        /// P100 carries on the same pattern; its name literal is "P100" in both calls.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P100
        {
            get
            {
                return this._p100;
            }
            set
            {
                if ((this._p100 != value))
                {
                    this.raiseBeforePropertyChanged("P100");
                    this._p100 = value;
                    this.propertyChanged("P100");
                }
            }
        }

        /// <summary>
        /// P101 is nullable, so clearing it to null is a change whenever a number was stored
        /// before.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P101
        {
            get
            {
                return this._p101;
            }
            set
            {
                if ((this._p101 != value))
                {
                    this.raiseBeforePropertyChanged("P101");
                    this._p101 = value;
                    this.propertyChanged("P101");
                }
            }
        }

        /// <summary>
        /// P102 follows the pattern, with its own field _p102 and its own name string.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P102
        {
            get
            {
                return this._p102;
            }
            set
            {
                // Equal values, null against null included, leave the branch unentered.
                if ((this._p102 != value))
                {
                    this.raiseBeforePropertyChanged("P102");
                    this._p102 = value;
                    this.propertyChanged("P102");
                }
            }
        }

        /// <summary>
        /// P103 is virtual and nullable, like the other numbered columns.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P103
        {
            get
            {
                return this._p103;
            }
            set
            {
                if ((this._p103 != value))
                {
                    this.raiseBeforePropertyChanged("P103");
                    this._p103 = value;
                    this.propertyChanged("P103");
                }
            }
        }

        /// <summary>
        /// P104 stores into _p104 and announces under "P104".
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P104
        {
            get
            {
                return this._p104;
            }
            set
            {
                if ((this._p104 != value))
                {
                    this.raiseBeforePropertyChanged("P104");
                    this._p104 = value;
                    this.propertyChanged("P104");
                }
            }
        }

        /// <summary>
        /// P105 has no validation; the setter only compares, notifies and stores.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P105
        {
            get
            {
                return this._p105;
            }
            set
            {
                // Example: stored 1.5, new -1.5; the values differ, so the hook runs, then the
                // store, then propertyChanged.
                if ((this._p105 != value))
                {
                    this.raiseBeforePropertyChanged("P105");
                    this._p105 = value;
                    this.propertyChanged("P105");
                }
            }
        }

        /// <summary>
        /// P106 repeats the pattern exactly, apart from its field and name.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P106
        {
            get
            {
                return this._p106;
            }
            set
            {
                if ((this._p106 != value))
                {
                    this.raiseBeforePropertyChanged("P106");
                    this._p106 = value;
                    this.propertyChanged("P106");
                }
            }
        }

        /// <summary>
        /// P107 keeps the same order of steps: hook first, store second, notification last.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P107
        {
            get
            {
                return this._p107;
            }
            set
            {
                if ((this._p107 != value))
                {
                    this.raiseBeforePropertyChanged("P107");
                    this._p107 = value;
                    this.propertyChanged("P107");
                }
            }
        }

        /// <summary>
        /// P108 reads _p108 without side effects.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P108
        {
            get
            {
                return this._p108;
            }
            set
            {
                if ((this._p108 != value))
                {
                    this.raiseBeforePropertyChanged("P108");
                    this._p108 = value;
                    this.propertyChanged("P108");
                }
            }
        }

        /// <summary>
        /// P109 notifies only when the new value differs from the stored one.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P109
        {
            get
            {
                return this._p109;
            }
            set
            {
                if ((this._p109 != value))
                {
                    this.raiseBeforePropertyChanged("P109");
                    this._p109 = value;
                    this.propertyChanged("P109");
                }
            }
        }

        /// <summary>
        /// P110 follows the same nullable decimal pattern.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P110
        {
            get
            {
                return this._p110;
            }
            set
            {
                // Example: stored null, new null; the lifted != gives false, so the branch is
                // skipped.
                if ((this._p110 != value))
                {
                    this.raiseBeforePropertyChanged("P110");
                    this._p110 = value;
                    this.propertyChanged("P110");
                }
            }
        }

        /// <summary>
        /// P111 uses its own field _p111; no other column changes when it is set.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P111
        {
            get
            {
                return this._p111;
            }
            set
            {
                if ((this._p111 != value))
                {
                    this.raiseBeforePropertyChanged("P111");
                    this._p111 = value;
                    this.propertyChanged("P111");
                }
            }
        }

        /// <summary>
        /// P112 has the same attribute settings as the rest of this run.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P112
        {
            get
            {
                return this._p112;
            }
            set
            {
                if ((this._p112 != value))
                {
                    this.raiseBeforePropertyChanged("P112");
                    this._p112 = value;
                    this.propertyChanged("P112");
                }
            }
        }

        /// <summary>
        /// P113 stores any decimal or null exactly as given, with no scaling.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P113
        {
            get
            {
                return this._p113;
            }
            set
            {
                if ((this._p113 != value))
                {
                    this.raiseBeforePropertyChanged("P113");
                    this._p113 = value;
                    this.propertyChanged("P113");
                }
            }
        }

        /// <summary>
        /// P114 raises both notifications under "P114" on each real change.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P114
        {
            get
            {
                return this._p114;
            }
            set
            {
                if ((this._p114 != value))
                {
                    this.raiseBeforePropertyChanged("P114");
                    this._p114 = value;
                    this.propertyChanged("P114");
                }
            }
        }

        /// <summary>
        /// P115 repeats the pattern with field _p115.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P115
        {
            get
            {
                return this._p115;
            }
            set
            {
                // Example: stored 2, new 3; the values differ, so the pair of notifications fires
                // once.
                if ((this._p115 != value))
                {
                    this.raiseBeforePropertyChanged("P115");
                    this._p115 = value;
                    this.propertyChanged("P115");
                }
            }
        }

        /// <summary>
        /// P116 is virtual; its base setter keeps the hook, store, notify order.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P116
        {
            get
            {
                return this._p116;
            }
            set
            {
                if ((this._p116 != value))
                {
                    this.raiseBeforePropertyChanged("P116");
                    this._p116 = value;
                    this.propertyChanged("P116");
                }
            }
        }

        /// <summary>
        /// P117 follows the same pattern as its neighbours.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P117
        {
            get
            {
                return this._p117;
            }
            set
            {
                if ((this._p117 != value))
                {
                    this.raiseBeforePropertyChanged("P117");
                    this._p117 = value;
                    this.propertyChanged("P117");
                }
            }
        }

        /// <summary>
        /// P118 keeps its value in _p118.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P118
        {
            get
            {
                return this._p118;
            }
            set
            {
                if ((this._p118 != value))
                {
                    this.raiseBeforePropertyChanged("P118");
                    this._p118 = value;
                    this.propertyChanged("P118");
                }
            }
        }

        /// <summary>
        /// P119 notifies only on a change of value, not on a repeated write.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P119
        {
            get
            {
                return this._p119;
            }
            set
            {
                if ((this._p119 != value))
                {
                    this.raiseBeforePropertyChanged("P119");
                    this._p119 = value;
                    this.propertyChanged("P119");
                }
            }
        }

        /// <summary>
        /// P120 follows the pattern; its literal "P120" has to match the property name.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P120
        {
            get
            {
                return this._p120;
            }
            set
            {
                // A change in scale alone, such as 8.0 against 8, is not a change here.
                if ((this._p120 != value))
                {
                    this.raiseBeforePropertyChanged("P120");
                    this._p120 = value;
                    this.propertyChanged("P120");
                }
            }
        }

        /// <summary>
        /// P121 uses its own backing field and name string.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P121
        {
            get
            {
                return this._p121;
            }
            set
            {
                if ((this._p121 != value))
                {
                    this.raiseBeforePropertyChanged("P121");
                    this._p121 = value;
                    this.propertyChanged("P121");
                }
            }
        }

        /// <summary>
        /// P122 repeats the nullable decimal pattern.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P122
        {
            get
            {
                return this._p122;
            }
            set
            {
                if ((this._p122 != value))
                {
                    this.raiseBeforePropertyChanged("P122");
                    this._p122 = value;
                    this.propertyChanged("P122");
                }
            }
        }

        /// <summary>
        /// P123 stores null or any decimal as given.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P123
        {
            get
            {
                return this._p123;
            }
            set
            {
                if ((this._p123 != value))
                {
                    this.raiseBeforePropertyChanged("P123");
                    this._p123 = value;
                    this.propertyChanged("P123");
                }
            }
        }

        /// <summary>
        /// P124 raises the before-hook while the old value is still stored.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P124
        {
            get
            {
                return this._p124;
            }
            set
            {
                if ((this._p124 != value))
                {
                    this.raiseBeforePropertyChanged("P124");
                    this._p124 = value;
                    this.propertyChanged("P124");
                }
            }
        }

        /// <summary>
        /// P125 follows the same order as every other setter here.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P125
        {
            get
            {
                return this._p125;
            }
            set
            {
                if ((this._p125 != value))
                {
                    this.raiseBeforePropertyChanged("P125");
                    this._p125 = value;
                    this.propertyChanged("P125");
                }
            }
        }

        /// <summary>
        /// P126 keeps its value in _p126.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P126
        {
            get
            {
                return this._p126;
            }
            set
            {
                if ((this._p126 != value))
                {
                    this.raiseBeforePropertyChanged("P126");
                    this._p126 = value;
                    this.propertyChanged("P126");
                }
            }
        }

        /// <summary>
        /// P127 notifies under "P127" only on a real change.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P127
        {
            get
            {
                return this._p127;
            }
            set
            {
                if ((this._p127 != value))
                {
                    this.raiseBeforePropertyChanged("P127");
                    this._p127 = value;
                    this.propertyChanged("P127");
                }
            }
        }

        /// <summary>
        /// P128 is nullable and virtual, like the rest.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P128
        {
            get
            {
                return this._p128;
            }
            set
            {
                if ((this._p128 != value))
                {
                    this.raiseBeforePropertyChanged("P128");
                    this._p128 = value;
                    this.propertyChanged("P128");
                }
            }
        }

        /// <summary>
        /// P129 repeats the pattern with field _p129.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P129
        {
            get
            {
                return this._p129;
            }
            set
            {
                if ((this._p129 != value))
                {
                    this.raiseBeforePropertyChanged("P129");
                    this._p129 = value;
                    this.propertyChanged("P129");
                }
            }
        }

        /// <summary>
        /// P130 follows the same pattern as the columns before it.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P130
        {
            get
            {
                return this._p130;
            }
            set
            {
                // Example: stored 0.1, new 0.2; the values differ, so the hook, the store and the
                // notification all run.
                if ((this._p130 != value))
                {
                    this.raiseBeforePropertyChanged("P130");
                    this._p130 = value;
                    this.propertyChanged("P130");
                }
            }
        }

        /// <summary>
        /// P131 uses its own field _p131 and name "P131".
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P131
        {
            get
            {
                return this._p131;
            }
            set
            {
                if ((this._p131 != value))
                {
                    this.raiseBeforePropertyChanged("P131");
                    this._p131 = value;
                    this.propertyChanged("P131");
                }
            }
        }

        /// <summary>
        /// P132 is the last numbered column in this run and follows the same nullable decimal
        /// pattern.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true)]
        public virtual System.Nullable<decimal> P132
        {
            get
            {
                return this._p132;
            }
            set
            {
                // As in every setter here, an equal value, null over null included, skips both
                // notifications and leaves _p132 as it was.
                if ((this._p132 != value))
                {
                    // The hook still sees the old _p132 here, because the store comes after it.
                    this.raiseBeforePropertyChanged("P132");
                    this._p132 = value;
                    // The last step, run only after the new value is in place.
                    this.propertyChanged("P132");
                }
            }
        }
    }
}
