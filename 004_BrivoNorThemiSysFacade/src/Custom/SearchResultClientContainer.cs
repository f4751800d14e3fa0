/*
 * Carries a document search result as plain data: a list of document entities, a separate list of
 * Guids and a boolean flag, with no logic keeping the two lists in step.
 */
using System;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.Facade.Custom
{
    public class SearchResultClientContainer
    {

        /// <summary>
        /// Both lists start empty rather than null, but the setters accept any value, null
        /// included.
        /// </summary>
        private List<Guid> _foundDocumentGuids = new List<Guid>();
        private List<DocumentEntity> _foundDocumentLst = new List<DocumentEntity>();
        private bool _foundMore;

        public List<DocumentEntity> FoundDocumentLst
        {
            get { return _foundDocumentLst; }
            set { _foundDocumentLst = value; }
        }

        public bool FoundMore
        {
            get { return _foundMore; }
            set { _foundMore = value; }
        }

        public List<Guid> FoundDocumentGuids
        {
            get { return _foundDocumentGuids; }
            set { _foundDocumentGuids = value; }
        }

        public SearchResultClientContainer()
        {
        }
    }

}
