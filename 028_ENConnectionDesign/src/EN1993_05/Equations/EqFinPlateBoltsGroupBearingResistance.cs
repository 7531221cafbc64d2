using ConnectionDesignFramework;
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Bearing resistance of the group of bolts.
    /// SCI P358 p.116 EQ 5.18
    /// </summary>
    public class EqFinPlateBoltsGroupBearingResistance : EqEquation
    {
        /// <summary>
        /// Writes the interaction formula, where the squares and the square root appear as
        /// exponents 2 and 0.5 between {1} markers. With the factor, the symbol names are {8} to
        /// {12} and the values are {13} to {17}. The name of n ({8}) and its value ({13}) each
        /// appear three times. Both branches mark the entry as EQuationPriority.High.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double alpha, double F_bRdver, double beta_f, double F_bRdhor,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}/(((1 + {9}*{8})/{10}){1}2{1} + (({11}*{8})/{12}){1}2{1}){1}0.5{1}) = {7} * ({13}/(((1 + {14}*{13})/{15}){1}2{1} + (({16}*{13})/{17}){1}2{1}){1}0.5{1}) = {5}{18}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(504), /* [8]={0} */
                                    TimesFactor.ToSmartString(),
                                    Nomenclature.DisplayName(368),
                                    Nomenclature.DisplayName(28),
                                    Nomenclature.DisplayName(146),
                                    Nomenclature.DisplayName(70),
                                    Nomenclature.DisplayName(143),
                                    Convert.ToString(n),
                                    alpha.ToSmartString(),
                                    F_bRdver.ToSmartString(DataType.Force),
                                    beta_f.ToSmartString(),
                                    F_bRdhor.ToSmartString(DataType.Force),
                                    Result.ToSmartString(DataType.Force)
                             },
                             "SCI P358 p.116",
                             EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/(((1 + {8}*{7})/{9}){1}2{1} + (({10}*{7})/{11}){1}2{1}){1}0.5{1} = {12}/(((1 + {13}*{12})/{14}){1}2{1} + (({15}*{12})/{16}){1}2{1}){1}0.5{1} = {5}{17}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(504), /* [8]={0} */
                                        Nomenclature.DisplayName(368),
                                        Nomenclature.DisplayName(28),
                                        Nomenclature.DisplayName(146),
                                        Nomenclature.DisplayName(70),
                                        Nomenclature.DisplayName(143),
                                        Convert.ToString(n),
                                        alpha.ToSmartString(),
                                        F_bRdver.ToSmartString(DataType.Force),
                                        beta_f.ToSmartString(),
                                        F_bRdhor.ToSmartString(DataType.Force),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "SCI P358 p.116",
                                 EQuationPriority.High);
        }

        /// <summary>
        /// Calculation of bearing capacity of the group of bolts.
        /// </summary>
        /// <param name="TimesFactor">Any multiple, in "Double" units.</param>
        /// <param name="n">Number of bolts in the group, in "Int"  units.</param>
        /// <param name="alpha">Alpha factor, in "Double" units.</param>
        /// <param name="F_bRdver">Bearing resistance in vertical, in "Force" units.</param> 
        /// <param name="beta_f">Beta factor, in "Double" units.</param>
        /// <param name="F_bRdhor">Bearing resistance in horizontal, in "Force" units.</param>
        /// <returns>Bearing resistance of a group of bolts, in "Force" units.</returns>
        public static double Calc(double TimesFactor,
                                  int n,
                                  double alpha, 
                                  double F_bRdver,
                                  double beta_f,
                                  double F_bRdhor)
        {
            // The result is n / √(((1 + alpha * n) / F_bRdver)² + (beta_f * n / F_bRdhor)²). n is
            // an int, but alpha * n and Math.Pow are double, so no integer division occurs.
            // Example: n = 6, alpha = 0.1, F_bRdver = 100, beta_f = 0.2 and F_bRdhor = 80 give
            // 0.016² + 0.015² = 0.000481, √ ≈ 0.02193, and a result of ≈ 273.6.
            double result = TimesFactor*(n / Math.Pow(Math.Pow((1 + alpha * n) / F_bRdver, 2) + Math.Pow(beta_f * n / F_bRdhor, 2), 0.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, n, alpha, F_bRdver, beta_f, F_bRdhor, result);
            return result;
        }

        /// <summary>
        /// Calculation of bearing capacity of the group of bolts.
        /// </summary>
        /// <param name="n">Number of bolts in the group, in "Int"  units.</param>
        /// <param name="alpha">Alpha factor, in "Double" units.</param>
        /// <param name="F_bRdver">Bearing resistance in vertical, in "Force" units.</param> 
        /// <param name="beta_f">Beta factor, in "Double" units.</param>
        /// <param name="F_bRdhor">Bearing resistance in horizontal, in "Force" units.</param>
        /// <returns>Bearing resistance of a group of bolts, in "Force" units.</returns>
        public static double Calc(int n,
                                  double alpha,
                                  double F_bRdver,
                                  double beta_f,
                                  double F_bRdhor)
        {
            // When beta_f = 0, the horizontal term drops out and the result is n * F_bRdver / (1 +
            // alpha * n). beta_f = 0 together with F_bRdhor = 0 gives 0/0 and a NaN result.
            // F_bRdhor = 0 alone drives the result to zero, and so does n = 0.
            double result = n / Math.Pow(Math.Pow((1 + alpha * n) / F_bRdver, 2) + Math.Pow(beta_f * n / F_bRdhor, 2), 0.5);
            if (IsLogginActive()) WriteToLog(1, n, alpha, F_bRdver, beta_f, F_bRdhor, result);
            return result;
        }
    }
}
