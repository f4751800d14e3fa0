using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Collections;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid
{
    /// <summary>
    /// GFBindingSource... exposes only those list properties whose GFBand is visible
    /// in the grid format, and keeps the current position in sync with an outer binding source.
    /// </summary>
    public class GFBindingSource : BindingSource
    {
        #region *** Members

        #region Private

        private GFUltraGrid _gfUltraGrid;
        private BindingSource _bindingSource;

        #endregion

        #endregion

        #region *** Constructors

        public GFBindingSource(System.ComponentModel.IContainer container)
            : base(container) { }
        public GFBindingSource(object dataSource, string dataMember)
            : base(dataSource, dataMember) { }

        /// <summary>
        /// Two-way position syncing is set up only when dataSource is itself a BindingSource.
        /// </summary>
        public GFBindingSource(GFUltraGrid gfUltraGrid, object dataSource, string dataMember)
            : base(dataSource, dataMember)
        {
            _gfUltraGrid = gfUltraGrid;
            _bindingSource = dataSource as BindingSource;
            if (_bindingSource != null) {
                _bindingSource.CurrentChanged += new EventHandler(_bindingSource_CurrentChanged);
            }
        }

        void _bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Follows the outer source: moves to the index of the outer current item; if that item
            // is not in this list, IndexOf gives -1 and the position set is left to BindingSource
            // to handle. Under Mono the outer source reports its new current record while its
            // list shrinks before this source has taken the change (its position then lies beyond
            // its list, where Mono's CurrencyManager fails); it follows once it has taken it.
            if (this.Position < this.Count)
                this.Position = this.IndexOf(_bindingSource.Current);
        }

        protected override void OnCurrentChanged(EventArgs e)
        {
            base.OnCurrentChanged(e);
            if (_bindingSource != null)
            {
                // Pushes this position back to the outer source; when the outer source already
                // holds this item, setting the same position again is expected to raise no further
                // CurrentChanged, which ends the two-way echo.
                _bindingSource.Position = _bindingSource.IndexOf(this.Current);
            }
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Mono's currency manager keeps its position beyond the outer source's list read anew
            // shorter, as after records deleted elsewhere, and the grid reads the row there (.NET
            // limits it): it starts over
            if ((e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) && this.CurrencyManager != null && this.Position >= this.Count)
                typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.CurrencyManager, -1);
            base.OnListChanged(e);
        }

        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection item_prop = base.GetItemProperties(listAccessors);
            List<PropertyDescriptor> prop_collection = new List<PropertyDescriptor>();
            for (
                    int i = 0;
                    i < item_prop.Count;
                    i++
                )
            {
                // Properties that are not lists pass through unfiltered; only IList properties are
                // treated as nested bands.
                if (typeof(System.Collections.IList).IsAssignableFrom(item_prop[i].PropertyType) == false)
                {
                    prop_collection.Add(
                            item_prop[i]
                        );
                }
                else
                {
                    // A list property appears only when a band of the same name exists and is
                    // visible; a missing band hides it too. With the two-argument constructors
                    // _gfUltraGrid stays null, so a list property reaching this line would throw.
                    Formatter.Objects.GFBand band = _gfUltraGrid.GfGridFormat.GetBand(item_prop[i].Name);
                    if (band != null)
                    {
                        if (band.Visible)
                        {
                            prop_collection.Add(
                                    item_prop[i]
                                );
                        }
                    }
                }
            }
            return new PropertyDescriptorCollection(
                    prop_collection.ToArray()
                );
        }

        #endregion

    }
}
