/*
 * Extends the partial ExecutedActionEntityBase class with 58 nullable decimal properties, P17
 * through P74, each with the same Persist attribute and the same getter and setter shape. Each
 * getter returns its matching _p field unchanged. Each setter returns early when the new value
 * equals the stored one. Otherwise it calls raiseBeforePropertyChanged with the property's name,
 * writes the field, then calls propertyChanged with the same name, so the two calls bracket the
 * write. No property touches another property's field, so they share no state beyond the two
 * inherited notification calls.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Basisklasse der ExecutedActionBOLogic
    /// </summary>
    public abstract partial class ExecutedActionEntityBase : MldBaseEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable=true agrees with the decimal? type, so null is a value this property accepts
        /// and stores; FieldLength = 0 is passed identically on every property in this part of the
        /// class.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P17 
        {
            get
            {
                return _p17;
            }
            set
            {
                // Lifted decimal? equality: two nulls are equal, null and a number are not, and
                // numbers compare by value. So with 1.0m stored, assigning 1.00m counts as equal
                // and returns without storing the new scale.
                if (value==_p17)
                {
                    return;
                }
                // Runs while _p17 still holds the old value, so anything reacting to this call and
                // reading P17 sees the value about to be replaced.
                raiseBeforePropertyChanged("P17");
                _p17 = value;
                // Called only after the write, so a reader reacting to it gets the new value; when
                // the guard returns early, neither this call nor the one before the write happens.
                propertyChanged("P17");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P18 
        {
            get
            {
                return _p18;
            }
            set
            {
                // Skipping equal values means assigning the number already held, for example
                // rebinding the same value, raises neither notification.
                if (value==_p18)
                {
                    return;
                }
                // The name is a string literal kept in step with the property by hand; renaming
                // P18 without updating both literals would report changes under the old name.
                raiseBeforePropertyChanged("P18");
                _p18 = value;
                propertyChanged("P18");
            }
        }
        /// <summary>
        /// virtual lets a derived entity override P19; an override that does not call base also
        /// skips both notification calls and the equality guard.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P19 
        {
            get
            {
                return _p19;
            }
            set
            {
                if (value==_p19)
                {
                    return;
                }
                raiseBeforePropertyChanged("P19");
                // The field is written only here, between the two notification calls, which is
                // what keeps every change paired as before-then-after.
                _p19 = value;
                propertyChanged("P19");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P20 
        {
            get
            {
                return _p20;
            }
            set
            {
                // Example: stored null, assigned 0m. null == 0m is false, so both calls fire and
                // _p20 becomes 0; zero and null are distinct values here.
                if (value==_p20)
                {
                    return;
                }
                raiseBeforePropertyChanged("P20");
                _p20 = value;
                propertyChanged("P20");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P21 
        {
            get
            {
                return _p21;
            }
            set
            {
                // Example: stored 5m, assigned 5.000m. These are equal by value, so nothing is
                // raised and the field keeps 5m with its original scale.
                if (value==_p21)
                {
                    return;
                }
                raiseBeforePropertyChanged("P21");
                _p21 = value;
                propertyChanged("P21");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P22 
        {
            get
            {
                return _p22;
            }
            set
            {
                if (value==_p22)
                {
                    return;
                }
                // If this call throws, the assignment and the after-change call below never run,
                // so _p22 keeps its old value.
                raiseBeforePropertyChanged("P22");
                _p22 = value;
                propertyChanged("P22");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P23 
        {
            get
            {
                return _p23;
            }
            set
            {
                // Assigning null goes through the same guard, so clearing a P23 that is already
                // null raises nothing.
                if (value==_p23)
                {
                    return;
                }
                raiseBeforePropertyChanged("P23");
                _p23 = value;
                propertyChanged("P23");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P24 
        {
            // The getter has no side effects: reading P24 raises no notification and changes no
            // state.
            get
            {
                return _p24;
            }
            set
            {
                if (value==_p24)
                {
                    return;
                }
                raiseBeforePropertyChanged("P24");
                _p24 = value;
                propertyChanged("P24");
            }
        }
        /// <summary>
        /// A null stored here is returned as null, never converted to 0 by the getter.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P25 
        {
            get
            {
                return _p25;
            }
            set
            {
                if (value==_p25)
                {
                    return;
                }
                // Two assignments in a row with different values each produce their own
                // before/after pair; only a repeat of the current value is dropped.
                raiseBeforePropertyChanged("P25");
                _p25 = value;
                propertyChanged("P25");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P26 
        {
            get
            {
                return _p26;
            }
            set
            {
                if (value==_p26)
                {
                    return;
                }
                raiseBeforePropertyChanged("P26");
                // decimal? is a value type, so the field holds its own copy; later changes to the
                // caller's variable do not reach _p26.
                _p26 = value;
                propertyChanged("P26");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P27 
        {
            get
            {
                return _p27;
            }
            set
            {
                // The comparison is exact decimal equality with no tolerance: with 0.1m stored,
                // assigning 0.10000001m is a change and raises both calls.
                if (value==_p27)
                {
                    return;
                }
                raiseBeforePropertyChanged("P27");
                _p27 = value;
                propertyChanged("P27");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P28 
        {
            get
            {
                return _p28;
            }
            set
            {
                if (value==_p28)
                {
                    return;
                }
                // The before and after calls both receive the literal "P28"; they must match each
                // other as well as the property name.
                raiseBeforePropertyChanged("P28");
                _p28 = value;
                propertyChanged("P28");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P29 
        {
            get
            {
                return _p29;
            }
            set
            {
                if (value==_p29)
                {
                    return;
                }
                raiseBeforePropertyChanged("P29");
                _p29 = value;
                propertyChanged("P29");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P30 
        {
            get
            {
                return _p30;
            }
            set
            {
                // Example sequence: set P30 to 3m, then 3m again, then null. The first and third
                // assignments raise both calls; the second returns here.
                if (value==_p30)
                {
                    return;
                }
                raiseBeforePropertyChanged("P30");
                _p30 = value;
                propertyChanged("P30");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P31 
        {
            get
            {
                return _p31;
            }
            set
            {
                if (value==_p31)
                {
                    return;
                }
                raiseBeforePropertyChanged("P31");
                _p31 = value;
                // Runs after _p31 holds the new value, so reading P31 from within this call
                // returns what was just assigned.
                propertyChanged("P31");
            }
        }
        /// <summary>
        /// Same attribute arguments as every other property in this part of the class; the nullable
        /// type and Nullable=true agree.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P32 
        {
            get
            {
                return _p32;
            }
            set
            {
                if (value==_p32)
                {
                    return;
                }
                raiseBeforePropertyChanged("P32");
                _p32 = value;
                propertyChanged("P32");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P33 
        {
            get
            {
                return _p33;
            }
            set
            {
                if (value==_p33)
                {
                    return;
                }
                // Write step: sits after the before-change call so that the old value stays
                // observable until that call has returned.
                raiseBeforePropertyChanged("P33");
                _p33 = value;
                propertyChanged("P33");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P34 
        {
            get
            {
                return _p34;
            }
            set
            {
                // Early return path: when taken, P34's field and both notification calls are left
                // untouched.
                if (value==_p34)
                {
                    return;
                }
                raiseBeforePropertyChanged("P34");
                _p34 = value;
                propertyChanged("P34");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P35 
        {
            get
            {
                return _p35;
            }
            set
            {
                if (value==_p35)
                {
                    return;
                }
                raiseBeforePropertyChanged("P35");
                _p35 = value;
                // The name passed must be "P35"; a copied setter with a stale literal would
                // announce a change to a different property.
                propertyChanged("P35");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P36 
        {
            get
            {
                return _p36;
            }
            set
            {
                // Example: stored -2.5m, assigned -2.50m. Equal by value, so the setter returns
                // and the stored value keeps one decimal place.
                if (value==_p36)
                {
                    return;
                }
                raiseBeforePropertyChanged("P36");
                _p36 = value;
                propertyChanged("P36");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P37 
        {
            get
            {
                return _p37;
            }
            set
            {
                if (value==_p37)
                {
                    return;
                }
                // Called before the write; an exception here leaves P37 unchanged and the
                // after-change call unsent.
                raiseBeforePropertyChanged("P37");
                _p37 = value;
                propertyChanged("P37");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P38 
        {
            get
            {
                return _p38;
            }
            set
            {
                if (value==_p38)
                {
                    return;
                }
                // Only reached when the value really differs, so each write of _p38 is announced
                // exactly once before and once after.
                raiseBeforePropertyChanged("P38");
                _p38 = value;
                propertyChanged("P38");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P39 
        {
            get
            {
                return _p39;
            }
            set
            {
                // Example: stored 7m, assigned null. null == 7m is false, so the value is cleared
                // and both calls fire.
                if (value==_p39)
                {
                    return;
                }
                raiseBeforePropertyChanged("P39");
                _p39 = value;
                propertyChanged("P39");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P40 
        {
            get
            {
                return _p40;
            }
            set
            {
                if (value==_p40)
                {
                    return;
                }
                raiseBeforePropertyChanged("P40");
                _p40 = value;
                // The after-change call sees the final value; reading P40 here returns the number
                // just written, not the old one.
                propertyChanged("P40");
            }
        }
        /// <summary>
        /// virtual: an override of P41 must repeat the guard, both calls and their order itself if
        /// it replaces this setter.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P41 
        {
            get
            {
                return _p41;
            }
            set
            {
                if (value==_p41)
                {
                    return;
                }
                raiseBeforePropertyChanged("P41");
                _p41 = value;
                propertyChanged("P41");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P42 
        {
            get
            {
                return _p42;
            }
            set
            {
                if (value==_p42)
                {
                    return;
                }
                // Bracketing the write: handlers of this call can still read the old P42 value
                // before it is lost.
                raiseBeforePropertyChanged("P42");
                _p42 = value;
                propertyChanged("P42");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P43 
        {
            get
            {
                return _p43;
            }
            set
            {
                // Example: stored 0m, assigned -0m. Decimal equality treats them as equal, so
                // nothing is stored or raised.
                if (value==_p43)
                {
                    return;
                }
                raiseBeforePropertyChanged("P43");
                _p43 = value;
                propertyChanged("P43");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P44 
        {
            get
            {
                return _p44;
            }
            set
            {
                if (value==_p44)
                {
                    return;
                }
                // Only this setter and the getter use _p44 in this part of the class, so the
                // notifications here cover every change made through the property.
                raiseBeforePropertyChanged("P44");
                _p44 = value;
                propertyChanged("P44");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P45 
        {
            get
            {
                return _p45;
            }
            set
            {
                if (value==_p45)
                {
                    return;
                }
                // Before-change call with "P45"; because the guard has already passed, this is
                // raised only for a real change.
                raiseBeforePropertyChanged("P45");
                _p45 = value;
                propertyChanged("P45");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P46 
        {
            get
            {
                return _p46;
            }
            set
            {
                // Example: stored null, assigned null. Two nulls compare equal, so the setter
                // returns before any call.
                if (value==_p46)
                {
                    return;
                }
                raiseBeforePropertyChanged("P46");
                _p46 = value;
                propertyChanged("P46");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P47 
        {
            get
            {
                return _p47;
            }
            set
            {
                if (value==_p47)
                {
                    return;
                }
                raiseBeforePropertyChanged("P47");
                _p47 = value;
                // After-change call for P47; it follows the write, so its handlers never observe a
                // half-finished update.
                propertyChanged("P47");
            }
        }
        /// <summary>
        /// Same Persist arguments as its neighbours; Nullable=true here matches the decimal? type
        /// that lets null be assigned.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P48 
        {
            get
            {
                return _p48;
            }
            set
            {
                if (value==_p48)
                {
                    return;
                }
                raiseBeforePropertyChanged("P48");
                _p48 = value;
                propertyChanged("P48");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P49 
        {
            get
            {
                return _p49;
            }
            set
            {
                // Example: stored 12.34m, assigned 12.35m. They differ, so both calls fire and
                // _p49 becomes 12.35.
                if (value==_p49)
                {
                    return;
                }
                raiseBeforePropertyChanged("P49");
                _p49 = value;
                propertyChanged("P49");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P50 
        {
            get
            {
                return _p50;
            }
            set
            {
                if (value==_p50)
                {
                    return;
                }
                // Writing the field between the calls is the invariant every setter here keeps;
                // moving this line would break the before/after pairing.
                raiseBeforePropertyChanged("P50");
                _p50 = value;
                propertyChanged("P50");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P51 
        {
            get
            {
                return _p51;
            }
            set
            {
                if (value==_p51)
                {
                    return;
                }
                raiseBeforePropertyChanged("P51");
                _p51 = value;
                // The after-change call receives the same literal "P51" as the before call so the
                // two can be matched.
                propertyChanged("P51");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P52 
        {
            get
            {
                return _p52;
            }
            set
            {
                // The guard relies on the lifted == operator, which never throws on null operands,
                // so assigning null is always allowed.
                if (value==_p52)
                {
                    return;
                }
                raiseBeforePropertyChanged("P52");
                _p52 = value;
                propertyChanged("P52");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P53 
        {
            get
            {
                return _p53;
            }
            set
            {
                if (value==_p53)
                {
                    return;
                }
                // A handler that assigns P53 again from within this call re-enters the setter
                // while _p53 still holds the old value.
                raiseBeforePropertyChanged("P53");
                _p53 = value;
                propertyChanged("P53");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P54 
        {
            // Plain read of _p54; no conversion or rounding is applied on the way out.
            get
            {
                return _p54;
            }
            set
            {
                if (value==_p54)
                {
                    return;
                }
                raiseBeforePropertyChanged("P54");
                _p54 = value;
                propertyChanged("P54");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P55 
        {
            get
            {
                return _p55;
            }
            set
            {
                // Example: stored 100m, assigned 1E2m. Both are one hundred, so the guard treats
                // them as equal and returns.
                if (value==_p55)
                {
                    return;
                }
                raiseBeforePropertyChanged("P55");
                _p55 = value;
                propertyChanged("P55");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P56 
        {
            get
            {
                return _p56;
            }
            set
            {
                if (value==_p56)
                {
                    return;
                }
                // Reached only after the guard, so no before-change call is raised for an
                // assignment that changes nothing.
                raiseBeforePropertyChanged("P56");
                _p56 = value;
                propertyChanged("P56");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P57 
        {
            get
            {
                return _p57;
            }
            set
            {
                if (value==_p57)
                {
                    return;
                }
                // After this line _p57 holds the assigned value exactly, including its scale,
                // since no rounding is applied.
                raiseBeforePropertyChanged("P57");
                _p57 = value;
                propertyChanged("P57");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P58 
        {
            get
            {
                return _p58;
            }
            set
            {
                if (value==_p58)
                {
                    // Returns without raising anything; callers that assign unconditionally can
                    // rely on this to avoid redundant notifications.
                    return;
                }
                raiseBeforePropertyChanged("P58");
                _p58 = value;
                propertyChanged("P58");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P59 
        {
            get
            {
                return _p59;
            }
            set
            {
                // Example: stored null, assigned 1m. null == 1m is false, so both calls are raised
                // and the field becomes 1.
                if (value==_p59)
                {
                    return;
                }
                raiseBeforePropertyChanged("P59");
                _p59 = value;
                propertyChanged("P59");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P60 
        {
            get
            {
                return _p60;
            }
            set
            {
                if (value==_p60)
                {
                    return;
                }
                // Runs before the write, so a change to P60 is announced while the property still
                // returns its previous value.
                raiseBeforePropertyChanged("P60");
                _p60 = value;
                propertyChanged("P60");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P61 
        {
            get
            {
                return _p61;
            }
            set
            {
                // The same equality check as every other setter here; whether a notification
                // happens depends on it alone.
                if (value==_p61)
                {
                    return;
                }
                raiseBeforePropertyChanged("P61");
                _p61 = value;
                propertyChanged("P61");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P62 
        {
            get
            {
                return _p62;
            }
            set
            {
                if (value==_p62)
                {
                    return;
                }
                raiseBeforePropertyChanged("P62");
                _p62 = value;
                // Raised last; once it runs, P62 and its field agree on the new value.
                propertyChanged("P62");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P63 
        {
            get
            {
                return _p63;
            }
            set
            {
                // Example: stored 4.0m, assigned 4m. Equal by value, so no call is made and the
                // stored 4.0m keeps its trailing zero.
                if (value==_p63)
                {
                    return;
                }
                raiseBeforePropertyChanged("P63");
                _p63 = value;
                propertyChanged("P63");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P64 
        {
            get
            {
                return _p64;
            }
            set
            {
                if (value==_p64)
                {
                    return;
                }
                // Passes "P64", matching this property; a wrong literal here would name the wrong
                // property to anything reacting.
                raiseBeforePropertyChanged("P64");
                _p64 = value;
                propertyChanged("P64");
            }
        }
        /// <summary>
        /// Nullable=true is consistent with the nullable type; P65 accepts null, any decimal value,
        /// and stores either unchanged.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P65 
        {
            get
            {
                return _p65;
            }
            set
            {
                if (value==_p65)
                {
                    return;
                }
                raiseBeforePropertyChanged("P65");
                _p65 = value;
                propertyChanged("P65");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P66 
        {
            get
            {
                return _p66;
            }
            set
            {
                // Example: stored 9m, assigned 10m. Different, so the before call sees 9 and the
                // after call sees 10.
                if (value==_p66)
                {
                    return;
                }
                raiseBeforePropertyChanged("P66");
                _p66 = value;
                propertyChanged("P66");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P67 
        {
            get
            {
                return _p67;
            }
            set
            {
                if (value==_p67)
                {
                    return;
                }
                // Sits before the write so that P67's previous value is still readable while this
                // call runs.
                raiseBeforePropertyChanged("P67");
                _p67 = value;
                propertyChanged("P67");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P68 
        {
            get
            {
                // The getter returns whatever the setter last stored, including null; it applies
                // no default.
                return _p68;
            }
            set
            {
                if (value==_p68)
                {
                    return;
                }
                raiseBeforePropertyChanged("P68");
                _p68 = value;
                propertyChanged("P68");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P69 
        {
            get
            {
                return _p69;
            }
            set
            {
                // Two assignments of the same value produce one notification pair at most; the
                // second returns here.
                if (value==_p69)
                {
                    return;
                }
                raiseBeforePropertyChanged("P69");
                _p69 = value;
                propertyChanged("P69");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P70 
        {
            get
            {
                return _p70;
            }
            set
            {
                if (value==_p70)
                {
                    return;
                }
                // Before-change call; if it throws, _p70 is not written and propertyChanged is not
                // called.
                raiseBeforePropertyChanged("P70");
                _p70 = value;
                propertyChanged("P70");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P71 
        {
            get
            {
                return _p71;
            }
            set
            {
                // Example: stored -1m, assigned null. null == -1m is false, so P71 is cleared and
                // both calls fire.
                if (value==_p71)
                {
                    return;
                }
                raiseBeforePropertyChanged("P71");
                _p71 = value;
                propertyChanged("P71");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P72 
        {
            get
            {
                return _p72;
            }
            set
            {
                if (value==_p72)
                {
                    return;
                }
                // Before the write, so code reacting to it can compare the old P72 with what the
                // caller is about to store.
                raiseBeforePropertyChanged("P72");
                _p72 = value;
                propertyChanged("P72");
            }
        }
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P73 
        {
            get
            {
                return _p73;
            }
            set
            {
                // Exact value equality decides this return; no rounding to a scale is done before
                // comparing.
                if (value==_p73)
                {
                    return;
                }
                raiseBeforePropertyChanged("P73");
                _p73 = value;
                propertyChanged("P73");
            }
        }
        /// <summary>
        /// virtual like every other property here; Persist arguments match the rest, and the
        /// nullable type lets P74 hold null.
        /// </summary>
        [Persist(FieldLength = 0, Nullable=true)]
        public virtual decimal? P74 
        {
            get
            {
                return _p74;
            }
            set
            {
                if (value==_p74)
                {
                    return;
                }
                // Example: stored 2m, assigned 3m. The guard fails, so this call runs while P74
                // still reads 2.
                raiseBeforePropertyChanged("P74");
                _p74 = value;
                // Runs once P74 reads 3 in that example, closing the before/after pair for this
                // change.
                propertyChanged("P74");
            }
        }
    }
}
