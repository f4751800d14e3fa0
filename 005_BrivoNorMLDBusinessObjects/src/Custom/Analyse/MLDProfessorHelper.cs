/*
 * Turns one executed test into a German analysis text by comparing it with the person's most
 * recent earlier valid test of the same test suite. GetProfessorTextForTest first makes sure the
 * test has a training focus, planning and saving one if needed. If no comparison test exists
 * within four months, it writes a single-test curve analysis. Otherwise it picks one of four
 * fitness bands and appends template sentences chosen from how three facade-derived measures
 * changed. Two private helpers fill the summary placeholders: one gives the two strongest training
 * emphases, the other the average planned value units per week between the two tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Analyse
{
    /// <summary>
    /// Bildet die Schnittstelle zwischen MLDProfessor und den alten Berechnungen
    /// </summary>
    public static class MLDProfessorHelper
    {
        //----------------------------------------------------

        public static string FITNESS_ABOVE90_INTRO = "Sie haben eine hervorragende Leistungsfähigkeit!";
        /// <summary>
        /// Every {0:0'%'} placeholder prints a whole number followed by a literal percent sign. The
        /// quotes keep .NET from scaling the value by 100, so a difference of 7 appears as "7%".
        /// </summary>
        public static string FITNESS_ABOVE90_HIGHER_POTENTIAL = "Ihr Kraftpotenzial wurde um {0:0'%'} erhöht.";
        public static string FITNESS_ABOVE90_LOWER_POTENTIAL = "Ihr Kraftpotenzial hat sich um {0:0'%'} verringert.";
        public static string FITNESS_ABOVE90_HIGHER_TENSION = "Ihre muskuläre Spannungsfähigkeit wurde um {0:0'%'} verbessert.";
        public static string FITNESS_ABOVE90_LOWER_TENSION = "Ihre muskuläre Spannungsfähigkeit wurde um {0:0'%'} reduziert.";
        public static string FITNESS_ABOVE90_HIGHER_NEURAL_ACT = "Ihre neuronale Aktivierungsfähigkeit konnte um {0:0'%'} gesteigert werden.";
        public static string FITNESS_ABOVE90_LOWER_NEURAL_ACT = "Ihre neuronale Aktivierungsfähigkeit hat sich um {0:0'%'} verringert.";
        /// <summary>
        /// {0} receives the training type title, {1} the two strongest emphases from
        /// getTrainingFocusText, and {2} the weekly value units from getValueUnitsBetweenTwoTests,
        /// printed with one decimal.
        /// </summary>
        public static string FITNESS_ABOVE90_SUMMARY = "Für die folgende {0} sollten die Trainingsschwerpunkte im Bereich {1} liegen! " +
            "Der bisherige Umfang von ca. {2:0.0 WE/Woche} kann beibehalten od. erhöht werden!";

        /// <summary>
        /// {0} receives the rounded fitness factor rise, current minus previous.
        /// </summary>
        public static string FITNESS_75TO90_RAISE_INTRO = "Ihre Leistungsfähigkeit hat sich um {0:0'%'} verbessert ist aber noch eingeschränkt. " +
            "Sie befinden sich auf einem guten Weg!";
        public static string FITNESS_75TO90_RAISE_HIGHER_POTENTIAL = "Die Erhöhung ihres Kraftpotenzials um {0:0'%'} zeigt eine Stabilisierung des " +
            "muskulären Anabolismus.";
        public static string FITNESS_75TO90_RAISE_LOWER_POTENTIAL = "Die Verringerung ihres Kraftpotenzials um {0:0'%'} zeigt eine noch nicht " +
            "ausreichende Stabilisierung des muskulären Anabolismus.";
        public static string FITNESS_75TO90_RAISE_HIGHER_TENSION = "Die Verbesserung ihrer muskulären Spannungsfähigkeit um {0:0'%'} könnte " +
            "auf einer Optimierung des Belastungsrhythmus bzw. der Regenerationsqualität beruhen.";
        /// <summary>
        /// This template has no placeholder, so the difference the caller passes to String.Format
        /// does not appear in the text.
        /// </summary>
        public static string FITNESS_75TO90_RAISE_HIGHER_NEURAL_ACT = "Die Steigerung der neuronalen Aktivierungsfähigkeit lässt eine weitere " +
            "positive Entwicklung ihrer Leistungsfähigkeit vermuten!";
        public static string FITNESS_75TO90_RAISE_LOWER_NEURAL_ACT = "Die Reduktion ihrer neuronalen Aktivierungsfähigkeit um {0:0'%'} könnte auf " +
            "den Einfluss von Stressfaktoren hindeuten und sollte hinterfragt werden, da eine weitere positive Leistungsentwicklung gefährdet " +
            "sein könnte.";
        public static string FITNESS_75TO90_RAISE_SUMMARY = "Für die folgende {0} sollten die Trainingsschwerpunkte im Bereich {1} liegen! " +
            "Behalten Sie ihren Trainingsumfang von ca. {2:0.0 WE/Woche} bei!";
        /// <summary>
        /// Only {0}, the training type title, is used here.
        /// </summary>
        public static string FITNESS_75TO90_RAISE_KPOT_LOWER_SUMMARY = "Für die folgende {0} sollten Sie noch vorsichtig mit hohen " +
            "Trainingsintensitäten sein.";
        /// <summary>
        /// Takes the same {0} and {1} as the raise summary but no weekly units.
        /// </summary>
        public static string FITNESS_75TO90_RAISE_TENSION_LOWER_SUMMARY = "Für die folgende {0} sollten die Trainingsschwerpunkte im Bereich {1} liegen! " +
            "Allerdings sollte die Gesamtbelastung noch etwas reduziert werden und gleichzeitig auf eine hohe Regenerationsqualität geachtet werden!";

        /// <summary>
        /// {0} receives the rounded fitness factor drop, previous minus current.
        /// </summary>
        public static string FITNESS_75TO90_LOWER_INTRO = "Ihre Leistungsfähigkeit hat sich um {0:0'%'} verringert. In diesem Zustand ist die " +
            "Adaptationsfähigkeit des biologischen Systems eingeschränkt.";
        public static string FITNESS_75TO90_LOWER_KPOT_LOWER_TENSION_STABLE = "Die Verringerung ihres Kraftpotenzials um {0:0'%'} zeigt einen katabolen " +
            "Zustand des muskulären Systems an. Da die Spannungsfähigkeit noch stabil ist, handelt es sich vermutlich um eine muskuläre " +
            "Ermüdung im Anfangsstadion. Es empfiehlt sich max. Belastungen für einige Tage zu reduzieren aber den Trainingsrhythmus " +
            "aufrecht zu erhalten.";
        public static string FITNESS_75TO90_LOWER_KPOT_STABLE_TENSION_LOWER = "Die Verringerung ihrer muskulären Spannungsfähigkeit um {0:0'%'} weist " +
            "auf ein Problem im Belastungs-/Entlastungsrhythmus hin. Es könnte der Trainingsumfang zu hoch sein od. die Regenerationsqualität " +
            "ist nicht ausreichend. Der muskuläre Zustand ist noch gut, so dass das Problem kurzfristig behoben werden kann.";
        public static string FITNESS_75TO90_LOWER_KPOT_TENSION_LOWER = "Die Muskulatur ist in einem katabolen Zustand, es können keine maximalen Spannungen " +
            "aufgenommen werden. Entwickelndes Krafttraining ist nicht möglich. Die Ursachen des Überlastungszustandes sollten im Bereich der " +
            "Gesamtbelastung, der Trainingsinhalte und der Regeneration abgeklärt werden.";
        public static string FITNESS_75TO90_LOWER_KPOT_TENSION_STABLE_NEURAL_LOWER = "Der Leistungsabfall ist vorrangig durch eine reduzierte " +
            "Aktivierungsfähigkeit begründet. Dies könnte auf einer zentralen Ermüdung beruhen. Psychische Stressfaktoren oder auch eine " +
            "beginnende Umfangsermüdung können dabei eine Rolle spielen.";
        /// <summary>
        /// Same wording as FITNESS_75TO90_STABLE_SUMMARY. The below-75 summary differs only in its
        /// last sentence.
        /// </summary>
        public static string FITNESS_75TO90_LOWER_SUMMARY = "Mögliche Ursachen für die eingeschränkte Leistungsfähigkeit können aber auch im " +
            "gesundheitlichen Bereich liegen oder durch andere Stressfaktoren bedingt sein. Eine Abklärung ist ratsam.";

        public static string FITNESS_75TO90_STABLE_INTRO = "Ihre Leistungsfähigkeit bleibt stabil. In diesem Zustand ist die Adaptationsfähigkeit des " +
            "biologischen Systems noch eingeschränkt.";
        public static string FITNESS_75TO90_STABLE_KPOT_LOWER = "Aufgrund des Abfalls im Bereich Kraftpotenzial besteht aber die Gefahr, " +
            "dass sich die Leistungsfähigkeit weiter verringert. Maximale Kraftbelastungen bzw. entwickelndes Krafttraining sollte " +
            "für einige Zeit vermieden werden, bis sich der muskuläre Zustand wieder stabilisiert.";
        public static string FITNESS_75TO90_STABLE_KPOT_HIGHER = "Durch die Verbesserung des Kraftpotenzials ist eine weitere Verbesserung der Gesamtleistung " +
            "zu erwarten. Trainingsumfang und Trainingsintensität sollten noch nicht gesteigert werden.";
        public static string FITNESS_75TO90_STABLE_KPOT_STABLE_TENSION_LOWER = "Der muskuläre Zustand ist zwar stabil aber die Spannungsfähigkeit hat sich verringert. Der " +
            "Belastungs-/Entlastungsrhythmus scheint nicht optimal zu funktionieren. Es könnte der Trainingsumfang zu hoch sein od. die " +
            "Regenerationsqualität ist nicht ausreichend.";
        public static string FITNESS_75TO90_STABLE_KPOT_STABLE_TENSION_HIGHER = "Die Steigerung der maximalen Spannungsfähigkeit lässt allerdings vermuten, " +
            "das sich auch im muskulären Bereich eine positive Entwicklung ergeben wird und eine Steigerung der Gesamtleistung nach sich ziehen " +
            "wird. Trainingsumfang und Trainingsintensität sollten noch nicht gesteigert werden.";
        public static string FITNESS_75TO90_STABLE_KPOT_TENSION_STABLE_NEURAL_HIGHER = "Die Verbesserung der Aktivierungsfähigkeit ist ein erstes Anzeichen dafür, " +
            "dass sich das neuromuskuläre System einpendelt. Derzeit sind noch keine Auswirkungen auf das periphere Muskelsystem " +
            "erkennbar. Bleiben Sie weiterhin noch vorsichtig mit allen Trainingsbelastungen.";
        public static string FITNESS_75TO90_STABLE_KPOT_TENSION_STABLE_NEURAL_LOWER = "Ein Abfall der Aktivierungsfähigkeit ist ein Indikator für " +
            "Stressfaktoren, die auf das Zentralnervensystem wirken. Die Ursache könnte eine beginnende Umfangsermüdung sein aber auch außerhalb von " +
            "Trainingsbelastungen zu suchen sein.";
        public static string FITNESS_75TO90_STABLE_ALL_STABLE = "Derzeit ist eine weitere Entwicklung weder in positive noch in negative Richtung " +
            "prognostizierbar, da alle Teilbereiche stabil sind. Variationen im Bereich der Trainingsinhalte oder des Trainingsrhythmus könnten sinnvoll sein, " +
            "um die Adaptationsmechanismen anzuregen.";
        public static string FITNESS_75TO90_STABLE_SUMMARY = "Mögliche Ursachen für die eingeschränkte Leistungsfähigkeit können aber auch im " +
            "gesundheitlichen Bereich liegen oder durch andere Stressfaktoren bedingt sein. Eine Abklärung ist ratsam.";

        public static string FITNESS_LOWER75_INTRO = "Ihre Leistungsfähigkeit ist kleiner 75%. In diesem Bereich ist kein entwickelndes Training " +
            "möglich, da die Adaptationskapazität für die Wiederherstellung ausgelastet ist.";
        public static string FITNESS_LOWER75_KPOT_LOWERED10_LOWER75 = "Die stark reduzierte Leistungsfähigkeit ist vor allem mit einem Abfall " +
            "des Kraftpotenzials begründet. Das muskuläre System befindet sich in einem katabolen Zustand. Es empfiehlt sich das Krafttraining gänzlich auszusetzen oder " +
            "auf ein minimales Maß zu reduzieren und nur stimulierende Reize im submaximalen Bereich zu setzen. ";
        public static string FITNESS_LOWER75_KPOT_HIGHER75_STABLE_TENSION_LOWER = "Die stark reduzierte Leistungsfähigkeit ist vor allem mit einem Abfall " +
            "der maximalen Spannungsfähigkeit begründet. Die muskuläre Spannungsfähigkeit reagiert sensibel auf Erhöhungen der Gesamtbelastung oder Veränderungen im " +
            "Belastungsrhythmus.";
        public static string FITNESS_LOWER75_SUMMARY = "Mögliche Ursachen für die eingeschränkte Leistungsfähigkeit können aber auch im " +
            "gesundheitlichen Bereich liegen oder durch andere Stressfaktoren bedingt sein. Eine Abklärung wird dringend empfohlen.";

        /// <summary>
        /// Used when there is no earlier test or the latest one is more than four months old. It is
        /// appended without a line break, so the gradient sentence follows on the same line.
        /// </summary>
        public static string NOTEST_INTRO = "Es liegt innerhalb der letzten 4 Monate kein Vergleichstest vor. Es können daher für die Analyse nur " +
            "die Daten des aktuellen Tests verwertet werden.";
        /// <summary>
        /// {0} receives the curve gradient, rounded by the format to a whole number; {1} the
        /// training type title; {2} the focus text.
        /// </summary>
        public static string NOTEST_DECLINE_LOWER8 = "Die Maximalleistungskurve weist mit {0:0'%'} einen geringen Abfall auf. Dies deutet auf ein derzeit ausreichend " +
            "entwickeltes Kraftpotenzial und Entwicklungsmöglichkeiten im Schnellkraftbereich hin. Für die folgende {1} sollten die Trainingsschwerpunkte im Bereich {2} liegen!";
        /// <summary>
        /// Has no placeholders and is appended unformatted.
        /// </summary>
        public static string NOTEST_DECLINE_HIGHER8_LOWER12 = "Die Kinetik der Maximalleistungskurve lässt ein sehr ausgeglichenes Leistungsprofil erkennen. Es " +
            "könnte sowohl im Bereiche Kraftpotenzial entwickelt werden als auch im Schnellkraftbereich effektiviert werden.";
        public static string NOTEST_DECLINE_HIGHER12 = "Die Maximalleistungskurve weist mit {0:0'%'} eine deutliche Neigung auf. Dieser Verlauf deutet auf ein derzeit " +
            "effektives Muskelsystem hin und gleichzeitig auf Entwicklungsmöglichkeiten im Bereich Kraftpotenzial.";

        //----------------------------------------------------

        public static string GetProfessorTextForTest(TestExecutedEntity testExecutedObj)
        {
            // This 5-point band drives almost every change decision below. A rise or fall counts
            // only when it exceeds 5, and "stable" means an absolute difference under 5.
            int percDifferenceInTests = 5;    // wird bei der Berechnung des Trainingsziels berücksichtigt
            // Only the stable band's KPOT_HIGHER case reads this variable. The falling band
            // compares against a literal 80, so changing this value does not affect that check.
            int maxKpotForMaxSpannung = 80;        // Reduktion der Spannungsfähigkeit hat nur mehr kontinuierliche Auswirkung bis 80% KPot
            // Used only in the below-75 band, where it replaces the 5-point band with a 10-point
            // one.
            int reductionKpotForStress = 10;       // Stressohne negative Auswirkung der Muskulatur kann bis zu 10pkte uns steigt über 75% KPot
            // Also used only in the below-75 band. A Kraftpotential of exactly 75 satisfies
            // neither the kpot < 75 nor the kpot > 75 test there.
            int status75Kpot = 75;

            string results = "";

            // Takes the newest valid test of the same person and test suite whose timestamp is
            // strictly earlier. The list is ordered newest first, so the first match is the
            // immediate predecessor; the result is null when none exists.
            var prevTest = MldPerson.GetMldPerson(testExecutedObj.PersonObj).GetMLDEnvironmentModel(testExecutedObj.TestSuiteID).GetAllValidTestExecutedOrderedByDateTimeDESC().
                    FirstOrDefault(p => p.DateTime < testExecutedObj.DateTime);

            // A test without a training focus gets one planned from its own data. The summaries
            // below read the focus's training type title and load focus values.
            if (testExecutedObj.TrainingsFocusObj == null)
            {
                var gDB = BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database;
                try
                {
                    TrainingsFocusEntity newFocus = Trainingsplaner.Planer(testExecutedObj);
                    newFocus.TrainingsFocusID = Guid.NewGuid();
                    newFocus.TrainingTypeObj = TrainingTypeDAC.Instance.FindByTrainingTypeID(TrainingTypeEntity.DEVELOPMENT);
                    testExecutedObj.TrainingsFocusObj = newFocus;
                    // The new focus is saved before the test that references it, and both are
                    // committed together.
                    newFocus.Save(gDB);
                    testExecutedObj.Save(gDB);
                    gDB.CommitTransaction();
                }
                catch
                {
                    // Any exception rolls the transaction back and is swallowed, so text
                    // generation continues afterwards.
                    gDB.RollBackTransaction();
                }
            }

            // Example: a previous test on 10 January plus four months gives 10 May. A current test
            // on 11 May is therefore treated as having no comparison, while one on exactly 10 May
            // is still compared.
            if (prevTest == null || prevTest.DateTime.AddMonths(4) < testExecutedObj.DateTime)        // no old test?
            {
                results += NOTEST_INTRO.Translate();

                // Without a curve gradient, only the intro is returned.
                if (testExecutedObj.CurveGradientElastoStato.HasValue)
                {
                    // The gradient is split into three bands: below 8, from 8 to under 12, and 12
                    // and above. For example, 9.5 selects the middle band.
                    if (testExecutedObj.CurveGradientElastoStato.Value < 8)
                    {
                        // The third argument fills the {2} emphasis placeholder in this text.
                        results += String.Format(NOTEST_DECLINE_LOWER8.Translate(), 
                            testExecutedObj.CurveGradientElastoStato.Value,
                            testExecutedObj.TrainingsFocusObj.TrainingTypeObj.Title, getTrainingFocusText(testExecutedObj.TrainingsFocusObj));
                    }

                    else if (testExecutedObj.CurveGradientElastoStato.Value >= 8 && testExecutedObj.CurveGradientElastoStato.Value < 12)
                    {
                        // Appended as is, because this text has no placeholders.
                        results += NOTEST_DECLINE_HIGHER8_LOWER12.Translate();
                    }

                    else if (testExecutedObj.CurveGradientElastoStato.Value >= 12)
                    {
                        // The gradient is not rounded beforehand; the 0 format rounds it, so 12.6
                        // prints as "13%".
                        results += String.Format(NOTEST_DECLINE_HIGHER12.Translate(), 
                            testExecutedObj.CurveGradientElastoStato.Value);
                    }
                }

                // This path returns before any measure is computed, so everything below can rely
                // on prevTest being non-null.
                return results;
            }

            // Each of these six measures may be null. Every comparison below checks both the
            // current and the previous value first, and a case whose pair is missing simply adds
            // no sentence.
            decimal? kpot = TrainingEvaluationCalculationFacade.Instance.CalculateKraftpotential(testExecutedObj);
            decimal? spann = TrainingEvaluationCalculationFacade.Instance.CalculateSpannungsFaehigkeit(testExecutedObj);
            decimal? actf = TrainingEvaluationCalculationFacade.Instance.CalculateAktivierungsFaehigkeit(testExecutedObj);
            decimal? kpotPrev = TrainingEvaluationCalculationFacade.Instance.CalculateKraftpotential(prevTest);
            decimal? spannPrev = TrainingEvaluationCalculationFacade.Instance.CalculateSpannungsFaehigkeit(prevTest);
            decimal? actfPrev = TrainingEvaluationCalculationFacade.Instance.CalculateAktivierungsFaehigkeit(prevTest);

            // The bands are tested top-down: 90 and above; then three 75–90 cases split by the
            // fitness change against prevTest (rise of at least 5, fall of at least 5, absolute
            // change under 5); then below 75.
            if (testExecutedObj.FormulaResultFitnessFactor >= 90)          // Leistungsfähigkeit mindestens 90
            {
                // Sentences inside a band end with CRLF. The closing summary of each band gets
                // none.
                results = results + FITNESS_ABOVE90_INTRO.Translate() + "\r\n";

                // Each change sentence prints the rounded absolute difference; the sign only
                // chooses between the higher and lower template.
                if (kpot.HasValue && kpotPrev.HasValue)
                {
                    // Example: kpot 82.4 against 79 picks the "higher" template and prints |3.4|
                    // rounded, i.e. "3%".
                    results = results + String.Format((kpot >= kpotPrev) ? FITNESS_ABOVE90_HIGHER_POTENTIAL.Translate() : FITNESS_ABOVE90_LOWER_POTENTIAL.Translate(),
                        Math.Round(Math.Abs(kpot.Value - kpotPrev.Value), 0)) + "\r\n";

                    if (spann.HasValue && spannPrev.HasValue)
                        results = results + String.Format((kpot >= kpotPrev) ? FITNESS_ABOVE90_HIGHER_TENSION.Translate() : FITNESS_ABOVE90_LOWER_TENSION.Translate(),
                            Math.Round(Math.Abs(spann.Value - spannPrev.Value), 0)) + "\r\n";

                    if (actf.HasValue && actfPrev.HasValue)
                        results = results + String.Format((kpot >= kpotPrev) ? FITNESS_ABOVE90_HIGHER_NEURAL_ACT.Translate() : FITNESS_ABOVE90_LOWER_NEURAL_ACT.Translate(),
                            Math.Round(Math.Abs(actf.Value - actfPrev.Value), 0)) + "\r\n";
                }

                // The weekly-units helper needs prevTest, which is guaranteed non-null here by the
                // earlier return.
                results = results + String.Format(FITNESS_ABOVE90_SUMMARY.Translate(), 
                    testExecutedObj.TrainingsFocusObj.TrainingTypeObj.Title, getTrainingFocusText(testExecutedObj.TrainingsFocusObj),
                    getValueUnitsBetweenTwoTests(testExecutedObj, prevTest));

            }


            else if (testExecutedObj.FormulaResultFitnessFactor < 90 && testExecutedObj.FormulaResultFitnessFactor >= 75         // between 75 and 90
                    && testExecutedObj.FormulaResultFitnessFactor - percDifferenceInTests >= prevTest.FormulaResultFitnessFactor)   // and raise in difference 
            {
                // Intro
                results = results + String.Format(FITNESS_75TO90_RAISE_INTRO.Translate(), Math.Round(testExecutedObj.FormulaResultFitnessFactor - prevTest.FormulaResultFitnessFactor, 0)) + "\r\n";

                // KPot
                if (kpot.HasValue && kpotPrev.HasValue)
                {
                    // This branch is reached when the fitness factor rose by at least 5. For
                    // example, 84 after 78 gives 84 − 5 = 79 ≥ 78, and the intro above prints
                    // "6%".
                    results = results + String.Format((kpot >= kpotPrev) ? FITNESS_75TO90_RAISE_HIGHER_POTENTIAL.Translate() : FITNESS_75TO90_RAISE_LOWER_POTENTIAL.Translate(),
                        Math.Round(Math.Abs(kpot.Value - kpotPrev.Value), 0)) + "\r\n";

                    // Spannung
                    if (spann.HasValue && spannPrev.HasValue)
                        results = results + ((kpot >= kpotPrev) ? String.Format(FITNESS_75TO90_RAISE_HIGHER_TENSION.Translate(),
                            Math.Round(Math.Abs(spann.Value - spannPrev.Value), 0)) : "") + "\r\n";

                    // ActFactor
                    if (actf.HasValue && actfPrev.HasValue)
                        results = results + String.Format((actf >= actfPrev) ? FITNESS_75TO90_RAISE_HIGHER_NEURAL_ACT.Translate() : 
                            FITNESS_75TO90_RAISE_LOWER_NEURAL_ACT.Translate(), Math.Round(Math.Abs(actf.Value - actfPrev.Value), 0)) + "\r\n";
                }

                // comparison of KPot, MuSpPot and AktF
                if (kpot.HasValue && kpotPrev.HasValue && spann.HasValue && spannPrev.HasValue && actf.HasValue && actfPrev.HasValue
                    && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests && Math.Abs(spann.Value - spannPrev.Value) < percDifferenceInTests
                    && Math.Abs(actf.Value - actfPrev.Value) < percDifferenceInTests)
                {
                    // This summary is used only when all six measures exist and each change is
                    // under 5 points. Otherwise one of the two cautionary summaries below may
                    // apply, or none.
                    results = results + string.Format(FITNESS_75TO90_RAISE_SUMMARY.Translate(), testExecutedObj.TrainingsFocusObj.TrainingTypeObj.Title, 
                        getTrainingFocusText(testExecutedObj.TrainingsFocusObj), getValueUnitsBetweenTwoTests(testExecutedObj, prevTest));
                }

                else
                {
                    // A Kraftpotential drop of more than 5 takes precedence over a tension drop,
                    // and if neither applies the raise section ends without a summary. Example:
                    // kpot 70 after 76 gives 75 < 76, which selects the cautious-intensity text.
                    if (kpot.HasValue && kpotPrev.HasValue && (kpot + percDifferenceInTests) < kpotPrev)
                        results = results + string.Format(FITNESS_75TO90_RAISE_KPOT_LOWER_SUMMARY.Translate(), testExecutedObj.TrainingsFocusObj.TrainingTypeObj.Title);

                    else
                        if (spann.HasValue && spannPrev.HasValue && (spann + percDifferenceInTests) < spannPrev)
                            results = results + String.Format(FITNESS_75TO90_RAISE_TENSION_LOWER_SUMMARY.Translate(), testExecutedObj.TrainingsFocusObj.TrainingTypeObj.Title,
                                getTrainingFocusText(testExecutedObj.TrainingsFocusObj));
                }

            }


            else if (testExecutedObj.FormulaResultFitnessFactor < 90 && testExecutedObj.FormulaResultFitnessFactor >= 75
                    && (testExecutedObj.FormulaResultFitnessFactor + percDifferenceInTests) <= prevTest.FormulaResultFitnessFactor)
            {
                // This branch is reached when the fitness factor fell by at least 5. For example,
                // 80 after 86 gives 85 ≤ 86, and the intro prints "6%".
                results = results + String.Format(FITNESS_75TO90_LOWER_INTRO.Translate(), Math.Round(prevTest.FormulaResultFitnessFactor - testExecutedObj.FormulaResultFitnessFactor, 0)) + "\r\n";

                // The cause sentences need Kraftpotential and tension on both tests. At most one
                // of the four cases is appended, and the first match wins.
                if (kpot.HasValue && kpotPrev.HasValue && spann.HasValue && spannPrev.HasValue)
                {
                    // Case 1: Kraftpotential fell by more than 5 while tension stayed within 5
                    // points.
                    if ((kpot + percDifferenceInTests) < kpotPrev && Math.Abs(spann.Value - spannPrev.Value) < percDifferenceInTests)
                    {
                        results = results + String.Format(FITNESS_75TO90_LOWER_KPOT_LOWER_TENSION_STABLE.Translate(), Math.Round(Math.Abs(kpot.Value - kpotPrev.Value), 0)) + "\r\n";
                    }

                    else
                        if ((Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests || kpot.Value > 80) && (spann.Value + percDifferenceInTests < spannPrev))
                        {
                            // Reached when tension fell by more than 5 and Kraftpotential either
                            // stayed within 5 or is above the literal 80. Example: kpot 85 after
                            // 95 with tension 60 after 70 fails case 1 (tension changed by 10) but
                            // matches here, because 85 > 80 and 65 < 70.
                            results = results + String.Format(FITNESS_75TO90_LOWER_KPOT_STABLE_TENSION_LOWER.Translate(), Math.Round(Math.Abs(spann.Value - spannPrev.Value), 0)) + "\r\n";
                        }

                        else
                            if ((spann + percDifferenceInTests) < spannPrev)
                            {
                                // Reached when tension fell by more than 5, Kraftpotential changed
                                // by 5 or more, and Kraftpotential is at most 80. Example: kpot 70
                                // after 78 with tension 60 after 70.
                                results = results + FITNESS_75TO90_LOWER_KPOT_TENSION_LOWER.Translate() + "\r\n";
                            }

                            else
                                if (actf.HasValue && actfPrev.HasValue && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests
                                    && Math.Abs(spann.Value - spannPrev.Value) < percDifferenceInTests && (actf.Value + 10 < actfPrev.Value))
                                {
                                    // This case uses a literal 10 for the activation drop, not the
                                    // 5-point band. Example: actf 55 after 70 qualifies because 65
                                    // < 70.
                                    results = results + FITNESS_75TO90_LOWER_KPOT_TENSION_STABLE_NEURAL_LOWER.Translate() + "\r\n";
                                }
                }

                // The summary is appended in this band whether or not a cause sentence matched.
                results = results + FITNESS_75TO90_LOWER_SUMMARY.Translate();
            }


            else if (testExecutedObj.FormulaResultFitnessFactor < 90 && testExecutedObj.FormulaResultFitnessFactor >= 75 &&
                Math.Abs(testExecutedObj.FormulaResultFitnessFactor - prevTest.FormulaResultFitnessFactor) < percDifferenceInTests)
            {
                // This branch is reached when the fitness change is under 5 points either way. For
                // example, 82 after 85 differs by 3.
                results = results + FITNESS_75TO90_STABLE_INTRO.Translate() + "\r\n";

                // All cases nest under the Kraftpotential pair, so without it only the intro and
                // summary appear. Only the first matching case adds a sentence.
                if (kpot.HasValue && kpotPrev.HasValue)
                {
                    // A Kraftpotential difference of exactly 5 meets neither the more-than-5 nor
                    // the under-5 conditions. Kpot 70 after 75, for example, adds no cause
                    // sentence at all.
                    if (kpot + percDifferenceInTests < kpotPrev)
                    {
                        results = results + FITNESS_75TO90_STABLE_KPOT_LOWER.Translate() + "\r\n";
                    }

                    else if (kpot - percDifferenceInTests > kpotPrev && kpot > maxKpotForMaxSpannung)
                    {
                        // A rise of more than 5 counts only when the new Kraftpotential also
                        // exceeds maxKpotForMaxSpannung. Example: 78 after 70 rises by 8 but adds
                        // no sentence here or in any later case, since those require a change
                        // under 5.
                        results = results + FITNESS_75TO90_STABLE_KPOT_HIGHER.Translate() + "\r\n";
                    }

                    else
                        if (spann.HasValue && spannPrev.HasValue && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests 
                            && (spann + percDifferenceInTests < spannPrev))
                        {
                            // From here on, Kraftpotential must have changed by less than 5; this
                            // case adds a tension drop of more than 5.
                            results = results + FITNESS_75TO90_STABLE_KPOT_STABLE_TENSION_LOWER.Translate() + "\r\n";
                        }

                        else
                            if (spann.HasValue && spannPrev.HasValue && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests 
                                && spann - percDifferenceInTests > spannPrev)
                            {
                                // Mirror of the previous case: tension rose by more than 5.
                                results = results + FITNESS_75TO90_STABLE_KPOT_STABLE_TENSION_HIGHER.Translate() + "\r\n";
                            }

                            else
                                if (spann.HasValue && spannPrev.HasValue && actf.HasValue && actfPrev.HasValue && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests &&
                                    Math.Abs(spann.Value - spannPrev.Value) < percDifferenceInTests && (actf - percDifferenceInTests > actfPrev))
                                {
                                    // Kraftpotential and tension both stayed within 5, and
                                    // activation rose by more than 5. Unlike the falling band,
                                    // this uses the 5-point band and not 10.
                                    results = results + FITNESS_75TO90_STABLE_KPOT_TENSION_STABLE_NEURAL_HIGHER.Translate() + "\r\n";
                                }

                                else
                                    if (spann.HasValue && spannPrev.HasValue && actf.HasValue && actfPrev.HasValue && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests &&
                                        Math.Abs(spann.Value - spannPrev.Value) < percDifferenceInTests && (actf + percDifferenceInTests < actfPrev))
                                    {
                                        // Kraftpotential and tension both stayed within 5, and
                                        // activation fell by more than 5.
                                        results = results + FITNESS_75TO90_STABLE_KPOT_TENSION_STABLE_NEURAL_LOWER.Translate() + "\r\n";
                                    }

                                    else
                                        if (spann.HasValue && spannPrev.HasValue && actf.HasValue && actfPrev.HasValue && Math.Abs(kpot.Value - kpotPrev.Value) < percDifferenceInTests &&
                                                 Math.Abs(spann.Value - spannPrev.Value) < percDifferenceInTests && Math.Abs(actf.Value - actfPrev.Value) < percDifferenceInTests)
                                        {
                                            // All three measures changed by less than 5. If any
                                            // pair is missing, none of these last cases fires.
                                            results = results + FITNESS_75TO90_STABLE_ALL_STABLE.Translate() + "\r\n";
                                        }
                }

                // The summary is appended even when no cause sentence matched.
                results = results + FITNESS_75TO90_STABLE_SUMMARY.Translate();

            }

            else if (testExecutedObj.FormulaResultFitnessFactor < 75)
            {
                // No line break follows this intro, so the next sentence continues on the same
                // line.
                results = results + FITNESS_LOWER75_INTRO.Translate();

                // Matches either any Kraftpotential under 75, whatever its change, or a drop of
                // more than 10. Example: kpot 80 after 92 gives 90 < 92.
                if (kpot.HasValue && kpotPrev.HasValue && ((kpot + reductionKpotForStress < kpotPrev) || kpot < status75Kpot))
                {
                    results = results + FITNESS_LOWER75_KPOT_LOWERED10_LOWER75.Translate() + "\r\n";
                }

                else
                    if (kpot.HasValue && kpotPrev.HasValue && spann.HasValue && spannPrev.HasValue && kpot > status75Kpot 
                        && Math.Abs(kpot.Value - kpotPrev.Value) < reductionKpotForStress && (spann + reductionKpotForStress < spannPrev))
                    {
                        // Reached only when Kraftpotential is strictly above 75, changed by less
                        // than 10 points, and tension fell by more than 10.
                        results = results + FITNESS_LOWER75_KPOT_HIGHER75_STABLE_TENSION_LOWER.Translate() + "\r\n";
                    }

                // The closing summary, with its stronger recommendation, is always appended in
                // this band.
                results = results + FITNESS_LOWER75_SUMMARY.Translate();
            }


            // Holds the text of whichever band matched; the no-comparison path already returned
            // earlier.
            return results;
        }

        /// <summary>
        /// Keeps the first value stored under a key. A later duplicate key, for instance two labels
        /// translating to the same text, is ignored rather than throwing.
        /// </summary>
        private static void addIfNotExists(Dictionary<string, decimal> focusDictionary, string key, decimal value)
        {
            if (!focusDictionary.ContainsKey(key))
            {
                focusDictionary.Add(key, value);
            }
        }

        /// <summary>
        /// Pairs five translated emphasis labels with LoadFocus100 through LoadFocus180 and returns
        /// the two with the highest values, joined by " und ". Example: values 10, 30, 20, 0, 0
        /// give "Explosivkraft und dynamisches Maximalkrafttraining". If labels collapse into one
        /// key, a single label is returned without " und ".
        /// </summary>
        private static string getTrainingFocusText(TrainingsFocusEntity trFocus)
        {
            // sortieren von max -> min und die ersten beiden davon werden zurück gegeben
            Dictionary<string, decimal> focusDictionary = new Dictionary<string, decimal>();
            addIfNotExists(focusDictionary, "Schnellkraft".Translate(), trFocus.LoadFocus100);
            addIfNotExists(focusDictionary, "Explosivkraft".Translate(), trFocus.LoadFocus120);
            addIfNotExists(focusDictionary, "dynamisches Maximalkrafttraining".Translate(), trFocus.LoadFocus140);
            addIfNotExists(focusDictionary, "Hypertrophietraining".Translate(), trFocus.LoadFocus160);
            addIfNotExists(focusDictionary, "Maximalkraft mit 90-110%".Translate(), trFocus.LoadFocus180);

            // OrderByDescending is a stable sort, so on equal values the entries keep the
            // dictionary's enumeration order.
            return string.Join(" und ", focusDictionary.OrderByDescending(p => p.Value).Take(2).Select(p => p.Key).ToArray());
        }

        /// <summary>
        /// Returns the planned value units per week between the two test dates. Both tests are
        /// required, because their dates bound the period.
        /// </summary>
        private static decimal getValueUnitsBetweenTwoTests(TestExecutedEntity currentTest, TestExecutedEntity prevTest)
        {
            if (currentTest == null || prevTest == null)
            {
                // Null for either test is rejected with an ArgumentException instead of computing
                // a period.
                throw new ArgumentException("currentTest and prevTest must not be null in method 'getValueUnitsBetweenTwoTests'!");
            }

            // Only the date parts of both timestamps are passed, so the time of day does not
            // affect which appointments are found.
            List<TrainingModuleAppointmentEntity> trainingAppoints = TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(currentTest.PersonObj,
                prevTest.DateTime.Date, currentTest.DateTime.Date,1);
            // Sums the planned, not completed, value units of all returned appointments.
            decimal sumWU = trainingAppoints.Sum(p => p.ValueUnitSumPlanned);                   // Trainings-Aktivitäten aus dem aktuellen Überprüfungszeitraum (aktueller Test - letzter Test)

            // The period length is the whole-day difference divided by 7, as a decimal. For
            // example, 28 days gives 4 weeks.
            decimal weeksWithTrainingAppointmentsBetween = (decimal)(currentTest.DateTime.Date - prevTest.DateTime.Date).Days / (decimal) 7.0;

            // For periods of up to one week the raw sum is returned, which also avoids dividing by
            // zero when both tests fall on the same day. Example: 12 units over 28 days gives 12 /
            // 4 = 3.0 per week, while 12 units over 5 days stays 12.
            if (weeksWithTrainingAppointmentsBetween <= 1) { return sumWU; }
            else { return sumWU / weeksWithTrainingAppointmentsBetween; }
        }
    }
}
