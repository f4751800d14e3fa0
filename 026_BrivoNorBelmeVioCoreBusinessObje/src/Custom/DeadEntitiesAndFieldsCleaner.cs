/*
 * Removes configuration rows that refer to entity classes or properties no longer found in the
 * loaded assemblies. Clean runs the DAC initialisation, loads every DLL beside the executing
 * assembly into TypeReflector, then works inside one transaction. Each table definition that is
 * not a dynamic filter search definition is resolved to a .NET type. A missing type removes the
 * whole definition, while a found type removes only unmatched fields, grid bands and columns. The
 * collected report goes to CommitDeletion handlers, which can cancel and so roll everything back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using System.IO;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class DeadEntitiesInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Cancel defaults to false, so the deletion is committed unless a handler sets it.
        /// </summary>
        private bool _cancel;
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        /// <summary>
        /// Info holds one line per removed class, band or column, each ending in a newline.
        /// </summary>
        private string _info = "";
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        public DeadEntitiesInfoEventArgs(string info)
        {
            _info = info;
        }
    }

    public class DeadEntitiesAndFieldsCleaner
    {
        public event EventHandler<DeadEntitiesInfoEventArgs> CommitDeletion;

        protected void onCommitDeletion(DeadEntitiesInfoEventArgs e)
        {
            if (CommitDeletion != null) { CommitDeletion(this, e); }
        }

        public void Clean()
        {
            // Loading runs before the transaction and the loop, so TypeReflector already knows the
            // DLLs when types are looked up.
            DAC.InitializeDAC.DoInitialisation();
            loadAllAssemblies();

            string deletedAnything = "";

            Database db = GlobalDBEnvironment.Instance.Database.BeginTransaction();

            try
            {
                // Extended logging is switched off globally for the run. The finally block sets it
                // back to true, whatever its earlier value was.
                BelmeVioBaseEntity.UseExtendedLogging = false;

                List<CfgTableDefinitionEntity> cfgs = CfgTableDefinitionDAC.Instance.FindAll();
                Type tp;

                foreach (CfgTableDefinitionEntity cfg in cfgs)
                {
                    if (cfg.IsDynamicFilterSearchDef == false)
                    {
                        // The lookup name is namespace plus class, for example "Shop.Entities" and
                        // "Order" give "Shop.Entities.Order". A null result means no loaded
                        // assembly has the class.
                        tp = TypeReflector.Instance.FindTypeDotNetType(cfg.EntityNamespace + "." + cfg.EntityName);

                        if (tp == null)
                        {
                            deleteTableDefinition(db, cfg);
                            // Only the class name is reported here. For found types the report
                            // lists removed bands and columns, not removed field definitions.
                            deletedAnything += "Klasse " + cfg.Name + "\n";
                        }
                        else
                        {
                            deletedAnything += deleteAllFields(db, cfg, tp);
                        }
                    }
                }

                DeadEntitiesInfoEventArgs e = new DeadEntitiesInfoEventArgs(deletedAnything);
                onCommitDeletion(e);

                // When a handler cancels, the transaction is rolled back here.
                if (!e.Cancel)
                {
                    db.CommitTransaction();
                }
                else
                {
                    db.RollBackTransaction();
                }
            }
            catch (Exception)
            {
                // Any failure rolls back all deletions made so far and rethrows the original
                // exception.
                db.RollBackTransaction();
                throw;
            }
            finally
            {
                BelmeVioBaseEntity.UseExtendedLogging = true;
            }
        }

        private void loadAllAssemblies()
        {
            string[] dllFiles = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "*.dll");

            Assembly myAssembly;
            foreach (string currentFilename in dllFiles)
            {
                myAssembly = null;
                try
                {
                    // Files that are not loadable .NET assemblies throw here, and the empty catch
                    // skips them so the rest still load.
                    myAssembly = Assembly.LoadFile(currentFilename);
                    TypeReflector.Instance.AddAssembly(myAssembly);
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Dependents are removed before the rows they refer to: nested log data fields, each
        /// field's log data, log rows, grid formats, group links, field definitions, and last the
        /// table definition. Each DeleteAll or Delete is followed by a save with the transaction
        /// session, so everything commits or rolls back together.
        /// </summary>
        private void deleteTableDefinition(Database dbSession, CfgTableDefinitionEntity cfg)
        {
            foreach (CfgFieldDefinitionEntity fieldDef in cfg.CfgFieldDefinitionLstObj)
            {
                foreach (LogDataFieldEntity deleteField in fieldDef.LogDataFieldLstObj)
                {
                    deleteField.LogDataFieldLstObj.DeleteAll();
                    deleteField.LogDataFieldLstObj.SaveAll(dbSession);
                }

                fieldDef.LogDataFieldLstObj.DeleteAll();
                fieldDef.LogDataFieldLstObj.SaveAll(dbSession);
            }

            cfg.LogDataRowLstObj.DeleteAll();
            cfg.LogDataRowLstObj.SaveAll(dbSession);
            cfg.GFGridFormatLstObj.DeleteAll();
            cfg.GFGridFormatLstObj.SaveAll(dbSession);
            cfg.CfgGroupCfgTableDefinitionLstObj.DeleteAll();
            cfg.CfgGroupCfgTableDefinitionLstObj.SaveAll(dbSession);
            cfg.CfgFieldDefinitionLstObj.DeleteAll();
            cfg.CfgFieldDefinitionLstObj.SaveAll(dbSession);

            cfg.Delete();
            cfg.Save(dbSession);
        }

        /// <summary>
        /// Works in three passes. First it clears log data of fields without a matching public
        /// property. Then it removes grid bands and columns whose property path no longer resolves.
        /// Only then does it delete those field definitions themselves.
        /// </summary>
        private string deleteAllFields(Database dbSession, CfgTableDefinitionEntity cfg, Type type)
        {
            string deletedAnything = "";
            foreach (CfgFieldDefinitionEntity fieldDef in cfg.CfgFieldDefinitionLstObj)
            {
                // GetProperty is an exact, case-sensitive name match, so a renamed or recased
                // property counts as missing.
                if (type.GetProperty(fieldDef.Name) == null)
                {
                    fieldDef.Database = dbSession;

                    foreach (LogDataFieldEntity deleteField in fieldDef.LogDataFieldLstObj)
                    {
                        deleteField.LogDataFieldLstObj.DeleteAll();
                        deleteField.LogDataFieldLstObj.SaveAll(dbSession);
                    }

                    fieldDef.LogDataFieldLstObj.DeleteAll();
                    fieldDef.LogDataFieldLstObj.SaveAll(dbSession);
                }
            }

            foreach (GFGridFormatEntity gridFormat in cfg.GFGridFormatLstObj)
            {
                foreach (GFBandEntity band in gridFormat.GFBandLstObj)
                {
                    // The "(MAIN)" band is checked against the entity type itself and is never
                    // removed. Any other band name must resolve as a property path.
                    if (band.Name != "(MAIN)" && !checkIfExists(band.Name, type))
                    {
                        deletedAnything += "Band: " + cfg.Name + " " + band.Name + "\n";

                        foreach (GFColumnEntity column in band.GFColumnLstObj)
                        {
                            column.GFBandLayoutStorageColumnLstObj.DeleteAll();
                            column.GFBandLayoutStorageColumnLstObj.SaveAll(dbSession);
                            column.GFBandLayoutStorageSortedColumnLstObj.DeleteAll();
                            column.GFBandLayoutStorageSortedColumnLstObj.SaveAll(dbSession);
                        }

                        band.GFColumnLstObj.DeleteAll();
                        band.GFColumnLstObj.SaveAll(dbSession);

                        band.GFBandLayoutStorageLstObj.DeleteAll();
                        band.GFBandLayoutStorageLstObj.SaveAll(dbSession);

                        band.Delete();
                        band.Save(dbSession);
                    }
                    else
                    {
                        foreach (GFColumnEntity column in band.GFColumnLstObj)
                        {
                            // Columns of the main band are checked by their own name, and others
                            // as "Band.Column". For example, band "Positions" with column "Amount"
                            // checks "Positions.Amount".
                            if (!checkIfExists((band.Name != "(MAIN)" ? band.Name + "." : "") + column.Name, type))
                            {
                                deletedAnything += "Column: " + cfg.Name + " " + band.Name + "." + column.Name + "\n";

                                column.GFBandLayoutStorageColumnLstObj.DeleteAll();
                                column.GFBandLayoutStorageColumnLstObj.SaveAll(dbSession);
                                column.GFBandLayoutStorageSortedColumnLstObj.DeleteAll();
                                column.GFBandLayoutStorageSortedColumnLstObj.SaveAll(dbSession);

                                column.Delete();
                                column.Save(dbSession);
                            }
                        }
                    }
                }
            }

            // Field definitions are deleted only after the grid pass, using the same property test
            // as the first pass.
            foreach (CfgFieldDefinitionEntity fieldDef in cfg.CfgFieldDefinitionLstObj)
            {
                if (type.GetProperty(fieldDef.Name) == null)
                {
                    fieldDef.Delete();
                    fieldDef.Save(dbSession);
                }
            }

            return deletedAnything;
        }
        
        private bool checkIfExists(string name, Type type)
        {
            // Each dotted part must be a public property of the type reached so far, and the first
            // missing part returns false.
            string[] splittedNames = name.Split('.');

            Type refType = type;
            PropertyInfo pi;

            foreach (string propName in splittedNames)
            {
                pi = refType.GetProperty(propName);
                if (pi == null)
                {
                    return false;
                }

                // For a generic property type the walk continues in its first type argument. So
                // List<Position> steps to Position and int? steps to int, which lets paths reach
                // into collection items.
                if (pi.PropertyType.IsGenericType)
                {
                    refType = pi.PropertyType.GetGenericArguments()[0];
                }
                else
                {
                    refType = pi.PropertyType;
                }
            }

            return true;
        }
    }
}
