/*
 * Turns a jump configuration's flags into an ordered list of jump actions and exposes its chart
 * limits as rounded integers.
 */
using System;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class JumpConfigurationEntity
    {
        /// <summary>
        /// Its order must match the enabled array built in the getter, index by index.
        /// </summary>
        private static readonly int[] LOAD_LEVELS = { 100, 120, 140, 160, 180, 200 };

        /// <summary>
        /// The jump actions this configuration selects: per enabled load level (100 % to 200 % of the body
        /// weight, ascending) the elasto and then the stato jump, each when its kind is enabled.
        /// </summary>
        public List<ActionEntity> SelectedActionsOrderedByLoad
        {
            get
            {
                // Index i here pairs with LOAD_LEVELS[i]; for example, index 2 is 140.
                bool[] enabled = { Jump100PercentEnabled, Jump120PercentEnabled, Jump140PercentEnabled, Jump160PercentEnabled, Jump180PercentEnabled, Jump200PercentEnabled };
                List<ActionEntity> actions = new List<ActionEntity>();
                for (int i = 0; i < LOAD_LEVELS.Length; i++)
                {
                    if (!enabled[i]) continue;
                    // Elasto comes before stato within each level. With 120 and 160 enabled and
                    // both kinds on, the result is elasto 120, stato 120, elasto 160, stato 160.
                    if (ElastoJumpEnabled) addAction(actions, ActionEntity.GetJumpActionID(true, LOAD_LEVELS[i]));
                    if (StatoJumpEnabled) addAction(actions, ActionEntity.GetJumpActionID(false, LOAD_LEVELS[i]));
                }
                // A new list is built, and the DAC is queried again, on every read.
                return actions;
            }
        }

        private static void addAction(List<ActionEntity> actions, Guid actionID)
        {
            // An empty Guid or an action not found is skipped silently, so the list can be shorter
            // than the flags suggest.
            ActionEntity action = actionID == Guid.Empty ? null : ActionDAC.Instance.FindByPrimaryKey(actionID);
            if (action != null)
                actions.Add(action);
        }

        public int DevelopmentProfileYMaxAsInt
        {
            // A null value gives 0. Math.Round rounds halves to even, so 2.5 becomes 2 and 3.5
            // becomes 4.
            get { return (int)Math.Round(DevelopmentProfileYMax ?? 0); }
        }

        public int DevelopmentProfileYMinAsInt
        {
            get { return (int)Math.Round(DevelopmentProfileYMin ?? 0); }
        }

        public int DevelopmentProfileTimeFrameSizeAsInt
        {
            get { return (int)Math.Round(DevelopmentProfileTimeFrameSize ?? 0); }
        }
    
        /// <summary>
        /// The same null-to-0 and half-to-even rounding holds for the remaining limits.
        /// </summary>
        public int MaxPerformanceYMaxAsInt
        {
            get { return (int)Math.Round(MaxPerformanceYMax ?? 0); }
        }

        public int MaxPerformanceYMinAsInt
        {
            get { return (int)Math.Round(MaxPerformanceYMin ?? 0); }
        }

        public int MaxPerformanceXMaxAsInt
        {
            get { return (int)Math.Round(MaxPerformanceXMax ?? 0); }
        }

        public int MaxPerformanceXMinAsInt
        {
            get { return (int)Math.Round(MaxPerformanceXMin ?? 0); }
        }
    }
}
