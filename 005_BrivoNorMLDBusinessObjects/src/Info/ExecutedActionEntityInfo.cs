/*
 * Gathers, for the executed-action entity, three sets of names. The plain property names are
 * compile-time string constants. A table-qualified copy of each is a static readonly string. An
 * array lists all plain names in declaration order. The qualified copies are built once, while the
 * type's static fields are initialised, by joining the table name read through CLASSNAME, a dot
 * and the plain name. CLASSNAME itself asks the DatabaseManager singleton afresh on every read.
 * The DAC for ExecutedActionEntity must be registered before any static field here is read, while
 * the constants can be used at any time because they never touch the database layer.
 */
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of ExecutedActionEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class ExecutedActionEntityInfo
	{
		/// <summary>
		/// Each value spells its constant's identifier in camel case, e.g. EXECUTEDACTIONID is
		/// "executedActionID", so any lookup that compares strings ordinally must use exactly these
		/// casings.
		/// </summary>
		public const string EXECUTEDACTIONID = "executedActionID";
		/// <summary>
		/// Because these are const, the C# compiler copies their values into every calling assembly
		/// at build time. A changed value reaches other assemblies only after they are rebuilt.
		/// Reading a constant never runs this class's type initialiser.
		/// </summary>
		public const string TESTEXECUTEDID = "testExecutedID";
		public const string ACTIONID = "actionID";
		public const string EXECUTIONTYPEID = "executionTypeID";
		public const string RESULTCURVES = "resultCurves";
		public const string WEIGHT = "weight";
		public const string TRIGGERON = "triggerOn";
		public const string JUMPED = "jumped";
		public const string LANDED = "landed";
		public const string FMAX = "fmax";
		public const string VMAX = "vmax";
		public const string PMAX = "pmax";
		public const string SMAX = "smax";
		public const string V0 = "v0";
		public const string F110 = "f110";
		public const string FLASTHALBE = "fLastHalbe";
		public const string ENDJUMP = "endJump";
		public const string VMIN = "vmin";
		public const string FMAXGLOBAL = "fmaxGlobal";
		public const string ISSELECTEDASVALID = "isSelectedAsValid";
		public const string RUHEPOS = "ruhePos";
		/// <summary>
		/// P0 to P199 form a run of 200 names whose values are "p" followed by the decimal number
		/// with no padding, so P7 is "p7" and P150 is "p150". The name for index n can be rebuilt
		/// as "p" + n for n from 0 to 199. No constant exists for any n outside that range.
		/// </summary>
		public const string P0 = "p0";
		public const string P1 = "p1";
		public const string P2 = "p2";
		public const string P3 = "p3";
		public const string P4 = "p4";
		public const string P5 = "p5";
		public const string P6 = "p6";
		public const string P7 = "p7";
		public const string P8 = "p8";
		public const string P9 = "p9";
		public const string P10 = "p10";
		public const string P11 = "p11";
		public const string P12 = "p12";
		public const string P13 = "p13";
		public const string P14 = "p14";
		public const string P15 = "p15";
		public const string P16 = "p16";
		public const string P17 = "p17";
		public const string P18 = "p18";
		public const string P19 = "p19";
		public const string P20 = "p20";
		public const string P21 = "p21";
		public const string P22 = "p22";
		public const string P23 = "p23";
		public const string P24 = "p24";
		public const string P25 = "p25";
		public const string P26 = "p26";
		public const string P27 = "p27";
		public const string P28 = "p28";
		public const string P29 = "p29";
		public const string P30 = "p30";
		public const string P31 = "p31";
		public const string P32 = "p32";
		public const string P33 = "p33";
		public const string P34 = "p34";
		public const string P35 = "p35";
		public const string P36 = "p36";
		public const string P37 = "p37";
		public const string P38 = "p38";
		public const string P39 = "p39";
		public const string P40 = "p40";
		public const string P41 = "p41";
		public const string P42 = "p42";
		public const string P43 = "p43";
		public const string P44 = "p44";
		public const string P45 = "p45";
		public const string P46 = "p46";
		public const string P47 = "p47";
		public const string P48 = "p48";
		public const string P49 = "p49";
		public const string P50 = "p50";
		public const string P51 = "p51";
		public const string P52 = "p52";
		public const string P53 = "p53";
		public const string P54 = "p54";
		public const string P55 = "p55";
		public const string P56 = "p56";
		public const string P57 = "p57";
		public const string P58 = "p58";
		public const string P59 = "p59";
		public const string P60 = "p60";
		public const string P61 = "p61";
		public const string P62 = "p62";
		public const string P63 = "p63";
		public const string P64 = "p64";
		public const string P65 = "p65";
		public const string P66 = "p66";
		public const string P67 = "p67";
		public const string P68 = "p68";
		public const string P69 = "p69";
		public const string P70 = "p70";
		public const string P71 = "p71";
		public const string P72 = "p72";
		public const string P73 = "p73";
		public const string P74 = "p74";
		public const string P75 = "p75";
		public const string P76 = "p76";
		public const string P77 = "p77";
		public const string P78 = "p78";
		public const string P79 = "p79";
		public const string P80 = "p80";
		public const string P81 = "p81";
		public const string P82 = "p82";
		public const string P83 = "p83";
		public const string P84 = "p84";
		public const string P85 = "p85";
		public const string P86 = "p86";
		public const string P87 = "p87";
		public const string P88 = "p88";
		public const string P89 = "p89";
		public const string P90 = "p90";
		public const string P91 = "p91";
		public const string P92 = "p92";
		public const string P93 = "p93";
		public const string P94 = "p94";
		public const string P95 = "p95";
		public const string P96 = "p96";
		public const string P97 = "p97";
		public const string P98 = "p98";
		public const string P99 = "p99";
		public const string P100 = "p100";
		public const string P101 = "p101";
		public const string P102 = "p102";
		public const string P103 = "p103";
		public const string P104 = "p104";
		public const string P105 = "p105";
		public const string P106 = "p106";
		public const string P107 = "p107";
		public const string P108 = "p108";
		public const string P109 = "p109";
		public const string P110 = "p110";
		public const string P111 = "p111";
		public const string P112 = "p112";
		public const string P113 = "p113";
		public const string P114 = "p114";
		public const string P115 = "p115";
		public const string P116 = "p116";
		public const string P117 = "p117";
		public const string P118 = "p118";
		public const string P119 = "p119";
		public const string P120 = "p120";
		public const string P121 = "p121";
		public const string P122 = "p122";
		public const string P123 = "p123";
		public const string P124 = "p124";
		public const string P125 = "p125";
		public const string P126 = "p126";
		public const string P127 = "p127";
		public const string P128 = "p128";
		public const string P129 = "p129";
		public const string P130 = "p130";
		public const string P131 = "p131";
		public const string P132 = "p132";
		public const string P133 = "p133";
		public const string P134 = "p134";
		public const string P135 = "p135";
		public const string P136 = "p136";
		public const string P137 = "p137";
		public const string P138 = "p138";
		public const string P139 = "p139";
		public const string P140 = "p140";
		public const string P141 = "p141";
		public const string P142 = "p142";
		public const string P143 = "p143";
		public const string P144 = "p144";
		public const string P145 = "p145";
		public const string P146 = "p146";
		public const string P147 = "p147";
		public const string P148 = "p148";
		public const string P149 = "p149";
		public const string P150 = "p150";
		public const string P151 = "p151";
		public const string P152 = "p152";
		public const string P153 = "p153";
		public const string P154 = "p154";
		public const string P155 = "p155";
		public const string P156 = "p156";
		public const string P157 = "p157";
		public const string P158 = "p158";
		public const string P159 = "p159";
		public const string P160 = "p160";
		public const string P161 = "p161";
		public const string P162 = "p162";
		public const string P163 = "p163";
		public const string P164 = "p164";
		public const string P165 = "p165";
		public const string P166 = "p166";
		public const string P167 = "p167";
		public const string P168 = "p168";
		public const string P169 = "p169";
		public const string P170 = "p170";
		public const string P171 = "p171";
		public const string P172 = "p172";
		public const string P173 = "p173";
		public const string P174 = "p174";
		public const string P175 = "p175";
		public const string P176 = "p176";
		public const string P177 = "p177";
		public const string P178 = "p178";
		public const string P179 = "p179";
		public const string P180 = "p180";
		public const string P181 = "p181";
		public const string P182 = "p182";
		public const string P183 = "p183";
		public const string P184 = "p184";
		public const string P185 = "p185";
		public const string P186 = "p186";
		public const string P187 = "p187";
		public const string P188 = "p188";
		public const string P189 = "p189";
		public const string P190 = "p190";
		public const string P191 = "p191";
		public const string P192 = "p192";
		public const string P193 = "p193";
		public const string P194 = "p194";
		public const string P195 = "p195";
		public const string P196 = "p196";
		public const string P197 = "p197";
		public const string P198 = "p198";
		public const string P199 = "p199";
		public const string SAMPLERATE = "sampleRate";
		public const string JUMPEDTIMESEC = "jumpedTimeSec";
		/// <summary>
		/// The 224 plain names here, the 224 qualified fields below and the 224 entries of
		/// PropertiesList are three separate lists, and nothing derives one from another. A new
		/// property needs its constant, a matching FULL field and an array entry, each added by
		/// hand at the corresponding position.
		/// </summary>
		public const string OBJECTCREATEDDATETIME = "objectCreatedDateTime";


		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			// CLASSNAME is a property rather than a constant because the table name is only known
			// at run time. For the same reason it cannot appear in const expressions or attribute
			// arguments, which is why the qualified names below are static readonly fields instead
			// of constants.
			get
			{
				// Each read walks GetDAC, BusinessObjectMetaData and LastTypeSpecificMetaData
				// again and keeps nothing. This property therefore reports whatever the DAC holds
				// at that moment, unlike the qualified fields, which keep the value seen once at
				// initialisation. If GetDAC or an intermediate property yields null, the member
				// access after it throws NullReferenceException.
				return DatabaseManager.Instance.GetDAC<ExecutedActionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Static field initialisers run in textual order within the type initialiser, so CLASSNAME
		/// is read 224 times in a row, once per field, each time through the full lookup chain. The
		/// class has no static constructor, so the runtime may run these initialisers at any point
		/// before the first static field access, not necessarily at that access. If the lookup
		/// throws, the runtime reports a TypeInitializationException, and every later access to
		/// this class's static fields throws again.
		/// </summary>
		public static readonly string EXECUTEDACTIONIDFULL = CLASSNAME + "." + EXECUTEDACTIONID;
		public static readonly string TESTEXECUTEDIDFULL = CLASSNAME + "." + TESTEXECUTEDID;
		public static readonly string ACTIONIDFULL = CLASSNAME + "." + ACTIONID;
		public static readonly string EXECUTIONTYPEIDFULL = CLASSNAME + "." + EXECUTIONTYPEID;
		public static readonly string RESULTCURVESFULL = CLASSNAME + "." + RESULTCURVES;
		/// <summary>
		/// With a table name T reported by the DAC, WEIGHTFULL is "T.weight" and P12FULL is
		/// "T.p12". Both parts are joined unchanged, with no quoting or escaping. If the table name
		/// were null, C# string concatenation would treat it as empty and give ".weight".
		/// </summary>
		public static readonly string WEIGHTFULL = CLASSNAME + "." + WEIGHT;
		public static readonly string TRIGGERONFULL = CLASSNAME + "." + TRIGGERON;
		public static readonly string JUMPEDFULL = CLASSNAME + "." + JUMPED;
		public static readonly string LANDEDFULL = CLASSNAME + "." + LANDED;
		public static readonly string FMAXFULL = CLASSNAME + "." + FMAX;
		public static readonly string VMAXFULL = CLASSNAME + "." + VMAX;
		public static readonly string PMAXFULL = CLASSNAME + "." + PMAX;
		public static readonly string SMAXFULL = CLASSNAME + "." + SMAX;
		public static readonly string V0FULL = CLASSNAME + "." + V0;
		public static readonly string F110FULL = CLASSNAME + "." + F110;
		public static readonly string FLASTHALBEFULL = CLASSNAME + "." + FLASTHALBE;
		public static readonly string ENDJUMPFULL = CLASSNAME + "." + ENDJUMP;
		public static readonly string VMINFULL = CLASSNAME + "." + VMIN;
		public static readonly string FMAXGLOBALFULL = CLASSNAME + "." + FMAXGLOBAL;
		public static readonly string ISSELECTEDASVALIDFULL = CLASSNAME + "." + ISSELECTEDASVALID;
		public static readonly string RUHEPOSFULL = CLASSNAME + "." + RUHEPOS;
		/// <summary>
		/// P0FULL to P199FULL mirror the numbered constants one to one, so the qualified name for
		/// index n equals the initialisation-time table name followed by ".p" and n, e.g. P42FULL
		/// ends in ".p42".
		/// </summary>
		public static readonly string P0FULL = CLASSNAME + "." + P0;
		public static readonly string P1FULL = CLASSNAME + "." + P1;
		public static readonly string P2FULL = CLASSNAME + "." + P2;
		public static readonly string P3FULL = CLASSNAME + "." + P3;
		public static readonly string P4FULL = CLASSNAME + "." + P4;
		public static readonly string P5FULL = CLASSNAME + "." + P5;
		public static readonly string P6FULL = CLASSNAME + "." + P6;
		public static readonly string P7FULL = CLASSNAME + "." + P7;
		public static readonly string P8FULL = CLASSNAME + "." + P8;
		public static readonly string P9FULL = CLASSNAME + "." + P9;
		public static readonly string P10FULL = CLASSNAME + "." + P10;
		public static readonly string P11FULL = CLASSNAME + "." + P11;
		public static readonly string P12FULL = CLASSNAME + "." + P12;
		public static readonly string P13FULL = CLASSNAME + "." + P13;
		public static readonly string P14FULL = CLASSNAME + "." + P14;
		public static readonly string P15FULL = CLASSNAME + "." + P15;
		public static readonly string P16FULL = CLASSNAME + "." + P16;
		public static readonly string P17FULL = CLASSNAME + "." + P17;
		public static readonly string P18FULL = CLASSNAME + "." + P18;
		public static readonly string P19FULL = CLASSNAME + "." + P19;
		public static readonly string P20FULL = CLASSNAME + "." + P20;
		public static readonly string P21FULL = CLASSNAME + "." + P21;
		public static readonly string P22FULL = CLASSNAME + "." + P22;
		public static readonly string P23FULL = CLASSNAME + "." + P23;
		public static readonly string P24FULL = CLASSNAME + "." + P24;
		public static readonly string P25FULL = CLASSNAME + "." + P25;
		public static readonly string P26FULL = CLASSNAME + "." + P26;
		public static readonly string P27FULL = CLASSNAME + "." + P27;
		public static readonly string P28FULL = CLASSNAME + "." + P28;
		public static readonly string P29FULL = CLASSNAME + "." + P29;
		public static readonly string P30FULL = CLASSNAME + "." + P30;
		public static readonly string P31FULL = CLASSNAME + "." + P31;
		public static readonly string P32FULL = CLASSNAME + "." + P32;
		public static readonly string P33FULL = CLASSNAME + "." + P33;
		public static readonly string P34FULL = CLASSNAME + "." + P34;
		public static readonly string P35FULL = CLASSNAME + "." + P35;
		public static readonly string P36FULL = CLASSNAME + "." + P36;
		public static readonly string P37FULL = CLASSNAME + "." + P37;
		public static readonly string P38FULL = CLASSNAME + "." + P38;
		public static readonly string P39FULL = CLASSNAME + "." + P39;
		public static readonly string P40FULL = CLASSNAME + "." + P40;
		public static readonly string P41FULL = CLASSNAME + "." + P41;
		public static readonly string P42FULL = CLASSNAME + "." + P42;
		public static readonly string P43FULL = CLASSNAME + "." + P43;
		public static readonly string P44FULL = CLASSNAME + "." + P44;
		public static readonly string P45FULL = CLASSNAME + "." + P45;
		public static readonly string P46FULL = CLASSNAME + "." + P46;
		public static readonly string P47FULL = CLASSNAME + "." + P47;
		public static readonly string P48FULL = CLASSNAME + "." + P48;
		public static readonly string P49FULL = CLASSNAME + "." + P49;
		public static readonly string P50FULL = CLASSNAME + "." + P50;
		public static readonly string P51FULL = CLASSNAME + "." + P51;
		public static readonly string P52FULL = CLASSNAME + "." + P52;
		public static readonly string P53FULL = CLASSNAME + "." + P53;
		public static readonly string P54FULL = CLASSNAME + "." + P54;
		public static readonly string P55FULL = CLASSNAME + "." + P55;
		public static readonly string P56FULL = CLASSNAME + "." + P56;
		public static readonly string P57FULL = CLASSNAME + "." + P57;
		public static readonly string P58FULL = CLASSNAME + "." + P58;
		public static readonly string P59FULL = CLASSNAME + "." + P59;
		public static readonly string P60FULL = CLASSNAME + "." + P60;
		public static readonly string P61FULL = CLASSNAME + "." + P61;
		public static readonly string P62FULL = CLASSNAME + "." + P62;
		public static readonly string P63FULL = CLASSNAME + "." + P63;
		public static readonly string P64FULL = CLASSNAME + "." + P64;
		public static readonly string P65FULL = CLASSNAME + "." + P65;
		public static readonly string P66FULL = CLASSNAME + "." + P66;
		public static readonly string P67FULL = CLASSNAME + "." + P67;
		public static readonly string P68FULL = CLASSNAME + "." + P68;
		public static readonly string P69FULL = CLASSNAME + "." + P69;
		public static readonly string P70FULL = CLASSNAME + "." + P70;
		public static readonly string P71FULL = CLASSNAME + "." + P71;
		public static readonly string P72FULL = CLASSNAME + "." + P72;
		public static readonly string P73FULL = CLASSNAME + "." + P73;
		public static readonly string P74FULL = CLASSNAME + "." + P74;
		public static readonly string P75FULL = CLASSNAME + "." + P75;
		public static readonly string P76FULL = CLASSNAME + "." + P76;
		public static readonly string P77FULL = CLASSNAME + "." + P77;
		public static readonly string P78FULL = CLASSNAME + "." + P78;
		public static readonly string P79FULL = CLASSNAME + "." + P79;
		public static readonly string P80FULL = CLASSNAME + "." + P80;
		public static readonly string P81FULL = CLASSNAME + "." + P81;
		public static readonly string P82FULL = CLASSNAME + "." + P82;
		public static readonly string P83FULL = CLASSNAME + "." + P83;
		public static readonly string P84FULL = CLASSNAME + "." + P84;
		public static readonly string P85FULL = CLASSNAME + "." + P85;
		public static readonly string P86FULL = CLASSNAME + "." + P86;
		public static readonly string P87FULL = CLASSNAME + "." + P87;
		public static readonly string P88FULL = CLASSNAME + "." + P88;
		public static readonly string P89FULL = CLASSNAME + "." + P89;
		public static readonly string P90FULL = CLASSNAME + "." + P90;
		public static readonly string P91FULL = CLASSNAME + "." + P91;
		public static readonly string P92FULL = CLASSNAME + "." + P92;
		public static readonly string P93FULL = CLASSNAME + "." + P93;
		public static readonly string P94FULL = CLASSNAME + "." + P94;
		public static readonly string P95FULL = CLASSNAME + "." + P95;
		public static readonly string P96FULL = CLASSNAME + "." + P96;
		public static readonly string P97FULL = CLASSNAME + "." + P97;
		public static readonly string P98FULL = CLASSNAME + "." + P98;
		public static readonly string P99FULL = CLASSNAME + "." + P99;
		public static readonly string P100FULL = CLASSNAME + "." + P100;
		public static readonly string P101FULL = CLASSNAME + "." + P101;
		public static readonly string P102FULL = CLASSNAME + "." + P102;
		public static readonly string P103FULL = CLASSNAME + "." + P103;
		public static readonly string P104FULL = CLASSNAME + "." + P104;
		public static readonly string P105FULL = CLASSNAME + "." + P105;
		public static readonly string P106FULL = CLASSNAME + "." + P106;
		public static readonly string P107FULL = CLASSNAME + "." + P107;
		public static readonly string P108FULL = CLASSNAME + "." + P108;
		public static readonly string P109FULL = CLASSNAME + "." + P109;
		public static readonly string P110FULL = CLASSNAME + "." + P110;
		public static readonly string P111FULL = CLASSNAME + "." + P111;
		public static readonly string P112FULL = CLASSNAME + "." + P112;
		public static readonly string P113FULL = CLASSNAME + "." + P113;
		public static readonly string P114FULL = CLASSNAME + "." + P114;
		public static readonly string P115FULL = CLASSNAME + "." + P115;
		public static readonly string P116FULL = CLASSNAME + "." + P116;
		public static readonly string P117FULL = CLASSNAME + "." + P117;
		public static readonly string P118FULL = CLASSNAME + "." + P118;
		public static readonly string P119FULL = CLASSNAME + "." + P119;
		public static readonly string P120FULL = CLASSNAME + "." + P120;
		public static readonly string P121FULL = CLASSNAME + "." + P121;
		public static readonly string P122FULL = CLASSNAME + "." + P122;
		public static readonly string P123FULL = CLASSNAME + "." + P123;
		public static readonly string P124FULL = CLASSNAME + "." + P124;
		public static readonly string P125FULL = CLASSNAME + "." + P125;
		public static readonly string P126FULL = CLASSNAME + "." + P126;
		public static readonly string P127FULL = CLASSNAME + "." + P127;
		public static readonly string P128FULL = CLASSNAME + "." + P128;
		public static readonly string P129FULL = CLASSNAME + "." + P129;
		public static readonly string P130FULL = CLASSNAME + "." + P130;
		public static readonly string P131FULL = CLASSNAME + "." + P131;
		public static readonly string P132FULL = CLASSNAME + "." + P132;
		public static readonly string P133FULL = CLASSNAME + "." + P133;
		public static readonly string P134FULL = CLASSNAME + "." + P134;
		public static readonly string P135FULL = CLASSNAME + "." + P135;
		public static readonly string P136FULL = CLASSNAME + "." + P136;
		public static readonly string P137FULL = CLASSNAME + "." + P137;
		public static readonly string P138FULL = CLASSNAME + "." + P138;
		public static readonly string P139FULL = CLASSNAME + "." + P139;
		public static readonly string P140FULL = CLASSNAME + "." + P140;
		public static readonly string P141FULL = CLASSNAME + "." + P141;
		public static readonly string P142FULL = CLASSNAME + "." + P142;
		public static readonly string P143FULL = CLASSNAME + "." + P143;
		public static readonly string P144FULL = CLASSNAME + "." + P144;
		public static readonly string P145FULL = CLASSNAME + "." + P145;
		public static readonly string P146FULL = CLASSNAME + "." + P146;
		public static readonly string P147FULL = CLASSNAME + "." + P147;
		public static readonly string P148FULL = CLASSNAME + "." + P148;
		public static readonly string P149FULL = CLASSNAME + "." + P149;
		public static readonly string P150FULL = CLASSNAME + "." + P150;
		public static readonly string P151FULL = CLASSNAME + "." + P151;
		public static readonly string P152FULL = CLASSNAME + "." + P152;
		public static readonly string P153FULL = CLASSNAME + "." + P153;
		public static readonly string P154FULL = CLASSNAME + "." + P154;
		public static readonly string P155FULL = CLASSNAME + "." + P155;
		public static readonly string P156FULL = CLASSNAME + "." + P156;
		public static readonly string P157FULL = CLASSNAME + "." + P157;
		public static readonly string P158FULL = CLASSNAME + "." + P158;
		public static readonly string P159FULL = CLASSNAME + "." + P159;
		public static readonly string P160FULL = CLASSNAME + "." + P160;
		public static readonly string P161FULL = CLASSNAME + "." + P161;
		public static readonly string P162FULL = CLASSNAME + "." + P162;
		public static readonly string P163FULL = CLASSNAME + "." + P163;
		public static readonly string P164FULL = CLASSNAME + "." + P164;
		public static readonly string P165FULL = CLASSNAME + "." + P165;
		public static readonly string P166FULL = CLASSNAME + "." + P166;
		public static readonly string P167FULL = CLASSNAME + "." + P167;
		public static readonly string P168FULL = CLASSNAME + "." + P168;
		public static readonly string P169FULL = CLASSNAME + "." + P169;
		public static readonly string P170FULL = CLASSNAME + "." + P170;
		public static readonly string P171FULL = CLASSNAME + "." + P171;
		public static readonly string P172FULL = CLASSNAME + "." + P172;
		public static readonly string P173FULL = CLASSNAME + "." + P173;
		public static readonly string P174FULL = CLASSNAME + "." + P174;
		public static readonly string P175FULL = CLASSNAME + "." + P175;
		public static readonly string P176FULL = CLASSNAME + "." + P176;
		public static readonly string P177FULL = CLASSNAME + "." + P177;
		public static readonly string P178FULL = CLASSNAME + "." + P178;
		public static readonly string P179FULL = CLASSNAME + "." + P179;
		public static readonly string P180FULL = CLASSNAME + "." + P180;
		public static readonly string P181FULL = CLASSNAME + "." + P181;
		public static readonly string P182FULL = CLASSNAME + "." + P182;
		public static readonly string P183FULL = CLASSNAME + "." + P183;
		public static readonly string P184FULL = CLASSNAME + "." + P184;
		public static readonly string P185FULL = CLASSNAME + "." + P185;
		public static readonly string P186FULL = CLASSNAME + "." + P186;
		public static readonly string P187FULL = CLASSNAME + "." + P187;
		public static readonly string P188FULL = CLASSNAME + "." + P188;
		public static readonly string P189FULL = CLASSNAME + "." + P189;
		public static readonly string P190FULL = CLASSNAME + "." + P190;
		public static readonly string P191FULL = CLASSNAME + "." + P191;
		public static readonly string P192FULL = CLASSNAME + "." + P192;
		public static readonly string P193FULL = CLASSNAME + "." + P193;
		public static readonly string P194FULL = CLASSNAME + "." + P194;
		public static readonly string P195FULL = CLASSNAME + "." + P195;
		public static readonly string P196FULL = CLASSNAME + "." + P196;
		public static readonly string P197FULL = CLASSNAME + "." + P197;
		public static readonly string P198FULL = CLASSNAME + "." + P198;
		public static readonly string P199FULL = CLASSNAME + "." + P199;
		public static readonly string SAMPLERATEFULL = CLASSNAME + "." + SAMPLERATE;
		public static readonly string JUMPEDTIMESECFULL = CLASSNAME + "." + JUMPEDTIMESEC;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

		/// <summary>
		/// PropertiesList holds the 224 plain names in declaration order. Indexes 0 to 20 are
		/// EXECUTEDACTIONID through RUHEPOS, Pn sits at 21 + n (P0 at 21, P199 at 220), and
		/// SAMPLERATE, JUMPEDTIMESEC and OBJECTCREATEDDATETIME follow at 221 to 223. Its values use
		/// only constants, yet reading it still runs the type initialiser and so needs the DAC just
		/// as the qualified fields do. readonly binds only the array reference; its elements remain
		/// assignable, and one array is shared by all callers.
		/// </summary>
		public static readonly string[] PropertiesList = {
			EXECUTEDACTIONID,
			TESTEXECUTEDID,
			ACTIONID,
			EXECUTIONTYPEID,
			RESULTCURVES,
			WEIGHT,
			TRIGGERON,
			JUMPED,
			LANDED,
			FMAX,
			VMAX,
			PMAX,
			SMAX,
			V0,
			F110,
			FLASTHALBE,
			ENDJUMP,
			VMIN,
			FMAXGLOBAL,
			ISSELECTEDASVALID,
			RUHEPOS,
			P0,
			P1,
			P2,
			P3,
			P4,
			P5,
			P6,
			P7,
			P8,
			P9,
			P10,
			P11,
			P12,
			P13,
			P14,
			P15,
			P16,
			P17,
			P18,
			P19,
			P20,
			P21,
			P22,
			P23,
			P24,
			P25,
			P26,
			P27,
			P28,
			P29,
			P30,
			P31,
			P32,
			P33,
			P34,
			P35,
			P36,
			P37,
			P38,
			P39,
			P40,
			P41,
			P42,
			P43,
			P44,
			P45,
			P46,
			P47,
			P48,
			P49,
			P50,
			P51,
			P52,
			P53,
			P54,
			P55,
			P56,
			P57,
			P58,
			P59,
			P60,
			P61,
			P62,
			P63,
			P64,
			P65,
			P66,
			P67,
			P68,
			P69,
			P70,
			P71,
			P72,
			P73,
			P74,
			P75,
			P76,
			P77,
			P78,
			P79,
			P80,
			P81,
			P82,
			P83,
			P84,
			P85,
			P86,
			P87,
			P88,
			P89,
			P90,
			P91,
			P92,
			P93,
			P94,
			P95,
			P96,
			P97,
			P98,
			P99,
			P100,
			P101,
			P102,
			P103,
			P104,
			P105,
			P106,
			P107,
			P108,
			P109,
			P110,
			P111,
			P112,
			P113,
			P114,
			P115,
			P116,
			P117,
			P118,
			P119,
			P120,
			P121,
			P122,
			P123,
			P124,
			P125,
			P126,
			P127,
			P128,
			P129,
			P130,
			P131,
			P132,
			P133,
			P134,
			P135,
			P136,
			P137,
			P138,
			P139,
			P140,
			P141,
			P142,
			P143,
			P144,
			P145,
			P146,
			P147,
			P148,
			P149,
			P150,
			P151,
			P152,
			P153,
			P154,
			P155,
			P156,
			P157,
			P158,
			P159,
			P160,
			P161,
			P162,
			P163,
			P164,
			P165,
			P166,
			P167,
			P168,
			P169,
			P170,
			P171,
			P172,
			P173,
			P174,
			P175,
			P176,
			P177,
			P178,
			P179,
			P180,
			P181,
			P182,
			P183,
			P184,
			P185,
			P186,
			P187,
			P188,
			P189,
			P190,
			P191,
			P192,
			P193,
			P194,
			P195,
			P196,
			P197,
			P198,
			P199,
			SAMPLERATE,
			JUMPEDTIMESEC,
			OBJECTCREATEDDATETIME
		};
	}
}
