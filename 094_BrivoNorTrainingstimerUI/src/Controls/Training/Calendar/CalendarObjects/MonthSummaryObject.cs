/*
 * Draws a month summary box with one legend row per category from top to bottom. The LegendObject
 * rows it drew are kept in LegendObjectList so they can be found after painting.
 */
using System.Collections.Generic;
using System.Drawing;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Monatszusammenfassung unter den Wochenzusammenfassungen: eine Legendenzeile je Kategorie.
    /// </summary>
    public class MonthSummaryObject : AbstractCalenderObject
    {
        private const int LEGENDBOXHEIGHT = 15;

        private readonly MonthSummary _monthSummaryEntity;
        private readonly List<LegendObject> _legendObjectList = new List<LegendObject>();

        public MonthSummaryObject(MonthSummary monthSummaryEntity, CalendarControl parentCalendarControl)
            : base(parentCalendarControl)
        {
            _monthSummaryEntity = monthSummaryEntity;
        }

        public MonthSummary MonthSummaryEntity
        {
            get { return _monthSummaryEntity; }
        }

        public List<LegendObject> LegendObjectList
        {
            get { return _legendObjectList; }
        }

        protected override void drawControl(Graphics g)
        {
            g.FillRectangle(Brushes.White, _rectangle);
            // The list is rebuilt on every draw, so it always matches the rows on screen.
            _legendObjectList.Clear();
            Rectangle legendRect = new Rectangle(_rectangle.X + 2, _rectangle.Y + 2, _rectangle.Width - 4, LEGENDBOXHEIGHT);
            foreach (KeyValuePair<CategoryEntity, decimal> categoryValueUnit in _monthSummaryEntity.CategoryValueUnitLst)
            {
                // A row that would end below the box stops the loop. Example: in a 50 px box at Y
                // 0, rows start at 2, 17 and 32; the fourth row would end at 62, so it is not
                // drawn.
                if (legendRect.Bottom > _rectangle.Bottom) break;
                // The analysis values are looked up by the same category, so that collection needs
                // an entry for every category in CategoryValueUnitLst.
                LegendObject legendBlock = new LegendObject(categoryValueUnit.Key, _monthSummaryEntity.CategoryAnalyseableParmValuesLst[categoryValueUnit.Key], _parentCalendarControl);
                legendBlock.Rectangle = legendRect;
                legendBlock.Draw(g);
                _legendObjectList.Add(legendBlock);
                legendRect.Y += LEGENDBOXHEIGHT;
            }
        }
    }
}
