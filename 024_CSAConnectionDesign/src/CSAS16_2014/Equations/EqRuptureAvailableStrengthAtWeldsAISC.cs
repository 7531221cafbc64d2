/*
 * Computes 0.6 * X_u * t_w, either scaled by a multiplier or unscaled, and writes the equation to
 * the calculation log when IsLogginActive() is true. Both Calc overloads compute the result before
 * logging, so logging never changes the returned value. The unscaled overload passes 1.0 as the
 * factor, and MustApplyTimesFactor then chooses which log template WriteToLog uses.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqRuptureAvailableStrengthAtWeldsAISC : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// Multiplies the whole term by TimesFactor. For example, TimesFactor 2, X_u 490 and t_w 10
        /// give 2 * (0.6*490*10) = 5880. No input is checked, so zero or negative values pass
        /// straight through.
        /// </summary>
        public static double Calc(double TimesFactor, double X_u, double t_w)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (0.6 * X_u * t_w));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, X_u, t_w, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the same term without scaling. It logs with a factor of 1.0, so it shares the
        /// single WriteToLog path.
        /// </summary>
        public static double Calc( double X_u, double t_w)
        {
						// Start developer code: Equation

						double result = (0.6 * X_u * t_w);

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, X_u, t_w, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// Each {n} slot in a template indexes the string array. Slots 0 to 5 are fixed tokens,
        /// followed by display names and then formatted values. Adding a parameter shifts every
        /// later index in both the template and the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double X_u, double t_w, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor's text is placed once at {7} and repeated in both the symbolic half
                // and the numeric half.
                AddEquationToLog(@"{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(15),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclatureWelds.DisplayName(8),
                        NomenclatureWelds.DisplayName(13),
                        DoubleExtension.ToSmartString(X_u, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t_w, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Ratio, "{2}[", "]{2}")},
                        "AISC Manual 15th Ed. p. 9-5", EQuationPriority.High);
            }
            else
            {
                // Every index after {6} sits one lower than in the scaled template, because the
                // factor entry is absent.
                AddEquationToLog(@"{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(15),
                        NomenclatureWelds.DisplayName(8),
                        NomenclatureWelds.DisplayName(13),
                        DoubleExtension.ToSmartString(X_u, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t_w, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Ratio, "{2}[", "]{2}")},
                        "AISC Manual 15th Ed. p. 9-5", EQuationPriority.High);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
