/*
 * Holds the Outlook mail folders that OutlookMail picks from a store's root folder, and lets
 * callers find one by position or by name.
 */
using System;
using System.Collections.Generic;

using Outlook = Microsoft.Office.Interop.Outlook;

namespace BelmeVio.Core.OutlookMailExplorer
{
    public class FoldersCollection : System.Collections.CollectionBase
    {
        private static readonly string EXCEPTION_ITEM_NOT_FOUND =
            "Object at specified index not found.";

        private OutlookMail outlookMail;

        internal FoldersCollection(OutlookMail outlookMail)
        {
            this.outlookMail = outlookMail;
        }


        /// <summary>
        /// Scans in insertion order and returns the first folder whose name matches while ignoring
        /// case, so "Inbox" finds "INBOX". If nothing matches, it throws a general Exception.
        /// </summary>
        public Outlook.MAPIFolder this[string name]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    Outlook.MAPIFolder MAPIFolder = List[i] as Outlook.MAPIFolder;

                    if (MAPIFolder.Name.ToLower().Equals(name.ToLower()))
                    {
                        return MAPIFolder;
                    }
                }

                // if not found in the loop, then throw an exception
                throw new Exception(EXCEPTION_ITEM_NOT_FOUND);
            }
        }


        public Outlook.MAPIFolder this[int index]
        {
            get
            {
                return List[index] as Microsoft.Office.Interop.Outlook.MAPIFolder;
            }
        }


        /// <summary>
        /// OutlookMail.Folders calls this while it builds its cached list.
        /// </summary>
        public void Add(Outlook.MAPIFolder folder)
        {
            this.List.Add(folder);
        }
    }
}
