/*
 * Maps rows of the GFBandLayoutStorageColumn table to GFBandLayoutStorageColumnEntity objects and
 * adds one lookup per table column on top of the generic BusinessObjectDAC. createObject is the
 * hook the base class uses to turn a reader row into an entity. The FindBy methods only choose a
 * column name and a value and pass them to the base helpers FindBySinglePrimaryKey or FindByField.
 * Each lookup comes as a pair: one overload takes an explicit Database, and the other supplies
 * DefaultDBEnvironment.Database. The class is abstract, so a derived DAC is what gets
 * instantiated, and it may override any of the virtual finders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
  ///<summary> 
  /// Description: Data Access Class for the table "GFBandLayoutStorageColumn".
  ///</summary>
  public abstract class GFBandLayoutStorageColumnDACBase : BusinessObjectDAC<GFBandLayoutStorageColumnEntity> {

    /// <summary>
    /// The default constructor.
    /// </summary>
    public GFBandLayoutStorageColumnDACBase(bool initializeLater) : base(initializeLater) {
    }

    /// <summary>
    /// Builds one entity from the current reader row. The constructor arguments are positional, and
    /// several neighbours share a type, such as the run of bool summary flags. A swapped pair would
    /// therefore still compile but fill the wrong property, so the order must match the entity
    /// constructor exactly. Width, BackColor, ForeColor, FontSize and the three font style flags
    /// use nullable getters; every other value uses a plain getter.
    /// </summary>
    protected override GFBandLayoutStorageColumnEntity createObject(IPReader ipr) {
      // ipr.Database is handed to the entity together with the values, which are read by column
      // name. Each string must match the table's column name as spelled.
      GFBandLayoutStorageColumnEntity newEntity = new GFBandLayoutStorageColumnEntity(true, 
                ipr.Database,
                 ipr.GetGuid("GFBandLayoutStorageColumnID"), ipr.GetGuid("CfgBandLayoutStorageID"), ipr.GetGuid("GFColumnID"), ipr.GetInt("SequenceNumber"), ipr.GetBool("Visible"), ipr.GetBool("ReadOnly"), ipr.GetString("Caption"), ipr.GetNullableInt("Width"), ipr.GetString("FormatString"), ipr.GetNullableInt("BackColor"), ipr.GetNullableInt("ForeColor"), ipr.GetString("FontName"), ipr.GetNullableDecimal("FontSize"), ipr.GetNullableBool("FontBold"), ipr.GetNullableBool("FontItalic"), ipr.GetNullableBool("FontUnderline"), ipr.GetInt("HorizontalAlign"), ipr.GetInt("VerticalAlign"), ipr.GetBool("SummaryAverage"), ipr.GetBool("SummaryCount"), ipr.GetBool("SummaryMaximum"), ipr.GetBool("SummaryMinimum"), ipr.GetBool("SummarySum"), ipr.GetBool("AllowGroupBy"), ipr.GetBool("AllowRowFiltering"), ipr.GetBool("CellMultiLine")
      );

      return newEntity;
    }
    #region FindBy(...) Methods
    /// <summary>
    /// Primary key lookup against the default database. The four primary key methods each call the
    /// base helper directly instead of forwarding to a sibling overload. Overriding one of them
    /// therefore leaves the other three unchanged.
    /// </summary>
    public virtual GFBandLayoutStorageColumnEntity FindByGFBandLayoutStorageColumnID(Guid gFBandLayoutStorageColumnID) {
      return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, gFBandLayoutStorageColumnID);
    }

    public virtual GFBandLayoutStorageColumnEntity FindByGFBandLayoutStorageColumnID(Database database, Guid gFBandLayoutStorageColumnID) {
      return base.FindBySinglePrimaryKey(database, gFBandLayoutStorageColumnID);
    }

    /// <summary>
    /// FindByPrimaryKey does the same as FindByGFBandLayoutStorageColumnID. Both pass the id
    /// unchanged to FindBySinglePrimaryKey with the given database.
    /// </summary>
    public virtual GFBandLayoutStorageColumnEntity FindByPrimaryKey(Database database, Guid gFBandLayoutStorageColumnID) {
      return base.FindBySinglePrimaryKey(database, gFBandLayoutStorageColumnID);
    }
    
    public virtual GFBandLayoutStorageColumnEntity FindByPrimaryKey(Guid gFBandLayoutStorageColumnID) {
      return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, gFBandLayoutStorageColumnID);
    }

    /// <summary>
    /// The single-argument list finders forward to their own virtual Database overload. A derived
    /// class that overrides only the two-argument form therefore changes both entry points, and the
    /// derived DAC's GFColumnID cache relies on this.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByCfgBandLayoutStorageID(Guid cfgBandLayoutStorageID) {
      return FindByCfgBandLayoutStorageID(this.DefaultDBEnvironment.Database, cfgBandLayoutStorageID);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByCfgBandLayoutStorageID(Database database, Guid cfgBandLayoutStorageID) {
      // Returns the columns stored for one band layout storage. Only the column name string
      // separates these finders from each other.
      return base.FindByField(database, "CfgBandLayoutStorageID", cfgBandLayoutStorageID);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByGFColumnID(Guid gFColumnID) {
      return FindByGFColumnID(this.DefaultDBEnvironment.Database, gFColumnID);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByGFColumnID(Database database, Guid gFColumnID) {
      // This base version goes through FindByField on every call. GFBandLayoutStorageColumnDAC
      // replaces it with an in-memory lookup.
      return base.FindByField(database, "GFColumnID", gFColumnID);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySequenceNumber(int sequenceNumber) {
      return FindBySequenceNumber(this.DefaultDBEnvironment.Database, sequenceNumber);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySequenceNumber(Database database, int sequenceNumber) {
      return base.FindByField(database, "SequenceNumber", sequenceNumber);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByVisible(bool visible) {
      return FindByVisible(this.DefaultDBEnvironment.Database, visible);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByVisible(Database database, bool visible) {
      return base.FindByField(database, "Visible", visible);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByReadOnly(bool readOnly) {
      return FindByReadOnly(this.DefaultDBEnvironment.Database, readOnly);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByReadOnly(Database database, bool readOnly) {
      return base.FindByField(database, "ReadOnly", readOnly);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByCaption(string caption) {
      return FindByCaption(this.DefaultDBEnvironment.Database, caption);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByCaption(Database database, string caption) {
      return base.FindByField(database, "Caption", caption);
    }

    /// <summary>
    /// Width is an int?, so null can be passed straight to FindByField. How a null is matched is
    /// left to that helper.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByWidth(int? width) {
      return FindByWidth(this.DefaultDBEnvironment.Database, width);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByWidth(Database database, int? width) {
      return base.FindByField(database, "Width", width);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFormatString(string formatString) {
      return FindByFormatString(this.DefaultDBEnvironment.Database, formatString);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFormatString(Database database, string formatString) {
      return base.FindByField(database, "FormatString", formatString);
    }

    /// <summary>
    /// Colours are kept as nullable ints, the same type createObject reads them as. No conversion
    /// to a colour type happens in this class.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByBackColor(int? backColor) {
      return FindByBackColor(this.DefaultDBEnvironment.Database, backColor);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByBackColor(Database database, int? backColor) {
      return base.FindByField(database, "BackColor", backColor);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByForeColor(int? foreColor) {
      return FindByForeColor(this.DefaultDBEnvironment.Database, foreColor);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByForeColor(Database database, int? foreColor) {
      return base.FindByField(database, "ForeColor", foreColor);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontName(string fontName) {
      return FindByFontName(this.DefaultDBEnvironment.Database, fontName);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontName(Database database, string fontName) {
      return base.FindByField(database, "FontName", fontName);
    }

    /// <summary>
    /// FontSize is a decimal? here, matching GetNullableDecimal in createObject.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontSize(decimal? fontSize) {
      return FindByFontSize(this.DefaultDBEnvironment.Database, fontSize);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontSize(Database database, decimal? fontSize) {
      return base.FindByField(database, "FontSize", fontSize);
    }

    /// <summary>
    /// The three font style flags are bool?, like their nullable getters. The summary and grid
    /// option flags further down are plain bool.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontBold(bool? fontBold) {
      return FindByFontBold(this.DefaultDBEnvironment.Database, fontBold);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontBold(Database database, bool? fontBold) {
      return base.FindByField(database, "FontBold", fontBold);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontItalic(bool? fontItalic) {
      return FindByFontItalic(this.DefaultDBEnvironment.Database, fontItalic);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontItalic(Database database, bool? fontItalic) {
      return base.FindByField(database, "FontItalic", fontItalic);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontUnderline(bool? fontUnderline) {
      return FindByFontUnderline(this.DefaultDBEnvironment.Database, fontUnderline);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByFontUnderline(Database database, bool? fontUnderline) {
      return base.FindByField(database, "FontUnderline", fontUnderline);
    }

    /// <summary>
    /// Alignment is stored and searched as a raw int. No enum mapping is done in this class.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByHorizontalAlign(int horizontalAlign) {
      return FindByHorizontalAlign(this.DefaultDBEnvironment.Database, horizontalAlign);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByHorizontalAlign(Database database, int horizontalAlign) {
      return base.FindByField(database, "HorizontalAlign", horizontalAlign);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByVerticalAlign(int verticalAlign) {
      return FindByVerticalAlign(this.DefaultDBEnvironment.Database, verticalAlign);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByVerticalAlign(Database database, int verticalAlign) {
      return base.FindByField(database, "VerticalAlign", verticalAlign);
    }

    /// <summary>
    /// Each summary flag is searched through its own column. There is no combined query, so finding
    /// columns with any summary enabled takes several calls.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryAverage(bool summaryAverage) {
      return FindBySummaryAverage(this.DefaultDBEnvironment.Database, summaryAverage);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryAverage(Database database, bool summaryAverage) {
      return base.FindByField(database, "SummaryAverage", summaryAverage);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryCount(bool summaryCount) {
      return FindBySummaryCount(this.DefaultDBEnvironment.Database, summaryCount);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryCount(Database database, bool summaryCount) {
      return base.FindByField(database, "SummaryCount", summaryCount);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryMaximum(bool summaryMaximum) {
      return FindBySummaryMaximum(this.DefaultDBEnvironment.Database, summaryMaximum);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryMaximum(Database database, bool summaryMaximum) {
      return base.FindByField(database, "SummaryMaximum", summaryMaximum);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryMinimum(bool summaryMinimum) {
      return FindBySummaryMinimum(this.DefaultDBEnvironment.Database, summaryMinimum);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummaryMinimum(Database database, bool summaryMinimum) {
      return base.FindByField(database, "SummaryMinimum", summaryMinimum);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummarySum(bool summarySum) {
      return FindBySummarySum(this.DefaultDBEnvironment.Database, summarySum);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindBySummarySum(Database database, bool summarySum) {
      return base.FindByField(database, "SummarySum", summarySum);
    }

    /// <summary>
    /// AllowGroupBy, AllowRowFiltering and CellMultiLine follow the same pattern as the summary
    /// flags.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByAllowGroupBy(bool allowGroupBy) {
      return FindByAllowGroupBy(this.DefaultDBEnvironment.Database, allowGroupBy);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByAllowGroupBy(Database database, bool allowGroupBy) {
      return base.FindByField(database, "AllowGroupBy", allowGroupBy);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByAllowRowFiltering(bool allowRowFiltering) {
      return FindByAllowRowFiltering(this.DefaultDBEnvironment.Database, allowRowFiltering);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByAllowRowFiltering(Database database, bool allowRowFiltering) {
      return base.FindByField(database, "AllowRowFiltering", allowRowFiltering);
    }

    public virtual List<GFBandLayoutStorageColumnEntity> FindByCellMultiLine(bool cellMultiLine) {
      return FindByCellMultiLine(this.DefaultDBEnvironment.Database, cellMultiLine);
    }

    /// <summary>
    /// This is the last column in createObject's argument order. Adding a table column means
    /// extending that argument list and adding a matching pair of finders here.
    /// </summary>
    public virtual List<GFBandLayoutStorageColumnEntity> FindByCellMultiLine(Database database, bool cellMultiLine) {
      return base.FindByField(database, "CellMultiLine", cellMultiLine);
    }

    #endregion FindBy(...) Methods

  }
}
