/*
 * Computes L * t² / 4 * phi * F_ya divided by (N/2 + a − t − r), either scaled or unscaled, and
 * logs the substituted equation when logging is active. It has the same structure as the bolted
 * variant, but the divisor subtracts t in full and also subtracts r. Each Calc overload finishes
 * the arithmetic before calling WriteToLog. The unscaled overload hands WriteToLog a factor of
 * 1.0, and MustApplyTimesFactor then selects the template.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeatAngleLegFlexuralResistanceWelded : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// Take L 200, t 10, phi 0.9, F_ya 300, N 100, a 20 and r 10. The numerator is
        /// 200*100/4*0.9*300 = 1,350,000 and the divisor is 50 + 20 − 10 − 10 = 50, giving 27,000
        /// before TimesFactor. Because both t and r are subtracted, the divisor reaches zero sooner
        /// than in the bolted form. At zero, double division returns infinity or NaN rather than
        /// throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double L, double t, double phi, double F_ya, double N, double a, double r)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (L * Math.Pow(t, 2.0) / 4.0 * phi * F_ya / (N / 2.0 + a - t - r)));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L, t, phi, F_ya, N, a, r, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the unscaled expression. The example inputs above return 27,000.
        /// </summary>
        public static double Calc( double L, double t, double phi, double F_ya, double N, double a, double r)
        {
						// Start developer code: Equation

						double result = (L * Math.Pow(t, 2.0) / 4.0 * phi * F_ya / (N / 2.0 + a - t - r));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, L, t, phi, F_ya, N, a, r, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// In the scaled template, r's name ({14}) and value ({21}) come after a and before the
        /// result. The slot for t ({9} symbolically, {16} numerically) appears in both the squared
        /// term and the divisor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t, double phi, double F_ya, double N, double a, double r, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The result sits at {22} and is formatted with DataType.Shear. The factor sits at
                // {7} and is shown on both sides.
                AddEquationToLog(@"{6} = {7} * (({8}*{9}{1}2{1}/4)*{10}*{11}/({12}/2 + {13} - {9} - {14})) = {7} * (({15}*{16}{1}2{1}/4)*{17}*{18}/({19}/2 + {20} - {16} - {21})) = {5}{22}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclaturePlates.DisplayName(15),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclaturePlates.DisplayName(16),
                        NomenclaturePlates.DisplayName(17),
                        NomenclaturePlates.DisplayName(18),
                        NomenclaturePlates.DisplayName(19),
                        NomenclaturePlates.DisplayName(20),
                        NomenclaturePlates.DisplayName(21),
                        NomenclaturePlates.DisplayName(22),
                        DoubleExtension.ToSmartString(L, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(F_ya, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(N, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(a, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(r, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "Table 3-43", EQuationPriority.High);
            }
            else
            {
                // Without the factor, each index after {6} drops by one. Here t's value is {15}
                // and r's value is {20}.
                AddEquationToLog(@"{6} = ({7}*{8}{1}2{1}/4)*{9}*{10}/({11}/2 + {12} - {8} - {13}) = ({14}*{15}{1}2{1}/4)*{16}*{17}/({18}/2 + {19} - {15} - {20}) = {5}{21}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclaturePlates.DisplayName(15),
                        NomenclaturePlates.DisplayName(16),
                        NomenclaturePlates.DisplayName(17),
                        NomenclaturePlates.DisplayName(18),
                        NomenclaturePlates.DisplayName(19),
                        NomenclaturePlates.DisplayName(20),
                        NomenclaturePlates.DisplayName(21),
                        NomenclaturePlates.DisplayName(22),
                        DoubleExtension.ToSmartString(L, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(F_ya, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(N, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(a, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(r, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "Table 3-43", EQuationPriority.High);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
