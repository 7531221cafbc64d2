/*
 * Computes the largest allowed bolt spacing as the smaller of 15 times the plate thickness and 200
 * mm, optionally multiplied by a times factor, and records the worked equation when logging is on.
 * Both Calc overloads compute first and then share WriteToLog. The overload without a factor
 * passes 1 to it.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation calc plate for the maximum bolt spacing clause 9.6.3 AS4100-1998.
    /// </summary>
    public class EqMaximumBoltSpacingGeneral : EqEquation
    {
        #region Helper

        private static void WriteToLog(double TimesFactor, double t_p, double Result)
        {
            // The factor branch shows the multiplier in front of the min expression, which matches
            // Calc applying the factor after the cap.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(15*{8}, 200 {2}[mm]{2})) = {7} * (min(15*{9}, 200 {2}[mm]{2})) = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Id.MaxBoltSpacing),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.Id.NominalPlateThickness),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "Cl. 9.6.3",
                    EQuationPriority.High);
            }
            else
            {
                // The 200 mm cap is written into the template as literal text, so changing the
                // constant in Calc also means changing both templates here.
                AddEquationToLog("{6} = min(15*{7}, 200 {2}[mm]{2}) = min(15*{8}, 200 {2}[mm]{2}) = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Id.MaxBoltSpacing),
                        Nomenclature.DisplayName(Nomenclature.Id.NominalPlateThickness),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "Cl. 9.6.3",
                    EQuationPriority.High);
            }
        }

        #endregion


        /// <summary>
        /// Calculates the maximum bolt spacing.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="t_p">> The NominalPlateThickness.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_p)
        {
            // The 200 mm cap is converted through GlobalUnitSystem.Length.mm, so t_p must be in
            // that same internal length unit. Example: a t_p of 10 mm gives min(150, 200) = 150
            // mm, and a t_p of 16 mm gives min(240, 200) = 200 mm. The cap takes over above about
            // 13.3 mm. Because the factor multiplies the capped value, a factor of 2 can give up
            // to 400 mm.
            double result = TimesFactor * (MathEx.Min((15 * t_p), (200) * GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the maximum bolt spacing.
        /// </summary>
        ///<param name="t_p">> The NominalPlateThickness.</param>
        public static double Calc(double t_p)
        {
            // Example: a t_p of 12 mm gives min(180, 200) = 180 mm. A zero thickness gives 0,
            // since 0 is below the cap.
            double result = MathEx.Min((15 * t_p), (200) * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                // Passing 1 lets MustApplyTimesFactor choose the template without the multiplier.
                WriteToLog(1, t_p, result);
            }
            return result;
        }
    }
}
