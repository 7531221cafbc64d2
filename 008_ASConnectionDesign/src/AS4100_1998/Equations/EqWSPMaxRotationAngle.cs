/*
 * Computes L_1 as 10 mm divided by the span between the end bolts, (n_p − 1) × s_p, optionally
 * scaled by TimesFactor. It logs the value at low priority citing DG3 Sec. 10.8. Numerator and
 * denominator are both lengths in the global unit system, so the result is a plain ratio and is
 * logged without a unit.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG3 Sec. 10.8
    /// </summary>
    public class EqWSPMaxRotationAngle: EqEquation
    {
        /// <summary>
        /// n_p is formatted with no length unit because it is a count, and so is the result, while
        /// s_p carries length markers. MustApplyTimesFactor decides which template is used.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double s_p, double Result)
        {
            // AddEquationToLog
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (10.0 {2}[mm]{2}/(({8} - 1)*{9})) = {7} * (10.0 {2}[mm]{2}/(({10} - 1)*{11})) = {5}{12}{5}",
                    new string[]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(EqNomenclatures.L_1),
                      TimesFactor.ToSmartString(),
                      Nomenclature.DisplayName(EqNomenclatures.n_f),
                      Nomenclature.DisplayName(EqNomenclatures.s_8),
                      n_p.ToSmartString(),
                      s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString()
                    },
                    "DG3 Sec. 10.8",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 10.0 {2}[mm]{2}/(({7} - 1)*{8}) = 10.0 {2}[mm]{2}/(({9} - 1)*{10}) = {5}{11}{5}",
                    new string[]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(EqNomenclatures.L_1),
                      Nomenclature.DisplayName(EqNomenclatures.n_f),
                      Nomenclature.DisplayName(EqNomenclatures.s_8),
                      n_p.ToSmartString(),
                      s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString()
                    },
                    "DG3 Sec. 10.8",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The division is floating-point, so an n_p of 1 or an s_p of 0 makes the denominator zero
        /// and yields an infinite or NaN value rather than an exception. The factor multiplies
        /// after dividing.
        /// </summary>
        public static double Calc(double TimesFactor, double n_p, double s_p)
        {
            // Summary
            // calculate the maximum rotation angle.

            var Result = TimesFactor * (10.0 * GlobalUnitSystem.Length.mm / ((n_p - 1.0) * s_p));

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, n_p, s_p, Result);

            //return
            return Result;
        }

        /// <summary>
        /// With n_p = 3 and s_p = 70 mm the bolt span is 2 × 70 = 140 mm, so the result is 10 / 140
        /// ≈ 0.0714.
        /// </summary>
        public static double Calc(double n_p, double s_p)
        {
            // Summary
            // calculate the maximum rotation angle.

            var Result = 10.0 * GlobalUnitSystem.Length.mm / ((n_p - 1.0) * s_p);

            // Log
            if (IsLogginActive()) WriteToLog(1, n_p, s_p, Result);

            // return
            return Result;
        }
    }
}
