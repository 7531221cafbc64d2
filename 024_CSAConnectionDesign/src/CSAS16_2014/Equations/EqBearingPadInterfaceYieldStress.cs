/*
 * Takes the lower of two yield stresses as the governing interface value. It can scale that by a
 * factor and, when logging is active, records the formula with symbol names and stress values.
 * Calc does the arithmetic and then hands the inputs and result to WriteToLog. The values are
 * formatted with the stress data type rather than a length type, so they are shown in stress
 * units.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadInterfaceYieldStress : EqEquation
    {
        /// <summary>
        /// Same slot layout as the width and thickness equations. Fixed markers fill {0} to {5},
        /// symbol names follow, and the formatted stresses come last. MustApplyTimesFactor decides
        /// whether the factor appears in the logged expression.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yibp, double f_yjbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.YieldStressInterfaceGoverning), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.YieldStressInterface), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.YieldStressBottomPad), 
                            f_yibp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                            f_yjbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                },
                    "DG6 Part D Sec. D6",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.YieldStressInterfaceGoverning), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.YieldStressInterface), 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.YieldStressBottomPad), 
                            f_yibp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                            f_yjbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                },
                    "DG6 Part D Sec. D6",
                    EQuationPriority.Low);
            }
        }
        #region Methods

        public static double Calc(double TimesFactor, double f_yibp, double f_yjbp)
        {
            // Example: f_yibp = 350 MPa and f_yjbp = 300 MPa give 300 MPa, and a factor of 0.9
            // gives 270 MPa. The factor multiplies the minimum after it is chosen, so it never
            // changes which input governs.
            double Result = TimesFactor * MathEx.Min(f_yibp, f_yjbp);

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yibp, f_yjbp, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload. It returns the plain minimum and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double f_yibp, double f_yjbp)
        {
            double Result = MathEx.Min(f_yibp, f_yjbp);

            if (IsLogginActive())
                WriteToLog(1, f_yibp, f_yjbp, Result);

            return Result;
        }

        #endregion
    }
}
