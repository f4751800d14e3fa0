/*
 * Internal contract computing five nullable decimal scores for one executed test, each taking a
 * number of months into the past.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation
{
    interface ITrainingEvaluation
    {
        decimal? Kraftpotential(TestExecutedEntity te, int monthsInPast);
        decimal? Spannungsfähigkeit(TestExecutedEntity te, int monthsInPast);
        decimal? Fitnessfaktor(TestExecutedEntity te, int monthsInPast);
        decimal? PraevFaktor(TestExecutedEntity te, int monthsInPast);
        decimal? Aktivierungsfähigkeit(TestExecutedEntity te, int monthsInPast);
    }
}
