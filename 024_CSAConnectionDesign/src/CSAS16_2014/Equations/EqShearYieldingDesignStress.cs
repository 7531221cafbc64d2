/*
 * Computes the product phi_s * F_y, optionally multiplied by a factor, and records the equation
 * when logging is on. Both Calc overloads compute the value before logging. The unscaled overload
 * passes 1.0 so that WriteToLog can choose its template through MustApplyTimesFactor. Unlike the
 * bolt and plate equations here, the log entry carries an empty reference string and Low priority,
 * and the result is formatted as a stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearYieldingDesignStress : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// For example, phi_s 0.9 and F_y 350 give 315, which is then multiplied by TimesFactor.
        /// Neither input is range-checked.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_s, double F_y)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (phi_s * F_y));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_s, F_y, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the plain product without a multiplier. With the example inputs above it
        /// returns 315.
        /// </summary>
        public static double Calc( double phi_s, double F_y)
        {
						// Start developer code: Equation

						double result = (phi_s * F_y);

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, phi_s, F_y, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// The symbol names come from NomenclatureBracing, while the values are formatted with
        /// their own DataType. phi_s uses DataType.None, with no surrounding unit tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_s, double F_y, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The scaled template places the factor at {7}, and the result at {12} is
                // formatted as Stress.
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(23),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclatureBracing.DisplayName(67),
                        NomenclatureBracing.DisplayName(34),
                        DoubleExtension.ToSmartString(phi_s, DataType.None),
                        DoubleExtension.ToSmartString(F_y, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}")},
                        "", EQuationPriority.Low);
            }
            else
            {
                // In the unscaled template, {7} and {8} are symbol names and {9} to {11} are
                // values.
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(23),
                        NomenclatureBracing.DisplayName(67),
                        NomenclatureBracing.DisplayName(34),
                        DoubleExtension.ToSmartString(phi_s, DataType.None),
                        DoubleExtension.ToSmartString(F_y, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}")},
                        "", EQuationPriority.Low);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
