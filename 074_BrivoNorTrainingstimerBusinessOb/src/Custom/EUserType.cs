using BrivoNor;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Enumeration EUserType
    /// </summary>
    public enum EUserType
    {
        /// <summary>
        /// Underlying values follow declaration order starting at 0, so Admin is the default.
        /// </summary>
        Admin,
        ChiefTrainer,
        Trainer,
        Athlete,
        None,
        // Types of other editions; GetUserType does not return them.
        Poster,
        TeamTrainer,
        ForceTrainer,
        BasicUser,
        External
    }
}
