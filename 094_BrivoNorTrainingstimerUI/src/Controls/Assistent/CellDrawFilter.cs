/*
 * Infragistics grid draw filter that paints over image elements of two grid columns after the grid
 * has drawn them. One column gets a suggestion-button picture, and the other gets a training
 * module calendar block built from the row's data. Every other element is left alone.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Properties;

namespace BrivoNor.Trainingstimer.UI.Controls.Assistent
{
    public class CellDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Members
        /// <summary>
        /// Returns true on every path; cells of any other column pass through without extra
        /// drawing.
        /// </summary>
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            var cell = drawParams.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            if (cell == null)
            {
                return true;
            }

            // The cell area is the element's own rectangle, also when only a part of it is repainted.
            var rect = drawParams.Element.Rect;
            var cellRec = new System.Drawing.Rectangle { X = (int)rect.X, Y = (int)rect.Y, Width = (int)rect.Width, Height = (int)rect.Height };

            if (cell.Column.Key == "mldSuggestionsColumn")
            {
                drawParams.Graphics.DrawImage(Properties.Resources.mldSuggestionButton2, cellRec);
                return true;
            }

            if (cell.Column.Key != "calendarObjectColumn")
                return true;

            var entity = new TrainingModuleAppointmentEntity();
            
            // The row's bound object is read as a TrainingModuleEntity, and the grid's Tag
            // supplies the calendar resource only when the entity then reports a competition
            // object.
            var row = drawParams.Element.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            entity.TrainingModuleObj = row.ListObject as TrainingModuleEntity;
            entity.CompetitionID = entity.TrainingModuleObj.CompetitionID;
            if (entity.CompetitionObj != null)
            {
                entity.CalendarResourceObj = ((UltraGrid)drawParams.ControlElement.Control).Tag as CalendarResourceEntity;
                entity.IsCompetition = true;
            }
            
            var calControl = new Training.Calendar.CalendarObjects.TrainingModuleCalendarControl(new Training.Calendar.CalendarControl(), entity)
                                 {
                                    Rectangle = cellRec
                                 };

            // Only the first control built for a cell is stored in its Tag; later repaints draw a
            // fresh control without replacing the stored one.
            if (cell.Tag == null)
            {
                cell.Tag = calControl;
            }
         
            calControl.Draw(drawParams.Graphics);
            return true;
        }

        /// <summary>
        /// Limiting the filter to image elements in the after-draw phase makes DrawElement paint on
        /// top of what the grid has already drawn.
        /// </summary>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is ImageUIElement)
                return DrawPhase.AfterDrawElement;
            return DrawPhase.None;
        }
        #endregion


    }
}
