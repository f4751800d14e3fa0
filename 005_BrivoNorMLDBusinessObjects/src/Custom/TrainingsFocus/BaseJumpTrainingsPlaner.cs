/*
 * Turns a base-jump test execution and a sport value into five load shares, stored as percentages
 * in a TrainingsFocusEntity. A DistributionArray centered on the shifted sport value and one built
 * from the training phase are added, normalized and compacted to five slots. Weight is then moved
 * between the last two slots according to the phase. If the person has more than one filtered
 * base-jump test in the last TIMEFRAME months, results from TrainingEvaluationCalculationFacade
 * adjust the slots. Small shares are dropped, the rest are renormalized and then cut to 5% steps
 * by TrainingsPlanerHelper.StripToPercent.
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
    public class BaseJumpTrainingsPlaner : ITrainingsPlaner
    {
        /// <summary>
        /// Length in months of the look-back window that ends at the test's own date; only tests
        /// inside it count toward the correction gate below.
        /// </summary>
        public const int TIMEFRAME = 18;
        /// <summary>
        /// Returns null when CompacktArray yields null and an all-zero focus when the strength
        /// potential is below 65 or missing. Otherwise it returns percentages in 5-point steps that
        /// add up to about 100 when any slot survives the 0.05 cut.
        /// </summary>
        public TrainingsFocusEntity CalculateTrainingsFocus(TestExecutedEntity te, double SPdurchSportart)
        {
            // All slots start at zero, so the early return for low strength potential hands back
            // an all-zero focus without further writes.
            TrainingsFocusEntity TF = new TrainingsFocusEntity();
            TF.LoadFocus100 = 0;
            TF.LoadFocus120 = 0;
            TF.LoadFocus140 =0;
            TF.LoadFocus160 = 0;
            TF.LoadFocus180 = 0;

            // Collects a readable trace of every intermediate step; it reaches the user only
            // through the message box near the end.
            String ll = "Trainingplaner Zwischenergebnisse, Zeitrahmen: "+TIMEFRAME.ToString()+ " Monate"+"\n";
                MldPerson p = MldPerson.GetMldPerson(te.PersonObj);
                Jump.TestExecutedFilter FLT = new Jump.TestExecutedFilter(
                    MldConstants.PerformanceFilters.PERFORMANCE_FILTER_PERFECTLY_FIT, false, MldConstants.TestSuites.BASE_JUMP_ENTITY, true
                );


                // Valid base-jump executions of the same person; the filter and the date window
                // are applied in the Where below.
                IEnumerable<TestExecutedEntity> LST =p.GetMLDEnvironmentModel(TestSuiteEntity.BASE_JUMP_TEST_SUITE).GetAllValidTestExecutedOrderedByDateTimeDESC();


                DateTime toDate = te.DateTime;
                // Start of the window, 18 months before the test; the Where keeps both ends
                // inclusive.
                DateTime fromDate = te.DateTime.AddMonths(-1 * TIMEFRAME);

                // Deferred LINQ query: nothing is filtered until Count() runs in the correction
                // gate.
                IEnumerable<TestExecutedEntity> TEs = LST.Where(x => x.IsInFilter(FLT) && x.DateTime >= fromDate && x.DateTime <= toDate);

            DistributionArray DA_SPinSportart = new DistributionArray();
            DistributionArray DA_Trainingsschwerpunkt = new DistributionArray();
            DistributionArray DA_Summe = new DistributionArray();

                // Each array is initialized with 50 before use, so the later Add calls combine
                // arrays that were set up the same way.
                DA_SPinSportart.InitializeDistribiutionArray(50);
                DA_Trainingsschwerpunkt.InitializeDistribiutionArray(50);
                DA_Summe.InitializeDistribiutionArray(50);
           

                // The sport value is shifted down by 0.3 and clamped to 0..4 before being used as
                // the center with width 0.8. For example, 0.2 becomes 0.0 and 5.0 becomes 4.0.
                SPdurchSportart = SPdurchSportart - 0.3;
                if(SPdurchSportart<0.0)SPdurchSportart = 0.0;
                if(SPdurchSportart>4.0)SPdurchSportart=4.0;
                DA_SPinSportart.CalcDistributionArray(SPdurchSportart, 0.8);
                // The sport array is scaled by 3.0 here, while the phase array is scaled by 0.5
                // below.
                DA_SPinSportart.ScalDistributionArray(3.0, 0);
                ll = ll + "Sportart: " + SPdurchSportart.ToString("F02") + " Center: " + SPdurchSportart.ToString("F02") + " Breite: 0.8" + "\n";
                ll = ll + DA_SPinSportart.AsText(5) + "\n";
               

                // A missing focus or training type is handled like development, with one center at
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
                    // The three type checks are separate ifs. A type ID that matches none of them
                    // adds nothing, leaving the phase array as initialized.
                    if (te.TrainingsFocusObj.TrainingTypeObj.TrainingTypeID == TrainingTypeEntity.DEVELOPMENT)
                    {
                        DistributionArray DAtemp = new DistributionArray();
                        DAtemp.InitializeDistribiutionArray(50);
                        DAtemp.CalcDistributionArray(2.5, 0.8);
                        DA_Trainingsschwerpunkt.AddDistributionArray(DAtemp);
                        ll = ll+"Trainingsphase: Develop; Center: 2.5 Breite: 0.8"+"\n";
                    }

                    

                    // Transfer and activation each add two centers, 1.5 plus 4.2 for transfer or
                    // 3.8 for activation, so the phase array ends up with two peaks.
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

                DA_Trainingsschwerpunkt.ScalDistributionArray(0.5, 0);
                ll = ll + DA_Trainingsschwerpunkt.AsText(5) + "\n";

                DA_Summe.AddDistributionArray(DA_SPinSportart);
                DA_Summe.AddDistributionArray(DA_Trainingsschwerpunkt);
                // Scaling by the reciprocal of Weight normalizes the combined array before it is
                // compacted into five slots.
                DA_Summe.ScalDistributionArray(1.0 / DA_Summe.Weight, 0);
                ll = ll+"\n"+" Ergibt in Summe: "+"\n";
                ll = ll + DA_Summe.AsText(5) + "\n\n";
                Double[] temp = DA_Summe.CompacktArray(5);
                // A null compacted array ends the method with null instead of a focus entity.
                if (temp == null) return null;
                double[] LOAD_TF = new double[5];
                LOAD_TF[0] = temp[0];
                LOAD_TF[1] = temp[1];
                LOAD_TF[2] = temp[2];
                LOAD_TF[3] = temp[3];
                LOAD_TF[4] = temp[4];

                // Moves weight between slots 3 and 4 while keeping their total. Activation and
                // transfer pour slot 3 into slot 4; development and an undefined type pour slot 4
                // into slot 3. For example, under transfer, slots 3 and 4 of 0.2 and 0.1 become
                // 0.0 and 0.3.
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




                // Strength corrections run only when more than one filtered test falls in the
                // window; with one or none, the phase-corrected values go straight to the cleanup
                // below.
                if (TEs.Count() > 1)
                {
                    // A null result maps to -999999, so it falls below every threshold used here.
                    decimal Kraftpotential = TrainingEvaluationCalculationFacade.Instance.CalculateKraftpotential(te) ?? -999999m;
                    // Below 65 the method returns TF, whose slots were never changed from zero.
                    if (Kraftpotential < 65)
                    {
                        LOAD_TF[0] = 0.0;
                        LOAD_TF[1] = 0.0;
                        LOAD_TF[2] = 0.0;
                        LOAD_TF[3] = 0.0;
                        LOAD_TF[4] = 0.0;
                        return TF;
                    }

                    // From 65 to 85 inclusive, slots 2 to 4 of the compact array merge into slot
                    // 2. Because the phase shift only moved weight between slots 3 and 4, this
                    // equals the sum of the current slots 2 to 4.
                    if (Kraftpotential <= 85)
                    {
                        LOAD_TF[2] = temp[2] + temp[3] + temp[4];
                        LOAD_TF[3] = 0.0;
                        LOAD_TF[4] = 0.0;
                    }

                    ll = ll+"\n"+"Korrektur durch Kraftpotential= " + Kraftpotential.ToString("F02")+"\n";
                    for (int i = 0; i < 5; i++)
                    {
                        ll = ll + LOAD_TF[i].ToString("F02") + " ";
                    }

                    
                    decimal SpannungsFaehigkeit = TrainingEvaluationCalculationFacade.Instance.CalculateSpannungsFaehigkeit(te) ?? -999999m;
                    // Both values below 70 clear slot 2. Otherwise, a tension value strictly
                    // between 70 and 85 adds 0.2 to slot 2, so exactly 70 or 85 changes nothing;
                    // the normalization below scales the extra 0.2 back into proportion.
                    if((Kraftpotential<70) && (SpannungsFaehigkeit<70)) LOAD_TF[2] = 0.0;
                    else {if ((SpannungsFaehigkeit > 70) && (SpannungsFaehigkeit <85))LOAD_TF[2] = LOAD_TF[2] + 0.2;}

                    ll = ll+"\n"+ "Korrektur durch Spannungsfähigkeit= " + SpannungsFaehigkeit.ToString("F02")+"\n";
                    for (int i = 0; i < 5; i++)
                    {
                        ll = ll + LOAD_TF[i].ToString("F02") + " ";
                    }
                    
                    decimal AktivierungsFaehigkeit = TrainingEvaluationCalculationFacade.Instance.CalculateAktivierungsFaehigkeit(te) ?? -999999m;
                    // Slot 4 gains 0.2 only when both potential and tension exceed 85 and the
                    // activation value lies from 0 up to below 85. A null activation (-999999)
                    // fails the lower bound.
                    if ((Kraftpotential > 85) && (SpannungsFaehigkeit > 85))
                    {
                        if ((AktivierungsFaehigkeit < 85) && (AktivierungsFaehigkeit >= 0)) LOAD_TF[4] = LOAD_TF[4] + 0.2;
                    }

                    ll = ll+"\n"+ "Korrektur durch Aktivierungsfähigkeit= " + AktivierungsFaehigkeit.ToString("F02")+ "\n";
                    for (int i = 0; i < 5; i++)
                    {
                        ll = ll + LOAD_TF[i].ToString("F02") + " ";
                    }

                    // The fitness factor only goes into the trace; it does not change any load.
                    decimal FitnessFaktor = TrainingEvaluationCalculationFacade.Instance.CalculateFitnessFactor(te) ?? -999999m;

                    ll = ll+"\n"+ "Fitnessfaktor= " + FitnessFaktor.ToString("F02")+"\n";
                }

                double sum = 0;
                for (int i = 0; i < 5; i++)
                {
                    // Values under 0.05 are dropped before summing, then every slot is divided by
                    // the sum. For example, 0.1, 0.3, 0.8, 0, 0 sums to 1.2 and becomes about
                    // 0.083, 0.25, 0.667, 0, 0. If every slot is under 0.05, the sum is zero and
                    // all slots stay zero.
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



                // Factor 20 truncates each share to a multiple of 0.05 and adds the leftover to
                // slot 0.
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
                        // A focus title starting with "#" shows the trace in a modal WinForms
                        // message box, which blocks this call until the box is closed.
                        if (te.TrainingsFocusObj.FocusTitle.StartsWith("#")) MessageBox.Show(ll);
                    }
                }

                // Each share becomes a decimal percent, from slot 0 into LoadFocus100 through slot
                // 4 into LoadFocus180.
                TF.LoadFocus100 = (decimal)LOAD_TFinPercent[0] * 100;
                TF.LoadFocus120 = (decimal)LOAD_TFinPercent[1] * 100;
                TF.LoadFocus140 = (decimal)LOAD_TFinPercent[2] * 100;
                TF.LoadFocus160 = (decimal)LOAD_TFinPercent[3] * 100;
                TF.LoadFocus180 = (decimal)LOAD_TFinPercent[4] * 100;
                return TF;
            }

        }
        }
