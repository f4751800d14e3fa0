/*
 * Holds the property names of GFBandLayoutStorageEntity as string constants, along with column
 * names qualified by the entity's table name. That table name is the one the entity's data access
 * class reports at run time. An ordered list of the persisted scalar properties is also kept here.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
public static class GFBandLayoutStorageEntityInfo
{
    /// <summary>
    /// These values match the names that GetPropertyValue and SetPropertyValue in the entity base
    /// switch on, so they can be passed to those methods.
    /// </summary>
    public const string GFBANDLAYOUTSTORAGEID = "GFBandLayoutStorageID";
    public const string GFBANDID = "GFBandID";
    public const string GFGRIDFORMATLAYOUTSTORAGEID = "GFGridFormatLayoutStorageID";
    public const string VISIBLE = "Visible";
    public const string BACKCOLOR = "BackColor";
    public const string FORECOLOR = "ForeColor";
    public const string FONTNAME = "FontName";
    public const string FONTSIZE = "FontSize";
    public const string FONTBOLD = "FontBold";
    public const string FONTITALIC = "FontItalic";
    public const string FONTUNDERLINE = "FontUnderline";
    public const string PICTURE = "Picture";
    public const string ROWHEIGHT = "RowHeight";
    public const string GFBANDOBJ = "GFBandObj";
    public const string GFGRIDFORMATLAYOUTSTORAGEOBJ = "GFGridFormatLayoutStorageObj";
    public const string GFBANDLAYOUTSTORAGECOLUMNLSTOBJ = "GFBandLayoutStorageColumnLstObj";
    public const string GFBANDLAYOUTSTORAGESORTEDCOLUMNLSTOBJ = "GFBandLayoutStorageSortedColumnLstObj";

    // Propertly pure names schould be stored in DB and used only by infrastructer 
    // from GUI this schould not be used!!!
    public static string CLASSNAME
    {
        // Each read asks DatabaseManager for the entity's data access class and returns the table
        // name from its metadata.
        get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<GFBandLayoutStorageEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } 
    }

    //full names contain pure table names and are recomented for use from inside code
    public static readonly string GFBANDLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFBandLayoutStorageID";
    /// <summary>
    /// These readonly fields, like the ID field just above, are built once, when the class is first
    /// initialized, from the value of CLASSNAME at that moment. An exception thrown while reading
    /// CLASSNAME surfaces as TypeInitializationException.
    /// </summary>
    public static readonly string GFBANDIDFULL = CLASSNAME + ".GFBandID";
    public static readonly string GFGRIDFORMATLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFGridFormatLayoutStorageID";
    public static readonly string VISIBLEFULL = CLASSNAME + ".Visible";
    public static readonly string BACKCOLORFULL = CLASSNAME + ".BackColor";
    public static readonly string FORECOLORFULL = CLASSNAME + ".ForeColor";
    public static readonly string FONTNAMEFULL = CLASSNAME + ".FontName";
    public static readonly string FONTSIZEFULL = CLASSNAME + ".FontSize";
    public static readonly string FONTBOLDFULL = CLASSNAME + ".FontBold";
    public static readonly string FONTITALICFULL = CLASSNAME + ".FontItalic";
    public static readonly string FONTUNDERLINEFULL = CLASSNAME + ".FontUnderline";
    public static readonly string PICTUREFULL = CLASSNAME + ".Picture";
    public static readonly string ROWHEIGHTFULL = CLASSNAME + ".RowHeight";

    /// <summary>
    /// Lists the thirteen persisted scalar properties in declaration order; the parent links and
    /// child lists are not included.
    /// </summary>
    public static readonly string[] PropertiesList = {
            "GFBandLayoutStorageID",
            "GFBandID",
            "GFGridFormatLayoutStorageID",
            "Visible",
            "BackColor",
            "ForeColor",
            "FontName",
            "FontSize",
            "FontBold",
            "FontItalic",
            "FontUnderline",
            "Picture",
            "RowHeight"
    };
}





}
