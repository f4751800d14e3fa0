/*
 * Keeps the values of one Mld.ExecutedAction record in memory, with the schema and table given by
 * the PersistToTable attribute and one private field per value: Guid and short identifiers, a byte
 * array, a weight, a block of long values with one bool among them, 200 nullable decimal slots and
 * three trailing nullable values. Being abstract, the class is created only through a derived
 * type, and that type's constructor picks one of the five constructors here. The parameterless,
 * database and loading-flag constructors only hand their arguments to MldBaseEntity. The copy
 * constructor pulls values from another entity while keeping its own object state, and the last
 * constructor writes every value straight into its field. The three list fields for related
 * entities start null, and no constructor here fills them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
  #region class ExecutedActionEntityBase
  [Serializable]
  [PersistToTable("Mld", "ExecutedAction")]
  public abstract partial class ExecutedActionEntityBase : MldBaseEntity, INotifyPropertyChanged
  {
    /// <summary>
    /// Guid is a value type, so with the parameterless, database-only or loading-flag constructor
    /// these identifiers stay at Guid.Empty until something assigns them. Of the constructors
    /// shown, only the full one sets them directly.
    /// </summary>
    private System.Guid _executedActionID;
    private System.Guid _testExecutedID;
    private System.Guid _actionID;
    /// <summary>
    /// Unlike _testExecutedID and _actionID, this identifier is nullable, so a record can carry no
    /// value here at all, and null and 0 are distinct states.
    /// </summary>
    private System.Nullable<short> _executionTypeID;
    /// <summary>
    /// Holds whatever array reference it is given, and null is accepted. The full constructor
    /// stores the caller's array itself, so any change the caller later makes to that array is
    /// visible through this field.
    /// </summary>
    private byte[] _resultCurves;
    /// <summary>
    /// Nullable decimal, so a weight that was never supplied stays null rather than 0.
    /// </summary>
    private System.Nullable<decimal> _weight;
    /// <summary>
    /// The long fields from here through _fmaxGlobal, plus _ruhePos, are not nullable. With the
    /// short constructors they start at 0, and a reader cannot tell that starting value from a real
    /// 0.
    /// </summary>
    private long _triggerOn;
    private long _jumped;
    private long _landed;
    private long _fmax;
    private long _vmax;
    private long _pmax;
    private long _smax;
    private long _v0;
    private long _f110;
    private long _fLastHalbe;
    private long _endJump;
    private long _vmin;
    private long _fmaxGlobal;
    /// <summary>
    /// Plain bool, so it starts false with the short constructors. Unlike the nullable fields
    /// around it, it has no separate unset state.
    /// </summary>
    private bool _isSelectedAsValid;
    private long _ruhePos;
    /// <summary>
    /// _p0 through _p199 form a block of 200 nullable decimal slots, declared and passed to the
    /// full constructor in index order. Each one starts null unless it is assigned.
    /// </summary>
    private System.Nullable<decimal> _p0;
    private System.Nullable<decimal> _p1;
    private System.Nullable<decimal> _p2;
    private System.Nullable<decimal> _p3;
    private System.Nullable<decimal> _p4;
    private System.Nullable<decimal> _p5;
    private System.Nullable<decimal> _p6;
    private System.Nullable<decimal> _p7;
    private System.Nullable<decimal> _p8;
    private System.Nullable<decimal> _p9;
    private System.Nullable<decimal> _p10;
    private System.Nullable<decimal> _p11;
    private System.Nullable<decimal> _p12;
    private System.Nullable<decimal> _p13;
    private System.Nullable<decimal> _p14;
    private System.Nullable<decimal> _p15;
    private System.Nullable<decimal> _p16;
    private System.Nullable<decimal> _p17;
    private System.Nullable<decimal> _p18;
    private System.Nullable<decimal> _p19;
    private System.Nullable<decimal> _p20;
    private System.Nullable<decimal> _p21;
    private System.Nullable<decimal> _p22;
    private System.Nullable<decimal> _p23;
    private System.Nullable<decimal> _p24;
    private System.Nullable<decimal> _p25;
    private System.Nullable<decimal> _p26;
    private System.Nullable<decimal> _p27;
    private System.Nullable<decimal> _p28;
    private System.Nullable<decimal> _p29;
    private System.Nullable<decimal> _p30;
    private System.Nullable<decimal> _p31;
    private System.Nullable<decimal> _p32;
    private System.Nullable<decimal> _p33;
    private System.Nullable<decimal> _p34;
    private System.Nullable<decimal> _p35;
    private System.Nullable<decimal> _p36;
    private System.Nullable<decimal> _p37;
    private System.Nullable<decimal> _p38;
    private System.Nullable<decimal> _p39;
    private System.Nullable<decimal> _p40;
    private System.Nullable<decimal> _p41;
    private System.Nullable<decimal> _p42;
    private System.Nullable<decimal> _p43;
    private System.Nullable<decimal> _p44;
    private System.Nullable<decimal> _p45;
    private System.Nullable<decimal> _p46;
    private System.Nullable<decimal> _p47;
    private System.Nullable<decimal> _p48;
    private System.Nullable<decimal> _p49;
    private System.Nullable<decimal> _p50;
    private System.Nullable<decimal> _p51;
    private System.Nullable<decimal> _p52;
    private System.Nullable<decimal> _p53;
    private System.Nullable<decimal> _p54;
    private System.Nullable<decimal> _p55;
    private System.Nullable<decimal> _p56;
    private System.Nullable<decimal> _p57;
    private System.Nullable<decimal> _p58;
    private System.Nullable<decimal> _p59;
    private System.Nullable<decimal> _p60;
    private System.Nullable<decimal> _p61;
    private System.Nullable<decimal> _p62;
    private System.Nullable<decimal> _p63;
    private System.Nullable<decimal> _p64;
    private System.Nullable<decimal> _p65;
    private System.Nullable<decimal> _p66;
    private System.Nullable<decimal> _p67;
    private System.Nullable<decimal> _p68;
    private System.Nullable<decimal> _p69;
    private System.Nullable<decimal> _p70;
    private System.Nullable<decimal> _p71;
    private System.Nullable<decimal> _p72;
    private System.Nullable<decimal> _p73;
    private System.Nullable<decimal> _p74;
    private System.Nullable<decimal> _p75;
    private System.Nullable<decimal> _p76;
    private System.Nullable<decimal> _p77;
    private System.Nullable<decimal> _p78;
    private System.Nullable<decimal> _p79;
    private System.Nullable<decimal> _p80;
    private System.Nullable<decimal> _p81;
    private System.Nullable<decimal> _p82;
    private System.Nullable<decimal> _p83;
    private System.Nullable<decimal> _p84;
    private System.Nullable<decimal> _p85;
    private System.Nullable<decimal> _p86;
    private System.Nullable<decimal> _p87;
    private System.Nullable<decimal> _p88;
    private System.Nullable<decimal> _p89;
    private System.Nullable<decimal> _p90;
    private System.Nullable<decimal> _p91;
    private System.Nullable<decimal> _p92;
    private System.Nullable<decimal> _p93;
    private System.Nullable<decimal> _p94;
    private System.Nullable<decimal> _p95;
    private System.Nullable<decimal> _p96;
    private System.Nullable<decimal> _p97;
    private System.Nullable<decimal> _p98;
    private System.Nullable<decimal> _p99;
    private System.Nullable<decimal> _p100;
    private System.Nullable<decimal> _p101;
    private System.Nullable<decimal> _p102;
    private System.Nullable<decimal> _p103;
    private System.Nullable<decimal> _p104;
    private System.Nullable<decimal> _p105;
    private System.Nullable<decimal> _p106;
    private System.Nullable<decimal> _p107;
    private System.Nullable<decimal> _p108;
    private System.Nullable<decimal> _p109;
    private System.Nullable<decimal> _p110;
    private System.Nullable<decimal> _p111;
    private System.Nullable<decimal> _p112;
    private System.Nullable<decimal> _p113;
    private System.Nullable<decimal> _p114;
    private System.Nullable<decimal> _p115;
    private System.Nullable<decimal> _p116;
    private System.Nullable<decimal> _p117;
    private System.Nullable<decimal> _p118;
    private System.Nullable<decimal> _p119;
    private System.Nullable<decimal> _p120;
    private System.Nullable<decimal> _p121;
    private System.Nullable<decimal> _p122;
    private System.Nullable<decimal> _p123;
    private System.Nullable<decimal> _p124;
    private System.Nullable<decimal> _p125;
    private System.Nullable<decimal> _p126;
    private System.Nullable<decimal> _p127;
    private System.Nullable<decimal> _p128;
    private System.Nullable<decimal> _p129;
    private System.Nullable<decimal> _p130;
    private System.Nullable<decimal> _p131;
    private System.Nullable<decimal> _p132;
    private System.Nullable<decimal> _p133;
    private System.Nullable<decimal> _p134;
    private System.Nullable<decimal> _p135;
    private System.Nullable<decimal> _p136;
    private System.Nullable<decimal> _p137;
    private System.Nullable<decimal> _p138;
    private System.Nullable<decimal> _p139;
    private System.Nullable<decimal> _p140;
    private System.Nullable<decimal> _p141;
    private System.Nullable<decimal> _p142;
    private System.Nullable<decimal> _p143;
    private System.Nullable<decimal> _p144;
    private System.Nullable<decimal> _p145;
    private System.Nullable<decimal> _p146;
    private System.Nullable<decimal> _p147;
    private System.Nullable<decimal> _p148;
    private System.Nullable<decimal> _p149;
    private System.Nullable<decimal> _p150;
    private System.Nullable<decimal> _p151;
    private System.Nullable<decimal> _p152;
    private System.Nullable<decimal> _p153;
    private System.Nullable<decimal> _p154;
    private System.Nullable<decimal> _p155;
    private System.Nullable<decimal> _p156;
    private System.Nullable<decimal> _p157;
    private System.Nullable<decimal> _p158;
    private System.Nullable<decimal> _p159;
    private System.Nullable<decimal> _p160;
    private System.Nullable<decimal> _p161;
    private System.Nullable<decimal> _p162;
    private System.Nullable<decimal> _p163;
    private System.Nullable<decimal> _p164;
    private System.Nullable<decimal> _p165;
    private System.Nullable<decimal> _p166;
    private System.Nullable<decimal> _p167;
    private System.Nullable<decimal> _p168;
    private System.Nullable<decimal> _p169;
    private System.Nullable<decimal> _p170;
    private System.Nullable<decimal> _p171;
    private System.Nullable<decimal> _p172;
    private System.Nullable<decimal> _p173;
    private System.Nullable<decimal> _p174;
    private System.Nullable<decimal> _p175;
    private System.Nullable<decimal> _p176;
    private System.Nullable<decimal> _p177;
    private System.Nullable<decimal> _p178;
    private System.Nullable<decimal> _p179;
    private System.Nullable<decimal> _p180;
    private System.Nullable<decimal> _p181;
    private System.Nullable<decimal> _p182;
    private System.Nullable<decimal> _p183;
    private System.Nullable<decimal> _p184;
    private System.Nullable<decimal> _p185;
    private System.Nullable<decimal> _p186;
    private System.Nullable<decimal> _p187;
    private System.Nullable<decimal> _p188;
    private System.Nullable<decimal> _p189;
    private System.Nullable<decimal> _p190;
    private System.Nullable<decimal> _p191;
    private System.Nullable<decimal> _p192;
    private System.Nullable<decimal> _p193;
    private System.Nullable<decimal> _p194;
    private System.Nullable<decimal> _p195;
    private System.Nullable<decimal> _p196;
    private System.Nullable<decimal> _p197;
    private System.Nullable<decimal> _p198;
    private System.Nullable<decimal> _p199;
    /// <summary>
    /// The three fields after the numbered block use three different nullable types: short, double
    /// and DateTime. Each can be null independently of the others.
    /// </summary>
    private System.Nullable<short> _sampleRate;
    private System.Nullable<double> _jumpedTimeSec;
    /// <summary>
    /// No constructor here computes a time for this field. The full constructor stores whatever it
    /// is passed, including null.
    /// </summary>
    private System.Nullable<System.DateTime> _objectCreatedDateTime;
    #region Fields for LookUps
    /// <summary>
    /// Cache fields for lists of ActionEntity, TestExecutedEntity and ExecutionTypeEntity, named
    /// after the _actionID, _testExecutedID and _executionTypeID fields. All three are explicitly
    /// initialised to null, and no constructor here assigns them, so any code reading them must
    /// allow for null.
    /// </summary>
    private BusinessObjectsList<ActionEntity> _cacheActionObj = null;
    private BusinessObjectsList<TestExecutedEntity> _cacheTestExecutedObj = null;
    private BusinessObjectsList<ExecutionTypeEntity> _cacheExecutionTypeObj = null;
    #endregion

    /// <summary>
    /// Sets no fields, so every value-type field keeps its default (Guid.Empty, 0, false) and every
    /// nullable or reference field is null. MldBaseEntity's parameterless constructor runs
    /// implicitly before this body.
    /// </summary>
    public ExecutedActionEntityBase()
    {
    }

    /// <summary>
    /// Passes the database handle to MldBaseEntity and, like the parameterless constructor, leaves
    /// every field of this class at its default.
    /// </summary>
    public ExecutedActionEntityBase(global::BrivoNor.Datenbank.Database database)
      : base(database)
    {
    }

    /// <summary>
    /// Forwards the loadingFromDatabase flag together with the database to MldBaseEntity, which
    /// decides what the flag changes. No field of this class is set here, so identifiers and values
    /// keep their defaults until assigned.
    /// </summary>
    public ExecutedActionEntityBase(bool loadingFromDatabase, global::BrivoNor.Datenbank.Database database)
      : base(loadingFromDatabase, database)
    {
    }

    /// <summary>
    /// Builds a new entity from an existing one. The base constructor receives the source first,
    /// and the body then runs CopyFrom with the same source. The parameter is typed as
    /// MldBaseEntity rather than this class, so the compiler accepts any entity of that hierarchy
    /// here.
    /// </summary>
    public ExecutedActionEntityBase(MldBaseEntity _executedAction)
      : base(_executedAction)
    {
      // The object state is saved before CopyFrom and written back after it, so the new object
      // keeps the state it had once the base constructor finished. Example: if the base
      // constructor leaves state S and CopyFrom assigns some other state T, the final assignment
      // puts S back.
      EObjectState tempObjectState = _objectState;
      // Runs after the state has been saved, so any state change it makes is temporary.
      CopyFrom(_executedAction);
      // Must stay after CopyFrom. If it were moved before the call, any state that CopyFrom
      // assigns would remain on the new object.
      _objectState = tempObjectState;
    }

    /// <summary>
    /// Takes one argument per field, in the same order as the field declarations, and passes only
    /// the database to MldBaseEntity, so no loading flag is given. All arguments are positional and
    /// the 200 numbered parameters share one type, so swapping two of them still compiles. Adding a
    /// value means changing the field list, this parameter list and the assignments in matching
    /// positions.
    /// </summary>
    public ExecutedActionEntityBase(global::BrivoNor.Datenbank.Database database, System.Guid executedActionID, System.Guid testExecutedID, System.Guid actionID, System.Nullable<short> executionTypeID, byte[] resultCurves, System.Nullable<decimal> weight, long triggerOn, long jumped, long landed, long fmax, long vmax, long pmax, long smax, long v0, long f110, long fLastHalbe, long endJump, long vmin, long fmaxGlobal, bool isSelectedAsValid, long ruhePos, System.Nullable<decimal> p0, System.Nullable<decimal> p1, System.Nullable<decimal> p2, System.Nullable<decimal> p3, System.Nullable<decimal> p4, System.Nullable<decimal> p5, System.Nullable<decimal> p6, System.Nullable<decimal> p7, System.Nullable<decimal> p8, System.Nullable<decimal> p9, System.Nullable<decimal> p10, System.Nullable<decimal> p11, System.Nullable<decimal> p12, System.Nullable<decimal> p13, System.Nullable<decimal> p14, System.Nullable<decimal> p15, System.Nullable<decimal> p16, System.Nullable<decimal> p17, System.Nullable<decimal> p18, System.Nullable<decimal> p19, System.Nullable<decimal> p20, System.Nullable<decimal> p21, System.Nullable<decimal> p22, System.Nullable<decimal> p23, System.Nullable<decimal> p24, System.Nullable<decimal> p25, System.Nullable<decimal> p26, System.Nullable<decimal> p27, System.Nullable<decimal> p28, System.Nullable<decimal> p29, System.Nullable<decimal> p30, System.Nullable<decimal> p31, System.Nullable<decimal> p32, System.Nullable<decimal> p33, System.Nullable<decimal> p34, System.Nullable<decimal> p35, System.Nullable<decimal> p36, System.Nullable<decimal> p37, System.Nullable<decimal> p38, System.Nullable<decimal> p39, System.Nullable<decimal> p40, System.Nullable<decimal> p41, System.Nullable<decimal> p42, System.Nullable<decimal> p43, System.Nullable<decimal> p44, System.Nullable<decimal> p45, System.Nullable<decimal> p46, System.Nullable<decimal> p47, System.Nullable<decimal> p48, System.Nullable<decimal> p49, System.Nullable<decimal> p50, System.Nullable<decimal> p51, System.Nullable<decimal> p52, System.Nullable<decimal> p53, System.Nullable<decimal> p54, System.Nullable<decimal> p55, System.Nullable<decimal> p56, System.Nullable<decimal> p57, System.Nullable<decimal> p58, System.Nullable<decimal> p59, System.Nullable<decimal> p60, System.Nullable<decimal> p61, System.Nullable<decimal> p62, System.Nullable<decimal> p63, System.Nullable<decimal> p64, System.Nullable<decimal> p65, System.Nullable<decimal> p66, System.Nullable<decimal> p67, System.Nullable<decimal> p68, System.Nullable<decimal> p69, System.Nullable<decimal> p70, System.Nullable<decimal> p71, System.Nullable<decimal> p72, System.Nullable<decimal> p73, System.Nullable<decimal> p74, System.Nullable<decimal> p75, System.Nullable<decimal> p76, System.Nullable<decimal> p77, System.Nullable<decimal> p78, System.Nullable<decimal> p79, System.Nullable<decimal> p80, System.Nullable<decimal> p81, System.Nullable<decimal> p82, System.Nullable<decimal> p83, System.Nullable<decimal> p84, System.Nullable<decimal> p85, System.Nullable<decimal> p86, System.Nullable<decimal> p87, System.Nullable<decimal> p88, System.Nullable<decimal> p89, System.Nullable<decimal> p90, System.Nullable<decimal> p91, System.Nullable<decimal> p92, System.Nullable<decimal> p93, System.Nullable<decimal> p94, System.Nullable<decimal> p95, System.Nullable<decimal> p96, System.Nullable<decimal> p97, System.Nullable<decimal> p98, System.Nullable<decimal> p99, System.Nullable<decimal> p100, System.Nullable<decimal> p101, System.Nullable<decimal> p102, System.Nullable<decimal> p103, System.Nullable<decimal> p104, System.Nullable<decimal> p105, System.Nullable<decimal> p106, System.Nullable<decimal> p107, System.Nullable<decimal> p108, System.Nullable<decimal> p109, System.Nullable<decimal> p110, System.Nullable<decimal> p111, System.Nullable<decimal> p112, System.Nullable<decimal> p113, System.Nullable<decimal> p114, System.Nullable<decimal> p115, System.Nullable<decimal> p116, System.Nullable<decimal> p117, System.Nullable<decimal> p118, System.Nullable<decimal> p119, System.Nullable<decimal> p120, System.Nullable<decimal> p121, System.Nullable<decimal> p122, System.Nullable<decimal> p123, System.Nullable<decimal> p124, System.Nullable<decimal> p125, System.Nullable<decimal> p126, System.Nullable<decimal> p127, System.Nullable<decimal> p128, System.Nullable<decimal> p129, System.Nullable<decimal> p130, System.Nullable<decimal> p131, System.Nullable<decimal> p132, System.Nullable<decimal> p133, System.Nullable<decimal> p134, System.Nullable<decimal> p135, System.Nullable<decimal> p136, System.Nullable<decimal> p137, System.Nullable<decimal> p138, System.Nullable<decimal> p139, System.Nullable<decimal> p140, System.Nullable<decimal> p141, System.Nullable<decimal> p142, System.Nullable<decimal> p143, System.Nullable<decimal> p144, System.Nullable<decimal> p145, System.Nullable<decimal> p146, System.Nullable<decimal> p147, System.Nullable<decimal> p148, System.Nullable<decimal> p149, System.Nullable<decimal> p150, System.Nullable<decimal> p151, System.Nullable<decimal> p152, System.Nullable<decimal> p153, System.Nullable<decimal> p154, System.Nullable<decimal> p155, System.Nullable<decimal> p156, System.Nullable<decimal> p157, System.Nullable<decimal> p158, System.Nullable<decimal> p159, System.Nullable<decimal> p160, System.Nullable<decimal> p161, System.Nullable<decimal> p162, System.Nullable<decimal> p163, System.Nullable<decimal> p164, System.Nullable<decimal> p165, System.Nullable<decimal> p166, System.Nullable<decimal> p167, System.Nullable<decimal> p168, System.Nullable<decimal> p169, System.Nullable<decimal> p170, System.Nullable<decimal> p171, System.Nullable<decimal> p172, System.Nullable<decimal> p173, System.Nullable<decimal> p174, System.Nullable<decimal> p175, System.Nullable<decimal> p176, System.Nullable<decimal> p177, System.Nullable<decimal> p178, System.Nullable<decimal> p179, System.Nullable<decimal> p180, System.Nullable<decimal> p181, System.Nullable<decimal> p182, System.Nullable<decimal> p183, System.Nullable<decimal> p184, System.Nullable<decimal> p185, System.Nullable<decimal> p186, System.Nullable<decimal> p187, System.Nullable<decimal> p188, System.Nullable<decimal> p189, System.Nullable<decimal> p190, System.Nullable<decimal> p191, System.Nullable<decimal> p192, System.Nullable<decimal> p193, System.Nullable<decimal> p194, System.Nullable<decimal> p195, System.Nullable<decimal> p196, System.Nullable<decimal> p197, System.Nullable<decimal> p198, System.Nullable<decimal> p199, System.Nullable<short> sampleRate, System.Nullable<double> jumpedTimeSec, System.Nullable<DateTime> objectCreatedDateTime)
      : base(database)
    {
      // Each argument is written straight into its backing field. No property setter runs, so
      // nothing a setter might do, such as raising a change notification, happens during
      // construction, and the object state is not touched here.
      _executedActionID = executedActionID;
      _testExecutedID = testExecutedID;
      _actionID = actionID;
      _executionTypeID = executionTypeID;
      // Stores the caller's array reference, not a copy, and a null argument stays null.
      _resultCurves = resultCurves;
      _weight = weight;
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
      // A bool sits among the long arguments, so putting a long in this position fails to compile.
      // Swapping two neighbouring long arguments, however, compiles and silently exchanges their
      // values.
      _isSelectedAsValid = isSelectedAsValid;
      _ruhePos = ruhePos;
      // The numbered assignments map each pN to _pN one to one, from 0 to 199. Because every slot
      // has the same decimal? type, an argument in the wrong position lands in the wrong slot with
      // no error. Example: passing 1.5m as the fourth numbered argument sets _p3, not _p4.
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
      // The last three arguments follow p199 in the parameter list. A null passed for any of them
      // stays null, and a non-null value is stored exactly as given.
      _sampleRate = sampleRate;
      _jumpedTimeSec = jumpedTimeSec;
      // The lookup caches are not assigned here either, so they are still null when this
      // constructor returns, just as after the other constructors.
      _objectCreatedDateTime = objectCreatedDateTime;
    }
  } // class ExecutedActionEntityBase
  #endregion
}
