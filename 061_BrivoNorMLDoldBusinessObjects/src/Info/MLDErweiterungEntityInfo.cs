/*
 * Holds column-name constants for the MLDErweiterung entity. Each constant is paired with a
 * table-qualified form built from the table name that the entity's DAC reports through
 * DatabaseManager. CLASSNAME reads that name from the DAC metadata on every access. The FULL
 * fields are static readonly, so they are computed only once, when the class is first initialized.
 */
using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.Info
{
  public static class MLDErweiterungEntityInfo
  {    
    
    public static string CLASSNAME
    {
      get
      {
        return
          DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
      }        
    }

    public const string VIDEOEXPORT = "Videoexport";
    /// <summary>
    /// Static field initializers run in textual order on first use of the class, so DatabaseManager
    /// has to return a DAC for MLDErweiterungEntity by then. For example, a table name T gives
    /// T.Videoexport.
    /// </summary>
    public static readonly string VIDEOEXPORTFULL = CLASSNAME + "." + VIDEOEXPORT;

    public const string WERT1 = "Wert1";
    public static readonly string WERT1FULL = CLASSNAME + "." + WERT1;

    public const string WERT2 = "Wert2";
    public static readonly string WERT2FULL = CLASSNAME + "." + WERT2;

    public const string WERT3 = "Wert3";
    public static readonly string WERT3FULL = CLASSNAME + "." + WERT3;

    public const string WERT4 = "Wert4";
    public static readonly string WERT4FULL = CLASSNAME + "." + WERT4;

    public const string WERT5 = "Wert5";
    public static readonly string WERT5FULL = CLASSNAME + "." + WERT5;

    public const string WERT6 = "Wert6";
    public static readonly string WERT6FULL = CLASSNAME + "." + WERT6;

    public const string SPEED = "Speed";
    public static readonly string SPEEDFULL = CLASSNAME + "." + SPEED;

    public const string FPS = "FPS";
    public static readonly string FPSFULL = CLASSNAME + "." + FPS;

    public const string BREITE = "Breite";
    public static readonly string BREITEFULL = CLASSNAME + "." + BREITE;

    /// <summary>
    /// The constant names and their string values keep the umlaut, so any code that matches these
    /// names has to use the same characters.
    /// </summary>
    public const string HÖHE = "Höhe";
    public static readonly string HÖHEFULL = CLASSNAME + "." + HÖHE;

    public const string SPRUNGVIDEO = "Sprungvideo";
    public static readonly string SPRUNGVIDEOFULL = CLASSNAME + "." + SPRUNGVIDEO;

    public const string MARKERCOUNT = "MarkerCount";
    public static readonly string MARKERCOUNTFULL = CLASSNAME + "." + MARKERCOUNT;

    public const string VERSIONSNUMMER = "Versionsnummer";
    public static readonly string VERSIONSNUMMERFULL = CLASSNAME + "." + VERSIONSNUMMER;

    public const string LÄNDERCODE = "Ländercode";
    public static readonly string LÄNDERCODEFULL = CLASSNAME + "." + LÄNDERCODE;

    /// <summary>
    /// Lists the 15 unqualified names in declaration order, not the FULL forms. A new column needs
    /// a constant, a FULL field and an entry here.
    /// </summary>
    public static readonly string[] PropertiesList =
    {
      VIDEOEXPORT,
      WERT1,
      WERT2,
      WERT3,
      WERT4,
      WERT5,
      WERT6,
      SPEED,
      FPS,
      BREITE,
      HÖHE,
      SPRUNGVIDEO,
      MARKERCOUNT,
      VERSIONSNUMMER,
      LÄNDERCODE
    };
  }
}
