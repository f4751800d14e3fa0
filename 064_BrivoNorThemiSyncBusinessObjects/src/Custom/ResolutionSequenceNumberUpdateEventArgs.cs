/*
 * Event data that passes a list of EntityTypeEntity objects to handlers. The constructor keeps the
 * caller's list reference without a null check, and the property returns that same list, so any
 * changes to it are shared.
 */
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using System;
using System.Collections.Generic;

namespace BrivoNor.ThemiSync.BusinessObjects.Custom
{
    public class ResolutionSequenceNumberUpdateEventArgs : EventArgs
    {
        private List<EntityTypeEntity> _entityTypeEntities;
        

        public ResolutionSequenceNumberUpdateEventArgs(List<EntityTypeEntity> entityTypeEntities)
        {
            _entityTypeEntities = entityTypeEntities;
            
        }

        /// <summary>
        /// this is used to get entity type entity list
        /// </summary>
        public List<EntityTypeEntity> EntityTypeEntities
        {
            get { return _entityTypeEntities; }
        }

       


    }
}
