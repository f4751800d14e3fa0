/*
 * Builds a grid formatter from stored layout rows and brings it in line with business object
 * metadata. Execute loads the formatter, then for each registered DAC class finds or adds an
 * entity, takes its default format and fills the main band with one column per property. Hidden
 * extra bands come from list-typed linked objects and from properties named in
 * SaveGridFormatForListAttribute. The helpers recurse up each metadata Parent chain and match
 * existing items by name, so reruns leave existing columns alone apart from captions still holding
 * the untranslated sentinel.
 */
using System;
using System.Reflection;
using System.Collections.Generic;



using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;
using BrivoNor.BelmeVioCore.GF.Interfaces.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.GF.Formatter
{
    public class ReverseEngineerFromBL
    {
        public static GFGridFormatter Execute(List<GFLayoutStorageEntity> gfLst)
        {
            GFGridFormatter _gridFormatter = null;

            //load the existing Formatter.
            _gridFormatter = GFGridFormatter.LoadFromStorage(gfLst);

            //search for Entities or create new ones.
            foreach (IBusinessObjectDAC ibodac in DatabaseManager.Instance.GetAllRegisteredDACClasses())
            {
                // Entities are matched on type name plus namespace. A miss adds a new entity to
                // the formatter.
                GFEntity _GFE = findGfEntity(_gridFormatter, ibodac.BusinessObjectType);
                if (_GFE == null)
                {
                    _GFE = createNewEntity(ibodac);
                    _gridFormatter.Entities.Add(_GFE);
                }

                //Load the first Format or create a new One.
                GFGridFormat _GFG = _GFE.GetOrCreateDefaultFormat();
                // The table definition is looked up on every run and assigned to the format,
                // whether the format is new or loaded.
                _GFG.CfgTableDefinitionEntity = CfgTableDefinitionDAC.Instance.GetTableDefinition(DatabaseManager.Instance.Database,ibodac.BusinessObjectType);

                GFBand _band = _GFG.GetMainBand();
                // The flag is true only when the format has no bands or its first band has no
                // columns, checked after GetMainBand. A fresh layout therefore shows its new
                // columns, while columns added to an existing layout start hidden.
                createOrUpdateFields(_band, ibodac.BusinessObjectMetaData.LastTypeSpecificMetaData, _GFG.Bands.Count == 0 || _GFG.Bands[0].Columns.Count == 0, ibodac.BusinessObjectType);

                createNewBands(_GFG, ibodac.BusinessObjectMetaData.LastTypeSpecificMetaData,  ibodac.BusinessObjectType);

                //find SaveGridFormatForListAttribute and do the same.
                object[] ar = ibodac.BusinessObjectType.GetCustomAttributes(typeof(SaveGridFormatForListAttribute), true);
                foreach (Object a in ar)
                {
                    SaveGridFormatForListAttribute sgfla = a as SaveGridFormatForListAttribute;
                    foreach (String propName in sgfla.ListNames)
                    {
                        // Each listed name is looked up as a public property of the business
                        // object type. The first generic argument of that property's type picks
                        // the DAC whose metadata supplies the band's columns.
                        PropertyInfo prop = ibodac.BusinessObjectType.GetProperty(propName);
                        GFBand _band2 = _GFG.GetBand(propName);
                        // Bands are keyed by property name in Index, and a missing one is added
                        // hidden.
                        if (_band2 == null)
                        {
                            _band2 = new GFBand();
                            _band2.Index = propName;
                            _band2.Visible = false;

                            _GFG.Bands.Add(_band2);
                        }

                        Type[] types = prop.PropertyType.GetGenericArguments();
                        // A property type with no generic arguments, such as an array or a
                        // non-generic list, cannot name its element type, so the whole run stops
                        // here.
                        if (types.Length == 0)
                        {
                            throw new Exception("List Properties have to be of type List<BO>! (" + propName + " ," + ibodac.BusinessObjectType.ToString() + ")");
                        }
                        Type type = types[0];
                        IBusinessObjectDAC badac = DatabaseManager.Instance.GetDACByType(type);
                        // Columns start visible only when this band has none yet.
                        createOrUpdateFields(_band2, badac.BusinessObjectMetaData.LastTypeSpecificMetaData, _band2.Columns.Count == 0, ibodac.BusinessObjectType);
                    }
                }
            }
            

            return _gridFormatter;

        }


        private static void createNewBands(GFGridFormat gfGrFr, TypeSpecificMetaData typeSpecificMetaData, Type businessObjectsType)
        {
            // Null marks the top of the Parent chain and ends the recursion.
            if (typeSpecificMetaData == null) return;

            //find all LinkedObjectPropertyMetaData which are IList<T> not normal linked objects.
            foreach (LinkedObjectPropertyMetaData Lopmd in typeSpecificMetaData.LinkedObjectPropertyMetaData)
            {
                // Only linked objects whose type implements IList become bands; single linked
                // objects are skipped.
                if (typeof(System.Collections.IList).IsAssignableFrom(Lopmd.Type))
                {
                    GFBand _band2 = gfGrFr.GetBand(Lopmd.Name);
                    if (_band2 == null)
                    {
                        _band2 = new GFBand();
                        _band2.Index = Lopmd.Name;
                        _band2.Visible = false;

                        gfGrFr.Bands.Add(_band2);
                    }

                    // The band's columns come from the metadata of the DAC registered for the
                    // linked element type.
                    createOrUpdateFields(_band2, DatabaseManager.Instance.GetDACByType(Lopmd.LinkedObjectType).BusinessObjectMetaData.LastTypeSpecificMetaData, _band2.Columns.Count == 0, Lopmd.LinkedObjectType);
                }
                
            }

            createNewBands(gfGrFr, typeSpecificMetaData.Parent, businessObjectsType);
        }

        private static void createOrUpdateFields(GFBand band, TypeSpecificMetaData typeSpecificMetaData, bool createColumnsVisible, Type businessObjectsType)
        {
            // Null ends the walk up the Parent chain.
            if (typeSpecificMetaData == null) return;

            foreach (PropertyMetaData metaData in typeSpecificMetaData.Properties)
            {
                // Lookup is by property name within this band, so a name already present, from an
                // earlier run or another metadata level, is not added twice.
                GFColumn _col = findGfColumn(band, metaData);
                if (_col == null)
                {
                    _col = new GFColumn();
                    _col.Name = metaData.Name;
                    _col.Caption = "{TOTRANSLATE}";
                    _col.Visible = createColumnsVisible;
                    
                    //Visibility
                    _col.Visible = createColumnsVisible && !(metaData.Name.EndsWith("ID") || metaData.Name.StartsWith("ObjectCreated") || metaData.Name.StartsWith("ObjectChanged") || metaData.Name.StartsWith("ObjectIsDeleted"));

                    band.Columns.Add(_col);
                }

                // The sentinel covers both new columns and ones left untranslated by an earlier
                // run, so translation is retried on each run until a caption replaces it.
                if (_col.Caption == "{TOTRANSLATE}")
                {
                    //try to find translations.
                    tryToTranslate(_col, typeSpecificMetaData, metaData, businessObjectsType);
                }
            }

            // Parent-level properties are appended after this level's, with the same visibility
            // flag.
            createOrUpdateFields(band,typeSpecificMetaData.Parent,createColumnsVisible, businessObjectsType);
        }

        private static void tryToTranslate(GFColumn gfCol, TypeSpecificMetaData typeSpecificMetaData, PropertyMetaData prop, Type businessObjectsType)
        {
            // The field definition is stored on the column and its Title becomes the caption,
            // replacing the sentinel.
            CfgFieldDefinitionEntity cfe = CfgFieldDefinitionDAC.Instance.GetCfgFieldDefinition(DatabaseManager.Instance.Database, prop.Name,!prop.IsForeignKey,true, businessObjectsType);
            gfCol.CfgFieldDefinitionEntity = cfe;
            gfCol.Caption = cfe.Title;
        }

        private static GFColumn findGfColumn(GFBand band, PropertyMetaData prop)
        {
            // Linear search; the first column with an equal name wins.
            foreach (GFColumn col in band.Columns)
            {
                if (col.Name == prop.Name)
                    return col;
            }
            return null;
        }

      

        private static GFEntity createNewEntity(IBusinessObjectDAC ibodac)
        {
            GFEntity _retval = new GFEntity();
            // Name and namespace are the pair findGfEntity matches on, so both must be set here.
            _retval.EntityName = ibodac.BusinessObjectType.Name;
            _retval.EntityNamespace = ibodac.BusinessObjectType.Namespace;
            return _retval;
        }

        private static GFEntity findGfEntity(GFGridFormatter gfgr, Type type)
        {
            foreach (GFEntity ent in gfgr.Entities)
            {
                if (ent.EntityName == type.Name && ent.EntityNamespace == type.Namespace)
                    return ent;
            }
            return null;
        }
    }
}
