using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
    // <summary>
    // Auto generated base class of the Business object data access class of the Object GFGridFormatLayoutStorage
    // WARNING! DO NOT MODIFY THIS FILE!
    // Create a new class which inherits cenrtingly from DataAccessClass 
    // and add the SINGLETON and all the other implementation, 
    // which fits the needs of your business object
    // </summary>
    
	///<summary>
    ///Base class which contains all methods to work with the according business object
    ///</summary>

	public abstract class GFGridFormatLayoutStorageDACBase : BrivoNor.Businessobjects.BusinessObjectDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity>
	{
		#region create instance
					
		/// <summary>
		/// Passes initializeLater on to the base DAC unchanged. With true, initialization is left
		/// for a later call. The derived singleton passes true only from
		/// CreateInstanceWithoutInitialization.
		/// </summary>
		public GFGridFormatLayoutStorageDACBase(bool initializeLater) : base(initializeLater) { }
        
		#endregion
        
        #region Create and initialize DAC object
				
		/// <summary>
		/// Builds one entity from the current reader row. Every column name below must match the
		/// table exactly, and the argument order must match the entity constructor's parameter
		/// order, because the values are passed by position.
		/// </summary>
		protected override BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity createObject(IPReader ipr)
		{
            // The leading true and ipr.Database go to the entity constructor ahead of the column
            // values. The Guid, Boolean and RowHeight columns are read with non-nullable getters
            // and cast straight to value types, so those columns are expected to hold a value in
            // every row. GridWidth, GridHeight, the colours, FontSize and the font flags use the
            // nullable getters and may come back without a value. FontName and Picture are
            // reference types and are passed on as read.
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity gfGridFormatLayoutStorage = new BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity(true, ipr.Database
                , (System.Guid)ipr.GetGuid("GFGridFormatLayoutStorageID") // GFGridFormatLayoutStorageID (GFGridFormatLayoutStorageID)
                , (System.Guid)ipr.GetGuid("GFGridFormatID") // GFGridFormatID (GFGridFormatID)
                , (System.Guid)ipr.GetGuid("GFLayoutStorageID") // GFLayoutStorageID (GFLayoutStorageID)
                , (System.Boolean)ipr.GetBool("AllowFiltering") // AllowFiltering (AllowFiltering)
                , (System.Boolean)ipr.GetBool("AllowGroupBy") // AllowGroupBy (AllowGroupBy)
                , (System.Boolean)ipr.GetBool("AutoAdjustToTableWidth") // AutoAdjustToTableWidth (AutoAdjustToTableWidth)
                , (System.Nullable<System.Int32>)ipr.GetNullableInt("GridWidth") // GridWidth (GridWidth)
                , (System.Nullable<System.Int32>)ipr.GetNullableInt("GridHeight") // GridHeight (GridHeight)
                , (System.Boolean)ipr.GetBool("RecordNavigatorVisible") // RecordNavigatorVisible (RecordNavigatorVisible)
                , (System.Boolean)ipr.GetBool("ReadOnly") // ReadOnly (ReadOnly)
                , (System.Nullable<System.Int32>)ipr.GetNullableInt("BackColor") // BackColor (BackColor)
                , (System.Nullable<System.Int32>)ipr.GetNullableInt("ForeColor") // ForeColor (ForeColor)
                , (System.String)ipr.GetString("FontName") // FontName (FontName)
                , (System.Nullable<System.Decimal>)ipr.GetNullableDecimal("FontSize") // FontSize (FontSize)
                , (System.Nullable<System.Boolean>)ipr.GetNullableBool("FontBold") // FontBold (FontBold)
                , (System.Nullable<System.Boolean>)ipr.GetNullableBool("FontItalic") // FontItalic (FontItalic)
                , (System.Nullable<System.Boolean>)ipr.GetNullableBool("FontUnderline") // FontUnderline (FontUnderline)
                , (System.Byte[])ipr.GetBlob("Picture") // Picture (Picture)
                , (System.Int32)ipr.GetInt("RowHeight") // RowHeight (RowHeight)
                , (System.Boolean)ipr.GetBool("ExpandRows") // ExpandRows (ExpandRows)
            );
            
            // The caller gets a new entity instance for each row read.
            return gfGridFormatLayoutStorage;
		}

        #endregion
				
		#region public find methods by foreign keys, indexes and other common fields		
        
		
        #region Find methods for primary keys

		
		/// <summary>
		/// Primary-key lookup against the default environment's database. All four primary-key
		/// overloads end in the same FindBySinglePrimaryKey call, so they return the same result
		/// for the same key and database.
		/// </summary>
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity FindByGFGridFormatLayoutStorageID(System.Guid gFGridFormatLayoutStorageID)
		{
			return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, gFGridFormatLayoutStorageID);
		}

		
		/// <summary>
		/// Same lookup as the overload above, but against a caller-supplied database instead of
		/// base.DefaultDBEnvironment.Database. This lets a lookup target a database other than the
		/// default.
		/// </summary>
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity FindByGFGridFormatLayoutStorageID(BrivoNor.Datenbank.Database database, System.Guid gFGridFormatLayoutStorageID)
        {
			return base.FindBySinglePrimaryKey(database, gFGridFormatLayoutStorageID);
        }

        /// <summary>
        /// Alias of FindByGFGridFormatLayoutStorageID(database, id) under the generic name
        /// FindByPrimaryKey. Overriding one of the two does not change the other, since each calls
        /// the base directly.
        /// </summary>
        public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity FindByPrimaryKey(BrivoNor.Datenbank.Database database, System.Guid gFGridFormatLayoutStorageID)
        {
            return base.FindBySinglePrimaryKey(database, gFGridFormatLayoutStorageID);
        }


        /// <summary>
        /// Alias of FindByGFGridFormatLayoutStorageID(id) using the default database. Like its
        /// pair, it calls the base directly rather than going through the other overload.
        /// </summary>
        public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity FindByPrimaryKey(System.Guid gFGridFormatLayoutStorageID)
        {
			return base.FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, gFGridFormatLayoutStorageID);
        }

        #endregion

        #region Find methods for foreign keys

		
		/// <summary>
		/// Finds a List of GFGridFormatLayoutStorage by the foreign key GFGridFormatID which belongs to the table GFGridFormat
		/// </summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGFGridFormatID(System.Guid gFGridFormatID)
		{
            // Routes through the database overload below. Overriding that overload therefore also
            // changes this default-database variant. The same pattern holds for every
            // single-argument finder in this class.
            return FindByGFGridFormatID(base.DefaultDBEnvironment.Database, gFGridFormatID);
		}
        
		/// <summary>
		/// Finds a List of GFGridFormatLayoutStorage by the foreign key GFGridFormatID which belongs to the table GFGridFormat
		/// </summary>               
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGFGridFormatID(BrivoNor.Datenbank.Database database, System.Guid gFGridFormatID)
		{
            // The string "GFGridFormatID" is the column name handed to FindByField. It must match
            // the column read in createObject, or this lookup filters on a different column.
            return base.FindByField(database, "GFGridFormatID", gFGridFormatID);
		}

		/// <summary>
		/// Finds a List of GFGridFormatLayoutStorage by the foreign key GFLayoutStorageID which belongs to the table GFLayoutStorage
		/// </summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGFLayoutStorageID(System.Guid gFLayoutStorageID)
		{
            // Default-database variant. It goes through the overload below, so one override covers
            // both.
            return FindByGFLayoutStorageID(base.DefaultDBEnvironment.Database, gFLayoutStorageID);
		}
        
		/// <summary>
		/// Finds a List of GFGridFormatLayoutStorage by the foreign key GFLayoutStorageID which belongs to the table GFLayoutStorage
		/// </summary>               
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGFLayoutStorageID(BrivoNor.Datenbank.Database database, System.Guid gFLayoutStorageID)
		{
            // Filters on the GFLayoutStorageID column. The result is a list, because one layout
            // storage can own several rows.
            return base.FindByField(database, "GFLayoutStorageID", gFLayoutStorageID);
		}

        #endregion

        

        #region Find methods for single fields

         		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field AllowFiltering
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByAllowFiltering(System.Boolean allowFiltering)
		{
            return FindByAllowFiltering(base.DefaultDBEnvironment.Database, allowFiltering);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field AllowFiltering
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByAllowFiltering(BrivoNor.Datenbank.Database database, System.Boolean allowFiltering)
	    {
            // Boolean fields filter on an exact match. A call with false returns only the rows
            // where the column is false.
            return base.FindByField(database, "AllowFiltering", allowFiltering);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field AllowGroupBy
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByAllowGroupBy(System.Boolean allowGroupBy)
		{
            return FindByAllowGroupBy(base.DefaultDBEnvironment.Database, allowGroupBy);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field AllowGroupBy
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByAllowGroupBy(BrivoNor.Datenbank.Database database, System.Boolean allowGroupBy)
	    {
            return base.FindByField(database, "AllowGroupBy", allowGroupBy);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field AutoAdjustToTableWidth
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByAutoAdjustToTableWidth(System.Boolean autoAdjustToTableWidth)
		{
            return FindByAutoAdjustToTableWidth(base.DefaultDBEnvironment.Database, autoAdjustToTableWidth);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field AutoAdjustToTableWidth
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByAutoAdjustToTableWidth(BrivoNor.Datenbank.Database database, System.Boolean autoAdjustToTableWidth)
	    {
            return base.FindByField(database, "AutoAdjustToTableWidth", autoAdjustToTableWidth);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field GridWidth
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGridWidth(System.Nullable<System.Int32> gridWidth)
		{
            return FindByGridWidth(base.DefaultDBEnvironment.Database, gridWidth);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field GridWidth
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGridWidth(BrivoNor.Datenbank.Database database, System.Nullable<System.Int32> gridWidth)
	    {
            // gridWidth is nullable. What a null argument matches is decided inside FindByField,
            // not here.
            return base.FindByField(database, "GridWidth", gridWidth);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field GridHeight
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGridHeight(System.Nullable<System.Int32> gridHeight)
		{
            return FindByGridHeight(base.DefaultDBEnvironment.Database, gridHeight);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field GridHeight
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByGridHeight(BrivoNor.Datenbank.Database database, System.Nullable<System.Int32> gridHeight)
	    {
            // Same as GridWidth: a null gridHeight is passed on to FindByField as it is.
            return base.FindByField(database, "GridHeight", gridHeight);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field RecordNavigatorVisible
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByRecordNavigatorVisible(System.Boolean recordNavigatorVisible)
		{
            return FindByRecordNavigatorVisible(base.DefaultDBEnvironment.Database, recordNavigatorVisible);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field RecordNavigatorVisible
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByRecordNavigatorVisible(BrivoNor.Datenbank.Database database, System.Boolean recordNavigatorVisible)
	    {
            return base.FindByField(database, "RecordNavigatorVisible", recordNavigatorVisible);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field ReadOnly
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByReadOnly(System.Boolean readOnly)
		{
            return FindByReadOnly(base.DefaultDBEnvironment.Database, readOnly);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field ReadOnly
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByReadOnly(BrivoNor.Datenbank.Database database, System.Boolean readOnly)
	    {
            // The column name "ReadOnly" is passed as a plain string. Any quoting it needs is left
            // to FindByField.
            return base.FindByField(database, "ReadOnly", readOnly);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field BackColor
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByBackColor(System.Nullable<System.Int32> backColor)
		{
            return FindByBackColor(base.DefaultDBEnvironment.Database, backColor);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field BackColor
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByBackColor(BrivoNor.Datenbank.Database database, System.Nullable<System.Int32> backColor)
	    {
            // BackColor is stored as a nullable Int32. The filter compares the stored integer
            // exactly.
            return base.FindByField(database, "BackColor", backColor);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field ForeColor
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByForeColor(System.Nullable<System.Int32> foreColor)
		{
            return FindByForeColor(base.DefaultDBEnvironment.Database, foreColor);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field ForeColor
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByForeColor(BrivoNor.Datenbank.Database database, System.Nullable<System.Int32> foreColor)
	    {
            // Compares the stored ForeColor integer exactly, like BackColor. A null argument is
            // passed through unchanged.
            return base.FindByField(database, "ForeColor", foreColor);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontName
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontName(System.String fontName)
		{
            return FindByFontName(base.DefaultDBEnvironment.Database, fontName);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontName
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontName(BrivoNor.Datenbank.Database database, System.String fontName)
	    {
            // fontName is a reference type and is handed to FindByField unchanged, including null
            // or an empty string.
            return base.FindByField(database, "FontName", fontName);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontSize
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontSize(System.Nullable<System.Decimal> fontSize)
		{
            return FindByFontSize(base.DefaultDBEnvironment.Database, fontSize);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontSize
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontSize(BrivoNor.Datenbank.Database database, System.Nullable<System.Decimal> fontSize)
	    {
            // FontSize is a nullable Decimal. Matching is on the exact stored value, so 9 and 9.0
            // compare by decimal equality in whatever form FindByField sends them.
            return base.FindByField(database, "FontSize", fontSize);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontBold
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontBold(System.Nullable<System.Boolean> fontBold)
		{
            return FindByFontBold(base.DefaultDBEnvironment.Database, fontBold);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontBold
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontBold(BrivoNor.Datenbank.Database database, System.Nullable<System.Boolean> fontBold)
	    {
            // The nullable font flags have three states: true, false and no value. Each state is
            // passed through as given.
            return base.FindByField(database, "FontBold", fontBold);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontItalic
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontItalic(System.Nullable<System.Boolean> fontItalic)
		{
            return FindByFontItalic(base.DefaultDBEnvironment.Database, fontItalic);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontItalic
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontItalic(BrivoNor.Datenbank.Database database, System.Nullable<System.Boolean> fontItalic)
	    {
            return base.FindByField(database, "FontItalic", fontItalic);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontUnderline
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontUnderline(System.Nullable<System.Boolean> fontUnderline)
		{
            return FindByFontUnderline(base.DefaultDBEnvironment.Database, fontUnderline);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field FontUnderline
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByFontUnderline(BrivoNor.Datenbank.Database database, System.Nullable<System.Boolean> fontUnderline)
	    {
            return base.FindByField(database, "FontUnderline", fontUnderline);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field Picture
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByPicture(byte[] picture)
		{
            return FindByPicture(base.DefaultDBEnvironment.Database, picture);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field Picture
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByPicture(BrivoNor.Datenbank.Database database, byte[] picture)
	    {
            // Filters on a byte-array column. The array is handed to FindByField as given, and any
            // comparison rules come from there.
            return base.FindByField(database, "Picture", picture);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field RowHeight
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByRowHeight(System.Int32 rowHeight)
		{
            return FindByRowHeight(base.DefaultDBEnvironment.Database, rowHeight);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field RowHeight
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByRowHeight(BrivoNor.Datenbank.Database database, System.Int32 rowHeight)
	    {
            // RowHeight is non-nullable both here and in createObject, so the filter always has a
            // concrete integer.
            return base.FindByField(database, "RowHeight", rowHeight);
		}		
		
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field ExpandRows
		///</summary>          
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByExpandRows(System.Boolean expandRows)
		{
            return FindByExpandRows(base.DefaultDBEnvironment.Database, expandRows);
		}
        
		///<summary>
		/// Finds a list of GFGridFormatLayoutStorage by the value of the field ExpandRows
		///</summary>               
		
		public virtual System.Collections.Generic.List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity> FindByExpandRows(BrivoNor.Datenbank.Database database, System.Boolean expandRows)
	    {
            // Last of the single-field finders. A new column needs a matching pair of finders and
            // a matching argument in createObject.
            return base.FindByField(database, "ExpandRows", expandRows);
		}		

        #endregion

        #endregion
	}
}
