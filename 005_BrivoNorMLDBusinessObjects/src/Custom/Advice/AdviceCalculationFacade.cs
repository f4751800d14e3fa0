/*
 * Turns the measured parameter values of an executed action into a list of training advices. The
 * single shared instance is reached through Instance. CalculateAdvices compares the action's SPOS
 * value with the must-have value the environment model gives for that action, then checks the
 * relative P200 value, and appends one of the predefined advice objects for each rule that fires.
 * Every rule applies only to actions that ActionEntity classifies as elasto or stato.
 */
using System;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.Model;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Advice;
using System.Drawing;

namespace BrivoNor.MLD.BusinessObjects.Custom.Advice
{
    /// <summary>
    /// This facade is responsible for calculting advices for an executed action
    /// </summary>
    public class AdviceCalculationFacade
    {

       /// <summary>
       /// The four advice objects are built once and shared, and each rule adds one of these
       /// instances. Each one carries the parameter it concerns, a display colour and German and
       /// English titles.
       /// </summary>
       public static readonly AdviceVO P4_NOT_SO_DEEP = new AdviceVO() { ParameterObj = MldConstants.Parameter.PARAMETER_SPOS, Color = Color.Red, TitleDE = "zu weiter Ausholweg - nicht so tief!!", TitleEN = "too long strike out path - not so deep!!" };

       public static readonly AdviceVO P74_STRIKE_OUT_FASTER = new AdviceVO() { ParameterObj = MldConstants.Parameter.PARAMETER_P200_REL, Color = Color.Blue, TitleDE = "schneller Ausholen", TitleEN = "strike out faster" };

       public static readonly AdviceVO P74_REMAIN_CALM = new AdviceVO() { ParameterObj = MldConstants.Parameter.PARAMETER_P200_REL, Color = Color.Green, TitleDE = "zu unruhig - 1 sek ruhig verrharren!", TitleEN = "too agitated - remain calm for 1 sec" };

       public static readonly AdviceVO P4_GO_DEEPER = new AdviceVO() { ParameterObj = MldConstants.Parameter.PARAMETER_SPOS, Color = Color.Yellow, TitleDE = "zu geringer Ausholweg - tiefer Gehen!!", TitleEN = "too short strike out path - go deeper!!" };

       private static object _locker = new object();
       /// <summary>
       /// The instance is created when the type is initialized, so Instance normally returns it at
       /// once. The lock with a second null check only comes into play if the field is null, and
       /// keeps two threads from both creating an instance.
       /// </summary>
       private static AdviceCalculationFacade _instance = new AdviceCalculationFacade();
       

        /// <summary>
        /// Get Singleton Instance
        /// </summary>
        public static AdviceCalculationFacade Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_locker)
                    {
                        if (_instance == null)
                        {
                            _instance = new AdviceCalculationFacade();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private constructor
        /// </summary>
        private AdviceCalculationFacade()
        {
        }

       
        /// <summary>
        /// Advices come in rule order: depth advice from SPOS first, then P200_REL advice. An
        /// action with neither value yields an empty list, never null.
        /// </summary>
        public IEnumerable<AdviceVO> CalculateAdvices(MLDEnvironmentModel mldEnvModel, ExecutedActionEntity exActionObj)
        {
            var advices = new List<AdviceVO>();
            var p4 = exActionObj.GetParameterValue(MldConstants.Parameter.PARAMETER_SPOS.Number);
            if (p4 != null)
            {
                var mp = mldEnvModel.GetMustHaveSPOSValue(exActionObj);
                // The depth rules use a band of 5 around the must-have value. With mp 40, an
                // absolute SPOS of 46 exceeds 45 and gives NOT_SO_DEEP, 34 is below 35 and gives
                // GO_DEEPER, and anything from 35 to 45 gives neither.
                if ((ActionEntity.IsElastoAction(exActionObj.ActionObj) || ActionEntity.IsStatoAction(exActionObj.ActionObj)) && Math.Abs((float)p4.Value) > mp + 5)
                {
                  advices.Add(P4_NOT_SO_DEEP);
                }
                if ((ActionEntity.IsElastoAction(exActionObj.ActionObj) || ActionEntity.IsStatoAction(exActionObj.ActionObj)) && Math.Abs((double)p4.Value) < mp - 5)
                {
                    advices.Add(P4_GO_DEEPER);
                }
            }

            var p74 = exActionObj.GetParameterValue(MldConstants.Parameter.PARAMETER_P200_REL.Number);
            if (p74 != null)
            {
                // An elasto action whose absolute P200_REL is below 8, e.g. 5, gets
                // STRIKE_OUT_FASTER. A stato action whose absolute P200_REL is above 1, e.g. 1.5,
                // gets REMAIN_CALM.
                if (ActionEntity.IsElastoAction(exActionObj.ActionObj) && Math.Abs((double)p74.Value) < 8)
                {
                    advices.Add(P74_STRIKE_OUT_FASTER);
                }
                if (ActionEntity.IsStatoAction(exActionObj.ActionObj) && Math.Abs((double)p74.Value) > 1)
                {
                    advices.Add(P74_REMAIN_CALM);
                }
            }

            return advices;
        }
    }
}
