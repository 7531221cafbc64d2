/*
 * Computes L * t² / 4 * phi * F_ya divided by (N/2 + a − t/2), either scaled or unscaled, and logs
 * the substituted equation when logging is active. Each Calc overload computes its result first
 * and then passes every input and the result to WriteToLog. WriteToLog chooses between two
 * templates, depending on whether MustApplyTimesFactor accepts the factor. The unscaled overload
 * always supplies 1.0 as that factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeatAngleLegFlexuralResistanceBolted : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// The expression evaluates left to right as ((((L*t²)/4)*phi)*F_ya) and then divides by
        /// the parenthesised divisor. For example, L 200, t 10, phi 0.9, F_ya 300, N 100 and a 20
        /// give 1,350,000 / (50 + 20 − 5) = 1,350,000 / 65 ≈ 20,769.2, which is then multiplied by
        /// TimesFactor. No input is validated. If N/2 + a equals t/2, the double division yields
        /// infinity, or NaN when the numerator is also zero. A negative divisor flips the sign of
        /// the result.
        /// </summary>
        public static double Calc(double TimesFactor, double L, double t, double phi, double F_ya, double N, double a)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (L * Math.Pow(t, 2.0) / 4.0 * phi * F_ya / (N / 2.0 + a - t / 2.0)));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L, t, phi, F_ya, N, a, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the same expression without the multiplier. The worked values above return
        /// about 20,769.2 unchanged.
        /// </summary>
        public static double Calc( double L, double t, double phi, double F_ya, double N, double a)
        {
						// Start developer code: Equation

						double result = (L * Math.Pow(t, 2.0) / 4.0 * phi * F_ya / (N / 2.0 + a - t / 2.0));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, L, t, phi, F_ya, N, a, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// The template reuses the slot for t: {9} appears in the squared term and again in the
        /// divisor, and {15} does the same on the numeric side. The array therefore holds t's name
        /// and value only once each. Token {1} brackets the literal 2 that follows t.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t, double phi, double F_ya, double N, double a, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The scaled form shows the factor at {7} on both the symbolic and numeric sides.
                // The result is formatted with DataType.Shear.
                AddEquationToLog(@"{6} = {7} * (({8}*{9}{1}2{1}/4)*{10}*{11}/({12}/2 + {13} - {9}/2)) = {7} * (({14}*{15}{1}2{1}/4)*{16}*{17}/({18}/2 + {19} - {15}/2)) = {5}{20}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclaturePlates.DisplayName(15),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclaturePlates.DisplayName(16),
                        NomenclaturePlates.DisplayName(17),
                        NomenclaturePlates.DisplayName(18),
                        NomenclaturePlates.DisplayName(19),
                        NomenclaturePlates.DisplayName(20),
                        NomenclaturePlates.DisplayName(21),
                        DoubleExtension.ToSmartString(L, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(F_ya, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(N, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(a, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "Table 3-44", EQuationPriority.High);
            }
            else
            {
                // Dropping the factor shifts each later slot down by one. Here t's value sits at
                // {14}, and that slot is reused in the divisor.
                AddEquationToLog(@"{6} = ({7}*{8}{1}2{1}/4)*{9}*{10}/({11}/2 + {12} - {8}/2) = ({13}*{14}{1}2{1}/4)*{15}*{16}/({17}/2 + {18} - {14}/2) = {5}{19}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclaturePlates.DisplayName(15),
                        NomenclaturePlates.DisplayName(16),
                        NomenclaturePlates.DisplayName(17),
                        NomenclaturePlates.DisplayName(18),
                        NomenclaturePlates.DisplayName(19),
                        NomenclaturePlates.DisplayName(20),
                        NomenclaturePlates.DisplayName(21),
                        DoubleExtension.ToSmartString(L, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(F_ya, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(N, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(a, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "Table 3-44", EQuationPriority.High);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
