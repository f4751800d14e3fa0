using System;
using System.Linq;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
#pragma warning disable 1591
    /// <summary>
    /// THIS CLASS CODE HAS BEEN GENERATED!
    /// Do not change its code as it might be overwritten.
    /// 
    /// This class represents an instance from the table "ExecutedAction".
    /// </summary>
    /// <remarks>
    /// This documentation has been automatically generated.
    /// Consider editing the XML file, not this code, since your changes will be overwritten.
    /// </remarks>
    /// <generatedDoc />
    public abstract partial class ExecutedActionEntityBase : MldBaseEntity, INotifyPropertyChanged
    {

        /// <summary>
        /// Standard constructor. Initializes all non-nullable references and values.
        /// If a reference is nullable, it's value is initialized with null.
        /// </summary>
        public ExecutedActionEntityBase(bool loadingFromDatabase, Database database, Guid executedActionID, Guid testExecutedID, Guid actionID, short? executionTypeID, byte[] resultCurves, decimal? weight, long triggerOn, long jumped, long landed, long fmax, long vmax, long pmax, long smax, long v0, long f110, long fLastHalbe, long endJump, long vmin, long fmaxGlobal, bool isSelectedAsValid, long ruhePos, decimal? p0, decimal? p1, decimal? p2, decimal? p3, decimal? p4, decimal? p5, decimal? p6, decimal? p7, decimal? p8, decimal? p9, decimal? p10, decimal? p11, decimal? p12, decimal? p13, decimal? p14, decimal? p15, decimal? p16, decimal? p17, decimal? p18, decimal? p19, decimal? p20, decimal? p21, decimal? p22, decimal? p23, decimal? p24, decimal? p25, decimal? p26, decimal? p27, decimal? p28, decimal? p29, decimal? p30, decimal? p31, decimal? p32, decimal? p33, decimal? p34, decimal? p35, decimal? p36, decimal? p37, decimal? p38, decimal? p39, decimal? p40, decimal? p41, decimal? p42, decimal? p43, decimal? p44, decimal? p45, decimal? p46, decimal? p47, decimal? p48, decimal? p49, decimal? p50, decimal? p51, decimal? p52, decimal? p53, decimal? p54, decimal? p55, decimal? p56, decimal? p57, decimal? p58, decimal? p59, decimal? p60, decimal? p61, decimal? p62, decimal? p63, decimal? p64, decimal? p65, decimal? p66, decimal? p67, decimal? p68, decimal? p69, decimal? p70, decimal? p71, decimal? p72, decimal? p73, decimal? p74, decimal? p75, decimal? p76, decimal? p77, decimal? p78, decimal? p79, decimal? p80, decimal? p81, decimal? p82, decimal? p83, decimal? p84, decimal? p85, decimal? p86, decimal? p87, decimal? p88, decimal? p89, decimal? p90, decimal? p91, decimal? p92, decimal? p93, decimal? p94, decimal? p95, decimal? p96, decimal? p97, decimal? p98, decimal? p99, decimal? p100, decimal? p101, decimal? p102, decimal? p103, decimal? p104, decimal? p105, decimal? p106, decimal? p107, decimal? p108, decimal? p109, decimal? p110, decimal? p111, decimal? p112, decimal? p113, decimal? p114, decimal? p115, decimal? p116, decimal? p117, decimal? p118, decimal? p119, decimal? p120, decimal? p121, decimal? p122, decimal? p123, decimal? p124, decimal? p125, decimal? p126, decimal? p127, decimal? p128, decimal? p129, decimal? p130, decimal? p131, decimal? p132, decimal? p133, decimal? p134, decimal? p135, decimal? p136, decimal? p137, decimal? p138, decimal? p139, decimal? p140, decimal? p141, decimal? p142, decimal? p143, decimal? p144, decimal? p145, decimal? p146, decimal? p147, decimal? p148, decimal? p149, decimal? p150, decimal? p151, decimal? p152, decimal? p153, decimal? p154, decimal? p155, decimal? p156, decimal? p157, decimal? p158, decimal? p159, decimal? p160, decimal? p161, decimal? p162, decimal? p163, decimal? p164, decimal? p165, decimal? p166, decimal? p167, decimal? p168, decimal? p169, decimal? p170, decimal? p171, decimal? p172, decimal? p173, decimal? p174, decimal? p175, decimal? p176, decimal? p177, decimal? p178, decimal? p179, decimal? p180, decimal? p181, decimal? p182, decimal? p183, decimal? p184, decimal? p185, decimal? p186, decimal? p187, decimal? p188, decimal? p189, decimal? p190, decimal? p191, decimal? p192, decimal? p193, decimal? p194, decimal? p195, decimal? p196, decimal? p197, decimal? p198, decimal? p199, short? sampleRate, double? jumpedTimeSec, DateTime? objectCreatedDateTime)
            : base(loadingFromDatabase, database)
        {
            // Fields are written directly instead of through the setters, so building an instance
            // raises neither the before nor the after notification. The base constructor has
            // finished before this body runs. If initializeNewObject runs during base
            // construction, the key it creates is replaced here by executedActionID.
            _executedActionID = executedActionID;
            _testExecutedID = testExecutedID;
            _actionID = actionID;
            _executionTypeID = executionTypeID;
            // The caller's array reference is stored as given, not copied. Later writes into that
            // array change this record's curves without any notification.
            _resultCurves = resultCurves;
            _weight = weight;
            // These long arguments sit side by side with the same type, so swapped arguments
            // compile unnoticed. No order between trigger, jump, landing and end points is
            // checked; each is stored as passed.
            _triggerOn = triggerOn;
            _jumped = jumped;
            _landed = landed;
            _fmax = fmax;
            _vmax = vmax;
            _pmax = pmax;
            _smax = smax;
            _v0 = v0;
            _f110 = f110;
            _fLastHalbe = fLastHalbe;
            _endJump = endJump;
            _vmin = vmin;
            _fmaxGlobal = fmaxGlobal;
            _isSelectedAsValid = isSelectedAsValid;
            _ruhePos = ruhePos;
            // All 200 curve values share the type decimal? and are matched by position only. An
            // argument shifted by one place still compiles and silently lands in the neighbouring
            // P field.
            _p0 = p0;
            _p1 = p1;
            _p2 = p2;
            _p3 = p3;
            _p4 = p4;
            _p5 = p5;
            _p6 = p6;
            _p7 = p7;
            _p8 = p8;
            _p9 = p9;
            _p10 = p10;
            _p11 = p11;
            _p12 = p12;
            _p13 = p13;
            _p14 = p14;
            _p15 = p15;
            _p16 = p16;
            _p17 = p17;
            _p18 = p18;
            _p19 = p19;
            _p20 = p20;
            _p21 = p21;
            _p22 = p22;
            _p23 = p23;
            _p24 = p24;
            _p25 = p25;
            _p26 = p26;
            _p27 = p27;
            _p28 = p28;
            _p29 = p29;
            _p30 = p30;
            _p31 = p31;
            _p32 = p32;
            _p33 = p33;
            _p34 = p34;
            _p35 = p35;
            _p36 = p36;
            _p37 = p37;
            _p38 = p38;
            _p39 = p39;
            _p40 = p40;
            _p41 = p41;
            _p42 = p42;
            _p43 = p43;
            _p44 = p44;
            _p45 = p45;
            _p46 = p46;
            _p47 = p47;
            _p48 = p48;
            _p49 = p49;
            _p50 = p50;
            _p51 = p51;
            _p52 = p52;
            _p53 = p53;
            _p54 = p54;
            _p55 = p55;
            _p56 = p56;
            _p57 = p57;
            _p58 = p58;
            _p59 = p59;
            _p60 = p60;
            _p61 = p61;
            _p62 = p62;
            _p63 = p63;
            _p64 = p64;
            _p65 = p65;
            _p66 = p66;
            _p67 = p67;
            _p68 = p68;
            _p69 = p69;
            _p70 = p70;
            _p71 = p71;
            _p72 = p72;
            _p73 = p73;
            _p74 = p74;
            _p75 = p75;
            _p76 = p76;
            _p77 = p77;
            _p78 = p78;
            _p79 = p79;
            _p80 = p80;
            _p81 = p81;
            _p82 = p82;
            _p83 = p83;
            _p84 = p84;
            _p85 = p85;
            _p86 = p86;
            _p87 = p87;
            _p88 = p88;
            _p89 = p89;
            _p90 = p90;
            _p91 = p91;
            _p92 = p92;
            _p93 = p93;
            _p94 = p94;
            _p95 = p95;
            _p96 = p96;
            _p97 = p97;
            _p98 = p98;
            _p99 = p99;
            _p100 = p100;
            _p101 = p101;
            _p102 = p102;
            _p103 = p103;
            _p104 = p104;
            _p105 = p105;
            _p106 = p106;
            _p107 = p107;
            _p108 = p108;
            _p109 = p109;
            _p110 = p110;
            _p111 = p111;
            _p112 = p112;
            _p113 = p113;
            _p114 = p114;
            _p115 = p115;
            _p116 = p116;
            _p117 = p117;
            _p118 = p118;
            _p119 = p119;
            _p120 = p120;
            _p121 = p121;
            _p122 = p122;
            _p123 = p123;
            _p124 = p124;
            _p125 = p125;
            _p126 = p126;
            _p127 = p127;
            _p128 = p128;
            _p129 = p129;
            _p130 = p130;
            _p131 = p131;
            _p132 = p132;
            _p133 = p133;
            _p134 = p134;
            _p135 = p135;
            _p136 = p136;
            _p137 = p137;
            _p138 = p138;
            _p139 = p139;
            _p140 = p140;
            _p141 = p141;
            _p142 = p142;
            _p143 = p143;
            _p144 = p144;
            _p145 = p145;
            _p146 = p146;
            _p147 = p147;
            _p148 = p148;
            _p149 = p149;
            _p150 = p150;
            _p151 = p151;
            _p152 = p152;
            _p153 = p153;
            _p154 = p154;
            _p155 = p155;
            _p156 = p156;
            _p157 = p157;
            _p158 = p158;
            _p159 = p159;
            _p160 = p160;
            _p161 = p161;
            _p162 = p162;
            _p163 = p163;
            _p164 = p164;
            _p165 = p165;
            _p166 = p166;
            _p167 = p167;
            _p168 = p168;
            _p169 = p169;
            _p170 = p170;
            _p171 = p171;
            _p172 = p172;
            _p173 = p173;
            _p174 = p174;
            _p175 = p175;
            _p176 = p176;
            _p177 = p177;
            _p178 = p178;
            _p179 = p179;
            _p180 = p180;
            _p181 = p181;
            _p182 = p182;
            _p183 = p183;
            _p184 = p184;
            _p185 = p185;
            _p186 = p186;
            _p187 = p187;
            _p188 = p188;
            _p189 = p189;
            _p190 = p190;
            _p191 = p191;
            _p192 = p192;
            _p193 = p193;
            _p194 = p194;
            _p195 = p195;
            _p196 = p196;
            _p197 = p197;
            _p198 = p198;
            _p199 = p199;
            // These three are nullable and are stored exactly as passed. Null stays null, and the
            // creation time is not stamped here from the current clock.
            _sampleRate = sampleRate;
            _jumpedTimeSec = jumpedTimeSec;
            _objectCreatedDateTime = objectCreatedDateTime;
        }

        /// <summary>
        /// This method is called from within the constructor to initialize the object
        /// even before any load operation.
        /// </summary>
        /// <generatedDoc />
        protected override void initializeNewObject()
        {
            // The fresh key is set before the base step runs, so whatever the base initialization
            // does already sees this record's key. It is written to the field, so no change
            // notification is raised for it.
            _executedActionID = Guid.NewGuid();
            base.initializeNewObject();
        }

        /// <summary>
        /// This method is called from within the constructor to
        /// initialize the object.
        /// You can override this method instead of adding a new constructor.
        /// </summary>
        /// <generatedDoc />
        protected override void initialize()
        {
            // This only forwards to the base. Overrides in derived types must still call down to
            // here so the base initialization keeps running.
            base.initialize();
        }

        /// <summary>
        /// Returns, or sets, a unified Primary Key reference for this object.
        /// </summary>
        /// <identityProperty />
        /// <primaryKeyProperty />
        /// <searchProperty />
        /// <generatedDoc />
        public override object PrimaryKey
        {
            // The Guid is returned boxed as object. Two results compared with == are therefore
            // compared as references and are false even for the same key; use Equals.
            get { return _executedActionID; }
            // This unboxes the value. Anything other than a boxed Guid throws
            // InvalidCastException, and null throws NullReferenceException. It goes through
            // ExecutedActionID, so a real change raises the same notifications as setting that
            // property directly.
            set { ExecutedActionID = (Guid)value; }
        }

        /// <summary>
        /// PK
        /// </summary>
        /// <primaryKeyProperty />
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>uniqueidentifier</type>
        /// <length />
        /// <generatedDoc />
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid ExecutedActionID
        {
            get
            {
                return _executedActionID;
            }
            set
            {
                // Guid equality is by value. Assigning the key it already holds raises no
                // notifications.
                if (value != _executedActionID)
                {
                    // The before notification fires while the field still holds the old value, and
                    // the after notification fires once the new value is stored. Swapping these
                    // lines would give both listeners the new value. The name string must match
                    // the property name, because listeners receive only this text.
                    raiseBeforePropertyChanged("ExecutedActionID");
                    _executedActionID = value;
                    propertyChanged("ExecutedActionID");
                }
            }
        }

        /// <summary>
        /// Diesem TestExecuted gehört das ExecutedAction zu
        /// </summary>
        /// <foreignKeyProperty>true</foreignKeyProperty>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <odParent>TestExecutedObj</odParent>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>true</isForeignKey>
        /// <odChild>ExecutedActonObj</odChild>
        /// <validationString />
        /// <shortCut />
        /// <type>uniqueidentifier</type>
        /// <length />
        /// <generatedDoc />
        [Persist(ForeignKeyObject = "TestExecutedObj", FieldLength = 0, Nullable = false)]
        public virtual Guid TestExecutedID
        {
            get
            {
                return _testExecutedID;
            }
            set
            {
                // Reassigning the same parent key raises nothing. Only a different Guid raises the
                // before and after notifications.
                if (value != _testExecutedID)
                {
                    raiseBeforePropertyChanged("TestExecutedID");
                    _testExecutedID = value;
                    propertyChanged("TestExecutedID");
                }
            }
        }

        /// <summary>
        /// Die ausgeführte Action, zu der das Ergebnis gehört
        /// </summary>
        /// <foreignKeyProperty>true</foreignKeyProperty>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>true</isForeignKey>
        /// <odChild>ExecutedActonObj</odChild>
        /// <validationString />
        /// <shortCut />
        /// <type>uniqueidentifier</type>
        /// <length />
        /// <generatedDoc />
        [Persist(ForeignKeyObject = "ActionObj", FieldLength = 0, Nullable = false)]
        public virtual Guid ActionID
        {
            get
            {
                return _actionID;
            }
            set
            {
                // Same guard as the other keys: an equal Guid leaves the field and the listeners
                // untouched.
                if (value != _actionID)
                {
                    raiseBeforePropertyChanged("ActionID");
                    _actionID = value;
                    propertyChanged("ActionID");
                }
            }
        }

        /// <summary>
        /// Erster Teilsprung, zweiter, dritter, foto, manuell usw.
        /// Auf diese Weise kann man sich z.B. die Teilsprünge rausholen (verwendet von MaxX zum Speichern in die Datenbank)
        /// Werte kommen aus Enum ExecutionType (erst MultiJumpType dann JumpType)
        /// </summary>
        /// <foreignKeyProperty>true</foreignKeyProperty>
        /// <valueProperty />
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <odParent>ExecutionTypeObj</odParent>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>true</isForeignKey>
        /// <odChild>ExecutedActonObj</odChild>
        /// <validationString />
        /// <shortCut />
        /// <type>smallint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(ForeignKeyObject = "ExecutionTypeObj", FieldLength = 0, Nullable = true)]
        public virtual short? ExecutionTypeID
        {
            get
            {
                return _executionTypeID;
            }
            set
            {
                // This is a nullable comparison. Null against null counts as equal and raises
                // nothing, while null against any number, 0 included, counts as a change. For
                // example, going from null to 0 raises both notifications.
                if (value != _executionTypeID)
                {
                    raiseBeforePropertyChanged("ExecutionTypeID");
                    _executionTypeID = value;
                    propertyChanged("ExecutionTypeID");
                }
            }
        }

        /// <summary>
        /// Die Kurven im Binärformat gemäß DataSetFormatter
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>image</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual byte[] ResultCurves
        {
            get
            {
                return _resultCurves;
            }
            set
            {
                // For a byte array this compares references, not contents. A new array holding the
                // same bytes counts as a change and raises both notifications. Bytes written into
                // the array already held never pass through here and raise nothing, so replace the
                // whole array when listeners must see the change.
                if (value != _resultCurves)
                {
                    raiseBeforePropertyChanged("ResultCurves");
                    _resultCurves = value;
                    propertyChanged("ResultCurves");
                }
            }
        }

        /// <summary>
        /// testpersist Actionhat auch Gewicht
        /// Das Gewicht, das hier angelegt wird
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Changing 80.0 to 80.00 is no change:
                // nothing is raised and the stored value keeps its old scale. Going from null to 0
                // is a change; null to null is not.
                if (value != _weight)
                {
                    raiseBeforePropertyChanged("Weight");
                    _weight = value;
                    propertyChanged("Weight");
                }
            }
        }

        /// <summary>
        /// Zeitpunkt des Triggerns in Ticks ab Zeitpunkt 0 des Testexamples
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long TriggerOn
        {
            get
            {
                return _triggerOn;
            }
            set
            {
                // Any long is accepted here. Nothing relates this value to Jumped, Landed or
                // EndJump, so keeping them in order is up to the caller.
                if (value != _triggerOn)
                {
                    raiseBeforePropertyChanged("TriggerOn");
                    _triggerOn = value;
                    propertyChanged("TriggerOn");
                }
            }
        }

        /// <summary>
        /// Zeitpunkt des Sprungbeginns (Kraft ist knapp 0) in Ticks ab Zeitpunkt 0 des Testexamples
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Jumped
        {
            get
            {
                return _jumped;
            }
            set
            {
                // As with TriggerOn, there is no check that this point lies before Landed; only
                // inequality with the stored value is tested.
                if (value != _jumped)
                {
                    raiseBeforePropertyChanged("Jumped");
                    _jumped = value;
                    propertyChanged("Jumped");
                }
            }
        }

        /// <summary>
        /// Zeitpunkt der Landung (Kraft ist wieder deutlich größer als 0) in Ticks ab Zeitpunkt 0 des Testexamples
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Landed
        {
            get
            {
                return _landed;
            }
            set
            {
                // There is no check that this point lies after Jumped. The value is stored as long
                // as it differs from the current one.
                if (value != _landed)
                {
                    raiseBeforePropertyChanged("Landed");
                    _landed = value;
                    propertyChanged("Landed");
                }
            }
        }

        /// <summary>
        /// Fmax in N
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Fmax
        {
            get
            {
                return _fmax;
            }
            set
            {
                // Plain long comparison: only a different whole number raises the notifications.
                if (value != _fmax)
                {
                    raiseBeforePropertyChanged("Fmax");
                    _fmax = value;
                    propertyChanged("Fmax");
                }
            }
        }

        /// <summary>
        /// Vmax in m/s
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Vmax
        {
            get
            {
                return _vmax;
            }
            set
            {
                if (value != _vmax)
                {
                    raiseBeforePropertyChanged("Vmax");
                    _vmax = value;
                    propertyChanged("Vmax");
                }
            }
        }

        /// <summary>
        /// Pmax in W
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Pmax
        {
            get
            {
                return _pmax;
            }
            set
            {
                if (value != _pmax)
                {
                    raiseBeforePropertyChanged("Pmax");
                    _pmax = value;
                    propertyChanged("Pmax");
                }
            }
        }

        /// <summary>
        /// Smax in m
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Smax
        {
            get
            {
                return _smax;
            }
            set
            {
                if (value != _smax)
                {
                    raiseBeforePropertyChanged("Smax");
                    _smax = value;
                    propertyChanged("Smax");
                }
            }
        }

        /// <summary>
        /// V0 in m/s
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long V0
        {
            get
            {
                return _v0;
            }
            set
            {
                if (value != _v0)
                {
                    raiseBeforePropertyChanged("V0");
                    _v0 = value;
                    propertyChanged("V0");
                }
            }
        }

        /// <summary>
        /// Bei 110ms in den Teilsprüngen rausgenommen, damit man den Grenzwert der Steifigkeit bekommt
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long F110
        {
            get
            {
                return _f110;
            }
            set
            {
                if (value != _f110)
                {
                    // The name string is F110 exactly. Listeners that filter by name depend on
                    // this spelling matching the property.
                    raiseBeforePropertyChanged("F110");
                    _f110 = value;
                    propertyChanged("F110");
                }
            }
        }

        /// <summary>
        /// Kraft in der letzten Halbe vor Triggern in N
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long FLastHalbe
        {
            get
            {
                return _fLastHalbe;
            }
            set
            {
                if (value != _fLastHalbe)
                {
                    // The string must stay FLastHalbe with this casing, since it is compared as
                    // text by anyone filtering the notifications.
                    raiseBeforePropertyChanged("FLastHalbe");
                    _fLastHalbe = value;
                    propertyChanged("FLastHalbe");
                }
            }
        }

        /// <summary>
        /// Verwendung für die Ermittlung von Drop Jump Indexen
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long EndJump
        {
            get
            {
                return _endJump;
            }
            set
            {
                if (value != _endJump)
                {
                    // Plain long comparison: an equal value is ignored, and any other value is
                    // stored and notified.
                    raiseBeforePropertyChanged("EndJump");
                    _endJump = value;
                    propertyChanged("EndJump");
                }
            }
        }

        /// <summary>
        /// Vmin in m/s
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long Vmin
        {
            get
            {
                return _vmin;
            }
            set
            {
                if (value != _vmin)
                {
                    raiseBeforePropertyChanged("Vmin");
                    _vmin = value;
                    propertyChanged("Vmin");
                }
            }
        }

        /// <summary>
        /// Maximalkraft in N, die am Element anliegt
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long FmaxGlobal
        {
            get
            {
                return _fmaxGlobal;
            }
            set
            {
                if (value != _fmaxGlobal)
                {
                    // This value is kept apart from Fmax, so changing one raises notifications
                    // only for that one.
                    raiseBeforePropertyChanged("FmaxGlobal");
                    _fmaxGlobal = value;
                    propertyChanged("FmaxGlobal");
                }
            }
        }

        /// <summary>
        /// Gibt an, ob die Action vom Testpersonnen-Admin als &apos;gültig&apos; gekennzeichnet wurde
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bit</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual bool IsSelectedAsValid
        {
            get
            {
                return _isSelectedAsValid;
            }
            set
            {
                // Only a real flip between true and false raises the notifications. Setting the
                // same state again is ignored.
                if (value != _isSelectedAsValid)
                {
                    raiseBeforePropertyChanged("IsSelectedAsValid");
                    _isSelectedAsValid = value;
                    propertyChanged("IsSelectedAsValid");
                }
            }
        }

        /// <summary>
        /// Position der Ruhephase, ermittelt bei der Maxx-Korrelation, verwendet für Iso p/t-Berechnung
        /// (als Offset in Größe von p0..pn)
        /// </summary>
        /// <valueProperty />
        /// <isMandatory>true</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>false</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>bigint</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual long RuhePos
        {
            get
            {
                return _ruhePos;
            }
            set
            {
                // Any long is accepted here. Keeping the offset inside the range of the P series
                // is left to the code that sets it.
                if (value != _ruhePos)
                {
                    raiseBeforePropertyChanged("RuhePos");
                    _ruhePos = value;
                    propertyChanged("RuhePos");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P0
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P0
        {
            get
            {
                return _p0;
            }
            set
            {
                // Same decimal rule as Weight: 12.5 and 12.50 compare equal, so the stored scale
                // only changes when the number itself does. Null to a number, or a number to null,
                // counts as a change.
                if (value != _p0)
                {
                    // P0 is the first value of the series and takes constructor argument p0. The
                    // string must read P0, or listeners would be told about the wrong index.
                    raiseBeforePropertyChanged("P0");
                    _p0 = value;
                    propertyChanged("P0");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P1
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P1
        {
            get
            {
                return _p1;
            }
            set
            {
                if (value != _p1)
                {
                    // The name string must say P1. A slip to another index would report a change
                    // of a neighbouring value.
                    raiseBeforePropertyChanged("P1");
                    _p1 = value;
                    propertyChanged("P1");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P2
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P2
        {
            get
            {
                return _p2;
            }
            set
            {
                if (value != _p2)
                {
                    // P2 maps to constructor argument p2; the notification name must keep the same
                    // index.
                    raiseBeforePropertyChanged("P2");
                    _p2 = value;
                    propertyChanged("P2");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P3
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P3
        {
            get
            {
                return _p3;
            }
            set
            {
                if (value != _p3)
                {
                    // The string P3 must match this property. The indexes are easy to mix up
                    // across 200 near-identical setters.
                    raiseBeforePropertyChanged("P3");
                    _p3 = value;
                    propertyChanged("P3");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P4
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P4
        {
            get
            {
                return _p4;
            }
            set
            {
                if (value != _p4)
                {
                    // P4 takes constructor argument p4. Keep the name string and the field index
                    // identical.
                    raiseBeforePropertyChanged("P4");
                    _p4 = value;
                    propertyChanged("P4");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P5
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P5
        {
            get
            {
                return _p5;
            }
            set
            {
                if (value != _p5)
                {
                    // The name string must read P5, matching both the field and the property.
                    raiseBeforePropertyChanged("P5");
                    _p5 = value;
                    propertyChanged("P5");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P6
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P6
        {
            get
            {
                return _p6;
            }
            set
            {
                if (value != _p6)
                {
                    // P6 maps to argument p6; the notification name carries the same index.
                    raiseBeforePropertyChanged("P6");
                    _p6 = value;
                    propertyChanged("P6");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P7
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P7
        {
            get
            {
                return _p7;
            }
            set
            {
                if (value != _p7)
                {
                    // The string P7 must stay in step with the field _p7 used on the next line.
                    raiseBeforePropertyChanged("P7");
                    _p7 = value;
                    propertyChanged("P7");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P8
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P8
        {
            get
            {
                return _p8;
            }
            set
            {
                if (value != _p8)
                {
                    // P8 takes constructor argument p8. Name string, field and property share the
                    // index.
                    raiseBeforePropertyChanged("P8");
                    _p8 = value;
                    propertyChanged("P8");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P9
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P9
        {
            get
            {
                return _p9;
            }
            set
            {
                if (value != _p9)
                {
                    // The name string must read P9 so listeners can tell this value from P90 to
                    // P99.
                    raiseBeforePropertyChanged("P9");
                    _p9 = value;
                    propertyChanged("P9");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P10
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P10
        {
            get
            {
                return _p10;
            }
            set
            {
                if (value != _p10)
                {
                    // P10 maps to argument p10. The string must not lose a digit and become P1.
                    raiseBeforePropertyChanged("P10");
                    _p10 = value;
                    propertyChanged("P10");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P11
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P11
        {
            get
            {
                return _p11;
            }
            set
            {
                if (value != _p11)
                {
                    // The name string must say P11. Trimming it to P1 would report the wrong
                    // value.
                    raiseBeforePropertyChanged("P11");
                    _p11 = value;
                    propertyChanged("P11");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P12
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P12
        {
            get
            {
                return _p12;
            }
            set
            {
                if (value != _p12)
                {
                    // P12 takes constructor argument p12; keep the index identical in the string
                    // and the field.
                    raiseBeforePropertyChanged("P12");
                    _p12 = value;
                    propertyChanged("P12");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P13
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P13
        {
            get
            {
                return _p13;
            }
            set
            {
                if (value != _p13)
                {
                    // The string P13 must match this property and its field _p13.
                    raiseBeforePropertyChanged("P13");
                    _p13 = value;
                    propertyChanged("P13");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P14
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P14
        {
            get
            {
                return _p14;
            }
            set
            {
                if (value != _p14)
                {
                    // P14 maps to argument p14. The notification name carries the same index.
                    raiseBeforePropertyChanged("P14");
                    _p14 = value;
                    propertyChanged("P14");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P15
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P15
        {
            get
            {
                return _p15;
            }
            set
            {
                if (value != _p15)
                {
                    // The name string must read P15, in step with the field on the next line.
                    raiseBeforePropertyChanged("P15");
                    _p15 = value;
                    propertyChanged("P15");
                }
            }
        }

        /// <summary>
        /// Leistungskennlinienwert P16
        /// </summary>
        /// <valueProperty>true</valueProperty>
        /// <isMandatory>false</isMandatory>
        /// <hasRestriction>false</hasRestriction>
        /// <show>true</show>
        /// <showInGrid>false</showInGrid>
        /// <showInSearchGrid>false</showInSearchGrid>
        /// <isReadOnly>false</isReadOnly>
        /// <defaultExpression />
        /// <showInPropertyGrid>false</showInPropertyGrid>
        /// <sortKey0>-1</sortKey0>
        /// <sortKey1>-1</sortKey1>
        /// <sortKey2>-1</sortKey2>
        /// <sortKey3>-1</sortKey3>
        /// <isForeignKey>false</isForeignKey>
        /// <validationString />
        /// <shortCut />
        /// <type>decimal</type>
        /// <length />
        /// <generatedDoc />
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual decimal? P16
        {
            get
            {
                return _p16;
            }
            set
            {
                if (value != _p16)
                {
                    // P16 takes constructor argument p16. Name string, field and property share
                    // the index.
                    raiseBeforePropertyChanged("P16");
                    _p16 = value;
                    propertyChanged("P16");
                }
            }
        }
    }
}
#pragma warning restore 1591
