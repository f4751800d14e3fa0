/*
 * Holds the mail and post folders that OutlookMail.Folders gathers and lets callers fetch one by
 * position or by name. Name lookup scans in insertion order comparing lower-cased names, so
 * "Inbox" matches "INBOX" and the first match wins; a missing name throws instead of returning
 * null.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.Outlook;


namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
	public class FoldersCollection:System.Collections.CollectionBase
	{
		#region Methods
  
		public MAPIFolder this[string name]
		{
			get
			{ 
				for(int i=0;i<Count;i++)
				{ 
					MAPIFolder folder = List[i] as MAPIFolder;

					if(folder.Name.ToLower().Equals(name.ToLower()))
					{
						return folder;
					}
				} 

				throw new System.Exception(EXCEPTION_ITEM_NOT_FOUND);
			} 
		}

		public MAPIFolder this[int index]
		{
			get
			{ 
				return List[index] as MAPIFolder;
			}
		}

		public void Add(MAPIFolder folder)
		{ 
			List.Add(folder);
		}
		#endregion
		private static readonly string EXCEPTION_ITEM_NOT_FOUND="Object at specified index not found.";

        private OutlookMail outlookMail;

        internal FoldersCollection(OutlookMail outlookMail)
        {
            this.outlookMail = outlookMail;
        }
	}
}
