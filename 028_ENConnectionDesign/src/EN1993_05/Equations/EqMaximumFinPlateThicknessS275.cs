using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Maximum fin plate thickness equations.
    /// </summary>
    public class EqMaximumFinPlateThicknessS275 : EqEquation
    {
        /// <summary>
        /// The plain format drops the factor and its placeholder, so every index after {6} is one
        /// lower. The coefficient 0.5 is written literally here and must match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.t), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.d),
                                    d.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.t), Nomenclature.DisplayName(Symbol.d),
                                    d.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Low);
        }

        /// <summary>
        /// Calculates the maximum fin plate thickness of S275 finplates.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="d">The lateral spacing.</param>
        /// <returns>The max fin plate thickness of S275 steel finplate.</returns>
        public static double Calc(double TimesFactor, double d)
        {
            // The thickness limit is half the spacing, scaled by the factor. Example: d = 20 with
            // factor 1.2 gives 12. d is not range-checked, and zero gives zero.
            double Result = TimesFactor * (0.5 * d);

            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the maximum fin plate thickness of S275 finplates.
        /// </summary>
        /// <param name="d">The lateral spacing.</param>
        /// <returns>The max fin plate thickness of S275 steel finplate.</returns>
        public static double Calc(double d)
        {
            // Example: d = 20 gives 10.
            double Result = 0.5 * d;

            if (IsLogginActive()) WriteToLog(1.0, d, Result);

            return Result;
        }
    }
}
