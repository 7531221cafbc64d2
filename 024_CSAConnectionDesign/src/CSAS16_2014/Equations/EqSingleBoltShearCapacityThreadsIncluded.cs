/*
 * Computes phi * 0.62 * f_uf * k_r * (n_n * A_c), either scaled or unscaled, and logs it when
 * logging is on. The arithmetic matches the threads-excluded equation term for term; only the
 * count and area inputs and the nomenclature indices differ. Each overload computes the result
 * first and then hands it to WriteToLog. The unscaled path supplies a factor of 1.0 for
 * MustApplyTimesFactor to judge.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSingleBoltShearCapacityThreadsIncluded : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// For example, phi 0.8, f_uf 825, k_r 1, n_n 1 and A_c 245 give 0.496 * 825 * 245 =
        /// 100,254, which is then multiplied by TimesFactor. No input is validated, so a zero count
        /// or zero area yields zero.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (phi * 0.62 * f_uf * k_r * (n_n * A_c)));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_uf, k_r, n_n, A_c, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the unscaled form. The example inputs above return 100,254.
        /// </summary>
        public static double Calc(double phi, double f_uf, double k_r, double n_n, double A_c)
        {
						// Start developer code: Equation

						double result = (phi * 0.62 * f_uf * k_r * (n_n * A_c));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, phi, f_uf, k_r, n_n, A_c, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// The slots mirror the threads-excluded log exactly. Only the DisplayName indices for the
        /// result, the count and the area differ.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at {7} on both sides. n_n uses DataType.None and A_c uses
                // DataType.Area.
                AddEquationToLog(@"{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(91),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclatureEPSpliceCSA.DisplayName(71),
                        NomenclatureEPSpliceCSA.DisplayName(80),
                        NomenclatureEPSpliceCSA.DisplayName(84),
                        NomenclatureEPSpliceCSA.DisplayName(89),
                        NomenclatureEPSpliceCSA.DisplayName(90),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(f_uf, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(k_r, DataType.None),
                        DoubleExtension.ToSmartString(n_n, DataType.None),
                        DoubleExtension.ToSmartString(A_c, DataType.Area, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.1", EQuationPriority.High);
            }
            else
            {
                // Without the factor, the names occupy {6} to {11} and the values occupy {12} to
                // {17}.
                AddEquationToLog(@"{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(91),
                        NomenclatureEPSpliceCSA.DisplayName(71),
                        NomenclatureEPSpliceCSA.DisplayName(80),
                        NomenclatureEPSpliceCSA.DisplayName(84),
                        NomenclatureEPSpliceCSA.DisplayName(89),
                        NomenclatureEPSpliceCSA.DisplayName(90),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(f_uf, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(k_r, DataType.None),
                        DoubleExtension.ToSmartString(n_n, DataType.None),
                        DoubleExtension.ToSmartString(A_c, DataType.Area, "{2}[","]{2}"),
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
