/*
 * Computes a bolt shear capacity as phi times 0.62 times f_uf times k_r times the product of n_x
 * and A_o, with an optional multiplying factor. Each Calc overload evaluates the result and, only
 * when logging is active, passes the inputs and the result to one private writer. The plain
 * overload passes a factor of 1.0. k_r comes in as an argument; the non-splice k_r equation
 * alongside returns 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleBoltShearCapacityThreadsExcluded : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// n_x and A_o are multiplied together before the other terms, so n_x scales the area A_o
        /// directly. A zero n_x or A_o gives zero capacity.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_x, double A_o)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (phi * 0.62 * f_uf * k_r * (n_x * A_o)));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_uf, k_r, n_x, A_o, result);
            }
            return result;
        }
        /// <summary>
        /// Example: phi 0.8, f_uf 830, k_r 1.0, n_x 1 and A_o 314 give 0.8 × 0.62 × 830 × 314 ≈
        /// 129,268. With n_x 2 the capacity doubles.
        /// </summary>
        public static double Calc(double phi, double f_uf, double k_r, double n_x, double A_o)
        {
						// Start developer code: Equation

						double result = (phi * 0.62 * f_uf * k_r * (n_x * A_o));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, phi, f_uf, k_r, n_x, A_o, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// Chooses the factored or the plain template. The factored one puts the factor at {7},
        /// which pushes the five symbol names to {8} to {12}, the five values to {13} to {17} and
        /// the result to {18}. The factor and the dimensionless inputs are formatted with
        /// DataType.None, and the result is formatted as a shear.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_x, double A_o, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(94),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        Nomenclature.DisplayName(71),
                        Nomenclature.DisplayName(80),
                        Nomenclature.DisplayName(84),
                        Nomenclature.DisplayName(92),
                        Nomenclature.DisplayName(93),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(f_uf, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(k_r, DataType.None),
                        DoubleExtension.ToSmartString(n_x, DataType.None),
                        DoubleExtension.ToSmartString(A_o, DataType.Area, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(94),
                        Nomenclature.DisplayName(71),
                        Nomenclature.DisplayName(80),
                        Nomenclature.DisplayName(84),
                        Nomenclature.DisplayName(92),
                        Nomenclature.DisplayName(93),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(f_uf, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(k_r, DataType.None),
                        DoubleExtension.ToSmartString(n_x, DataType.None),
                        DoubleExtension.ToSmartString(A_o, DataType.Area, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.1", EQuationPriority.High);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
