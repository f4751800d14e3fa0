/*
 * Moves dynamic-filter-search query definitions between the database and XML files, in both
 * directions. Export turns each query entity, with its fields, saved filters and their saved
 * fields, into plain value objects under a DfsContainerVO and writes them with XmlSerializer.
 * Import reads that container back and maps each value object onto an existing entity found by a
 * natural key, or onto a new one. Operators, data types, value lists and groups are saved the
 * moment they are resolved, so Deserialize already writes those to the database. Queries, fields,
 * saved filters and saved fields are written only later, by SaveObjects.
 */
using System;
using System.Collections.Generic;
using BrivoNor.DynamicFilterSearch.XmlExchange.Objects;
using System.Xml.Serialization;
using System.IO;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.XmlExchange
{
    /// <summary>
    /// Holds no instance state, so the shared Instance and any object made with the public
    /// constructor behave the same.
    /// </summary>
    public class ExchangeFacade
    {
        // Facade Attributes
        private static ExchangeFacade _instance;

        // Constructor
        public ExchangeFacade()
        {
        }

        // Properties
        public static ExchangeFacade Instance
        {
            // The first read creates the instance and later reads return that same object, since
            // the null check fails once it is set.
            get
            {
                if (_instance == null)
                {
                    _instance = new ExchangeFacade();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Writes the whole container as one XML document; FileMode.Create replaces any existing
        /// file of that name.
        /// </summary>
        public void Serialize(DfsContainerVO q, String fileName)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DfsContainerVO));
            // The using block disposes the stream after writing, so the file is closed before the
            // method returns.
            using (Stream xmlStream = File.Open(fileName, FileMode.Create))
            {
                xmlSerializer.Serialize(xmlStream, q);
            }
        }

        /// <summary>
        /// Persists the graph built by Deserialize, with each query's children saved before the
        /// query's final save.
        /// </summary>
        public void SaveObjects(List<QueryEntity> qLst)
        {
            foreach (QueryEntity q in qLst)
            {
                // A query with no stored match by name is new, so it is saved here before any of
                // its fields or saved filters are saved.
                List<QueryEntity> lst = QueryDAC.Instance.FindByName(q.Name);
                if (lst.Count == 0)
                {
                    q.Save();
                }

                // Fields are saved before saved filters; saved fields point at these fields
                // through FieldObj.
                foreach (FieldEntity f in q.FieldLstObj)
                {
                    f.Save();
                }

                foreach (SavedEntity s in q.SavedLstObj)
                {
                    s.Save();
                    // Each saved field is saved right after its parent saved filter, so the parent
                    // has been written first.
                    foreach (SavedFieldEntity sf in s.SavedFieldLstObj)
                    {
                        sf.Save();
                    }
                }
                // Every query gets this final save after its children, including one that was
                // already saved above because it was new.
                q.Save();
            }
        }

        /// <summary>
        /// Reads an exported file and returns the matching query entities with their children
        /// attached, without saving the queries themselves. A null container or an empty Queries
        /// list gives an empty list rather than an error.
        /// </summary>
        public List<QueryEntity> Deserialize(String fileName)
        {
            // Deserializing XML to content class
            DfsContainerVO dfsC = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DfsContainerVO));
            // Opens read-only with FileShare.ReadWrite, so the file can be read while another
            // process still has it open for writing.
            using (Stream xmlStream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                dfsC = (DfsContainerVO)xmlSerializer.Deserialize(xmlStream);
            }

            // Converting to entity structure
            List<QueryEntity> qLst = new List<QueryEntity>();
            if (dfsC != null && dfsC.Queries != null && dfsC.Queries.Count != 0)
            {
                foreach (QueryVO qVO in dfsC.Queries)
                {
                    // Uses the stored query of the same name if one exists, otherwise a new
                    // unsaved entity.
                    QueryEntity qEntity = findOrCreate(qVO);
                    if (qVO.GroupObj != null)
                    {
                        // The group is resolved by name and, if missing, created and saved at
                        // once.
                        qEntity.GroupObj = findOrCreate(qVO.GroupObj);
                    }

                    // Fields must be merged before the saved filters, because the saved-field step
                    // resolves its FieldObj by name against qEntity.FieldLstObj.
                    foreach (FieldVO fVO in qVO.Fields)
                    {
                        findOrCreate(fVO, qEntity);
                    }


                    foreach (SavedVO sVO in qVO.Saveds)
                    {
                        // Saved filters are matched by Title within this query, so two filters
                        // with the same title in a file end up as one entity.
                        SavedEntity savedEntity = findOrCreate(sVO, qEntity);
                        foreach (SavedFieldVO sfVO in sVO.SavedFields)
                        {
                            findOrCreate(sfVO, savedEntity, qEntity);
                        }
                    }
                    qLst.Add(qEntity);
                }
            }
            return qLst;
        }

        public void DeserializeAndSave(String fileName)
        {
            // Reads and saves in one step; lookup entities are already written during the read,
            // the rest in SaveObjects.
            SaveObjects(Deserialize(fileName));
        }

        // Private methods
        private SavedFieldEntity findOrCreate(SavedFieldVO sfVO, SavedEntity savedEntity, QueryEntity qEntity)
        {
            // A saved field matches only when both sides have a field and an operator, and both
            // the field's FieldNameSQL and the operator's Name are equal. For example, an incoming
            // CUST_ID/Equal entry updates an existing CUST_ID/Equal entry, but a CUST_ID/Like
            // entry is added as a new one.
            foreach (SavedFieldEntity sf in savedEntity.SavedFieldLstObj)
            {
                if (sf.FieldObj != null && sfVO.FieldObj != null &&
                    sf.OperatorObj != null && sfVO.OperatorObj != null &&
                    sf.FieldObj.FieldNameSQL == sfVO.FieldObj.FieldNameSQL &&
                    sf.OperatorObj.Name == sfVO.OperatorObj.Name)
                {
                    sf.DefaultValue = sfVO.DefaultValue;
                    sf.ClosingBrackets = sfVO.ClosingBrackets;
                    sf.LogicOr = sfVO.LogicOr;
                    sf.OpeningBrackets = sfVO.OpeningBrackets;

                    if (sfVO.OperatorObj != null)
                    {
                        sf.OperatorObj = findOrCreate(sfVO.OperatorObj);
                    }

                    if (sfVO.FieldObj != null)
                    {
                        // FieldObj is taken from the query's own field list, so it points at the
                        // merged field entity and not at a copy built from the XML.
                        sf.FieldObj = find(sfVO.FieldObj, qEntity.FieldLstObj);
                    }

                    sf.SavedObj = savedEntity;
                    return sf;
                }
            }

            // No match was found, so a new saved field is built from the value object and added to
            // the saved filter's list.
            SavedFieldEntity sfEntity = new SavedFieldEntity();
            sfEntity.DefaultValue = sfVO.DefaultValue;
            sfEntity.ClosingBrackets = sfVO.ClosingBrackets;
            sfEntity.LogicOr = sfVO.LogicOr;
            sfEntity.OpeningBrackets = sfVO.OpeningBrackets;

            if (sfVO.OperatorObj != null)
            {
                sfEntity.OperatorObj = findOrCreate(sfVO.OperatorObj);
            }

            if (sfVO.FieldObj != null)
            {
                // If the query has no field with this FieldNameSQL, find returns null and FieldObj
                // stays null.
                sfEntity.FieldObj = find(sfVO.FieldObj, qEntity.FieldLstObj);
            }

            sfEntity.SavedObj = savedEntity;
            savedEntity.SavedFieldLstObj.Add(sfEntity);
            return sfEntity;
        }

        /// <summary>
        /// Linear search by FieldNameSQL; the first match wins, and null means no field of that
        /// name is in the list.
        /// </summary>
        private FieldEntity find(FieldVO fieldVO, BusinessObjectsList<FieldEntity> list)
        {
            foreach (FieldEntity f in list)
            {
                if (fieldVO.FieldNameSQL == f.FieldNameSQL)
                {
                    return f;
                }
            }
            return null;
        }
        /// <summary>
        /// Merges one field into the query. A field already in qEntity.FieldLstObj with the same
        /// FieldNameSQL is updated in place; otherwise a new field is appended. Either way the
        /// returned field belongs to the query.
        /// </summary>
        private FieldEntity findOrCreate(FieldVO fieldVO, QueryEntity qEntity)
        {
            foreach (FieldEntity f in qEntity.FieldLstObj)
            {
                if (fieldVO.FieldNameSQL == f.FieldNameSQL)
                {
                    f.FieldNameSQL = fieldVO.FieldNameSQL;
                    f.FieldTitle = fieldVO.FieldTitle;
                    f.IsActive = fieldVO.IsActive;
                    f.IsNotNull = fieldVO.IsNotNull;
                    f.IsVisible = fieldVO.IsVisible;
                    f.DefaultValue = fieldVO.DefaultValue;
                    f.SequenceNumber = fieldVO.SequenceNumber;

                    if (fieldVO.DataTypeObj != null)
                    {
                        // Data type, operator and value list are resolved through their own
                        // findOrCreate overloads, which save them at once; a null reference in the
                        // file leaves the field's current reference unchanged.
                        f.DataTypeObj = findOrCreate(fieldVO.DataTypeObj);
                    }

                    if (fieldVO.OperatorObj != null)
                    {
                        f.OperatorObj = findOrCreate(fieldVO.OperatorObj);
                    }

                    if (fieldVO.ValueListObj != null)
                    {
                        f.ValueListObj = findOrCreate(fieldVO.ValueListObj);
                    }

                    f.QueryObj = qEntity;
                    return f;
                }
            }

            // Same mapping as the update branch, but on a new entity that is then added to the
            // query's field list.
            FieldEntity fieldEntity = new FieldEntity();
            fieldEntity.FieldNameSQL = fieldVO.FieldNameSQL;
            fieldEntity.FieldTitle = fieldVO.FieldTitle;
            fieldEntity.IsActive = fieldVO.IsActive;
            fieldEntity.IsNotNull = fieldVO.IsNotNull;
            fieldEntity.IsVisible = fieldVO.IsVisible;
            fieldEntity.DefaultValue = fieldVO.DefaultValue;
            fieldEntity.SequenceNumber = fieldVO.SequenceNumber;

            if (fieldVO.DataTypeObj != null)
            {
                fieldEntity.DataTypeObj = findOrCreate(fieldVO.DataTypeObj);
            }

            if (fieldVO.OperatorObj != null)
            {
                fieldEntity.OperatorObj = findOrCreate(fieldVO.OperatorObj);
            }

            if (fieldVO.ValueListObj != null)
            {
                fieldEntity.ValueListObj = findOrCreate(fieldVO.ValueListObj);
            }

            fieldEntity.QueryObj = qEntity;
            qEntity.FieldLstObj.Add(fieldEntity);
            return fieldEntity;
        }

        /// <summary>
        /// Matches by Name and takes the first hit if the lookup returns several. The matched or
        /// new value list is saved immediately, together with its group, which is resolved first.
        /// </summary>
        private ValueListEntity findOrCreate(ValueListVO valueListVO)
        {
            List<ValueListEntity> list = ValueListDAC.Instance.FindByName(valueListVO.Name);
            if (list.Count > 0)
            {
                list[0].Name = valueListVO.Name;
                list[0].Value = valueListVO.Value;

                if (valueListVO.GroupObj != null)
                {
                    list[0].GroupObj = findOrCreate(valueListVO.GroupObj);
                }

                list[0].Save();
                return list[0];
            }

            ValueListEntity valueListEntity = new ValueListEntity();
            valueListEntity.Name = valueListVO.Name;
            valueListEntity.Value = valueListVO.Value;

            if (valueListVO.GroupObj != null)
            {
                valueListEntity.GroupObj = findOrCreate(valueListVO.GroupObj);
            }

            valueListEntity.Save();
            return valueListEntity;
        }

        /// <summary>
        /// Matches by Name, copies every scalar from the file, and returns the entity unsaved;
        /// SaveObjects writes it later.
        /// </summary>
        private QueryEntity findOrCreate(QueryVO qVO)
        {
            List<QueryEntity> list = QueryDAC.Instance.FindByName(qVO.Name);
            if (list.Count > 0)
            {
                list[0].ActionName = qVO.ActionName;
                list[0].ActionParameter = qVO.ActionParameter;
                list[0].MainSQL = qVO.MainSQL;
                list[0].FixedWhereConstraint = qVO.FixedWhereConstraint;
                list[0].SequenceNumber = qVO.SequenceNumber;
                list[0].Title = qVO.Title;
                list[0].Name = qVO.Name;
                // The default saved-filter id is cleared on import in both branches, so a query
                // never keeps an id that may not match the imported filters.
                list[0].DefaultDfsSavedID = null;

                return list[0];
            }

            QueryEntity queryEntity = new QueryEntity();
            queryEntity.ActionName = qVO.ActionName;
            queryEntity.ActionParameter = qVO.ActionParameter;
            queryEntity.MainSQL = qVO.MainSQL;
            queryEntity.FixedWhereConstraint = qVO.FixedWhereConstraint;
            queryEntity.SequenceNumber = qVO.SequenceNumber;
            queryEntity.Title = qVO.Title;
            queryEntity.Name = qVO.Name;
            queryEntity.DefaultDfsSavedID = null;

            // A new query is not added to any list or saved here; Deserialize collects it and
            // SaveObjects persists it.
            return queryEntity;
        }

        /// <summary>
        /// Matches a saved filter by Title within the given query's SavedLstObj; a new one is
        /// appended to that list.
        /// </summary>
        private SavedEntity findOrCreate(SavedVO savedVO, QueryEntity qE)
        {
            foreach (SavedEntity s in qE.SavedLstObj)
            {
                if (s.Title == savedVO.Title)
                {
                    s.IsActive = savedVO.IsActive;
                    s.IsSystem = savedVO.IsSystem;
                    s.SequenceNumber = savedVO.SequenceNumber;
                    s.UserData = savedVO.UserData;
                    s.Title = savedVO.Title;
                    s.QueryObj = qE;
                    return s;
                }
            }

            SavedEntity savedEntity = new SavedEntity();
            savedEntity.IsActive = savedVO.IsActive;
            savedEntity.IsSystem = savedVO.IsSystem;
            savedEntity.SequenceNumber = savedVO.SequenceNumber;
            savedEntity.UserData = savedVO.UserData;
            savedEntity.Title = savedVO.Title;
            savedEntity.QueryObj = qE;
            qE.SavedLstObj.Add(savedEntity);
            return savedEntity;
        }

        /// <summary>
        /// Matches operators by Name, the first hit winning, and saves the updated or new operator
        /// at once.
        /// </summary>
        private OperatorEntity findOrCreate(OperatorVO operatorVO)
        {
            List<OperatorEntity> list = OperatorDAC.Instance.FindByName(operatorVO.Name);
            if (list.Count > 0)
            {
                list[0].Name = operatorVO.Name;
                list[0].Title = operatorVO.Title;
                list[0].Value = operatorVO.Value;

                list[0].Save();
                return list[0];
            }

            OperatorEntity operatorEntity = new OperatorEntity();
            operatorEntity.Name = operatorVO.Name;
            operatorEntity.Title = operatorVO.Title;
            operatorEntity.Value = operatorVO.Value;

            operatorEntity.Save();
            return operatorEntity;
        }

        /// <summary>
        /// Data types are the only entities matched by DataTypeID instead of by name; a new one
        /// keeps the id from the file.
        /// </summary>
        private DataTypeEntity findOrCreate(DataTypeVO dtVO)
        {
            DataTypeEntity dte = DataTypeDAC.Instance.FindByDataTypeID(dtVO.DataTypeID);
            if (dte != null)
            {
                dte.ControlClassName = dtVO.ControlClassName;
                dte.DataBoundControlProperty = dtVO.DataBoundControlProperty;
                dte.IsPrimitive = dtVO.IsPrimitive;
                dte.Name = dtVO.Name;

                dte.Save();
                return dte;
            }
            
            DataTypeEntity dataTypeEntity = new DataTypeEntity();
            dataTypeEntity.DataTypeID = dtVO.DataTypeID;
            dataTypeEntity.ControlClassName = dtVO.ControlClassName;
            dataTypeEntity.DataBoundControlProperty = dtVO.DataBoundControlProperty;
            dataTypeEntity.IsPrimitive = dtVO.IsPrimitive;
            dataTypeEntity.Name = dtVO.Name;

            dataTypeEntity.Save();
            return dataTypeEntity;
        }

        /// <summary>
        /// An existing group of the same name is returned unchanged; only a missing group is
        /// created and saved.
        /// </summary>
        private GroupEntity findOrCreate(GroupVO groupVO)
        {
            List<GroupEntity> list = GroupDAC.Instance.FindByName(groupVO.Name);
            if (list.Count > 0)
            {
                return list[0];
            }

            GroupEntity groupEntity = new GroupEntity();
            groupEntity.Name = groupVO.Name;

            groupEntity.Save();
            return groupEntity;
        }

        /// <summary>
        /// Exports the given queries: each entity graph is copied into new value objects and the
        /// container is written by the other Serialize overload.
        /// </summary>
        public void Serialize(List<QueryEntity> queryEntities, String fileName)
        {
            DfsContainerVO dfsCVO = new DfsContainerVO();

            foreach (QueryEntity qE in queryEntities)
            {
                QueryVO qVO = new QueryVO();
                qVO.ActionName = qE.ActionName;
                qVO.ActionParameter = qE.ActionParameter;
                qVO.Name = qE.Name;
                qVO.Title = qE.Title;
                qVO.MainSQL = qE.MainSQL;
                qVO.FixedWhereConstraint = qE.FixedWhereConstraint;
                qVO.SequenceNumber = qE.SequenceNumber;

                if (qE.GroupObj != null)
                {
                    // Groups are exported by name alone, which is also the only key the import
                    // uses to find them.
                    qVO.GroupObj = new GroupVO();
                    qVO.GroupObj.Name = qE.GroupObj.Name;
                }

                foreach (FieldEntity f in qE.FieldLstObj)
                {
                    FieldVO fVO = new FieldVO();
                    fVO.FieldNameSQL = f.FieldNameSQL;
                    fVO.FieldTitle = f.FieldTitle;
                    fVO.IsActive = f.IsActive;
                    fVO.IsNotNull = f.IsNotNull;
                    fVO.IsVisible = f.IsVisible;
                    fVO.DefaultValue = f.DefaultValue;
                    fVO.SequenceNumber = f.SequenceNumber;

                    if (f.DataTypeObj != null)
                    {
                        fVO.DataTypeObj = new DataTypeVO();
                        fVO.DataTypeObj.DataTypeID = f.DataTypeObj.DataTypeID;
                        fVO.DataTypeObj.ControlClassName = f.DataTypeObj.ControlClassName;
                        fVO.DataTypeObj.DataBoundControlProperty = f.DataTypeObj.DataBoundControlProperty;
                        fVO.DataTypeObj.IsPrimitive = f.DataTypeObj.IsPrimitive;
                        fVO.DataTypeObj.Name = f.DataTypeObj.Name;
                    }

                    if (f.OperatorObj != null)
                    {
                        fVO.OperatorObj = new OperatorVO();
                        fVO.OperatorObj.Name = f.OperatorObj.Name;
                        fVO.OperatorObj.Title = f.OperatorObj.Title;
                        fVO.OperatorObj.Value = f.OperatorObj.Value;
                    }

                    if (f.ValueListObj != null)
                    {
                        fVO.ValueListObj = new ValueListVO();
                        fVO.ValueListObj.Name = f.ValueListObj.Name;
                        fVO.ValueListObj.Value = f.ValueListObj.Value;

                        if (f.ValueListObj.GroupObj != null)
                        {
                            fVO.ValueListObj.GroupObj = new GroupVO();
                            fVO.ValueListObj.GroupObj.Name = f.ValueListObj.GroupObj.Name;
                        }
                    }

                    qVO.Fields.Add(fVO);
                }

                foreach (SavedEntity s in qE.SavedLstObj)
                {
                    SavedVO sVO = new SavedVO();
                    sVO.IsActive = s.IsActive;
                    sVO.IsSystem = s.IsSystem;
                    sVO.SequenceNumber = s.SequenceNumber;
                    sVO.Title = s.Title;
                    sVO.UserData = s.UserData;

                    foreach (SavedFieldEntity sf in s.SavedFieldLstObj)
                    {
                        SavedFieldVO sfVO = new SavedFieldVO();
                        sfVO.ClosingBrackets = sf.ClosingBrackets;
                        sfVO.DefaultValue = sf.DefaultValue;
                        sfVO.LogicOr = sf.LogicOr;
                        sfVO.OpeningBrackets = sf.OpeningBrackets;

                        // A saved field's field is exported with scalar values only; the import
                        // resolves it by FieldNameSQL against the query's fields, so the name is
                        // what links the two.
                        if (sf.FieldObj != null)
                        {
                            sfVO.FieldObj = new FieldVO();
                            sfVO.FieldObj.FieldNameSQL = sf.FieldObj.FieldNameSQL;
                            sfVO.FieldObj.FieldTitle = sf.FieldObj.FieldTitle;
                            sfVO.FieldObj.IsActive = sf.FieldObj.IsActive;
                            sfVO.FieldObj.IsNotNull = sf.FieldObj.IsNotNull;
                            sfVO.FieldObj.IsVisible = sf.FieldObj.IsVisible;
                            sfVO.FieldObj.DefaultValue = sf.FieldObj.DefaultValue;
                            sfVO.FieldObj.SequenceNumber = sf.FieldObj.SequenceNumber;
                        }

                        if (sf.OperatorObj != null)
                        {
                            sfVO.OperatorObj = new OperatorVO();
                            sfVO.OperatorObj.Name = sf.OperatorObj.Name;
                            sfVO.OperatorObj.Title = sf.OperatorObj.Title;
                            sfVO.OperatorObj.Value = sf.OperatorObj.Value;
                        }

                        sVO.SavedFields.Add(sfVO);
                    }
                    qVO.Saveds.Add(sVO);
                }

                dfsCVO.Queries.Add(qVO);
            }


            // The target file is replaced, not appended to.
            Serialize(dfsCVO, fileName);
        }

        /// <summary>
        /// Deletes one query and everything beneath it, children first: saved fields, then saved
        /// filters, then fields, then the query.
        /// </summary>
        public void DeleteQueryFromDB(String queryName)
        {
            List<QueryEntity> qLst = QueryDAC.Instance.FindByName(queryName);

            // Acts only when exactly one query has this name; no match or several matches leave
            // the database unchanged.
            if (qLst.Count == 1)
            {
                QueryEntity q = qLst[0];
                // Iterates over a copy of the collection, so the Remove calls below, which change
                // the live collection, do not disturb the loop.
                foreach (SavedEntity s in new List<SavedEntity>(q.SavedLstObj))
                {
                    foreach (SavedFieldEntity sf in new List<SavedFieldEntity>(s.SavedFieldLstObj))
                    {
                        if (sf.OperatorObj != null)
                        {
                            // Each saved field is first removed from every related entity's list
                            // that holds it, and only then marked deleted and saved.
                            sf.OperatorObj.SavedFieldLstObj.Remove(sf);
                        }
                        sf.FieldObj.SavedFieldLstObj.Remove(sf);
                        sf.SavedObj.SavedFieldLstObj.Remove(sf);
                        sf.Delete();
                        sf.Save();
                    }
                    // The saved filter leaves its query's list before it is deleted and saved.
                    s.QueryObj.SavedLstObj.Remove(s);
                    s.Delete();
                    s.Save();
                }

                foreach (FieldEntity f in new List<FieldEntity>(q.FieldLstObj))
                {
                    if (f.DataTypeObj != null)
                    {
                        // A field is unlinked from its data type, operator and query lists before
                        // it is deleted and saved.
                        f.DataTypeObj.FieldLstObj.Remove(f);
                    }
                    f.OperatorObj.FieldLstObj.Remove(f);
                    f.QueryObj.FieldLstObj.Remove(f);
                    f.Delete();
                    f.Save();
                }
                // The query itself goes last, after all entities that point to it are gone.
                q.Delete();
                q.Save();
            }
        }
    }
}
