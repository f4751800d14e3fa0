/*
 * Holds grid layout settings per entity type (formats, bands, columns, sorting and grouping) and
 * moves them between three forms: an XML string kept by an IGridLayoutStorage, database
 * layout-storage entities, and the in-memory GFEntity tree that callers query. LoadFromStorage
 * builds the tree from every table definition, choosing for each format the stored layout whose
 * storage comes first in the given list; LoadFromXML and LoadFromIGridLayoutStorage deserialize it
 * instead. Either load path replaces the static Instance. GetGFFormat answers lookups through a
 * lazily built dictionary and adds missing formats on demand, while the Save overloads write the
 * tree back either as XML or, format by format, into the layout-storage entities.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.GF.Interfaces;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using TypeInfo = BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.TypeInfo;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    /// <summary>
    /// Serialized as the GridFormatter root element; only Version and Entities reach the XML,
    /// because the storage reference and the lookup dictionary carry XmlIgnore and the remaining
    /// state is private or static.
    /// </summary>
    [Serializable]
    [XmlRoot("GridFormatter", Namespace = "http://www.gridlayouts.example/Gridformatter")]
    public class GFGridFormatter
    {
        /// <summary>
        /// Per-entity format sets; the lookup dictionary is built from this list once, so entities
        /// added, or a new list assigned, after the first GdEntityDict access are not found by
        /// GetGFFormat.
        /// </summary>
        private List<GFEntity> _entities = new List<GFEntity>();
        /// <summary>
        /// Target of the parameterless Save; only the XML load methods assign it, so a formatter
        /// from LoadFromStorage or the constructor needs it set through the property before Save()
        /// is called.
        /// </summary>
        private IGridLayoutStorage _gridLayoutStorage;

        [XmlIgnore]
        public IGridLayoutStorage GridLayoutStorage
        {
            get { return _gridLayoutStorage; }
            set { _gridLayoutStorage = value; }
        }

        private string _version = "1.0.0.0";

        public GFGridFormatter()
        {
            // Registers this assembly and the one holding CfgTableDefinitionDAC so
            // TypeReflector.FindTypeInfo, used when saving formats without a table definition, can
            // resolve entity types by full name. It runs on every construction, including the one
            // XmlSerializer performs while loading.
            TypeReflector.Instance.AddAssembly(Assembly.GetExecutingAssembly());
            TypeReflector.Instance.AddAssembly(typeof(CfgTableDefinitionDAC).Assembly);
        }
        
        public String Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Serialized as repeated Entity elements directly under the root rather than inside a
        /// wrapping list element.
        /// </summary>
        [XmlElement("Entity")]
        public List<GFEntity> Entities
        {
            get { return _entities; }
            set { _entities = value; }
        }

        #region Save

        /// <summary>
        /// Achtung: Keine Datenbankaktualisierungen, nur im XML File speichern
        /// </summary>
        public void SaveToXml(string xmlFileName)
        {
            // Uses the same serialization path as Save(), aimed at a file-backed storage built
            // from the given name; the formatter's own GridLayoutStorage is left unchanged.
            GridLayoutStorageFile file = new GridLayoutStorageFile(xmlFileName);
            SaveToIGridLayoutStorage(file);
        }

        #region Datenbank

        public void SaveToIGridLayoutStorage(IGridLayoutStorage gridLayoutStorage)
        {
            // The whole object graph is serialized into memory first, so the storage receives the
            // complete document as one string in a single SaveGridLayout call.
            XmlSerializer serializer = new XmlSerializer(typeof(GFGridFormatter));
            StringWriter stringWriter = new StringWriter();
            serializer.Serialize(stringWriter, this);

            gridLayoutStorage.SaveGridLayout(stringWriter.ToString());
        }

        #endregion

        #endregion

        #region Load

        /// <summary>
        /// Last formatter produced by LoadFromStorage or LoadFromIGridLayoutStorage, which
        /// LoadFromXML also goes through; null until one of them runs, and each call replaces it.
        /// </summary>
        private static GFGridFormatter _instance;

        public static GFGridFormatter Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Builds a new tree from the database definitions rather than XML. gfLst lists layout
        /// storages in priority order: for each format the stored layout of the earliest-listed
        /// storage is used, and formats with no stored layout in any listed storage are left out.
        /// The result also becomes Instance but gets no GridLayoutStorage.
        /// </summary>
        public static GFGridFormatter LoadFromStorage(List<GFLayoutStorageEntity> gfLst)
        {
            GFGridFormatter formatter = new GFGridFormatter();

            // Every table definition yields exactly one GFEntity, even when none of its formats
            // has a stored layout.
            foreach (CfgTableDefinitionEntity tabDef in CfgTableDefinitionDAC.Instance.FindAll())
            {
                GFEntity entity = getGFEntity(tabDef);

                // A table with no formats at all still gets a default format with its main band,
                // linked to the table definition so the single-format Save can later place it.
                if (tabDef.GFGridFormatLstObj.Count == 0)        
                {
                    entity.GetOrCreateDefaultFormat().GetMainBand();
                    entity.GetOrCreateDefaultFormat().CfgTableDefinitionEntity = tabDef;
                }

                foreach (GFGridFormatEntity gfGridFormatEntity in tabDef.GFGridFormatLstObj)
                {
                    GFGridFormatLayoutStorageEntity entGfGridFormatLayoutStorage =
                        getGFGridFormatLayoutStorageEntity(gfGridFormatEntity, gfLst);

                    // Formats without a stored layout in any storage of gfLst are skipped, so an
                    // entity's format list may end up empty.
                    if (entGfGridFormatLayoutStorage != null)
                    {
                        // getGFGridFormat fills the scalar settings; updateGridFormat then links
                        // the table definition and rebuilds the bands from the stored band and
                        // column entries.
                        GFGridFormat gfGridFormat = getGFGridFormat(entGfGridFormatLayoutStorage, gfLst);
                        updateGridFormat(gfGridFormat, gfGridFormatEntity, entGfGridFormatLayoutStorage);
                        entity.GridFormats.Add(gfGridFormat);
                    }
                }
                formatter.Entities.Add(entity);
            }
            _instance = formatter;

            return formatter;
        }

        /// <summary>
        /// Refreshes one existing format in place: the first format definition of its table whose
        /// Name equals FormatName is matched to a stored layout by the same priority rule as
        /// LoadFromStorage. If no name matches, or no listed storage holds a layout, the format is
        /// left untouched. CfgTableDefinitionEntity must be set beforehand.
        /// </summary>
        public static void UpdateGridFormat(GFGridFormat gfGridFormat, List<GFLayoutStorageEntity> gfLst)
        {
            foreach (GFGridFormatEntity gfGridFormatEntity in gfGridFormat.CfgTableDefinitionEntity.GFGridFormatLstObj)
            {
                if (gfGridFormat.FormatName == gfGridFormatEntity.Name)
                {
                    GFGridFormatLayoutStorageEntity entGfGridFormatLayoutStorage =
                        getGFGridFormatLayoutStorageEntity(gfGridFormatEntity, gfLst);

                    if (entGfGridFormatLayoutStorage == null)
                        return;

                    updateGridFormat(gfGridFormat, gfGridFormatEntity, entGfGridFormatLayoutStorage);
                    return;
                }
            }
        }

        /// <summary>
        /// Overwrites the format's settings and rebuilds Bands from scratch. When the format
        /// definition has no bands, GetMainBand is called on the just-cleared format; otherwise
        /// only bands with a stored entry for this particular grid format layout are added, so
        /// bands without one are dropped.
        /// </summary>
        private static void updateGridFormat(GFGridFormat gfGridFormat, GFGridFormatEntity gfGridFormatEntity, GFGridFormatLayoutStorageEntity entGfGridFormatLayoutStorage)
        {
            updateGFGridFormat(entGfGridFormatLayoutStorage, gfGridFormat);

            gfGridFormat.CfgTableDefinitionEntity = gfGridFormatEntity.CfgTableDefinitionObj;

            gfGridFormat.Bands.Clear();

            if (gfGridFormatEntity.GFBandLstObj.Count == 0)
            {            
                gfGridFormat.GetMainBand();
            }

            foreach (GFBandEntity bandEntity in gfGridFormatEntity.GFBandLstObj)
            {
                GFBandLayoutStorageEntity entCfgBandLayoutStorage =
                    getGFBandLayoutStorageEntity(bandEntity, entGfGridFormatLayoutStorage);

                if (entCfgBandLayoutStorage != null)
                {
                    GFBand gdBand = getGFBand(entCfgBandLayoutStorage);

                    List<GFBandLayoutStorageColumnEntity> entColumns = new List<GFBandLayoutStorageColumnEntity>();
                    List<GFBandLayoutStorageSortedColumnEntity> entSortedColumns = new List<GFBandLayoutStorageSortedColumnEntity>();
                    // For each column defined on the band, its stored display entry and its stored
                    // sort entry for this band layout are looked up separately; a column may have
                    // either, both or neither.
                    foreach (GFColumnEntity column in bandEntity.GFColumnLstObj)
                    {
                        GFBandLayoutStorageColumnEntity entCfgBandLayoutStorageColumn =
                            getGFBandLayoutStorageColumnEntity(column, entCfgBandLayoutStorage);
                        if (entCfgBandLayoutStorageColumn != null)
                        {
                            entColumns.Add(entCfgBandLayoutStorageColumn);
                        }

                        GFBandLayoutStorageSortedColumnEntity entCfgBandLayoutStorageSortedColumn =
                            getGFBandLayoutStorageSortedColumnEntity(column, entCfgBandLayoutStorage);
                        if (entCfgBandLayoutStorageSortedColumn != null)
                        {
                            entSortedColumns.Add(entCfgBandLayoutStorageSortedColumn);
                        }
                    }

                    // Stored order wins over definition order: columns are added by ascending
                    // SequenceNumber, the position Save writes. Numbers 2, 0, 1 on columns A, B, C
                    // give the order B, C, A.
                    entColumns.Sort(
                        delegate(GFBandLayoutStorageColumnEntity o1, GFBandLayoutStorageColumnEntity o2)
                        {
                            return o1.SequenceNumber.CompareTo(o2.SequenceNumber);
                        }
                        );

                    foreach (GFBandLayoutStorageColumnEntity entColumn in entColumns)
                    {
                        GFColumn gdColumn = getGFColumn(entColumn);
                        gdBand.Columns.Add(gdColumn);
                    }

                    // Sort entries are ordered the same way, which keeps the priority of
                    // multi-column sorting and grouping levels.
                    entSortedColumns.Sort(
                        delegate(GFBandLayoutStorageSortedColumnEntity o1, GFBandLayoutStorageSortedColumnEntity o2)
                        {
                            return o1.SequenceNumber.CompareTo(o2.SequenceNumber);
                        }
                        );

                    foreach (GFBandLayoutStorageSortedColumnEntity entSortedColumn in entSortedColumns)
                    {
                        // Sort entries are keyed by the column definition's name.
                        gdBand.SortedColumns.Add(new GFSortedColumn(entSortedColumn.GFColumnObj.Name, entSortedColumn.Descending, entSortedColumn.IsGrouped));
                    }

                    gfGridFormat.Bands.Add(gdBand);
                }
            }
        }

        /// <summary>
        /// Returns the column's first sort entry belonging to the given band layout storage, or
        /// null when the column is neither sorted nor grouped there.
        /// </summary>
        private static GFBandLayoutStorageSortedColumnEntity getGFBandLayoutStorageSortedColumnEntity(GFColumnEntity cgfc, GFBandLayoutStorageEntity cgfblse)
        {
            foreach (GFBandLayoutStorageSortedColumnEntity sortedCol in cgfc.GFBandLayoutStorageSortedColumnLstObj)
            {
                if (sortedCol.GFBandLayoutStorageID == cgfblse.GFBandLayoutStorageID &&
                    sortedCol.GFBandLayoutStorageID == cgfblse.GFBandLayoutStorageID)
                {
                    return sortedCol;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search for the column's display entry; here the entry's CfgBandLayoutStorageID is
        /// compared with the band storage's GFBandLayoutStorageID.
        /// </summary>
        private static GFBandLayoutStorageColumnEntity getGFBandLayoutStorageColumnEntity(GFColumnEntity cgfc, GFBandLayoutStorageEntity cgfblse)
        {
            foreach (GFBandLayoutStorageColumnEntity gfBandLayoutStorageColumn in cgfc.GFBandLayoutStorageColumnLstObj)
            {
                if (gfBandLayoutStorageColumn.CfgBandLayoutStorageID == cgfblse.GFBandLayoutStorageID && 
                    gfBandLayoutStorageColumn.CfgBandLayoutStorageID == cgfblse.GFBandLayoutStorageID)
                {
                    return gfBandLayoutStorageColumn;
                }
            }
            return null;
        }

        /// <summary>
        /// A band entry has to match both the band and the grid format layout, since a band has one
        /// stored entry per layout.
        /// </summary>
        private static GFBandLayoutStorageEntity getGFBandLayoutStorageEntity(GFBandEntity cgfb, GFGridFormatLayoutStorageEntity cgfle)
        {
            foreach (GFBandLayoutStorageEntity gfBand in cgfb.GFBandLayoutStorageLstObj)
            {
                if (gfBand.GFBandID == cgfb.GFBandID && gfBand.GFGridFormatLayoutStorageID == cgfle.GFGridFormatLayoutStorageID)
                {
                    return gfBand;
                }
            }
            return null;
        }

        /// <summary>
        /// Chooses among the format's stored layouts by the order of gfLst: the entry whose storage
        /// ID has the lowest index there wins. With storages [A, B, C] and entries stored under C
        /// and B, pos falls from MaxValue to 2, then to 1, and the B entry is returned. A storage
        /// ID listed twice counts at its first position.
        /// </summary>
        private static GFGridFormatLayoutStorageEntity getGFGridFormatLayoutStorageEntity(GFGridFormatEntity cgfe, List<GFLayoutStorageEntity> gfLst)
        {
            List<Guid> uuidList = new List<Guid>();

            uuidList = gfLst.ConvertAll(
                delegate(GFLayoutStorageEntity cgfse)
                {
                    return cgfse.GFLayoutStorageID;
                }
            );

            int pos = int.MaxValue;

            GFGridFormatLayoutStorageEntity res = null;

            foreach (GFGridFormatLayoutStorageEntity gfGridFormatLayoutStorage in cgfe.GFGridFormatLayoutStorageLstObj)
            {
                if (uuidList.Contains(gfGridFormatLayoutStorage.GFLayoutStorageID) && pos > uuidList.IndexOf(
                    gfGridFormatLayoutStorage.GFLayoutStorageID))
                {
                    pos = uuidList.IndexOf(gfGridFormatLayoutStorage.GFLayoutStorageID);
                    res = gfGridFormatLayoutStorage;
                }
            }
            // pos drops below MaxValue only when an entry matched, so null comes back both for an
            // empty gfLst and when no entry belongs to a listed storage.
            if (pos >= 0 && pos < gfLst.Count)
            {
                return res;
            }
            return null;
        }

        /// <summary>
        /// Creates a format carrying only the scalar settings; bands are added by the caller
        /// through updateGridFormat.
        /// </summary>
        private static GFGridFormat getGFGridFormat(GFGridFormatLayoutStorageEntity cgfle, List<GFLayoutStorageEntity> gfLst)
        {
            GFGridFormat res = new GFGridFormat();

            updateGFGridFormat(cgfle, res);
            return res;
        }

        /// <summary>
        /// The format name comes from the linked format definition, which is the name
        /// UpdateGridFormat later matches against; the rest are grid-level flags and sizes.
        /// </summary>
        private static void updateGFGridFormat(GFGridFormatLayoutStorageEntity cgfle, GFGridFormat gfGridFormat)
        {
            gfGridFormat.FormatName = cgfle.GFGridFormatObj.Name;
            gfGridFormat.AllowFiltering = cgfle.AllowFiltering;
            gfGridFormat.AllowGroupBy = cgfle.AllowGroupBy;
            gfGridFormat.AutoAdjustToTableWidth = cgfle.AutoAdjustToTableWidth;
            gfGridFormat.GridHeight = cgfle.GridHeight;
            gfGridFormat.GridWidth = cgfle.GridWidth;
            gfGridFormat.ReadOnly = cgfle.ReadOnly;
            gfGridFormat.RecordNavigatorVisible = cgfle.RecordNavigatorVisible;
            gfGridFormat.ExpandRows = cgfle.ExpandRows;
            gfGridFormat.RowHeight = cgfle.RowHeight;
        }

        /// <summary>
        /// Name and namespace later form the namespace.name key used by GdEntityDict.
        /// </summary>
        private static GFEntity getGFEntity(CfgTableDefinitionEntity tabDef)
        {
            return new GFEntity()
            {
                EntityName = tabDef.EntityName,
                EntityNamespace = tabDef.EntityNamespace
            };
        }

        /// <summary>
        /// A band's Index holds its definition's name, and Save uses it to find the stored band
        /// entry again. A stored entry without a colour loads as white.
        /// </summary>
        private static GFBand getGFBand(GFBandLayoutStorageEntity cgfblse)
        {
            GFBand band = new GFBand();
            band.Index = cgfblse.GFBandObj.Name;
            band.Visible = cgfblse.Visible;
            if (cgfblse.BandBackColor.HasValue)
            {
                band.BandBackColor = cgfblse.BandBackColor.Value;
            }
            else
            {
                band.BandBackColor = Color.White;
            }
            band.RowHeight = cgfblse.RowHeight;
            return band;
        }

        /// <summary>
        /// A column without a stored width gets -1, which Save writes back as -1 through its int
        /// cast.
        /// </summary>
        private static GFColumn getGFColumn(GFBandLayoutStorageColumnEntity cgfblsce)
        {
            return new GFColumn()
            {
                Name = cgfblsce.GFColumnObj.Name,
                Caption = cgfblsce.Caption,
                Visible = cgfblsce.Visible,
                Width = cgfblsce.Width.HasValue ? cgfblsce.Width.Value : -1d,
                FormatString = cgfblsce.FormatString,
                ReadOnly = cgfblsce.ReadOnly,
                AllowGroupBy = cgfblsce.AllowGroupBy,
                AllowRowFiltering = cgfblsce.AllowRowFiltering,
                CellMultiLine = cgfblsce.CellMultiLine,
                HorizontalAlign = cgfblsce.HorizontalAlign,
                VerticalAlign = cgfblsce.VerticalAlign,
                SummaryAverage = cgfblsce.SummaryAverage,
                SummaryCount = cgfblsce.SummaryCount,
                SummaryMaximum = cgfblsce.SummaryMaximum,
                SummaryMinimum = cgfblsce.SummaryMinimum,
                SummarySum = cgfblsce.SummarySum
            };
        }

        #region XML File

        /// <summary>
        /// Builds a file-backed storage from the name and loads from it, so that storage becomes
        /// GridLayoutStorage and the parameterless Save writes back to it.
        /// </summary>
        public static GFGridFormatter LoadFromXML(string xmlFileName)
        {
            GridLayoutStorageFile file = new GridLayoutStorageFile(xmlFileName);
            return LoadFromIGridLayoutStorage(file);
        }

        /// <summary>
        /// Laden von Storage
        /// </summary>        
        public static GFGridFormatter LoadFromIGridLayoutStorage(IGridLayoutStorage gfStorage)
        {
            GFGridFormatter gridFormatter = null;
            // Every failure ends in the catch: a storage read error, malformed XML, or a document
            // that is not a GridFormatter (as yields null and the assignment below throws). The
            // caller then gets an empty formatter bound to gfStorage and is not told why.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(GFGridFormatter));

                // DTDs are ignored and no resolver is set, so the document cannot pull in external
                // entities or files while being read.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;

                gridFormatter = serializer.Deserialize(XmlReader.Create(new StringReader(gfStorage.LoadGridLayout()), settings)) as GFGridFormatter;
                gridFormatter.GridLayoutStorage = gfStorage;
            }
            catch
            {
                gridFormatter = new GFGridFormatter();
                gridFormatter.GridLayoutStorage = gfStorage;
            }
            // Both outcomes replace Instance, the empty fallback included.
            _instance = gridFormatter;
            return gridFormatter;
        }

        #endregion

        #endregion Load

        #region Access
        
        /// <summary>
        /// Cache keyed namespace.name; null until GdEntityDict is first read.
        /// </summary>
        private Dictionary<string, GFEntity> _gdEntityDict;

        [XmlIgnore]
        public Dictionary<string, GFEntity> GdEntityDict 
        {
            // Built on first access and then reused; it is not rebuilt when Entities changes,
            // though formats added to an entity already in it are seen, because the entity object
            // itself is stored.
            get { 
                if (_gdEntityDict == null)
                {
                    buildGdEntityDict();
                }
                return _gdEntityDict; 
            }
        }

        private void buildGdEntityDict()
        {
            _gdEntityDict = new Dictionary<string, GFEntity>();
            foreach (GFEntity entity in _entities)
            {
                // Indexer assignment means two entities with the same key do not throw; the later
                // one in the list replaces the earlier.
                _gdEntityDict[entity.EntityNamespace + "." + entity.EntityName] = entity;
            }
        }   

        public GFGridFormat GetGFFormat(Type type, String _gridFormat)
        {
            // Uses the type's simple name and namespace, matching the key built from EntityName
            // and EntityNamespace.
            return GetGFFormat(type.Name, type.Namespace, _gridFormat);
        }

        /// <summary>
        /// Returns null when the entity is unknown. A missing format is created and added to the
        /// entity: as a copy of Default renamed to the requested name, or, without Default, as an
        /// empty format with its main band. Asking for Compact on an entity holding only Default
        /// thus adds a Compact copy of it.
        /// </summary>
        public GFGridFormat GetGFFormat(String entityType, String entityNamespace, String _gridFormat)
        {
            GFEntity gfEntity;
            if (!GdEntityDict.TryGetValue(entityNamespace + "." + entityType, out gfEntity))
                return null;

            GFGridFormat gfGridFormat = gfEntity.GetFormat(_gridFormat);
            if (gfGridFormat == null)
            {
                // Nicht vorhanden, versuchen wir Default zu holen
                gfGridFormat = gfEntity.GetFormat("Default");
                if (gfGridFormat == null)
                {
                    // auch Default ist nicht vorhanden
                    gfGridFormat = new GFGridFormat();
                    gfGridFormat.FormatName = _gridFormat;
                    gfGridFormat.GetMainBand();
                }
                else
                {
                    // Kopie von Default erstellen
                    gfGridFormat = gfGridFormat.Copy(_gridFormat);
                }
                // Adding it makes the new format part of the entity, so
                // Save(GFDefaultLayoutStorageEntity), which walks every entity's GridFormats,
                // includes it.
                gfEntity.GridFormats.Add(gfGridFormat);
            }

            return gfGridFormat;
        }               

        #endregion

        public void Save()
        {
            // Writes the whole tree as XML into GridLayoutStorage, which must be set first, either
            // by an XML load method or through the property.
            SaveToIGridLayoutStorage(_gridLayoutStorage);
        }

        #region Save to Storage

        /// <summary>
        /// Speichert in Datenbank!
        /// </summary>
        public void Save(GFLayoutStorageEntity layoutStorageEntity, GFGridFormat gridFormat)
        {
            // Writes one format into the records for layoutStorageEntity, top down: format
            // settings, then per band its settings, columns and sort entries, each entity saved as
            // it is updated. A null format is ignored, while a format without its table definition
            // cannot be placed and throws.
            if (gridFormat == null)
                return;            

            CfgTableDefinitionEntity entCfgTableDefinition = gridFormat.CfgTableDefinitionEntity;

            if (entCfgTableDefinition == null)
                throw new Exception("Speichern nicht möglich (CfgTableDefinitionEntity not found)");

            // The stored layout is found by storage and FormatName, and its GFGridFormatObj leads
            // to the band entries below.
            GFGridFormatLayoutStorageEntity entCfgGridFormatLayoutStorage =
                entCfgTableDefinition.GetGFGridFormatLayoutStorageEntity(layoutStorageEntity, gridFormat.FormatName);

            update(entCfgGridFormatLayoutStorage, gridFormat);

            foreach (GFBand gfBband in gridFormat.Bands)
            {
                // Band entries are found by the band's Index, which getGFBand filled from the band
                // definition's name.
                GFBandLayoutStorageEntity entCfgBandLayoutStorage =
                    entCfgGridFormatLayoutStorage.GFGridFormatObj.GetGFBandLayoutStorage(entCfgGridFormatLayoutStorage,
                                                                                         gfBband.Index);

                update(entCfgBandLayoutStorage, gfBband);
                // index becomes each column's SequenceNumber, 0 for the first column in Columns
                // order, the order updateGridFormat restores on load.
                int index = 0;
                List<GFBandLayoutStorageColumnEntity> existingEntCfgBandLayoutStorageColumn =
                    new List<GFBandLayoutStorageColumnEntity>();

                foreach (GFColumn gfColumn in gfBband.Columns)
                {
                    GFBandLayoutStorageColumnEntity entCfgBandLayoutStorageColumn =
                        entCfgBandLayoutStorage.GFBandObj.GetGFBandLayoutStorageColumn(entCfgBandLayoutStorage,
                                                                                       gfColumn.Name);

                    GFColumnEntity entGfColumn = entCfgBandLayoutStorageColumn.GFColumnObj;
                    // The column definition is linked to the column's field definition, or
                    // unlinked when it has none, and saved before its display entry.
                    entGfColumn.CfgFieldDefinitionID =
                        gfColumn.CfgFieldDefinitionEntity == null
                        ? null
                        : (Guid?)gfColumn.CfgFieldDefinitionEntity.CfgFieldDefinitionID;

                    entCfgBandLayoutStorageColumn.GFColumnObj.Save();

                    // Collected to tell which stored entries are still in use once all current
                    // columns are processed.
                    existingEntCfgBandLayoutStorageColumn.Add(entCfgBandLayoutStorageColumn);

                    update(entCfgBandLayoutStorageColumn, gfColumn, index);
                    index++;
                }

                // nicht mehr vorhandene Eintraege löschen!
                int indx = 0;
                // Removes stored display entries whose column is no longer in the band. indx
                // advances only when an entry is kept, because a removal shifts the next entry
                // into the current slot: with entries [A, X, B] and X gone, indx stays 1 after the
                // removal and then checks B.
                while (indx < entCfgBandLayoutStorage.GFBandLayoutStorageColumnLstObj.Count)
                {
                    if (!existingEntCfgBandLayoutStorageColumn.Contains(entCfgBandLayoutStorage.GFBandLayoutStorageColumnLstObj[indx]))
                    {
                        entCfgBandLayoutStorage.GFBandLayoutStorageColumnLstObj.Remove(entCfgBandLayoutStorage.GFBandLayoutStorageColumnLstObj[indx]);
                    }
                    else
                    {
                        indx++;
                    }
                }

                // Save is called on the band storage after its column list is trimmed.
                entCfgBandLayoutStorage.Save();

                index = 0;
                List<GFBandLayoutStorageSortedColumnEntity> existingEntCfgBandLayoutStorageSortedColumn =
                    new List<GFBandLayoutStorageSortedColumnEntity>();

                // Sort entries are keyed by SortedColumnKey and numbered 0, 1, 2 in list order,
                // which is the sort and grouping priority reloaded later.
                foreach (GFSortedColumn gfSortedColumn in gfBband.SortedColumns)
                {
                    GFBandLayoutStorageSortedColumnEntity entCfgBandLayoutStorageSortedColumn =
                        entCfgBandLayoutStorage.GFBandObj.GetGFBandLayoutStorageSortedColumn(
                            entCfgBandLayoutStorage, gfSortedColumn.SortedColumnKey);

                    existingEntCfgBandLayoutStorageSortedColumn.Add(entCfgBandLayoutStorageSortedColumn);

                    update(entCfgBandLayoutStorageSortedColumn, gfSortedColumn, index);
                    index++;
                }

                // nicht mehr vorhandene Eintraege löschen!
                int indx1 = 0;
                // Same removal pass for sort entries no longer present, for example after a column
                // stopped being sorted in the grid.
                while (indx1 < entCfgBandLayoutStorage.GFBandLayoutStorageSortedColumnLstObj.Count)
                {
                    if (!existingEntCfgBandLayoutStorageSortedColumn.Contains(entCfgBandLayoutStorage.GFBandLayoutStorageSortedColumnLstObj[indx1]))
                    {
                        entCfgBandLayoutStorage.GFBandLayoutStorageSortedColumnLstObj.Remove(entCfgBandLayoutStorage.GFBandLayoutStorageSortedColumnLstObj[indx1]);
                    }
                    else
                    {
                        indx1++;
                    }
                }

                // Called a second time so the band storage is saved with its trimmed sort list as
                // well.
                entCfgBandLayoutStorage.Save();
            }
        }

        /// <summary>
        /// Each update overload copies the in-memory values onto the storage entity and calls its
        /// Save at once.
        /// </summary>
        private void update(GFBandLayoutStorageSortedColumnEntity gfEnt, GFSortedColumn gfColumn, int index)
        {
            gfEnt.Descending = gfColumn.Descending;
            gfEnt.SequenceNumber = index;
            gfEnt.IsGrouped = gfColumn.IsGrouped;
            gfEnt.Save();
        }

        private void update(GFBandLayoutStorageColumnEntity gfEnt, GFColumn gfColumn, int index)
        {
            gfEnt.Visible = gfColumn.Visible;
            gfEnt.FormatString = gfColumn.FormatString;
            gfEnt.Caption = gfColumn.Caption;
            // Width is truncated to int, so 120.7 is stored as 120; SequenceNumber comes from the
            // caller's position counter.
            gfEnt.Width = (int)gfColumn.Width;
            gfEnt.SequenceNumber = index;
            gfEnt.ReadOnly = gfColumn.ReadOnly;
            gfEnt.AllowGroupBy = gfColumn.AllowGroupBy;
            gfEnt.AllowRowFiltering = gfColumn.AllowRowFiltering;
            gfEnt.CellMultiLine = gfColumn.CellMultiLine;
            gfEnt.HorizontalAlign = gfColumn.HorizontalAlign;
            gfEnt.VerticalAlign = gfColumn.VerticalAlign;
            gfEnt.SummaryAverage = gfColumn.SummaryAverage;
            gfEnt.SummaryCount = gfColumn.SummaryCount;
            gfEnt.SummaryMaximum = gfColumn.SummaryMaximum;
            gfEnt.SummaryMinimum = gfColumn.SummaryMinimum;
            gfEnt.SummarySum = gfColumn.SummarySum;
            gfEnt.Save();
        }

        private void update(GFBandLayoutStorageEntity gfEnt, GFBand gfband)
        {
            // The band's Index is not written here, because it was used to find this entry.
            gfEnt.Visible = gfband.Visible;
            gfEnt.RowHeight = gfband.RowHeight;
            // A band given no colour (Color.Empty, or its 0 from an XML file) keeps none; it is
            // read back as white.
            gfEnt.BandBackColor = gfband.BandBackColor.ToArgb() == 0 ? (Color?)null : gfband.BandBackColor;
            gfEnt.Save();
        }

        private void update(GFGridFormatLayoutStorageEntity gfEnt, GFGridFormat gridFormat)
        {
            // FormatName is not written, since the entry was already chosen by that name.
            gfEnt.AllowFiltering = gridFormat.AllowFiltering;
            gfEnt.AllowGroupBy = gridFormat.AllowGroupBy;
            gfEnt.AutoAdjustToTableWidth = gridFormat.AutoAdjustToTableWidth;
            gfEnt.GridWidth = gridFormat.GridWidth;
            gfEnt.GridHeight = gridFormat.GridHeight;
            gfEnt.ReadOnly = gridFormat.ReadOnly;
            gfEnt.RecordNavigatorVisible = gridFormat.RecordNavigatorVisible;
            gfEnt.ExpandRows = gridFormat.ExpandRows;
            gfEnt.RowHeight = gridFormat.RowHeight;
            gfEnt.Save();
        }

        /// <summary>
        /// Speichert in Datenbank!
        /// </summary>
        public void Save(GFDefaultLayoutStorageEntity GFDefaultLayoutStorageEntity)
        {
            // Saves every format of every entity into the given default storage through the
            // single-format Save. A format without a table definition first gets one: by reflected
            // type when TypeReflector knows the entity, else by name and namespace. A reflection
            // error skips the format unless the entity name starts with DFS_, which falls back to
            // the name lookup. A failure while saving any format ends the loop and propagates,
            // after the formats before it were already saved.
            foreach (GFEntity entity in _entities)
            {
                foreach (GFGridFormat gridFormat in entity.GridFormats)
                {
                    try
                    {
                        // The resolved definition is kept on the format, so later saves skip this
                        // lookup.
                        if (gridFormat.CfgTableDefinitionEntity == null)
                        {
                            TypeInfo ti = null;
                            try
                            {
                                ti = TypeReflector.Instance.FindTypeInfo(entity.EntityNamespace + "." +
                                                                                 entity.EntityName);
                            }
                            catch (Exception)
                            {
                                // continue leaves this format unsaved and moves on to the entity's
                                // next format.
                                if (!entity.EntityName.StartsWith("DFS_"))
                                    continue;
                            }

                            if (ti == null)
                                gridFormat.CfgTableDefinitionEntity = CfgTableDefinitionDAC.Instance.GetTableDefinition(DatabaseManager.Instance.Database, entity.EntityName, entity.EntityNamespace);
                            else
                                gridFormat.CfgTableDefinitionEntity = CfgTableDefinitionDAC.Instance.GetTableDefinition(DatabaseManager.Instance.Database, ti.Type);
                        }

                        Save((GFLayoutStorageEntity)GFDefaultLayoutStorageEntity, gridFormat);
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
        }

        #endregion
    }
}
