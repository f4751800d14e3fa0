/*
 * Sets one property of an executed-action entity from a name and a boxed value, for callers that
 * know the property only by its name. A single switch compares the name against each handled
 * property. The matching case then casts or unboxes the value to that property's exact type and
 * assigns it through the property. The handled names cover IDs, measured values, a flag, 200
 * sample points P0 to P199, and three properties labelled with nameof. Any other name is handed to
 * the base class.
 */
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    using System;

    using System.ComponentModel;

    public abstract partial class ExecutedActionEntityBase : MldBaseEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// A generic method to set the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="value">The value of the property</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // The name is matched by ordinal, case-sensitive string comparison, so "weight" or
            // "ExecutedActionId" does not match here and falls to the base implementation. Each
            // branch assigns through the property rather than a field, so whatever the property
            // setter does also runs when values are set by name.
            switch (propertyName)
            {
                // Unboxing to Guid needs a boxed Guid exactly. A null value throws
                // NullReferenceException, and a Guid passed as a string or byte array throws
                // InvalidCastException, so callers must convert before calling.
                case "ExecutedActionID":
                    // A boxed Guid.Empty passes the cast and is assigned as given. This method
                    // makes no check on the key's value.
                    this.ExecutedActionID = (System.Guid)value;
                    // break ends the switch, and no code follows it. A matched name therefore
                    // never also reaches the base call in default.
                    break;
                case "TestExecutedID":
                    // TestExecutedID and ActionID take the same boxed Guid as ExecutedActionID.
                    // Nothing here checks that the value refers to an existing row.
                    this.TestExecutedID = (System.Guid)value;
                    break;
                case "ActionID":
                    this.ActionID = (System.Guid)value;
                    break;
                // Unboxing to Nullable<short> accepts only null or a boxed short. A boxed int of
                // the same numeric value, such as the literal 1, throws InvalidCastException, so a
                // caller holding an int must cast it to short before boxing.
                case "ExecutionTypeID":
                    // Example: (object)(short)3 unboxes to 3. A boxed short? holding 3 works the
                    // same way, because boxing a nullable stores either the underlying short or
                    // null.
                    this.ExecutionTypeID = (Nullable<short>)value;
                    break;
                // This is a reference cast. Null stays null and the array is assigned as given.
                // Any other type, including a string, throws InvalidCastException.
                case "ResultCurves":
                    // The cast checks neither the length nor the contents. An empty array is
                    // assigned like any other.
                    this.ResultCurves = (byte[])value;
                    break;
                // Null is accepted and clears the weight. A boxed double or float is not converted
                // and throws InvalidCastException, so a value such as 72.5 must arrive as 72.5m.
                case "Weight":
                    // A boxed int such as 72 also throws. Only a boxed decimal or null is
                    // accepted, and no rounding is done here.
                    this.Weight = (Nullable<decimal>)value;
                    break;        
                // This and the other long-typed values down to FmaxGlobal unbox to a non-nullable
                // long. Null throws NullReferenceException, and a boxed int throws
                // InvalidCastException even when the number fits. For example, boxing 5 gives an
                // int, while boxing 5L gives the long these branches need.
                case "TriggerOn":
                    this.TriggerOn = (long) value;
                    break;        
                case "Jumped":
                    // A boxed long? that holds a value unboxes here like a long. A long? that is
                    // null boxes to null and throws.
                    this.Jumped = (long) value;
                    break;        
                case "Landed":
                    // No range check is made here. Any long, negative or positive, is passed to
                    // the property.
                    this.Landed = (long) value;
                    break;        
                case "Fmax":
                    // Fmax, Vmax, Pmax and Smax are not compared with each other or with
                    // FmaxGlobal here. Each is assigned on its own.
                    this.Fmax = (long) value;
                    break;        
                case "Vmax":
                    this.Vmax = (long) value;
                    break;        
                case "Pmax":
                    this.Pmax = (long) value;
                    break;        
                case "Smax":
                    this.Smax = (long) value;
                    break;        
                case "V0":
                    // A value such as long.MaxValue is passed through unchanged. Any range rule
                    // would have to sit in the property setter.
                    this.V0 = (long) value;
                    break;        
                case "F110":
                    // The name must arrive in exactly this spelling and case. The same applies to
                    // FLastHalbe below.
                    this.F110 = (long) value;
                    break;        
                case "FLastHalbe":
                    this.FLastHalbe = (long) value;
                    break;        
                case "EndJump":
                    // Each name maps to exactly one branch, so the order of these cases has no
                    // effect on which one runs.
                    this.EndJump = (long) value;
                    break;        
                case "Vmin":
                    this.Vmin = (long) value;
                    break;        
                case "FmaxGlobal":
                    // FmaxGlobal is the last of the long group. The cases after it move to a bool
                    // and then to the sample points.
                    this.FmaxGlobal = (long) value;
                    break;        
                // Only a boxed bool is accepted. Null, or a 0 or 1 taken from a numeric column,
                // throws instead of being read as false or true.
                case "IsSelectedAsValid":
                    // This is the only bool value set in this method.
                    this.IsSelectedAsValid = (bool) value;
                    break;        
                // This case sits among the sample-point cases, but it takes a non-nullable long
                // like the values above rather than a nullable decimal. Null or a boxed int
                // therefore throws here.
                case "RuhePos":
                    this.RuhePos = (long) value;
                    break;        
                // P0 through P199 are 200 sample points, indexed from 0, each unboxed to
                // Nullable<decimal>. Null clears a point. A boxed double throws, so values read as
                // floating point must be converted to decimal first. A name outside this range,
                // such as "P200", is not handled here and goes to the base implementation.
                case "P0":
                    this.P0 = (Nullable<decimal>)value;
                    break;        
                case "P1":
                    // A decimal? variable can be passed directly. One with a value boxes to a
                    // plain decimal, one without boxes to null, and both unbox here.
                    this.P1 = (Nullable<decimal>)value;
                    break;        
                case "P2":
                    // The value is not rounded or scaled by this method, so 1.23456m reaches P2
                    // with all its digits.
                    this.P2 = (Nullable<decimal>)value;
                    break;        
                case "P3":
                    this.P3 = (Nullable<decimal>)value;
                    break;        
                case "P4":
                    this.P4 = (Nullable<decimal>)value;
                    break;        
                case "P5":
                    this.P5 = (Nullable<decimal>)value;
                    break;        
                case "P6":
                    this.P6 = (Nullable<decimal>)value;
                    break;        
                case "P7":
                    this.P7 = (Nullable<decimal>)value;
                    break;        
                case "P8":
                    this.P8 = (Nullable<decimal>)value;
                    break;        
                case "P9":
                    this.P9 = (Nullable<decimal>)value;
                    break;        
                case "P10":
                    // Names are compared as whole strings, so "P1" never matches "P10" or "P100".
                    // Each index has its own label.
                    this.P10 = (Nullable<decimal>)value;
                    break;        
                case "P11":
                    this.P11 = (Nullable<decimal>)value;
                    break;        
                case "P12":
                    this.P12 = (Nullable<decimal>)value;
                    break;        
                case "P13":
                    this.P13 = (Nullable<decimal>)value;
                    break;        
                case "P14":
                    this.P14 = (Nullable<decimal>)value;
                    break;        
                case "P15":
                    this.P15 = (Nullable<decimal>)value;
                    break;        
                case "P16":
                    this.P16 = (Nullable<decimal>)value;
                    break;        
                case "P17":
                    this.P17 = (Nullable<decimal>)value;
                    break;        
                case "P18":
                    this.P18 = (Nullable<decimal>)value;
                    break;        
                case "P19":
                    this.P19 = (Nullable<decimal>)value;
                    break;        
                // All the sample-point cases are written out one by one, so adding or removing a
                // point means keeping its property, its case label and its string spelling in step
                // by hand. The compiler catches a repeated label but not a missing or misspelled
                // one.
                case "P20":
                    this.P20 = (Nullable<decimal>)value;
                    break;        
                case "P21":
                    this.P21 = (Nullable<decimal>)value;
                    break;        
                case "P22":
                    this.P22 = (Nullable<decimal>)value;
                    break;        
                case "P23":
                    this.P23 = (Nullable<decimal>)value;
                    break;        
                case "P24":
                    this.P24 = (Nullable<decimal>)value;
                    break;        
                case "P25":
                    this.P25 = (Nullable<decimal>)value;
                    break;        
                case "P26":
                    this.P26 = (Nullable<decimal>)value;
                    break;        
                case "P27":
                    this.P27 = (Nullable<decimal>)value;
                    break;        
                case "P28":
                    this.P28 = (Nullable<decimal>)value;
                    break;        
                case "P29":
                    this.P29 = (Nullable<decimal>)value;
                    break;        
                case "P30":
                    this.P30 = (Nullable<decimal>)value;
                    break;        
                case "P31":
                    this.P31 = (Nullable<decimal>)value;
                    break;        
                case "P32":
                    this.P32 = (Nullable<decimal>)value;
                    break;        
                case "P33":
                    this.P33 = (Nullable<decimal>)value;
                    break;        
                case "P34":
                    this.P34 = (Nullable<decimal>)value;
                    break;        
                case "P35":
                    this.P35 = (Nullable<decimal>)value;
                    break;        
                case "P36":
                    this.P36 = (Nullable<decimal>)value;
                    break;        
                case "P37":
                    this.P37 = (Nullable<decimal>)value;
                    break;        
                case "P38":
                    this.P38 = (Nullable<decimal>)value;
                    break;        
                case "P39":
                    this.P39 = (Nullable<decimal>)value;
                    break;        
                case "P40":
                    this.P40 = (Nullable<decimal>)value;
                    break;        
                case "P41":
                    this.P41 = (Nullable<decimal>)value;
                    break;        
                case "P42":
                    this.P42 = (Nullable<decimal>)value;
                    break;        
                case "P43":
                    this.P43 = (Nullable<decimal>)value;
                    break;        
                case "P44":
                    this.P44 = (Nullable<decimal>)value;
                    break;        
                case "P45":
                    this.P45 = (Nullable<decimal>)value;
                    break;        
                case "P46":
                    this.P46 = (Nullable<decimal>)value;
                    break;        
                case "P47":
                    this.P47 = (Nullable<decimal>)value;
                    break;        
                case "P48":
                    this.P48 = (Nullable<decimal>)value;
                    break;        
                case "P49":
                    this.P49 = (Nullable<decimal>)value;
                    break;        
                case "P50":
                    // Only P50 is assigned for this name. Nothing here requires the points to be
                    // filled in order or all together.
                    this.P50 = (Nullable<decimal>)value;
                    break;        
                case "P51":
                    this.P51 = (Nullable<decimal>)value;
                    break;        
                case "P52":
                    this.P52 = (Nullable<decimal>)value;
                    break;        
                case "P53":
                    this.P53 = (Nullable<decimal>)value;
                    break;        
                case "P54":
                    this.P54 = (Nullable<decimal>)value;
                    break;        
                case "P55":
                    this.P55 = (Nullable<decimal>)value;
                    break;        
                case "P56":
                    this.P56 = (Nullable<decimal>)value;
                    break;        
                case "P57":
                    this.P57 = (Nullable<decimal>)value;
                    break;        
                case "P58":
                    this.P58 = (Nullable<decimal>)value;
                    break;        
                case "P59":
                    this.P59 = (Nullable<decimal>)value;
                    break;        
                case "P60":
                    this.P60 = (Nullable<decimal>)value;
                    break;        
                case "P61":
                    this.P61 = (Nullable<decimal>)value;
                    break;        
                case "P62":
                    this.P62 = (Nullable<decimal>)value;
                    break;        
                case "P63":
                    this.P63 = (Nullable<decimal>)value;
                    break;        
                case "P64":
                    this.P64 = (Nullable<decimal>)value;
                    break;        
                case "P65":
                    this.P65 = (Nullable<decimal>)value;
                    break;        
                case "P66":
                    this.P66 = (Nullable<decimal>)value;
                    break;        
                case "P67":
                    this.P67 = (Nullable<decimal>)value;
                    break;        
                case "P68":
                    this.P68 = (Nullable<decimal>)value;
                    break;        
                case "P69":
                    this.P69 = (Nullable<decimal>)value;
                    break;        
                case "P70":
                    this.P70 = (Nullable<decimal>)value;
                    break;        
                case "P71":
                    this.P71 = (Nullable<decimal>)value;
                    break;        
                case "P72":
                    this.P72 = (Nullable<decimal>)value;
                    break;        
                case "P73":
                    this.P73 = (Nullable<decimal>)value;
                    break;        
                case "P74":
                    this.P74 = (Nullable<decimal>)value;
                    break;        
                case "P75":
                    this.P75 = (Nullable<decimal>)value;
                    break;        
                case "P76":
                    this.P76 = (Nullable<decimal>)value;
                    break;        
                case "P77":
                    this.P77 = (Nullable<decimal>)value;
                    break;        
                case "P78":
                    this.P78 = (Nullable<decimal>)value;
                    break;        
                case "P79":
                    this.P79 = (Nullable<decimal>)value;
                    break;        
                case "P80":
                    this.P80 = (Nullable<decimal>)value;
                    break;        
                case "P81":
                    this.P81 = (Nullable<decimal>)value;
                    break;        
                case "P82":
                    this.P82 = (Nullable<decimal>)value;
                    break;        
                case "P83":
                    this.P83 = (Nullable<decimal>)value;
                    break;        
                case "P84":
                    this.P84 = (Nullable<decimal>)value;
                    break;        
                case "P85":
                    this.P85 = (Nullable<decimal>)value;
                    break;        
                case "P86":
                    this.P86 = (Nullable<decimal>)value;
                    break;        
                case "P87":
                    this.P87 = (Nullable<decimal>)value;
                    break;        
                case "P88":
                    this.P88 = (Nullable<decimal>)value;
                    break;        
                case "P89":
                    this.P89 = (Nullable<decimal>)value;
                    break;        
                case "P90":
                    this.P90 = (Nullable<decimal>)value;
                    break;        
                case "P91":
                    this.P91 = (Nullable<decimal>)value;
                    break;        
                case "P92":
                    this.P92 = (Nullable<decimal>)value;
                    break;        
                case "P93":
                    this.P93 = (Nullable<decimal>)value;
                    break;        
                case "P94":
                    this.P94 = (Nullable<decimal>)value;
                    break;        
                case "P95":
                    this.P95 = (Nullable<decimal>)value;
                    break;        
                case "P96":
                    this.P96 = (Nullable<decimal>)value;
                    break;        
                case "P97":
                    this.P97 = (Nullable<decimal>)value;
                    break;        
                case "P98":
                    this.P98 = (Nullable<decimal>)value;
                    break;        
                case "P99":
                    this.P99 = (Nullable<decimal>)value;
                    break;        
                case "P100":
                    // Three-digit names start here. A zero-padded name such as "P007" or "P099"
                    // matches none of the labels and goes to the base.
                    this.P100 = (Nullable<decimal>)value;
                    break;        
                case "P101":
                    this.P101 = (Nullable<decimal>)value;
                    break;        
                case "P102":
                    this.P102 = (Nullable<decimal>)value;
                    break;        
                case "P103":
                    this.P103 = (Nullable<decimal>)value;
                    break;        
                case "P104":
                    this.P104 = (Nullable<decimal>)value;
                    break;        
                case "P105":
                    this.P105 = (Nullable<decimal>)value;
                    break;        
                case "P106":
                    this.P106 = (Nullable<decimal>)value;
                    break;        
                case "P107":
                    this.P107 = (Nullable<decimal>)value;
                    break;        
                case "P108":
                    this.P108 = (Nullable<decimal>)value;
                    break;        
                case "P109":
                    this.P109 = (Nullable<decimal>)value;
                    break;        
                case "P110":
                    this.P110 = (Nullable<decimal>)value;
                    break;        
                case "P111":
                    this.P111 = (Nullable<decimal>)value;
                    break;        
                case "P112":
                    this.P112 = (Nullable<decimal>)value;
                    break;        
                case "P113":
                    this.P113 = (Nullable<decimal>)value;
                    break;        
                case "P114":
                    this.P114 = (Nullable<decimal>)value;
                    break;        
                case "P115":
                    this.P115 = (Nullable<decimal>)value;
                    break;        
                case "P116":
                    this.P116 = (Nullable<decimal>)value;
                    break;        
                case "P117":
                    this.P117 = (Nullable<decimal>)value;
                    break;        
                case "P118":
                    this.P118 = (Nullable<decimal>)value;
                    break;        
                case "P119":
                    this.P119 = (Nullable<decimal>)value;
                    break;        
                case "P120":
                    this.P120 = (Nullable<decimal>)value;
                    break;        
                case "P121":
                    this.P121 = (Nullable<decimal>)value;
                    break;        
                case "P122":
                    this.P122 = (Nullable<decimal>)value;
                    break;        
                case "P123":
                    this.P123 = (Nullable<decimal>)value;
                    break;        
                case "P124":
                    this.P124 = (Nullable<decimal>)value;
                    break;        
                case "P125":
                    this.P125 = (Nullable<decimal>)value;
                    break;        
                case "P126":
                    this.P126 = (Nullable<decimal>)value;
                    break;        
                case "P127":
                    this.P127 = (Nullable<decimal>)value;
                    break;        
                case "P128":
                    this.P128 = (Nullable<decimal>)value;
                    break;        
                case "P129":
                    this.P129 = (Nullable<decimal>)value;
                    break;        
                case "P130":
                    this.P130 = (Nullable<decimal>)value;
                    break;        
                case "P131":
                    this.P131 = (Nullable<decimal>)value;
                    break;        
                case "P132":
                    this.P132 = (Nullable<decimal>)value;
                    break;        
                case "P133":
                    this.P133 = (Nullable<decimal>)value;
                    break;        
                case "P134":
                    this.P134 = (Nullable<decimal>)value;
                    break;        
                case "P135":
                    this.P135 = (Nullable<decimal>)value;
                    break;        
                case "P136":
                    this.P136 = (Nullable<decimal>)value;
                    break;        
                case "P137":
                    this.P137 = (Nullable<decimal>)value;
                    break;        
                case "P138":
                    this.P138 = (Nullable<decimal>)value;
                    break;        
                case "P139":
                    this.P139 = (Nullable<decimal>)value;
                    break;        
                case "P140":
                    this.P140 = (Nullable<decimal>)value;
                    break;        
                case "P141":
                    this.P141 = (Nullable<decimal>)value;
                    break;        
                case "P142":
                    this.P142 = (Nullable<decimal>)value;
                    break;        
                case "P143":
                    this.P143 = (Nullable<decimal>)value;
                    break;        
                case "P144":
                    this.P144 = (Nullable<decimal>)value;
                    break;        
                case "P145":
                    this.P145 = (Nullable<decimal>)value;
                    break;        
                case "P146":
                    this.P146 = (Nullable<decimal>)value;
                    break;        
                case "P147":
                    this.P147 = (Nullable<decimal>)value;
                    break;        
                case "P148":
                    this.P148 = (Nullable<decimal>)value;
                    break;        
                case "P149":
                    this.P149 = (Nullable<decimal>)value;
                    break;        
                case "P150":
                    // Setting points in a loop means building the label, for example "P" + i for i
                    // from 0 to 199. An i of 200 builds "P200", which reaches the base.
                    this.P150 = (Nullable<decimal>)value;
                    break;        
                case "P151":
                    this.P151 = (Nullable<decimal>)value;
                    break;        
                case "P152":
                    this.P152 = (Nullable<decimal>)value;
                    break;        
                case "P153":
                    this.P153 = (Nullable<decimal>)value;
                    break;        
                case "P154":
                    this.P154 = (Nullable<decimal>)value;
                    break;        
                case "P155":
                    this.P155 = (Nullable<decimal>)value;
                    break;        
                case "P156":
                    this.P156 = (Nullable<decimal>)value;
                    break;        
                case "P157":
                    this.P157 = (Nullable<decimal>)value;
                    break;        
                case "P158":
                    this.P158 = (Nullable<decimal>)value;
                    break;        
                case "P159":
                    this.P159 = (Nullable<decimal>)value;
                    break;        
                case "P160":
                    this.P160 = (Nullable<decimal>)value;
                    break;        
                case "P161":
                    this.P161 = (Nullable<decimal>)value;
                    break;        
                case "P162":
                    this.P162 = (Nullable<decimal>)value;
                    break;        
                case "P163":
                    this.P163 = (Nullable<decimal>)value;
                    break;        
                case "P164":
                    this.P164 = (Nullable<decimal>)value;
                    break;        
                case "P165":
                    this.P165 = (Nullable<decimal>)value;
                    break;        
                case "P166":
                    this.P166 = (Nullable<decimal>)value;
                    break;        
                case "P167":
                    this.P167 = (Nullable<decimal>)value;
                    break;        
                case "P168":
                    this.P168 = (Nullable<decimal>)value;
                    break;        
                case "P169":
                    this.P169 = (Nullable<decimal>)value;
                    break;        
                case "P170":
                    this.P170 = (Nullable<decimal>)value;
                    break;        
                case "P171":
                    this.P171 = (Nullable<decimal>)value;
                    break;        
                case "P172":
                    this.P172 = (Nullable<decimal>)value;
                    break;        
                case "P173":
                    this.P173 = (Nullable<decimal>)value;
                    break;        
                case "P174":
                    this.P174 = (Nullable<decimal>)value;
                    break;        
                case "P175":
                    this.P175 = (Nullable<decimal>)value;
                    break;        
                case "P176":
                    this.P176 = (Nullable<decimal>)value;
                    break;        
                case "P177":
                    this.P177 = (Nullable<decimal>)value;
                    break;        
                case "P178":
                    this.P178 = (Nullable<decimal>)value;
                    break;        
                case "P179":
                    this.P179 = (Nullable<decimal>)value;
                    break;        
                case "P180":
                    this.P180 = (Nullable<decimal>)value;
                    break;        
                case "P181":
                    this.P181 = (Nullable<decimal>)value;
                    break;        
                case "P182":
                    this.P182 = (Nullable<decimal>)value;
                    break;        
                case "P183":
                    this.P183 = (Nullable<decimal>)value;
                    break;        
                case "P184":
                    this.P184 = (Nullable<decimal>)value;
                    break;        
                case "P185":
                    this.P185 = (Nullable<decimal>)value;
                    break;        
                case "P186":
                    this.P186 = (Nullable<decimal>)value;
                    break;        
                case "P187":
                    this.P187 = (Nullable<decimal>)value;
                    break;        
                case "P188":
                    this.P188 = (Nullable<decimal>)value;
                    break;        
                case "P189":
                    this.P189 = (Nullable<decimal>)value;
                    break;        
                case "P190":
                    this.P190 = (Nullable<decimal>)value;
                    break;        
                case "P191":
                    this.P191 = (Nullable<decimal>)value;
                    break;        
                case "P192":
                    this.P192 = (Nullable<decimal>)value;
                    break;        
                case "P193":
                    this.P193 = (Nullable<decimal>)value;
                    break;        
                case "P194":
                    this.P194 = (Nullable<decimal>)value;
                    break;        
                case "P195":
                    this.P195 = (Nullable<decimal>)value;
                    break;        
                case "P196":
                    this.P196 = (Nullable<decimal>)value;
                    break;        
                case "P197":
                    this.P197 = (Nullable<decimal>)value;
                    break;        
                case "P198":
                    this.P198 = (Nullable<decimal>)value;
                    break;        
                // P199 is the last sample point, giving 200 points in total from P0.
                case "P199":
                    this.P199 = (Nullable<decimal>)value;
                    break;
                // Because nameof is used, renaming the property also updates this label. The
                // string labels above do not follow a rename; the switch still compiles, and the
                // old name silently falls through to the base implementation.
                case nameof(SampleRate):
                    // Like ExecutionTypeID, this needs null or a boxed short. A boxed int sample
                    // rate such as 1000 throws InvalidCastException until it is cast to short.
                    this.SampleRate = (Nullable<short>) value;
                    // A boxed short? with no value arrives as null, and null is assigned.
                    break;
                case nameof(JumpedTimeSec):
                    // Only null or a boxed double is accepted. A boxed float or decimal throws
                    // InvalidCastException and is not widened.
                    this.JumpedTimeSec = (Nullable<double>) value;
                    // Example: (object)0.35 is a boxed double and passes. (object)0.35f is a boxed
                    // float and does not.
                    break;
                case nameof(ObjectCreatedDateTime):
                    // Only null or a boxed DateTime is accepted. A date passed as a string is not
                    // parsed and throws InvalidCastException.
                    this.ObjectCreatedDateTime = (Nullable<DateTime>) value;
                    // A boxed DateTimeOffset also throws. The DateTime's Kind is kept as given,
                    // because nothing converts it here.
                    break;
                // Any name not listed above is handed to MldBaseEntity. A name listed here is
                // always handled by this class and never reaches the base, so moving a property
                // between the two classes means moving its case as well.
                default:
                    // The name and value reach the base unchanged. What happens to a name the base
                    // does not know is decided there.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
