/*
 * Computes a bolt bearing value, phi times whatever MathEx.Min returns for the pair
 * 3.2*d_f*t_p*f_up and a_e*t_p*f_up, optionally scaled by a factor. When logging is active, it
 * writes both the symbolic and the substituted forms. Each Calc overload evaluates the result
 * before WriteToLog sees it. The unscaled overload passes 1.0 and leaves the choice of template to
 * MustApplyTimesFactor.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSingleBoltBearingCapacity : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// Both candidate terms share t_p*f_up and differ only in the leading 3.2*d_f versus a_e.
        /// For example, d_f 20, t_p 10, f_up 450 and a_e 30 give 288,000 and 135,000. phi then
        /// multiplies the value that MathEx.Min returns for that pair, and TimesFactor multiplies
        /// the whole.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (phi * MathExtensions.MathEx.Min((new double[]{ 3.2*d_f*t_p*f_up , a_e*t_p*f_up}))));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, d_f, t_p, f_up, a_e, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the unscaled form. It builds the same two-element array and passes it to
        /// MathEx.Min.
        /// </summary>
        public static double Calc(double phi, double d_f, double t_p, double f_up, double a_e)
        {
						// Start developer code: Equation

						double result = (phi * MathExtensions.MathEx.Min((new double[]{ 3.2*d_f*t_p*f_up , a_e*t_p*f_up})));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, phi, d_f, t_p, f_up, a_e, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// The template writes Min(...) with shared slots. {10} and {11} (t_p and f_up) appear in
        /// both arguments, and their values at {15} and {16} do the same on the numeric side.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at {7} on both sides of the scaled form. The result at {18} uses
                // DataType.Shear.
                AddEquationToLog(@"{6} = {7} * ({8}*Min(3.2*{9}*{10}*{11}, {12}*{10}*{11})) = {7} * ({13}*Min(3.2*{14}*{15}*{16}, {17}*{15}*{16})) = {5}{18}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(88),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclatureEPSpliceCSA.DisplayName(71),
                        NomenclatureEPSpliceCSA.DisplayName(72),
                        NomenclatureEPSpliceCSA.DisplayName(74),
                        NomenclatureEPSpliceCSA.DisplayName(86),
                        NomenclatureEPSpliceCSA.DisplayName(87),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(d_f, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t_p, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(f_up, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(a_e, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.4", EQuationPriority.High);
            }
            else
            {
                // Without the factor, each slot after {6} moves down one. The value of t_p is at
                // {14} and f_up is at {15}.
                AddEquationToLog(@"{6} = {7}*Min(3.2*{8}*{9}*{10}, {11}*{9}*{10}) = {12}*Min(3.2*{13}*{14}*{15}, {16}*{14}*{15}) = {5}{17}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(88),
                        NomenclatureEPSpliceCSA.DisplayName(71),
                        NomenclatureEPSpliceCSA.DisplayName(72),
                        NomenclatureEPSpliceCSA.DisplayName(74),
                        NomenclatureEPSpliceCSA.DisplayName(86),
                        NomenclatureEPSpliceCSA.DisplayName(87),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(d_f, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(t_p, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(f_up, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(a_e, DataType.LengthShort, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.4", EQuationPriority.High);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
