using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.ThemiSys.UI.Forms.Search;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.ThemiSysUI
{
    public partial class ThemiSysUIWorld
    {
        private DocumentTypeEntity _offerType;

        /// <summary>The document type "Angebot" with its metadata field "Kundennummer" (text).</summary>
        private DocumentTypeEntity offerType()
        {
            if (_offerType == null)
            {
                BrivoNor.Datenbank.Database index = ThemiSysClientFacade.Instance.IndexDBEnvironment.Database;
                MetaDataDataTypeEntity text = new MetaDataDataTypeEntity(index);
                text.TypeName = "String";
                text.TypeTitle = "Text";
                text.IsPrimitive = true;
                text.ControlClassName = "System.Windows.Forms.TextBox";
                text.DataBoundControlProperty = "Text";
                text.Save(index);

                _offerType = new DocumentTypeEntity(index);
                _offerType.Name = "Angebot";
                _offerType.Title = "Angebot";
                MetaDataEntity customer = new MetaDataEntity(index);
                customer.FieldName = "Kundennummer";
                customer.FieldTitle = "Kundennummer";
                customer.MetaDataDataTypeObj = text;
                customer.IsActive = true;
                customer.IsVisible = true;
                _offerType.AddToMetaDataLstObj(customer);
                _offerType.Save(index);
            }
            return _offerType;
        }

        /// <summary>Gives the document the type "Angebot" with this customer number (client API of the host programs).</summary>
        public void SetCustomerNumber(Guid documentID, string customerNumber)
        {
            remote(() =>
            {
                offerType();
                ThemiSysClientFacade.Instance.AddOrUpdateMetaDataField(documentID, "Angebot", "Kundennummer", customerNumber);
                return true;
            });
        }

        /// <summary>
        /// Searches in the search form: document type "Angebot", the criterion
        /// "Kundennummer" = value in the metadata criteria, "Suchen"; returns the names found.
        /// </summary>
        public List<string> SearchByCustomerNumber(string customerNumber)
        {
            return remote(() =>
            {
                List<string> found = new List<string>();
                using (Form form = FormManager.Instance.GetForm(typeof(ThemiSysSearchForm)))
                {
                    form.Show();
                    pump();
                    DmsSearchControl search = (DmsSearchControl)field(form, "dmsSearchControl1");
                    IBOFCombo documentType = (IBOFCombo)field(search, "documentTypeIDIbofCombo");
                    documentType.SelectedObject = DocumentTypeDAC.Instance.FindByDocumentTypeID(
                        ThemiSysClientFacade.Instance.IndexDBEnvironment.Database, offerType().DocumentTypeID);
                    pump();

                    DFSBindingSource criteria = (DFSBindingSource)field(search, "dfsBindingSource1");
                    IDFSCriteria criterion = criteria.Dfs.AddNew();
                    criterion.DFSField = criteria.Dfs.DFSFields[0];
                    criterion.SearchValue = customerNumber;
                    pump();

                    ((Button)field(search, "searchButton")).PerformClick();
                    Thread searchThread = (Thread)field(search, "_searchThread");
                    while (searchThread.IsAlive)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    pump();
                    foreach (object document in search.DocumentEntityBindingSource.List)
                    {
                        found.Add(((DocumentEntity)document).Name);
                    }
                    // the form counts the shown document as changed: "Rückgängig" before it is closed
                    ((Button)field(form, "undoButton")).PerformClick();
                    form.Close();
                }
                return found;
            });
        }
    }
}
