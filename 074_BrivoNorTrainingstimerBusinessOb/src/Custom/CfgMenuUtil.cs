using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Hilfsfunktionen für die Menüknoten der Gruppen und Untergruppen im Navigationsbaum.
    /// </summary>
    public static class CfgMenuUtil
    {
        /// <summary>
        /// Sortiert die Knoten unter dem Elternknoten des übergebenen Knotens alphabetisch nach
        /// ihrem Titel und vergibt die SequenceNumber neu; nur geänderte Knoten werden gespeichert.
        /// </summary>
        public static void SortMenuNodes(CfgMenuNodeEntity cfgMenuNode, Database database)
        {
            if (!cfgMenuNode.ParentCfgMenuNodeID.HasValue)
                return;

            List<CfgMenuNodeEntity> siblings = CfgMenuNodeDAC.Instance.FindByParentCfgMenuNodeID(database, cfgMenuNode.ParentCfgMenuNodeID);
            siblings.Sort(delegate(CfgMenuNodeEntity a, CfgMenuNodeEntity b)
            {
                return String.Compare(a.Title, b.Title, StringComparison.CurrentCultureIgnoreCase);
            });

            for (int i = 0; i < siblings.Count; i++)
            {
                if (siblings[i].SequenceNumber != i)
                {
                    siblings[i].Database = database;
                    siblings[i].SequenceNumber = i;
                    siblings[i].Save();
                }
            }
        }
    }
}
