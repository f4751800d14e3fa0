namespace BrivoNor.MLD.UI.Controls.Analyse
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    /// <summary>
    /// This class is a CreationFilter for the UltraGroupBox which simulates ExpandedStateButtonVisible . You can check or 
    /// uncheck the CheckBox in the header. The methode IsChecked returns a bool value which is true if the CheckBox is 
    /// checked and otherwise false
    /// </summary>
    public class ExpandableGroupBoxCreationFilter : IUIElementCreationFilter
    {
        /// <summary>
        /// Read on each creation of the header elements, so a change only shows after those
        /// elements are created again.
        /// </summary>
        private bool _isChecked = false;

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }
        
        #region IUIElementCreationFilter Members

        /// <summary>
        /// Adds a check box at the left of every group box header each time its child elements are
        /// created.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent)
        {
            // if "parent" is the UIElement for the caption of the group box...
            if (parent is GroupBoxHeaderUIElement)
            {
                GroupBoxHeaderUIElement groupBoxHeader = (GroupBoxHeaderUIElement)parent;

                // instantiate a new CheckBoxUIElement and add it to the group box's
                // child elements collection.
                CheckBoxUIElement checkBox;

                checkBox = new CheckBoxUIElement(parent);
                groupBoxHeader.ChildElements.Add(checkBox);
                // The box only reflects IsChecked; this code never writes clicks back to
                // IsChecked.
                checkBox.CheckState = (_isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);

                // position the checkbox element appropriately in the group box header
                checkBox.Rect = new System.Drawing.Rectangle(new System.Drawing.Point(10, groupBoxHeader.Rect.Height / 2 - 6),
                                                            new System.Drawing.Size(16, 16));
            }
        }

        /// <summary>
        /// Returning false keeps the default child elements, which the check box is then added to.
        /// </summary>
        public bool BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }

        #endregion
    }
}
