/*
 * Holds a search result: matching document GUIDs, loaded document entities and a flag for more
 * hits. MergeFoundDocuments folds another GUID list into FoundDocumentGuids by intersecting,
 * replacing or uniting, so successive searches can narrow or widen one result; FoundDocuments is
 * left untouched by it.
 */
using System;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.Facade.Custom
{
    public class FreeTextClientResultContainer
    {
        private bool _foundMore;

        public enum MergeTypeEnum
        {
            AND,
            OR
        }

        public bool FoundMore
        {
            get { return _foundMore; }
            set { _foundMore = value; }
        }

        public List<DocumentEntity> FoundDocuments
        {
            get { return _foundDocuments; }
            set { _foundDocuments = value; }
        }

        private List<Guid> _foundDocumentGuids = new List<Guid>();
        private List<DocumentEntity> _foundDocuments = new List<DocumentEntity>();
        
        public List<Guid> FoundDocumentGuids
        {
            get { return _foundDocumentGuids; }
            set { _foundDocumentGuids = value; }
        }

        /// <summary>
        /// Neither guidLst nor FoundDocumentGuids may be null, since every branch reads both.
        /// </summary>
        public void MergeFoundDocuments(List<Guid> guidLst, MergeTypeEnum mergeTypeEnum, bool freeTextSearchIsUsed)
        {
            switch (mergeTypeEnum)
            {
                case MergeTypeEnum.AND:
                    // AND keeps only GUIDs present in both lists: holding {A,B,C} and given
                    // {B,C,D}, A and D are collected, only A is actually held, so {B,C} remains in
                    // its order.
                    if (freeTextSearchIsUsed)
                    {
                        // Removals are gathered first because the second loop indexes
                        // _foundDocumentGuids, and removing during it would skip entries.
                        List<Guid> toRemove = new List<Guid>();
                        for (int i = 0; i < guidLst.Count; i++)
                        {
                            if (!_foundDocumentGuids.Contains(guidLst[i]))
                            {
                                toRemove.Add(guidLst[i]);
                            }
                        }
                        for (int i = 0; i < _foundDocumentGuids.Count; i++)
                        {
                            if(!guidLst.Contains(_foundDocumentGuids[i]))
                            {
                                toRemove.Add(_foundDocumentGuids[i]);
                            }
                        }

                        foreach (Guid guidToRemove in toRemove)
                        {
                            _foundDocumentGuids.Remove(guidToRemove);
                        }
                    }
                    else
                    {
                        // Without free-text search, the incoming list simply replaces the result.
                        _foundDocumentGuids.Clear();
                        _foundDocumentGuids.AddRange(guidLst);
                        return;
                    }

                    break;
                case MergeTypeEnum.OR:
                    // OR appends unseen GUIDs; each check sees earlier additions, so duplicates
                    // inside guidLst are added once.
                    foreach (Guid guid in guidLst)
                    {
                        if (!_foundDocumentGuids.Contains(guid))
                        {
                            _foundDocumentGuids.Add(guid);
                        }
                    }
                    break;
            }
            
        }
    }
}
