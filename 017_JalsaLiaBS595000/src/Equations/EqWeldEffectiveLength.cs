/*
 * Computes a weld effective length as 2*(l - 2*s), with all lengths logged in mm. Each Calc
 * overload works out the value first. Only while logging is active does it pass the inputs and
 * result to WriteToLog, which records the formula against "Cl. 6.8.2" at low priority. The
 * unscaled overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equations for BS web cover plate effective weld length
    /// </summary>
    public class EqWeldEffectiveLength : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template, either with the factor multiplying the
        /// bracketed formula or with the bare formula. The first six array entries fill {0} to {5},
        /// so every value placeholder starts at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} - 2*{9})) = {7} * (2*({10} - 2*{11})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 Nomenclature.DisplayName((int)Nomenclatures.Indexlw),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexLWeld),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexS),
                                 l.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 s.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 Result.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}") },
                                 "Cl. 6.8.2",
                                 EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 2*({7} - 2*{8}) = 2*({9} - 2*{10}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 Nomenclature.DisplayName((int)Nomenclatures.Indexlw),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexLWeld),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexS),
                                 l.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 s.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                                 Result.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}") },
                                 "Cl. 6.8.2",
                                 EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double l, double s)
        {
            // Example: l = 100 and s = 6 give 2*(100 - 12) = 176, and a factor of 0.5 gives 88.
            // Nothing is clamped, so an l below 2*s returns a negative length.
            double Result = TimesFactor * (2.0 * (l - 2.0 * s));

            if (IsLogginActive())
                WriteToLog(TimesFactor, l, s, Result);

            return Result;
        }

        public static double Calc(double l, double s)
        {
            // The logger still gets 1.0, so MustApplyTimesFactor's handling of 1.0 decides which
            // template is printed.
            double Result = 2.0 * (l - 2.0 * s);

            if (IsLogginActive())
                WriteToLog(1.0, l, s, Result);

            return Result;
        }
    }
}
