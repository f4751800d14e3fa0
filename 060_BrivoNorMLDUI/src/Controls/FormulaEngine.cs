using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Rechnet die Formeln der Hinweise (Advice.Formula). Eine Formel nennt die Sprungparameter
    /// als P0 .. P199 und die Hinweis-Variablen mit ihrem Namen; die Werte der Variablen kommen
    /// aus der Sprungkonfiguration (oder einem Referenzsprung). Vergleiche und AND/OR (auch
    /// &amp;&amp; / ||) ergeben, ob der Hinweis gilt. Ein fehlender Parameterwert lässt den
    /// Hinweis nicht gelten.
    /// </summary>
    public class FormulaEngine
    {
        private static readonly FormulaEngine _instance = new FormulaEngine();
        private static readonly Regex PARAMETER_REGEX = new Regex(@"\bP(\d{1,3})\b");

        private FormulaEngine()
        {
        }

        public static FormulaEngine Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gilt der Hinweis mit den Variablenwerten der Sprungkonfiguration?
        /// </summary>
        public bool CheckAdvice(JumpConfigurationEntity jumpConfiguration, Guid adviceID, double?[] jumpParams)
        {
            return CheckAdvice(jumpConfiguration.AdviceVariableValueLstObj.Cast<AdviceVariableValueEntity>().ToList(), adviceID, jumpParams);
        }

        /// <summary>
        /// Gilt der Hinweis mit den gegebenen Variablenwerten?
        /// </summary>
        public bool CheckAdvice(List<AdviceVariableValueEntity> variableValues, Guid adviceID, double?[] jumpParams)
        {
            AdviceEntity advice = AdviceDAC.Instance.FindByAdviceID(adviceID);
            if (advice == null || string.IsNullOrEmpty(advice.Formula)) return false;

            var variables = new Dictionary<string, decimal?>();
            foreach (AdviceVariableValueEntity value in variableValues)
            {
                if (value.AdviceVariableObj != null)
                    variables[value.AdviceVariableObj.Name] = value.Value ?? value.AdviceVariableObj.DefaultValue;
            }

            object result = Evaluate(advice.Formula, variables, jumpParams);
            return result is bool && (bool)result;
        }

        /// <summary>
        /// Rechnet die erste Widget-Formel der Testsuite (FirstDefaultWidgetFormula) für den Test.
        /// </summary>
        public decimal CalculateFirstWidgetFormula(TestExecutedEntity testExecuted)
        {
            return calculateWidgetFormula(testExecuted, testExecuted.TestSuiteObj.FirstDefaultWidgetFormula);
        }

        /// <summary>
        /// Rechnet die zweite Widget-Formel der Testsuite (SecondDefaultWidgetFormula) für den Test.
        /// </summary>
        public decimal CalculateSecondWidgetFormula(TestExecutedEntity testExecuted)
        {
            return calculateWidgetFormula(testExecuted, testExecuted.TestSuiteObj.SecondDefaultWidgetFormula);
        }

        /// <summary>
        /// Rechnet die Formel des Widgets, das die Testsuite zeigt: das erste Widget der Suite
        /// nimmt die erste, jedes andere die zweite Widget-Formel.
        /// </summary>
        public decimal CalculateWidgetFormula(TestExecutedEntity testExecuted, TestSuiteWidgetEntity testSuiteWidget)
        {
            TestSuiteEntity testSuite = testExecuted.TestSuiteObj;
            if (testSuite.FirstWidgetObj != null && testSuite.FirstWidgetObj.WidgetID == testSuiteWidget.WidgetID)
                return CalculateFirstWidgetFormula(testExecuted);
            return CalculateSecondWidgetFormula(testExecuted);
        }

        /// <summary>
        /// Die Parameter P0 .. P199 sind die Mittelwerte über die Sprünge des Tests, die den
        /// Parameter haben. Eine leere Formel ergibt 0.
        /// </summary>
        private decimal calculateWidgetFormula(TestExecutedEntity testExecuted, string formula)
        {
            if (string.IsNullOrEmpty(formula)) return 0;
            double?[] jumpParams = new double?[200];
            for (int i = 0; i < jumpParams.Length; i++)
            {
                List<decimal> values = testExecuted.ExecutedActionLstObj.Cast<ExecutedActionEntity>()
                    .Select(ea => ea.GetParameterValue(i)).Where(v => v.HasValue).Select(v => v.Value).ToList();
                if (values.Count > 0) jumpParams[i] = (double)values.Average();
            }
            object result = Evaluate(formula, new Dictionary<string, decimal?>(), jumpParams);
            if (result == null || result is DBNull)
                throw new InvalidOperationException("Formel ohne Wert: " + formula);
            return Convert.ToDecimal(result, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Setzt Parameter und Variablen ein und rechnet den Ausdruck; null, wenn ein Wert fehlt.
        /// </summary>
        public object Evaluate(string formula, IDictionary<string, decimal?> variables, double?[] jumpParams)
        {
            bool missing = false;
            string expression = PARAMETER_REGEX.Replace(formula, m =>
            {
                int index = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                if (jumpParams == null || index >= jumpParams.Length || !jumpParams[index].HasValue)
                {
                    missing = true;
                    return "0";
                }
                return jumpParams[index].Value.ToString("R", CultureInfo.InvariantCulture);
            });
            foreach (KeyValuePair<string, decimal?> variable in variables.OrderByDescending(x => x.Key.Length))
            {
                if (!Regex.IsMatch(expression, @"\b" + Regex.Escape(variable.Key) + @"\b")) continue;
                if (!variable.Value.HasValue) missing = true;
                expression = Regex.Replace(expression, @"\b" + Regex.Escape(variable.Key) + @"\b",
                    (variable.Value ?? 0m).ToString(CultureInfo.InvariantCulture));
            }
            if (missing) return null;

            expression = expression.Replace("&&", " AND ").Replace("||", " OR ").Replace("==", "=").Replace("!=", "<>");
            using (var table = new DataTable())
            {
                table.Locale = CultureInfo.InvariantCulture;
                return table.Compute(expression, null);
            }
        }
    }
}
