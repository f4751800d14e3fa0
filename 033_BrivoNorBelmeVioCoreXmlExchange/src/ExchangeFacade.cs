/*
 * Moves configuration between XML files and stored entities for three kinds of data: menu trees
 * with their actions, form mappings, and report trees with their categories, types and table
 * definitions. Export builds value objects from entities and writes them to a file with
 * XmlSerializer. Import reads a container and matches each item to an existing record by title,
 * name or form class name, updating the match or building a new entity. Nested menus and reports
 * are walked recursively, and children are matched within their parent. The returned top-level
 * entities are unsaved until an *AndSave method saves them, while actions, types, new categories
 * and matched menu children are saved during the lookup itself.
 */
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.XmlExchange.Objects;
using System.Xml.Serialization;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.XmlExchange
{
    public class ExchangeFacade
    {
        public ExchangeFacade()
        {
        }

        #region singleton
        
        /// <summary>
        /// Backing field for Instance; null until Instance is first read.
        /// </summary>
        private static ExchangeFacade _instance;

        /// <summary>
        /// Created on the first read and reused afterwards. The constructor is public, so separate
        /// instances can also exist, and they behave alike because the class holds no instance
        /// state.
        /// </summary>
        public static ExchangeFacade Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ExchangeFacade();
                }
                return _instance;
            }
        }
        #endregion

        #region cfgmenus

        /// <summary>
        /// Saves only the top-level nodes that are returned. Matched child nodes and all actions
        /// are already saved while the file is read, and newly built children are only attached to
        /// their parent's list.
        /// </summary>
        public void DeserializeMenuNodesAndSave(string fileName)
        {
            SaveMenuNodeObjects(DeserializeMenuNodes(fileName));
        }

        /// <summary>
        /// Saves entries in list order. An empty list does nothing, and a null list throws when the
        /// loop starts.
        /// </summary>
        public void SaveMenuNodeObjects(List<CfgMenuNodeEntity> list)
        {
            foreach (CfgMenuNodeEntity cfgMenuNodeObj in list)
            {
                cfgMenuNodeObj.Save();
            }
        }
        #endregion

        #region forms

        /// <summary>
        /// Runs the same two steps for form mappings: build or update entities from the file, then
        /// save every one of them.
        /// </summary>
        public void DeserializeFormMappingAndSave(string fileName)
        {
            SaveFormMappingObjects(DeserializeFormMapping(fileName));
        }

        public void SaveFormMappingObjects(List<CfgFormMappingEntity> lst)
        {
            foreach (CfgFormMappingEntity cfgFormMapping in lst)
            {
                cfgFormMapping.Save();
            }
        }

        /// <summary>
        /// Opens the file read-only while letting other handles read and write it. A missing file,
        /// or XML that does not fit CfgContainerVO, throws out of this method. A container with no
        /// form mappings yields an empty list rather than null, so callers can loop over the result
        /// without checks.
        /// </summary>
        public List<CfgFormMappingEntity> DeserializeFormMapping(string fileName)
        {
            CfgContainerVO cfgContainerVO = null;
            XmlSerializer ser = new XmlSerializer(typeof(CfgContainerVO));
            using (Stream s = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                cfgContainerVO = (CfgContainerVO)ser.Deserialize(s);
            }

            List<CfgFormMappingEntity> lst = new List<CfgFormMappingEntity>();
            if (cfgContainerVO != null && cfgContainerVO.CfgFormMappings != null && cfgContainerVO.CfgFormMappings.Count > 0)
            {
                CfgFormMappingEntity cfgFormMappingEntity;
                foreach (CfgFormMappingVO fmVO in cfgContainerVO.CfgFormMappings)
                {
                    cfgFormMappingEntity = findOrCreate(fmVO);
                    lst.Add(cfgFormMappingEntity);
                }
            }
            return lst;
        }

        /// <summary>
        /// The form class name is the match key, so on a hit it stays as stored and the other four
        /// fields are overwritten from the file. When several records share that name, only the
        /// first one returned is updated. Nothing is saved here.
        /// </summary>
        private CfgFormMappingEntity findOrCreate(CfgFormMappingVO fmVO)
        {
            List<CfgFormMappingEntity> lst = CfgFormMappingDAC.Instance.FindByFormClassName(fmVO.FormClassName);
            if (lst.Count > 0)
            {
                lst[0].EntityClassName = fmVO.EntityClassName;
                lst[0].Title = fmVO.Title;
                lst[0].Picture = fmVO.Picture;
                lst[0].SubTitle = fmVO.SubTitle;
                return lst[0];
            }
            else
            {
                CfgFormMappingEntity cfgFormMappingEntity = new CfgFormMappingEntity();
                cfgFormMappingEntity.EntityClassName = fmVO.EntityClassName;
                cfgFormMappingEntity.FormClassName = fmVO.FormClassName;
                cfgFormMappingEntity.Picture = fmVO.Picture;
                cfgFormMappingEntity.SubTitle = fmVO.SubTitle;
                cfgFormMappingEntity.Title = fmVO.Title;
                return cfgFormMappingEntity;
            }
        }

        #endregion

        #region serialize_deserialize
        /// <summary>
        /// Copies the five fields of each mapping into a container and writes it as XML.
        /// FileMode.Create replaces any existing file. When the list is empty no file is opened, so
        /// an earlier file at that path stays untouched.
        /// </summary>
        public void Serialize(List<CfgFormMappingEntity> formMappingEntities, string fileName)
        {
            CfgContainerVO containerVO = new CfgContainerVO();
            CfgFormMappingVO cfgFormMappingVO;
            foreach (CfgFormMappingEntity cfgFormMapping in formMappingEntities)
            {
                cfgFormMappingVO = new CfgFormMappingVO();
                cfgFormMappingVO.EntityClassName = cfgFormMapping.EntityClassName;
                cfgFormMappingVO.FormClassName = cfgFormMapping.FormClassName;
                cfgFormMappingVO.Picture = cfgFormMapping.Picture;
                cfgFormMappingVO.SubTitle = cfgFormMapping.SubTitle;
                cfgFormMappingVO.Title = cfgFormMapping.Title;
                containerVO.CfgFormMappings.Add(cfgFormMappingVO);
            }

            if (containerVO.CfgFormMappings.Count > 0)
            {
                XmlSerializer ser = new XmlSerializer(typeof(CfgContainerVO));
                using (Stream s = File.Open(fileName, FileMode.Create))
                {
                    ser.Serialize(s, containerVO);
                }
            }
        }

        #region cfgmenus
        /// <summary>
        /// Each top-level entry is resolved by title alone. Its child entries are then matched only
        /// against that node's existing children, recursively. Only top-level entities go into the
        /// returned list.
        /// </summary>
        public List<CfgMenuNodeEntity> DeserializeMenuNodes(string fileName)
        {
            CfgContainerVO cfgContainerVO = null;
            XmlSerializer ser = new XmlSerializer(typeof(CfgContainerVO));
            using (Stream s = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                cfgContainerVO = (CfgContainerVO)ser.Deserialize(s);
            }

            List<CfgMenuNodeEntity> lst = new List<CfgMenuNodeEntity>();
            // A null container, a missing menu list and an empty one all give an empty result.
            if (cfgContainerVO != null && cfgContainerVO.CfgMenuNodes != null && cfgContainerVO.CfgMenuNodes.Count > 0)
            {
                CfgMenuNodeEntity cfgMenuNodeEntity;
                foreach (CfgMenuNodeVO mnVO in cfgContainerVO.CfgMenuNodes)
                {
                    cfgMenuNodeEntity = findOrCreate(mnVO);
                    // Children are merged in the same way whether the top-level node was found or
                    // newly built.
                    foreach (CfgMenuNodeVO mnChildVO in mnVO.CfgMenuNodes)
                    {
                        findOrCreate(mnChildVO, cfgMenuNodeEntity);
                    }
                    lst.Add(cfgMenuNodeEntity);
                }
            }
            return lst;
        }

        /// <summary>
        /// Finds a top-level node by title, and the first hit wins. A hit keeps its title and takes
        /// the file's sequence number, flags and picture. An action in the file replaces the stored
        /// one, but when the file gives no action the node keeps its current one. The node itself
        /// is not saved here; only the action is.
        /// </summary>
        private CfgMenuNodeEntity findOrCreate(CfgMenuNodeVO mnVO)
        {
            List<CfgMenuNodeEntity> lst = CfgMenuNodeDAC.Instance.FindByTitle(mnVO.Title);
            if (lst.Count > 0)
            {
                lst[0].SequenceNumber = mnVO.SequenceNumber;
                lst[0].IsActive = mnVO.IsActive;
                lst[0].IsExpanded = mnVO.IsExpanded;
                lst[0].Picture = mnVO.Picture;
                if (mnVO.CfgMenuActionObj != null)
                {
                    lst[0].CfgMenuActionObj = findOrCreate(mnVO.CfgMenuActionObj);
                }
                return lst[0];
            }
            else
            {
                CfgMenuNodeEntity cfgMenuNodeEntity = new CfgMenuNodeEntity();
                cfgMenuNodeEntity.SequenceNumber = mnVO.SequenceNumber;
                cfgMenuNodeEntity.IsActive = mnVO.IsActive;
                cfgMenuNodeEntity.IsExpanded = mnVO.IsExpanded;
                cfgMenuNodeEntity.Picture = mnVO.Picture;
                cfgMenuNodeEntity.Title = mnVO.Title;
                if (mnVO.CfgMenuActionObj != null)
                {
                    cfgMenuNodeEntity.CfgMenuActionObj = findOrCreate(mnVO.CfgMenuActionObj);
                }
                return cfgMenuNodeEntity;
            }
        }
        
        /// <summary>
        /// Merges one child entry into the parent's children. A stored child matches when the
        /// titles are equal and either both have actions with equal titles or neither has an
        /// action. For example, a file child "Print" with action "PrintAll" does not match a stored
        /// "Print" that has no action, so a new sibling is created. A match is updated and saved at
        /// once; a miss becomes a new, unsaved child appended to the parent's list.
        /// </summary>
        private void findOrCreate(CfgMenuNodeVO mnVO, CfgMenuNodeEntity cfgMenuNodeParent)
        {
            foreach (CfgMenuNodeEntity cfgMenuNodeEntity in cfgMenuNodeParent.CfgMenuNodeLstObj.InnerList)
            {
                if (mnVO.CfgMenuActionObj != null && cfgMenuNodeEntity.CfgMenuActionObj != null && cfgMenuNodeEntity.Title == mnVO.Title && mnVO.CfgMenuActionObj.Title == cfgMenuNodeEntity.CfgMenuActionObj.Title ||
                    mnVO.CfgMenuActionObj == null && cfgMenuNodeEntity.CfgMenuActionObj == null && cfgMenuNodeEntity.Title == mnVO.Title)
                {
                    // Reload runs before the assignments, so the file's values are set on the
                    // refreshed entity and are not replaced by it. The matched child keeps its
                    // stored sequence number.
                    cfgMenuNodeEntity.Reload();
                    cfgMenuNodeEntity.IsActive = mnVO.IsActive;
                    cfgMenuNodeEntity.IsExpanded = mnVO.IsExpanded;
                    cfgMenuNodeEntity.Picture = mnVO.Picture;

                    // The recursion is depth first, so each matched descendant is saved before
                    // this node is saved below.
                    foreach (CfgMenuNodeVO mnChildVO in mnVO.CfgMenuNodes)
                    {
                        findOrCreate(mnChildVO, cfgMenuNodeEntity);
                    }
                    if (mnVO.CfgMenuActionObj != null)
                    {
                        cfgMenuNodeEntity.CfgMenuActionObj = findOrCreate(mnVO.CfgMenuActionObj);
                    }
                    cfgMenuNodeEntity.CfgMenuNodeObj = cfgMenuNodeParent;
                    // The root's save ends at once when the root itself is unchanged, so the
                    // child keeps what the file says only through its own save.
                    cfgMenuNodeEntity.Save();
                    // Returning right after the match stops the loop from going on, so a second
                    // stored child with the same keys is not updated as well.
                    return;
                }
            }

            // Reached only when no sibling matched. The file's sequence number is ignored, and the
            // new child is placed after its current siblings.
            CfgMenuNodeEntity cfgMenuNodeEntityNew = new CfgMenuNodeEntity();
            cfgMenuNodeEntityNew.SequenceNumber = findLastSequenceNumber(cfgMenuNodeParent.CfgMenuNodeLstObj.InnerList);
            cfgMenuNodeEntityNew.IsActive = mnVO.IsActive;
            cfgMenuNodeEntityNew.IsExpanded = mnVO.IsExpanded;
            cfgMenuNodeEntityNew.Picture = mnVO.Picture;
            cfgMenuNodeEntityNew.Title = mnVO.Title;
            
            foreach (CfgMenuNodeVO mnChildVO in mnVO.CfgMenuNodes)
            {
                findOrCreate(mnChildVO, cfgMenuNodeEntityNew);
            }
            if (mnVO.CfgMenuActionObj != null)
            {
                cfgMenuNodeEntityNew.CfgMenuActionObj = findOrCreate(mnVO.CfgMenuActionObj);
            }
            cfgMenuNodeEntityNew.CfgMenuNodeObj = cfgMenuNodeParent;
            // The append happens only after the search loop has finished, so the parent's list is
            // never changed while it is being enumerated.
            cfgMenuNodeParent.CfgMenuNodeLstObj.Add(cfgMenuNodeEntityNew);
        }

        /// <summary>
        /// Returns one more than the largest sequence number among the siblings, or 0 when there
        /// are none or all are negative. Example: for 3, 7, 5 the value becomes 4 after the first,
        /// 8 after the second, and stays 8 because 8 &lt;= 5 is false.
        /// </summary>
        private int findLastSequenceNumber(List<CfgMenuNodeEntity> cfgMenuNodes)
        {
            int seq = 0;
            foreach (CfgMenuNodeEntity cfgMenuNode in cfgMenuNodes)
            {
                if (seq <= cfgMenuNode.SequenceNumber)
                {
                    seq = cfgMenuNode.SequenceNumber + 1;
                }
            }
            return seq;
        }
        
        /// <summary>
        /// Actions are matched by title across all nodes, not per node, so nodes whose actions
        /// share a title end up with one stored action. Both paths save before returning. A match
        /// keeps its title and takes its action name, parameter and picture from the file.
        /// </summary>
        private CfgMenuActionEntity findOrCreate(CfgMenuActionVO cfgMenuActionVO)
        {
            List<CfgMenuActionEntity> actionObjects = CfgMenuActionDAC.Instance.FindByTitle(cfgMenuActionVO.Title);
            if (actionObjects.Count > 0)
            {
                actionObjects[0].ActionName = cfgMenuActionVO.ActionName;
                actionObjects[0].Parameter = cfgMenuActionVO.Parameter;
                actionObjects[0].Picture = cfgMenuActionVO.Picture;
                actionObjects[0].Save();
                return actionObjects[0];
            }

            CfgMenuActionEntity cfgMenuActionEntityNew = new CfgMenuActionEntity();
            cfgMenuActionEntityNew.ActionName = cfgMenuActionVO.ActionName;
            cfgMenuActionEntityNew.Parameter = cfgMenuActionVO.Parameter;
            cfgMenuActionEntityNew.Title = cfgMenuActionVO.Title;
            cfgMenuActionEntityNew.Picture = cfgMenuActionVO.Picture;
            cfgMenuActionEntityNew.Save();
            return cfgMenuActionEntityNew;
        }

        

        /// <summary>
        /// Every entity is converted, but only those without a parent node become top-level
        /// entries. Children reach the file through the recursion in CreateMenuNodeVO, so passing a
        /// flat list of all nodes does not write any child twice. An empty result writes no file.
        /// </summary>
        public void Serialize(List<CfgMenuNodeEntity> menuNodeEntities, string fileName)
        {
            CfgContainerVO containerVO = new CfgContainerVO();
            CfgMenuNodeVO cfgMenuNodeVO;
            foreach (CfgMenuNodeEntity cfgMenuNodeEntity in menuNodeEntities)
            {
                cfgMenuNodeVO = CreateMenuNodeVO(cfgMenuNodeEntity);
                if (cfgMenuNodeEntity.CfgMenuNodeObj == null)
                {
                    containerVO.CfgMenuNodes.Add(cfgMenuNodeVO);
                }
            }
            if (containerVO.CfgMenuNodes.Count > 0)
            {
                XmlSerializer ser = new XmlSerializer(typeof(CfgContainerVO));
                using (Stream s = File.Open(fileName, FileMode.Create))
                {
                    ser.Serialize(s, containerVO);
                }
            }

        }

        /// <summary>
        /// Builds the value-object tree depth first from CfgMenuNodeLstObj. The action is copied
        /// field by field, including its title, which the import uses as its lookup key.
        /// </summary>
        private CfgMenuNodeVO CreateMenuNodeVO(CfgMenuNodeEntity cfgMenuNodeEntity)
        {
            CfgMenuNodeVO cfgMenuNodeVO = new CfgMenuNodeVO();
            cfgMenuNodeVO.SequenceNumber = cfgMenuNodeEntity.SequenceNumber;
            cfgMenuNodeVO.IsActive = cfgMenuNodeEntity.IsActive;
            cfgMenuNodeVO.IsExpanded = cfgMenuNodeEntity.IsExpanded;
            cfgMenuNodeVO.Picture = cfgMenuNodeEntity.Picture;
            cfgMenuNodeVO.Title = cfgMenuNodeEntity.Title;

            if (cfgMenuNodeEntity.CfgMenuNodeLstObj.Count > 0)
            {
                CfgMenuNodeVO cfgMenuNodeVOChild;
                foreach (CfgMenuNodeEntity cfgMenuNode in cfgMenuNodeEntity.CfgMenuNodeLstObj)
                {
                    cfgMenuNodeVOChild = CreateMenuNodeVO(cfgMenuNode);
                    cfgMenuNodeVO.CfgMenuNodes.Add(cfgMenuNodeVOChild);
                }
            }
            if (cfgMenuNodeEntity.CfgMenuActionObj != null)
            {
                cfgMenuNodeVO.CfgMenuActionObj = new CfgMenuActionVO();
                cfgMenuNodeVO.CfgMenuActionObj.ActionName = cfgMenuNodeEntity.CfgMenuActionObj.ActionName;
                cfgMenuNodeVO.CfgMenuActionObj.Parameter = cfgMenuNodeEntity.CfgMenuActionObj.Parameter;
                cfgMenuNodeVO.CfgMenuActionObj.Title = cfgMenuNodeEntity.CfgMenuActionObj.Title;
                cfgMenuNodeVO.CfgMenuActionObj.Picture = cfgMenuNodeEntity.CfgMenuActionObj.Picture;
            }
            return cfgMenuNodeVO;
        }

        /// <summary>
        /// Only root reports, those with no ReportObj, are converted; their descendants are added
        /// through the recursion in CreateReportVO. Nothing is written when no root is found.
        /// </summary>
        public void Serialize(List<ReportEntity> reportEntities, string fileName)
        {
            ReportContainerVO containerVO = new ReportContainerVO();
            ReportVO reportVO;
            foreach (ReportEntity reportEntity in reportEntities)
            {
                if (reportEntity.ReportObj == null)
                {
                    reportVO = CreateReportVO(reportEntity);
                    containerVO.Reports.Add(reportVO);
                }
            }
            if (containerVO.Reports.Count > 0)
            {
                XmlSerializer ser = new XmlSerializer(typeof(ReportContainerVO));
                using (Stream s = File.Open(fileName, FileMode.Create))
                {
                    ser.Serialize(s, containerVO);
                }
            }

        }

        /// <summary>
        /// The table definition, category and type are exported by name only, and the import looks
        /// each one up again by that name. Child reports are nested under Reports recursively.
        /// </summary>
        private ReportVO CreateReportVO(ReportEntity rE)
        {
            ReportVO reportVO = new ReportVO();
            reportVO.Name = rE.Name;
            reportVO.ReportData = rE.ReportData;
            reportVO.Title = rE.Title;
            reportVO.Comment = rE.Comment;

            if (rE.CfgTableDefinitionObj != null)
            {
                reportVO.CfgTableDefinitionName = rE.CfgTableDefinitionObj.Name;
            }

            if (rE.CategoryObj != null)
            {
                reportVO.CategoryObj = CreateCategoryVO(rE.CategoryObj);
            }
            if (rE.TypeObj != null)
            {
                reportVO.TypeObj = CreateTypeVO(rE.TypeObj);
            } 
            
            if (rE.ReportLstObj.Count > 0)
            {
                ReportVO reportVOChild;
                foreach (ReportEntity reportEntity in rE.ReportLstObj)
                {
                    reportVOChild = CreateReportVO(reportEntity);
                    reportVO.Reports.Add(reportVOChild);
                }
            }
            return reportVO;
        }

        private TypeVO CreateTypeVO(TypeEntity typeEntity)
        {
            TypeVO typeVo = new TypeVO();
            typeVo.Name = typeEntity.Name;
            return typeVo;
        }

        private CategoryVO CreateCategoryVO(CategoryEntity categoryEntity)
        {
            CategoryVO categoryVO = new CategoryVO();
            categoryVO.Name = categoryEntity.Name;
            return categoryVO;
        }

    #endregion

        #region report
        /// <summary>
        /// Only the returned root reports are saved here. Child reports are attached to their
        /// parents' ReportLstObj while the file is read and are not saved on their own.
        /// </summary>
        public void DeserializeReportsAndSave(string fileName)
        {
            SaveReportObjects(DeserializeReports(fileName));
        }

        public void SaveReportObjects(List<ReportEntity> list)
        {
            foreach (ReportEntity rE in list)
            {
                rE.Save();
            }
        }

        /// <summary>
        /// At the top level, entries that carry a ParentReportObj are skipped, so only roots start
        /// a tree. Nested Reports are then merged under each root by the findOrCreate overload that
        /// takes a parent.
        /// </summary>
        public List<ReportEntity> DeserializeReports(string fileName)
        {
            ReportContainerVO containerVO = null;
            XmlSerializer ser = new XmlSerializer(typeof(ReportContainerVO));
            using (Stream s = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                containerVO = (ReportContainerVO)ser.Deserialize(s);
            }

            List<ReportEntity> lst = new List<ReportEntity>();
            if (containerVO != null && containerVO.Reports != null && containerVO.Reports.Count > 0)
            {
                ReportEntity reportEntity;
                foreach (ReportVO rVO in containerVO.Reports)
                {
                    if (rVO.ParentReportObj == null)
                    {
                        reportEntity = findOrCreate(rVO);
                        foreach (ReportVO rChildVO in rVO.Reports)
                        {
                            findOrCreate(rChildVO, reportEntity);
                        }
                        lst.Add(reportEntity);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Looks up reports by name and picks the first whose parent has the same name as
        /// parentReportEntity, so reports with the same name under different parents stay apart.
        /// Example: with stored "Summary" reports under "Monthly" and under "Yearly", importing
        /// "Summary" under "Yearly" updates only the second. With no match under that parent, a new
        /// report is built. Either way the result is appended to the parent's ReportLstObj and
        /// nothing is saved.
        /// </summary>
        private void findOrCreate(ReportVO childrVO, ReportEntity parentReportEntity)
        {
            List<ReportEntity> lst = ReportDAC.Instance.FindByName(childrVO.Name);
            if (lst.Count > 0)
            {
                foreach (ReportEntity reportEntity in lst)
                {
                    if (reportEntity.ReportObj != null && reportEntity.ReportObj.Name == parentReportEntity.Name)
                    {
                        reportEntity.ReportData = childrVO.ReportData;
                        reportEntity.Title = childrVO.Title;
                        reportEntity.Comment = childrVO.Comment;
                        if (childrVO.TypeObj != null)
                        {
                            reportEntity.TypeObj = findOrCreate(childrVO.TypeObj);
                        }
                        if (childrVO.CategoryObj != null)
                        {
                            reportEntity.CategoryObj = findOrCreate(childrVO.CategoryObj);
                        }
                        // When the file names a table definition that cannot be found, the current
                        // link is left as it is rather than cleared.
                        if (!string.IsNullOrEmpty(childrVO.CfgTableDefinitionName))
                        {
                            List<CfgTableDefinitionEntity> ctdLst = CfgTableDefinitionDAC.Instance.FindByName(childrVO.CfgTableDefinitionName);
                            if (ctdLst.Count > 0)
                            {
                                reportEntity.CfgTableDefinitionObj = ctdLst[0];
                            }
                        }
                        foreach (ReportVO repChildVO in childrVO.Reports)
                        {
                            findOrCreate(repChildVO, reportEntity);
                        }
                        reportEntity.ReportObj = parentReportEntity;
                        parentReportEntity.ReportLstObj.Add(reportEntity);
                        return;
                    }
                }
            }

            ReportEntity reportEntityNew = new ReportEntity();
            reportEntityNew.Name = childrVO.Name;
            reportEntityNew.ReportData = childrVO.ReportData;
            reportEntityNew.Title = childrVO.Title;
            reportEntityNew.Comment = childrVO.Comment;
            if (childrVO.TypeObj != null)
            {
                reportEntityNew.TypeObj = findOrCreate(childrVO.TypeObj);
            }
            if (childrVO.CategoryObj != null)
            {
                reportEntityNew.CategoryObj = findOrCreate(childrVO.CategoryObj);
            }
            if (!string.IsNullOrEmpty(childrVO.CfgTableDefinitionName))
            {
                List<CfgTableDefinitionEntity> ctdLst = CfgTableDefinitionDAC.Instance.FindByName(childrVO.CfgTableDefinitionName);
                if (ctdLst.Count > 0)
                {
                    reportEntityNew.CfgTableDefinitionObj = ctdLst[0];
                }
            }
            foreach (ReportVO rChildVO in childrVO.Reports)
            {
                findOrCreate(rChildVO, reportEntityNew);
            }
            reportEntityNew.ReportObj = parentReportEntity;
            parentReportEntity.ReportLstObj.Add(reportEntityNew);
        }
            

        /// <summary>
        /// Finds a root report by name alone, and the first hit wins. Setting ReportObj to null
        /// detaches the match from any parent, making it a root. Type, category and table
        /// definition are replaced only when the file names one.
        /// </summary>
        private ReportEntity findOrCreate(ReportVO reportVO)
        {
            List<ReportEntity> lst = ReportDAC.Instance.FindByName(reportVO.Name);
            if (lst.Count > 0)
            {
                lst[0].ReportData = reportVO.ReportData;
                lst[0].Title = reportVO.Title;
                lst[0].Comment = reportVO.Comment;
                if (reportVO.TypeObj != null)
                {
                    lst[0].TypeObj = findOrCreate(reportVO.TypeObj);
                }
                if (reportVO.CategoryObj != null)
                {
                    lst[0].CategoryObj = findOrCreate(reportVO.CategoryObj);
                }
                if (!string.IsNullOrEmpty(reportVO.CfgTableDefinitionName))
                {
                    List<CfgTableDefinitionEntity> ctdLst = CfgTableDefinitionDAC.Instance.FindByName(reportVO.CfgTableDefinitionName);
                    if (ctdLst.Count > 0)
                    {
                        lst[0].CfgTableDefinitionObj = ctdLst[0];
                    }
                }
                lst[0].ReportObj = null;
                return lst[0];
            }
            ReportEntity reportEntityNew = new ReportEntity();
            reportEntityNew.Name = reportVO.Name;
            reportEntityNew.ReportData = reportVO.ReportData;
            reportEntityNew.Title = reportVO.Title;
            reportEntityNew.Comment = reportVO.Comment;
            if (reportVO.TypeObj != null)
            {
                reportEntityNew.TypeObj = findOrCreate(reportVO.TypeObj);
            }
            if (reportVO.CategoryObj != null)
            {
                reportEntityNew.CategoryObj = findOrCreate(reportVO.CategoryObj);
            }
            if (!string.IsNullOrEmpty(reportVO.CfgTableDefinitionName))
            {
                List<CfgTableDefinitionEntity> ctdLst = CfgTableDefinitionDAC.Instance.FindByName(reportVO.CfgTableDefinitionName);
                if (ctdLst.Count > 0)
                {
                    reportEntityNew.CfgTableDefinitionObj = ctdLst[0];
                }
            }
            reportEntityNew.ReportObj = null;
            return reportEntityNew;
        }

        /// <summary>
        /// Returns the first category with that name unchanged, or creates and saves a new one.
        /// </summary>
        private CategoryEntity findOrCreate(CategoryVO categoryVO)
        {
            List<CategoryEntity> categoryList = CategoryDAC.Instance.FindByName(categoryVO.Name);
            if (categoryList.Count > 0)
            {
                return categoryList[0];
            }

            CategoryEntity ce = new CategoryEntity();
            ce.Name = categoryVO.Name;
            ce.Save();
            return ce;
        }

        /// <summary>
        /// Unlike a category, an existing type is saved again even though nothing on it was changed
        /// here. A new type is saved before it is returned.
        /// </summary>
        private TypeEntity findOrCreate(TypeVO typeVO)
        {
            List<TypeEntity> typeList = TypeDAC.Instance.FindByName(typeVO.Name);
            if (typeList.Count > 0)
            {
                typeList[0].Save();
                return typeList[0];
            }

            TypeEntity te = new TypeEntity();
            te.Name = typeVO.Name;
            te.Save();
            return te;
        }

        #endregion
        #endregion
    }
}
