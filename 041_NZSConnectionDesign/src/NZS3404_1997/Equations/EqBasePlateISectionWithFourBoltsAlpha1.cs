/*
 * Takes the smaller of alpha_a and alpha_b, optionally scaled by a factor, and logs the min
 * expression with both inputs and the result. The code's comments label that result Alpha1. Both
 * Calc overloads compute before logging and route to one WriteToLog, the unfactored one passing
 * 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG7 Sec. 10.1: Eq. 3
    /// </summary>
    public class EqBasePlateISectionWithFourBoltsAlpha1 : EqEquation
    {
        #region Private Logging Functions

        /// <summary>
        /// Inputs are formatted with DataType.Length and the result with the default ToSmartString.
        /// The factored format wraps the min call in TimesFactor at index 7, pushing the remaining
        /// indices up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_a, double alpha_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                const string EqFormat = "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}";
                EqEquation.AddEquationToLog(EqFormat,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(18),//Alpha1
                                            TimesFactor.ToSmartString(),
                                            NomenclatureBasePlate.DisplayName(19), //Alpha a
                                            NomenclatureBasePlate.DisplayName(20), //Alpha b
                                            alpha_a.ToSmartString(DataType.Length),
                                            alpha_b.ToSmartString(DataType.Length),
                                            Result.ToSmartString()
                                            },
                                            "ASI DG7 Sec 10.1",
                                            EQuationPriority.Medium
                                          );

            }
            else
            {
                const string EqFormat = "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}";
                EqEquation.AddEquationToLog(EqFormat,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(18),//Alpha1
                                            NomenclatureBasePlate.DisplayName(19), //Alpha a
                                            NomenclatureBasePlate.DisplayName(20), //Alpha b
                                            alpha_a.ToSmartString(DataType.Length),
                                            alpha_b.ToSmartString(DataType.Length),
                                            Result.ToSmartString()
                                            },
                                            "ASI DG7 Sec 10.1",
                                            EQuationPriority.Medium
                                          );
            }
        }

        #endregion


        #region Public Functions

        /// <summary>
        /// The factor scales the minimum, not each input, and the order of the two alphas does not
        /// matter. Example: alpha_a = 0.8, alpha_b = 0.6, TimesFactor = 2 gives 2 * 0.6 = 1.2.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_a, double alpha_b)
        {
            double Result = TimesFactor * MathEx.Min(alpha_a, alpha_b);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_a, alpha_b, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: alpha_a = 0.8, alpha_b = 0.6 gives 0.6. No range is enforced, so a negative
        /// input passes straight through as the minimum.
        /// </summary>
        public static double Calc(double alpha_a, double alpha_b)
        {
            double Result = MathEx.Min(alpha_a, alpha_b);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, alpha_a, alpha_b, Result);
            }

            return Result;
        }

        #endregion
    }
}
