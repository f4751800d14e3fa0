using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Grundlage der Mess-Controls, die TestExecutionForm zeigt: die ausgeführten Aktionen des
    /// Tests (ExecutedActionEntityBindingSource), die aktuelle davon, die Aktion, die gemessen
    /// wird, und der Ablauf Start / Zurücksetzen / Schließen. TestCompleted meldet einen
    /// fertig gemessenen Schritt.
    /// </summary>
    public class MeasureControlBase : UserControl
    {
        protected BindingSource executedActionEntityBindingSource = new BindingSource();

        /// <summary>
        /// Der Referenzsprung, mit dem verglichen wird.
        /// </summary>
        protected BindingSource referenceExecutedActionEntityBindingSource = new BindingSource();

        /// <summary>
        /// Der beste Sprung der Person für diese Aktion.
        /// </summary>
        protected BindingSource bestExecutedActionEntityBindingSource = new BindingSource();

        /// <summary>
        /// Name der gemessenen Aktion.
        /// </summary>
        protected Label nameLabel = new Label { Name = "nameLabel", AutoSize = true, Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold) };

        public MeasureControlBase()
        {
            Controls.Add(nameLabel);
        }

        /// <summary>
        /// Der gewählte Referenzsprung.
        /// </summary>
        public ExecutedActionEntity CurrentReferenceExecutedActionObj
        {
            get { return referenceExecutedActionEntityBindingSource.Current as ExecutedActionEntity; }
        }

        private ActionEntity _actionObj;

        /// <summary>
        /// Die ausgeführten Aktionen des Tests; Current ist die aktuelle.
        /// </summary>
        public BindingSource ExecutedActionEntityBindingSource
        {
            get { return executedActionEntityBindingSource; }
            set { executedActionEntityBindingSource = value; }
        }

        /// <summary>
        /// Die aktuell gemessene ausgeführte Aktion (Current der Binding-Source).
        /// </summary>
        public ExecutedActionEntity CurrentExecutedActionObj
        {
            get
            {
                if (executedActionEntityBindingSource == null) return null;
                return executedActionEntityBindingSource.Current as ExecutedActionEntity;
            }
        }

        /// <summary>
        /// Die Aktion, die gemessen wird; ohne eigene Angabe die der aktuellen ausgeführten Aktion.
        /// </summary>
        public ActionEntity ActionObj
        {
            get
            {
                if (_actionObj == null && CurrentExecutedActionObj != null) return CurrentExecutedActionObj.ActionObj;
                return _actionObj;
            }
            set { _actionObj = value; }
        }

        /// <summary>
        /// Die ausgeführten Aktionen ohne gültige Werte.
        /// </summary>
        public List<ExecutedActionEntity> InvalidActionsLst
        {
            get
            {
                var result = new List<ExecutedActionEntity>();
                if (executedActionEntityBindingSource == null) return result;
                foreach (object item in executedActionEntityBindingSource)
                {
                    var executedAction = item as ExecutedActionEntity;
                    if (executedAction != null && !executedAction.HasCorrectValues) result.Add(executedAction);
                }
                return result;
            }
        }

        public event EventHandler TestCompleted;

        protected void OnTestCompleted()
        {
            if (TestCompleted != null) TestCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hängt eine neue ausgeführte Aktion an und macht sie zur aktuellen.
        /// </summary>
        public void AddExecutedActionObjeAndSetAsCurrent(ExecutedActionEntity executedAction)
        {
            if (executedAction.TestExecutedObj != null && !executedAction.TestExecutedObj.ExecutedActionLstObj.Contains(executedAction))
                executedAction.TestExecutedObj.ExecutedActionLstObj.Add(executedAction);
            int index = executedActionEntityBindingSource.IndexOf(executedAction);
            if (index < 0) index = executedActionEntityBindingSource.Add(executedAction);
            executedActionEntityBindingSource.Position = index;
        }

        /// <summary>
        /// Vor dem Anzeigen: Bindungen und Startwerte setzen.
        /// </summary>
        public virtual void LoadControl()
        {
        }

        /// <summary>
        /// Startet die Messung der aktuellen Aktion.
        /// </summary>
        public virtual void StartAction()
        {
        }

        /// <summary>
        /// Zeigt den Stand der aktuellen ausgeführten Aktion neu an.
        /// </summary>
        public virtual void UpdateMeasureControl()
        {
            if (executedActionEntityBindingSource != null) executedActionEntityBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Tastendruck aus TestExecutionForm (das Formular sieht die Tasten zuerst).
        /// </summary>
        public virtual void HandleKeyEvent(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Meldet die Ereignisse der Algorithmen ab.
        /// </summary>
        public virtual void RemoveAllEvents()
        {
        }

        /// <summary>
        /// Hält die Algorithmen des Treibers an.
        /// </summary>
        public virtual void TerminateAlgorithms()
        {
        }

        /// <summary>
        /// Beim Schließen von TestExecutionForm.
        /// </summary>
        internal virtual void Close()
        {
        }

        public virtual void BeforeResetButtonClicked()
        {
        }

        public virtual void AfterResetButtonClicked()
        {
        }

        /// <summary>
        /// Übersetzt die Texte; Kinder werden nur bei Controls ohne eigenen Text besucht.
        /// </summary>
        protected void TranslateAllControls(Control control)
        {
            if (LocalizationManager.Instance.Enabled == false) return;
            if (!String.IsNullOrEmpty(control.Text))
                control.Text = LocalizationManager.Instance.Translate(control.Text);
            else
            {
                foreach (Control ctrl in control.Controls)
                {
                    TranslateAllControls(ctrl);
                }
            }
        }
    }
}
