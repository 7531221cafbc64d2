/*
 * Computes phi * A_s * f_uf, optionally scaled by TimesFactor, and writes the equation to the
 * calculation log when IsLogginActive() is true. Both overloads compute the result first and then
 * pass it to WriteToLog. The unscaled overload passes 1.0 as the factor, and MustApplyTimesFactor
 * then chooses between the two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSingleBoltTensionCapacity : EqEquation
    {

        #region public

        #region static

        #region Calc

        /// <summary>
        /// For example, phi 0.75, A_s 245 and f_uf 825 give 151,593.75, which is then multiplied by
        /// TimesFactor. Zero or negative inputs are not rejected.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double A_s, double f_uf)
        {
						// Start developer code: Equation

						double result = (TimesFactor * (phi * A_s * f_uf));

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, A_s, f_uf, result);
            }
            return result;
        }
        /// <summary>
        /// Computes the unscaled product. The example inputs above return 151,593.75.
        /// </summary>
        public static double Calc(double phi, double A_s, double f_uf)
        {
						// Start developer code: Equation

						double result = (phi * A_s * f_uf);

						// End developer code
						if (IsLogginActive())
            {
                WriteToLog(1.0, phi, A_s, f_uf, result);
            }
            return result;
        }
        #endregion Calc

        #region LogText

        /// <summary>
        /// A_s is formatted as an Area and f_uf as a Stress. The result uses DataType.Shear, as in
        /// the other bolt equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_s, double f_uf, double Result)
        {

						// Start developer code: Log text

						if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor occupies {7} in both halves, and the result sits at {14}.
                AddEquationToLog(@"{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(81),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclatureEPSpliceCSA.DisplayName(71),
                        NomenclatureEPSpliceCSA.DisplayName(79),
                        NomenclatureEPSpliceCSA.DisplayName(80),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(A_s, DataType.Area, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(f_uf, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.2", EQuationPriority.High);
            }
            else
            {
                // In the unscaled template, names are at {7} to {9} and values are at {10} to
                // {12}.
                AddEquationToLog(@"{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(81),
                        NomenclatureEPSpliceCSA.DisplayName(71),
                        NomenclatureEPSpliceCSA.DisplayName(79),
                        NomenclatureEPSpliceCSA.DisplayName(80),
                        DoubleExtension.ToSmartString(phi, DataType.None),
                        DoubleExtension.ToSmartString(A_s, DataType.Area, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(f_uf, DataType.Stress, "{2}[","]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Shear, "{2}[", "]{2}")},
                        "ASI Cl. 9.3.2.2", EQuationPriority.High);
            }

						// End developer code
						return;
        }
        #endregion LogText

				#endregion static

				#endregion public

		}
}
