using ConnectionDesignFramework;
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Shear capacity of beam web in bearing in route B-C.
    /// SCI P358 p.123
    /// </summary>
    public class EqFinPBeamWebShearCapacityBC : EqEquation
    {
        /// <summary>
        /// Writes the B-C capacity to the report. With the factor, {8} to {12} are the symbol names
        /// and {13} to {17} are the values in the same order, with the result last. Without the
        /// factor each placeholder is one lower, because the TimesFactor entry is absent. n_1 is
        /// printed as a plain integer rather than a formatted quantity.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, int n_1, double p_1, double f_y, double gamma_M0, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * (({8}*({9} - 1)*{10}*{11})/((3){1}0.5{1}*{12})) = {7} * (({13}*({14} - 1)*{15}*{16})/((3){1}0.5{1}*{17})) = {5}{18}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(498), /* [8]={0} */
                                    TimesFactor.ToSmartString(),
                                    Nomenclature.DisplayName(468),
                                    Nomenclature.DisplayName(369),
                                    Nomenclature.DisplayName(405),
                                    Nomenclature.DisplayName(194),
                                    Nomenclature.DisplayName(212),
                                    t_w.ToSmartString(DataType.Length),
                                    Convert.ToString(n_1),
                                    p_1.ToSmartString(DataType.Length),
                                    f_y.ToSmartString(DataType.Stress),                    
                                    gamma_M0.ToSmartString(),
                                    Result.ToSmartString(DataType.Force)
                             },
                             "pt. 1-1 Eq. 6.18, SCI P358 p.123");
            else
                AddEquationToLog("{6} = ({7}*({8} - 1)*{9}*{10})/((3){1}0.5{1}*{11}) = ({12}*({13} - 1)*{14}*{15})/((3){1}0.5{1}*{16}) = {5}{17}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(498), /* [8]={0} */
                                        Nomenclature.DisplayName(468),
                                        Nomenclature.DisplayName(369),
                                        Nomenclature.DisplayName(405),
                                        Nomenclature.DisplayName(194),
                                        Nomenclature.DisplayName(212),
                                        t_w.ToSmartString(DataType.Length),
                                        Convert.ToString(n_1),
                                        p_1.ToSmartString(DataType.Length),
                                        f_y.ToSmartString(DataType.Stress),
                                        gamma_M0.ToSmartString(),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "pt. 1-1 Eq. 6.18, SCI P358 p.123");
        }

        /// <summary>
        /// Calculation of shear capacity of beam web in bearing in route B-C.
        /// </summary>
        /// <param name="TimesFactor">Any multiple, in "Double" units.</param>
        /// <param name="t_w">Thickness of supporting member, in "Length" units.</param>
        /// <param name="n_1">Number of vertical lines of fasteners, in "Int" units.</param>
        /// <param name="p_1">Spacing between bolts horizontal, in "Length" units.</param>
        /// <param name="f_y">Yield strength, in "Stress" units.</param>
        /// <param name="gamma_M0">GammaM0, in "Double" units.</param>
        /// <returns>Shear capacity of beam web in bearing in route B-C, in "Force" units.</returns>
        public static double Calc(double TimesFactor,
                                  double t_w,
                                  int n_1,
                                  double p_1,
                                  double f_y,
                                  double gamma_M0)
        {
            // The shear length is (n_1 - 1) * p_1, the span from the first to the last of n_1
            // lines spaced p_1 apart. n_1 - 1 is computed as an int before it is promoted to
            // double. n_1 = 1 gives zero capacity and n_1 = 0 gives a negative value, and both are
            // returned as computed. Example: t_w = 8.9, n_1 = 2, p_1 = 60, f_y = 275 and gamma_M0
            // = 1.0 give 8.9 * 60 * 275 / 1.732 ≈ 84,780.
            double result = TimesFactor * (t_w * (n_1 - 1)*p_1*f_y / (Math.Pow(3, 0.5) * gamma_M0));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_w, n_1, p_1, f_y, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// Calculation of shear capacity of beam web in bearing in route B-C.
        /// </summary>
        /// <param name="t_w">Thickness of supporting member, in "Length" units.</param>
        /// <param name="n_1">Number of vertical lines of fasteners, in "Int" units.</param>
        /// <param name="p_1">Spacing between bolts horizontal, in "Length" units.</param>
        /// <param name="f_y">Yield strength, in "Stress" units.</param>
        /// <param name="gamma_M0">GammaM0, in "Double" units.</param>
        /// <returns>Shear capacity of beam web in bearing in route B-C, in "Force" units.</returns>
        public static double Calc(double t_w,
                                  int n_1,
                                  double p_1,
                                  double f_y,
                                  double gamma_M0)
        {
            // This is the scaled overload with the factor fixed at 1, and the report receives the
            // same 1.
            double result =  t_w * (n_1 - 1) * p_1 * f_y / (Math.Pow(3, 0.5) * gamma_M0);
            if (IsLogginActive()) WriteToLog(1, t_w, n_1, p_1, f_y, gamma_M0, result);
            return result;
        }
    }
}
