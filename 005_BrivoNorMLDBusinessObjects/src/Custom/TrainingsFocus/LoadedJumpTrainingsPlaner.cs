/*
 * Turns a loaded-jump test execution and a sport value into five load shares, stored as
 * percentages in a TrainingsFocusEntity. Three DistributionArray instances are added, normalized
 * and compacted to five slots: one from the shifted sport value, one from the test's elastic curve
 * gradient and one from the training phase. Weight is then moved between the last two slots
 * according to the phase. When more than one filtered loaded-jump test lies in the last TIMEFRAME
 * months, strength, tension and activation results from TrainingEvaluationCalculationFacade adjust
 * the slots. The shares are then cleaned, renormalized and cut to 5% steps by
 * TrainingsPlanerHelper.StripToPercent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using System.Windows.Forms;
namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingsFocus
{
    public class LoadedJumpTrainingsPlaner : ITrainingsPlaner
    {
        /// <summary>
        /// Look-back length in months for counting earlier loaded-jump tests; it only gates the
        /// strength corrections.
        /// </summary>
        public const int TIMEFRAME = 18;
        /// <summary>
        /// Returns null when CompacktArray yields null and an all-zero focus when the strength
        /// potential is below 65 or missing. Otherwise it returns five percentages in 5-point
        /// steps.
        /// </summary>
        public TrainingsFocusEntity CalculateTrainingsFocus(TestExecutedEntity te, double SPdurchSportart)
        {
            // The zeros set here are what the early return for low strength potential delivers.
            TrainingsFocusEntity TF = new TrainingsFocusEntity();
            TF.LoadFocus100 = 0;
            TF.LoadFocus120 = 0;
            TF.LoadFocus140 =0;
            TF.LoadFocus160 = 0;
            TF.LoadFocus180 = 0;


            // Trace text of all intermediate values; it is only shown when the focus title starts
            // with "#".
            String ll = "Trainingplaner Zwischenergebnisse, Zeitrahmen: "+TIMEFRAME.ToString()+ " Monate"+"\n";
                MldPerson p = MldPerson.GetMldPerson(te.PersonObj);
                Jump.TestExecutedFilter FLT = new Jump.TestExecutedFilter(
                    MldConstants.PerformanceFilters.PERFORMANCE_FILTER_PERFECTLY_FIT, false, MldConstants.TestSuites.LOADED_JUMP_ENTITY, true
                );


                // Same person's valid loaded-jump executions. The performance filter and the date
                // window narrow them in the query below.
                IEnumerable<TestExecutedEntity> LST = p.GetMLDEnvironmentModel(TestSuiteEntity.LOADED_JUMP_TEST_SUITE).GetAllValidTestExecutedOrderedByDateTimeDESC();


                DateTime toDate = te.DateTime;
                // The window is TIMEFRAME months, with both ends inclusive.
                DateTime fromDate = te.DateTime.AddMonths(-1 * TIMEFRAME);
                // Lazy query; it runs only when Count() is called in the correction gate.
                IEnumerable<TestExecutedEntity> TEs = LST.Where(x => x.IsInFilter(FLT) && x.DateTime >= fromDate && x.DateTime <= toDate);

                DistributionArray DA_SPinSportart = new DistributionArray();
                DistributionArray DA_Steigung = new DistributionArray();
                DistributionArray DA_Trainingsschwerpunkt = new DistributionArray();
                DistributionArray DA_Summe = new DistributionArray();

                // Every array gets the same initialization with 50 before values are computed or
                // added into it.
                DA_SPinSportart.InitializeDistribiutionArray(50);
                DA_Steigung.InitializeDistribiutionArray(50);
                DA_Trainingsschwerpunkt.InitializeDistribiutionArray(50);
                DA_Summe.InitializeDistribiutionArray(50);

                // The sport value is lowered by 0.3 and clamped to 0..4, then used as the center
                // with width 0.8. For example, 3.0 becomes 2.7, and -1.0 becomes 0.0.
                SPdurchSportart = SPdurchSportart - 0.3;
                if (SPdurchSportart < 0.0) SPdurchSportart = 0.0;
                if (SPdurchSportart > 4.0) SPdurchSportart = 4.0;
                DA_SPinSportart.CalcDistributionArray(SPdurchSportart, 0.8);
                // Factor 3.0 on the sport array, against no scaling on the gradient array and 0.5
                // on the phase array.
                DA_SPinSportart.ScalDistributionArray(3.0, 0);
                ll = ll+"Sportart: " + SPdurchSportart.ToString("F02") + " Center: " + SPdurchSportart.ToString("F02") + " Breite: 0.8"+"\n";
                ll = ll + DA_SPinSportart.AsText(5)+"\n";


                // A missing elastic curve gradient counts as 0.0, which puts the gradient center
                // at 0.
                double Steigung = te.CurveGradientElasto??0.0;

                double Center;
                double Width;
                Width = 1.1;
                // The gradient is divided by 6 and clamped to 0..4, with a wider width of 1.1. For
                // example, 15 gives a center of 2.5, and 30 gives 5.0, clamped to 4.0.
                Center = Steigung / 6.0;
                if (Center < 0.0) Center = 0.0;
                if (Center > 4.0) Center = 4.0;
                DA_Steigung.CalcDistributionArray(Center,Width);
                ll = ll+"Steigung: " + Steigung.ToString("F02") + " Center: " + Center.ToString("F02") + " Breite: " + Width.ToString("F02")+"\n";
                ll = ll + DA_Steigung.AsText(5)+"\n";


                // No focus or no training type is treated as development, with a single center at
                // 2.5.
                if ((te.TrainingsFocusObj == null) || (te.TrainingsFocusObj.TrainingTypeObj == null))
                {
                    DistributionArray DAtemp = new DistributionArray();
                    DAtemp.InitializeDistribiutionArray(50);
                    DAtemp.CalcDistributionArray(2.5, 0.8);
                    DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp);
                    ll = ll+"Trainingsphase: undefiniert = Develop; Center: 2.5 Breite: 0.8"+"\n";
                }
                else
                {
                    // The type checks are independent; an ID other than development, transfer or
                    // activation leaves the phase array as initialized.
                    if (te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.DEVELOPMENT)
                    {
                        DistributionArray DAtemp = new DistributionArray();
                        DAtemp.InitializeDistribiutionArray(50);
                        DAtemp.CalcDistributionArray(2.5, 0.8);
                        DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp);
                        ll = ll+"Trainingsphase: Develop; Center: 2.5 Breite: 0.8"+"\n";
                    }



                    // Transfer places centers at 1.5 and 4.2, activation at 1.5 and 3.8; both use
                    // width 0.8.
                    if (te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.TRANSFER)
                    {
                        DistributionArray DAtemp1 = new DistributionArray();
                        DistributionArray DAtemp2 = new DistributionArray();
                        DAtemp1.InitializeDistribiutionArray(50);
                        DAtemp2.InitializeDistribiutionArray(50);
                        DAtemp1.CalcDistributionArray(1.50, 0.8);
                        DAtemp2.CalcDistributionArray(4.20, 0.8);
                        DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp1);
                        DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp2);
                        ll = ll+"Trainingsphase: Transfer; Center: 1.5 und 4.2 Breite: 0.8 und 0.8"+"\n";
                    }





                    if (te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.ACTIVATION)
                    {
                        DistributionArray DAtemp1 = new DistributionArray();
                        DistributionArray DAtemp2 = new DistributionArray();
                        DAtemp1.InitializeDistribiutionArray(50);
                        DAtemp2.InitializeDistribiutionArray(50);
                        DAtemp1.CalcDistributionArray(1.50, 0.8);
                        DAtemp2.CalcDistributionArray(3.80, 0.8);
                        DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp1);
                        DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp2);
                        ll = ll+"Trainingsphase: Aktivieruung; Center: 1.5 und 3.8 Breite: 0.8 und 0.8"+"\n";
                    }

                }

                // Halves the phase array's contribution before it joins the sum.
                DA_Trainingsschwerpunkt.ScalDistributionArray(0.5, 0);
                ll = ll + DA_Trainingsschwerpunkt.AsText(5)+"\n";

                DA_Summe.AddDistributionArray(DA_SPinSportart);
                DA_Summe.AddDistributionArray(DA_Steigung);
                DA_Summe.AddDistributionArray(DA_Trainingsschwerpunkt);
                // Dividing by Weight normalizes the sum of all three arrays before compacting to
                // five slots.
                DA_Summe.ScalDistributionArray(1.0 / DA_Summe.Weight, 0);
                ll = ll+"\n"+" Ergibt in Summe: "+"\n";
                ll = ll + DA_Summe.AsText(5)+"\n\n";
                Double[] temp = DA_Summe.CompacktArray(5);
                // Without a compacted array the method returns null rather than a focus.
                if (temp == null) return null;
                double[] LOAD_TF = new double[5];
                LOAD_TF[0] = temp[0];
                LOAD_TF[1] = temp[1];
                LOAD_TF[2] = temp[2];
                LOAD_TF[3] = temp[3];
                LOAD_TF[4] = temp[4];

                // Shifts weight between slots 3 and 4 while keeping their total. Activation and
                // transfer move slot 3 into 4, while development or an undefined type moves 4 into
                // 3. For example, under development, slots 3 and 4 of 0.15 and 0.25 become 0.4 and
                // 0.0.
                if ((te.TrainingsFocusObj != null) && (te.TrainingsFocusObj.TrainingTypeObj != null)) {

                    if ((te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.ACTIVATION) || (te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.TRANSFER))
                    {
                        LOAD_TF[4] = LOAD_TF[4] + LOAD_TF[3];
                        LOAD_TF[3] = 0.0;
                    }

                    if (te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.DEVELOPMENT)
                    {
                        LOAD_TF[3] = LOAD_TF[3] + LOAD_TF[4];
                        LOAD_TF[4] = 0.0;
                    }

                }
            else {
                    //undefined TrainingType --> move of Loadzone of low intensity into zone medium intensity
                    LOAD_TF[3] = LOAD_TF[3] + LOAD_TF[4];
                    LOAD_TF[4] = 0.0;
                } 

                ll = ll+"Korrektur um Trainingsphase ergibt "+"\n";
                for (int i = 0; i < 5; i++)
                {
                    ll = ll + LOAD_TF[i].ToString("F02") + " ";
                }




                // Corrections apply only with at least two filtered tests in the window; otherwise
                // the phase-corrected shares go straight to cleanup.
                if (TEs.Count() > 1)
                {
                    // Null is replaced by -999999, so a missing potential always takes the early
                    // return below.
                    decimal Kraftpotential = TrainingEvaluationCalculationFacade.Instance.CalculateKraftpotential(te) ?? -999999m;
                    // The early return hands back TF, whose slots are still all zero.
                    if (Kraftpotential < 65)
                    {
                        LOAD_TF[0] = 0.0;
                        LOAD_TF[1] = 0.0;
                        LOAD_TF[2] = 0.0;
                        LOAD_TF[3] = 0.0;
                        LOAD_TF[4] = 0.0;
                        return TF;
                    }

                    // From 65 through 85, the compact array's slots 2 to 4 are merged into slot 2.
                    // This matches the current slots 2 to 4, because the phase shift kept the
                    // total of slots 3 and 4.
                    if (Kraftpotential <= 85)
                    {
                        LOAD_TF[2] = temp[2] + temp[3] + temp[4];
                        LOAD_TF[3] = 0.0;
                        LOAD_TF[4] = 0.0;
                    }

                    ll = ll+"\n"+"Korrektur durch Kraftpotential= " + Kraftpotential.ToString("F02")+"\n";;
                    for (int i = 0; i < 5; i++)
                    {
                        ll = ll + LOAD_TF[i].ToString("F02") + " ";
                    }
                    decimal SpannungsFaehigkeit = TrainingEvaluationCalculationFacade.Instance.CalculateSpannungsFaehigkeit(te) ?? -999999m;
                    // If potential and tension are both below 70, slot 2 is cleared. Otherwise, a
                    // tension value strictly between 70 and 85 adds 0.2 to slot 2, which the later
                    // normalization scales back.
                    if ((Kraftpotential < 70) && (SpannungsFaehigkeit < 70)) LOAD_TF[2] = 0.0;
                    else { if ((SpannungsFaehigkeit > 70) && (SpannungsFaehigkeit < 85)) LOAD_TF[2] = LOAD_TF[2] + 0.2; }

                    ll = ll+"\n"+ "Korrektur durch Spannungsfähigkeit= " + SpannungsFaehigkeit.ToString("F02") + "\n";
                    for (int i = 0; i < 5; i++)
                    {
                        ll = ll + LOAD_TF[i].ToString("F02") + " ";
                    }
                    // A null activation becomes -999999 and so never passes the ">= 0" test below.
                    decimal AktivierungsFaehigkeit = TrainingEvaluationCalculationFacade.Instance.CalculateAktivierungsFaehigkeit(te) ?? -999999m;
                    // Slot 4 gets 0.2 extra only if potential and tension both exceed 85 and
                    // activation is from 0 up to below 85.
                    if ((Kraftpotential > 85) && (SpannungsFaehigkeit > 85))
                    {
                        if ((AktivierungsFaehigkeit < 85) && (AktivierungsFaehigkeit >= 0)) LOAD_TF[4] = LOAD_TF[4] + 0.2;
                    }

                    ll = ll+"\n"+ "Korrektur durch Aktivierungsfähigkeit= " + AktivierungsFaehigkeit.ToString("F02")+ "\n";
                    for (int i = 0; i < 5; i++)
                    {
                        ll = ll + LOAD_TF[i].ToString("F02") + " ";
                    }

                    // Fitness factor is computed only for the trace and does not affect the loads.
                    decimal FitnessFaktor = TrainingEvaluationCalculationFacade.Instance.CalculateFitnessFactor(te) ?? -999999m;

                    ll = ll+"\n"+ "Fitnessfaktor= " + FitnessFaktor.ToString("F02")+"\n";
                }

                double sum = 0;
                for (int i = 0; i < 5; i++)
                {
                    // Shares under 0.05 become 0, and the remaining ones are divided by their sum.
                    // For example, 0.03, 0.2, 0.6, 0.4, 0 keeps 0.2, 0.6, 0.4, which sum to 1.2
                    // and become about 0.167, 0.5, 0.333. An all-zero result stays zero.
                    if (LOAD_TF[i] < 0.05) LOAD_TF[i] = 0;
                    sum = sum + LOAD_TF[i];

                }

                if (sum > 0.0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        LOAD_TF[i] = LOAD_TF[i] / sum;
                    }

                }

                ll = ll+"\n"+"Liefert dann:"+"\n";
                for (int i = 0; i < 5; i++)
                {
                    ll = ll + LOAD_TF[i].ToString("F02") + " ";
                }

                // Factor 20 truncates to multiples of 0.05, and the truncation remainder is added
                // to slot 0.
                double[] LOAD_TFinPercent = TrainingsPlanerHelper.StripToPercent(LOAD_TF, 20);
                ll = ll +"\n\n"+" auf 5% gerundet"+"\n";
                for (int i = 0; i < 5; i++)
                {
                    ll = ll + LOAD_TFinPercent[i].ToString("F02") + " ";
                }
                if (te.TrainingsFocusObj != null)
                {
                    if (te.TrainingsFocusObj.FocusTitle != null)
                    {
                        // A title starting with "#" opens a blocking WinForms message box with the
                        // trace before the result is stored.
                        if (te.TrainingsFocusObj.FocusTitle.StartsWith("#")) MessageBox.Show(ll);
                    }
                }
                // Converts shares to decimal percentages, slot 0 into LoadFocus100 through slot 4
                // into LoadFocus180.
                TF.LoadFocus100 =(decimal)LOAD_TFinPercent[0]*100;
                TF.LoadFocus120 =(decimal)LOAD_TFinPercent[1] * 100;
                TF.LoadFocus140 = (decimal)LOAD_TFinPercent[2] * 100;
                TF.LoadFocus160 = (decimal)LOAD_TFinPercent[3] * 100;
                TF.LoadFocus180 = (decimal)LOAD_TFinPercent[4] * 100;
                return TF;
                
            }

           
        }
        }
