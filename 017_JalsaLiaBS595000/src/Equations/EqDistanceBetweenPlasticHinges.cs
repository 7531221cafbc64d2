/*
 * Computes a length as half the gauge g, minus half the web thickness t_w, minus t_c and minus the
 * root radius r_c, optionally multiplied by a factor. When logging is active it writes the worked
 * equation to the equation log. Both Calc overloads compute the value first and only then call
 * WriteToLog, so the logged result is exactly the returned one. WriteToLog picks its template
 * according to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqDistanceBetweenPlasticHinges : EqEquation
    {
        /// <summary>
        /// Placeholders 0 to 5 are the fixed tokens at the head of the array, followed by the
        /// symbol names and then the formatted values. The result is wrapped on both sides in the
        /// token at index 5. Template indices must match array positions, so adding a term means
        /// renumbering every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double g, double t_w, double t_c, double r_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8}/2 - {9}/2 - {10} - {11}) = {7} * ({12}/2 - {13}/2 - {14} - {15}) = {5}{16}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Distance_Between_Plastic_Hinges),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Gauge_Connector), //8
                    Nomenclature.DisplayName(Nomenclature.Thickness_Web), //9
                    Nomenclature.DisplayName(Nomenclature.Thickness_Element), //10
                    Nomenclature.DisplayName(Nomenclature.Radius_Root_Element), //11

                    g.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t_c.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    r_c.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                "BCSA-Appendix D", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                "{6} = {7}/2 - {8}/2 - {9} - {10} = {11}/2 - {12}/2 - {13} - {14} = {5}{15}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Distance_Between_Plastic_Hinges),
                    Nomenclature.DisplayName(Nomenclature.Gauge_Connector), //7
                    Nomenclature.DisplayName(Nomenclature.Thickness_Web), //8
                    Nomenclature.DisplayName(Nomenclature.Thickness_Element), //9
                    Nomenclature.DisplayName(Nomenclature.Radius_Root_Element), //10

                    g.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t_c.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    r_c.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                "BCSA-Appendix D", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double g, double t_w, double t_c, double r_c)
        {
            // Example: g=100, t_w=8, t_c=12 and r_c=10 give 50-4-12-10=24, and TimesFactor 1.5
            // gives 36. Nothing clamps the result, so g=40 with the same other sizes yields -6.
            var R = TimesFactor * (g / 2 - t_w / 2 - t_c - r_c);

            if (IsLogginActive()) WriteToLog(TimesFactor, g, t_w, t_c, r_c, R);

            return R;
        }
        
        /// <summary>
        /// Same formula without scaling. It passes 1.0 to WriteToLog as the factor, so the same
        /// logging path is used.
        /// </summary>
        public static double Calc(double g, double t_w, double t_c, double r_c)
        {
            var R = g / 2 - t_w / 2 - t_c - r_c;

            if (IsLogginActive()) WriteToLog(1.0, g, t_w, t_c, r_c, R);

            return R;
        }

    }
}
