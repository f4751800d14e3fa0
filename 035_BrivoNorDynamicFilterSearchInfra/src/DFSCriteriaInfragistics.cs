using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.UI;

namespace BrivoNor.DynamicFilterSearch.InfragisticsUI
{
    /// <summary>
    /// Panel with one criteria line per criterion of the DFS of DfsBindingSource, one below the
    /// other (ControlSpacingX/Y apart), and a button that adds a criterion. The lines are built
    /// again whenever the filter of the binding source changes.
    /// </summary>
    public class DFSCriteriaInfragistics : UserControl, IDFSChild
    {
        private DFSBindingSource _dfsBindingSource;
        private int _controlSpacingX;
        private int _controlSpacingY;
        private readonly List<DFSCriteriaLine> _lines = new List<DFSCriteriaLine>();
        private readonly Button _addButton;

        public DFSCriteriaInfragistics()
        {
            AutoScroll = true;
            _addButton = new Button();
            _addButton.Text = "+ Kriterium";
            _addButton.Width = 90;
            _addButton.Click += addButton_Click;
            Controls.Add(_addButton);
            layoutLines();
        }

        public int ControlSpacingX
        {
            get { return _controlSpacingX; }
            set { _controlSpacingX = value; layoutLines(); }
        }

        public int ControlSpacingY
        {
            get { return _controlSpacingY; }
            set { _controlSpacingY = value; layoutLines(); }
        }

        public virtual DFSBindingSource DfsBindingSource
        {
            get { return _dfsBindingSource; }
            set
            {
                if (_dfsBindingSource != null)
                {
                    _dfsBindingSource.FilterChanged -= dfsBindingSource_FilterChanged;
                }
                _dfsBindingSource = value;
                if (_dfsBindingSource != null)
                {
                    _dfsBindingSource.FilterChanged += dfsBindingSource_FilterChanged;
                }
                rebuildLines();
            }
        }

        /// <summary>
        /// The lines shown, one per criterion.
        /// </summary>
        public IList<DFSCriteriaLine> Lines
        {
            get { return _lines.AsReadOnly(); }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (_dfsBindingSource != null && _dfsBindingSource.Dfs != null)
            {
                _dfsBindingSource.Dfs.AddNew();
            }
        }

        private void dfsBindingSource_FilterChanged(object sender, EventArgs e)
        {
            // A line removes its criterion from its own delete button, so it is disposed only
            // after that click has finished.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(rebuildLines));
            }
            else
            {
                rebuildLines();
            }
        }

        private void rebuildLines()
        {
            SuspendLayout();
            foreach (DFSCriteriaLine line in _lines)
            {
                Controls.Remove(line);
                line.Dispose();
            }
            _lines.Clear();
            if (_dfsBindingSource != null && _dfsBindingSource.Dfs != null)
            {
                IList<IDFSCriteria> criterias = _dfsBindingSource.Dfs.DfsCriterias;
                for (int i = 0; i < criterias.Count; i++)
                {
                    DfsCriteriaLineDefault line = new DfsCriteriaLineDefault();
                    // no narrower than it comes (Mono scales its size once per designer level, its own
                    // controls once: narrowed to the panel, its value box had no width); the panel scrolls
                    line.MinimumSize = line.Size;
                    // the line places its value box by its width when it gets its criterion
                    line.Width = Math.Max(ClientSize.Width - 2 * _controlSpacingX, 0);
                    line.DfsBindingSource = _dfsBindingSource;
                    line.DfsCriteria = criterias[i];
                    line.IsLast = i == criterias.Count - 1;
                    Controls.Add(line);
                    _lines.Add(line);
                }
            }
            _addButton.Enabled = _dfsBindingSource != null && _dfsBindingSource.Dfs != null;
            layoutLines();
            ResumeLayout();
        }

        private void layoutLines()
        {
            int top = _controlSpacingY;
            foreach (DFSCriteriaLine line in _lines)
            {
                line.Left = _controlSpacingX;
                line.Top = top;
                line.Width = Math.Max(ClientSize.Width - 2 * _controlSpacingX, 0);
                top = line.Bottom + _controlSpacingY;
            }
            _addButton.Left = _controlSpacingX;
            _addButton.Top = top;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            layoutLines();
        }
    }
}
