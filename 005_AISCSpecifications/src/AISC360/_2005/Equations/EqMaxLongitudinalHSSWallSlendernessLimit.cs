/*
 * Returns the fixed longitudinal HSS wall slenderness limit of 40, optionally scaled by a
 * multiplier. When logging is active, it writes a Table K1.2 entry. Both overloads compute first
 * and then pass the result to one shared WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMaxLongitudinalHSSWallSlendernessLimit : EqEquation
    {
        /// <summary>
        /// The scaled form shows the multiplier applied to 40 and then the result. The unscaled
        /// form writes only the bare limit of 40, and no formatted result is passed to it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (40) = {7} * (40) = {5}{8}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lambda_Max_L),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               DoubleExtension.ToSmartString(Result),},
                                                    "Table K1.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 40",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lambda_Max_L)},
                                                    "Table K1.2", EQuationPriority.High);
        }

        /// <summary>
        /// Example: TimesFactor 0.9 gives 36.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // ******
            double Result = TimesFactor * 40.0;
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Passes 1.0 to WriteToLog, so the short "= 40" entry is used whenever
        /// MustApplyTimesFactor treats 1.0 as no multiplier.
        /// </summary>
        public static double Calc()
        {
            // ******
            double Result = 40.0;
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, Result);

            return Result;
        }
    }
}
