using ConnectionDesignFramework.Design;
using General.Core;
using System.Text.RegularExpressions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Writes one equation line to the design log for the equation classes that have no template
    /// of their own: symbol = formula = formula with the values put in = result.
    /// </summary>
    internal static class EqLogAS
    {
        internal static void Write(string reference, string symbol, string formula, object result, string[] names, params object[] values)
        {
            if (!EqEquation.IsLogginActive())
                return;

            string withValues = formula;
            for (int i = 0; i < names.Length && i < values.Length; i++)
                withValues = Regex.Replace(withValues, @"\b" + Regex.Escape(names[i]) + @"\b", ToText(values[i]));
            EqEquation.AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", symbol, formula, withValues, ToText(result) },
                reference, EQuationPriority.Medium);
        }

        private static string ToText(object value)
        {
            return value is double d ? d.ToSmartString() : value.ToString();
        }
    }
}
