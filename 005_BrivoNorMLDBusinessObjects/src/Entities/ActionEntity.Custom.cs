/*
 * Maps the action keys of the elasto and stato jumps to their loads in percent of body weight, and
 * answers lookups in both directions. LoadLevel goes from key to level, and GetJumpActionID goes
 * from jump kind plus level to key. All four lookup members read the two private dictionaries;
 * getTargetWeightModifier in the other part of the class turns LoadLevel into a factor.
 */
using System;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Custom.Const;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Die Aktionen, die die Auswertungen beim Schlüssel kennen: Elasto-/Statosprünge mit ihrer Last in
    /// Prozent des Körpergewichts und die Winkel der isometrischen Tests.
    /// </summary>
    public partial class ActionEntity
    {
        /// <summary>
        /// Public copies of the MldConstants action keys, read once when the type is initialized,
        /// so callers can compare an ActionID against them directly.
        /// </summary>
        public static readonly Guid ELASTO_100 = MldConstants.MldGuids.ActionGuids.ELASTO_100;
        public static readonly Guid STATO_100 = MldConstants.MldGuids.ActionGuids.STATO_100;
        public static readonly Guid ELASTO_120 = MldConstants.MldGuids.ActionGuids.ELASTO_120;
        public static readonly Guid ELASTO_140 = MldConstants.MldGuids.ActionGuids.ELASTO_140;
        public static readonly Guid ELASTO_160 = MldConstants.MldGuids.ActionGuids.ELASTO_160;
        public static readonly Guid ELASTO_180 = MldConstants.MldGuids.ActionGuids.ELASTO_180;
        public static readonly Guid ELASTO_200 = MldConstants.MldGuids.ActionGuids.ELASTO_200;
        public static readonly Guid STATO_120 = MldConstants.MldGuids.ActionGuids.STATO_120;
        public static readonly Guid STATO_140 = MldConstants.MldGuids.ActionGuids.STATO_140;
        public static readonly Guid STATO_160 = MldConstants.MldGuids.ActionGuids.STATO_160;
        public static readonly Guid STATO_180 = MldConstants.MldGuids.ActionGuids.STATO_180;
        public static readonly Guid STATO_200 = MldConstants.MldGuids.ActionGuids.STATO_200;
        public static readonly Guid SINGLE_LEFT = MldConstants.MldGuids.ActionGuids.SINGLE_LEFT;
        public static readonly Guid SINGLE_RIGHT = MldConstants.MldGuids.ActionGuids.SINGLE_RIGHT;

        /// <summary>
        /// Six levels from 100 to 200 in steps of 20. The keys must be distinct: the collection
        /// initializer calls Add, and a repeated key throws while the type initializes.
        /// </summary>
        private static readonly Dictionary<Guid, int> _elastoLoadLevels = new Dictionary<Guid, int>
        {
            { MldConstants.MldGuids.ActionGuids.ELASTO_100, 100 },
            { MldConstants.MldGuids.ActionGuids.ELASTO_120, 120 },
            { MldConstants.MldGuids.ActionGuids.ELASTO_140, 140 },
            { MldConstants.MldGuids.ActionGuids.ELASTO_160, 160 },
            { MldConstants.MldGuids.ActionGuids.ELASTO_180, 180 },
            { MldConstants.MldGuids.ActionGuids.ELASTO_200, 200 },
        };

        /// <summary>
        /// The same six levels for the stato actions. A key present in both dictionaries would make
        /// LoadLevel report the elasto level, because that lookup runs first.
        /// </summary>
        private static readonly Dictionary<Guid, int> _statoLoadLevels = new Dictionary<Guid, int>
        {
            { MldConstants.MldGuids.ActionGuids.STATO_100, 100 },
            { MldConstants.MldGuids.ActionGuids.STATO_120, 120 },
            { MldConstants.MldGuids.ActionGuids.STATO_140, 140 },
            { MldConstants.MldGuids.ActionGuids.STATO_160, 160 },
            { MldConstants.MldGuids.ActionGuids.STATO_180, 180 },
            { MldConstants.MldGuids.ActionGuids.STATO_200, 200 },
        };

        /// <summary>
        /// Kniewinkel in Grad je isometrischer Aktion.
        /// </summary>
        public static readonly Dictionary<Guid, int> IsometricConstantGuidIntDict = new Dictionary<Guid, int>();

        /// <summary>
        /// Key of the elasto (counter movement) or stato (squat) jump action at the load level, Guid.Empty if there is none.
        /// </summary>
        public static Guid GetJumpActionID(bool elasto, int loadLevel)
        {
            // Linear search by value over six entries. Example: elasto true with loadLevel 140
            // returns ELASTO_140, while 130 or 220 falls through to Guid.Empty.
            foreach (KeyValuePair<Guid, int> entry in elasto ? _elastoLoadLevels : _statoLoadLevels)
                if (entry.Value == loadLevel)
                    return entry.Key;
            return Guid.Empty;
        }

        public static bool IsElastoAction(ActionEntity action)
        {
            // A null action gives false instead of throwing. Membership depends on ActionID alone,
            // so two different objects with the same key agree.
            return action != null && _elastoLoadLevels.ContainsKey(action.ActionID);
        }

        public static bool IsStatoAction(ActionEntity action)
        {
            return action != null && _statoLoadLevels.ContainsKey(action.ActionID);
        }

        /// <summary>
        /// Last in Prozent des Körpergewichts (null für Aktionen ohne Last).
        /// </summary>
        public int? LoadLevel
        {
            get
            {
                int level;
                // The elasto lookup runs first; on a miss TryGetValue resets level to 0, and the
                // stato lookup then overwrites it. Example: STATO_160 misses the first dictionary
                // and returns 160, while a bench test action misses both and yields null.
                if (_elastoLoadLevels.TryGetValue(ActionID, out level) || _statoLoadLevels.TryGetValue(ActionID, out level))
                    return level;
                return null;
            }
        }
    }
}
