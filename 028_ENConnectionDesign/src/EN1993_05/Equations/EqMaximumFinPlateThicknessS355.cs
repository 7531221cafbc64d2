using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Maximum fin plate thickness S355 equations.
    /// </summary>
    public class EqMaximumFinPlateThicknessS355 : EqEquation
    {
        /// <summary>
        /// 0.42 is written literally in both format strings. If the coefficient in Calc changes,
        /// both logged forms must change with it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.42*{8}) = {7} * (0.42*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.t), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.d),
                                    d.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.42*{7} = 0.42*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.t), Nomenclature.DisplayName(Symbol.d),
                                    d.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Low);
        }

        /// <summary>
        /// Calculates the max finplate thickness for S355 finplates.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="d">The lateral spacing.</param>
        /// <returns>The max fin plate thickness of S355 steel finplate.</returns>
        public static double Calc(double TimesFactor, double d)
        {
            // This coefficient is lower than the 0.5 of the S275 rule. Example: d = 20 gives 8.4,
            // against 10 for S275; with factor 1.2 it gives 10.08.
            double Result = TimesFactor * (0.42 * d);

            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the max finplate thickness for S355 finplates.
        /// </summary>
        /// <param name="d">The lateral spacing.</param>
        /// <returns>The max fin plate thickness of S355 steel finplate.</returns>
        public static double Calc(double d)
        {
            // Example: d = 20 gives 8.4; d is not range-checked.
            double Result = 0.42 * d;

            if (IsLogginActive()) WriteToLog(1.0, d, Result);

            return Result;
        }
    }
}
