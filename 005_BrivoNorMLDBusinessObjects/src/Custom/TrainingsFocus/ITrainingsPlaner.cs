/*
 * Contract turning one executed test and a sport-dependent double factor into a training-focus
 * entity.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingsFocus
{
    public interface ITrainingsPlaner
    {
        TrainingsFocusEntity CalculateTrainingsFocus(TestExecutedEntity te, double SPdurchSportart);
    }
}
