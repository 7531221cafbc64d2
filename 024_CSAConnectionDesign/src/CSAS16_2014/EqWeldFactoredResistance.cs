using ConnectionDesignFramework.Design;
using General.Core;
using static CSAConnectionDesign.CSAS16_2014.Equations.StrUnits;
using System;

namespace CSAConnectionDesign.CSAS16_2014
{
    namespace Equations
    {
        /// <summary>
        /// Weld Factored Resistance
        /// </summary>
        public class EqWeldFactoredResistance : EqEquation
        {
            /// <summary>
            /// Slots {0}–{5} of the template are style markers. {1} wraps the 1.5 exponent and {5}
            /// wraps the result in bold. The symbol names come first and then the formatted values,
            /// each in the same parameter order, so the two sides of the logged equation line up
            /// term by term.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi_w, double A_w, double X_u, double theta, double M_w, double Result)
            {
                // In the factored form, {7} is the factor, {8}–{12} are the symbol names,
                // {13}–{17} are the values and {18} is the result. Adding or removing an array
                // entry shifts every later index.
                if (MustApplyTimesFactor(TimesFactor))
                {
                    AddEquationToLog("{6} = {7} * (0.67*{8}*{9}*{10}*(1.00 + 0.5*(sin({11}){1}1.5{1}))*{12}) = {7} * (0.67*{13}*{14}*{15}*(1.00 + 0.5*(sin({16}){1}1.5{1}))*{17}) = {5}{18}{5}",
                                      new string[]
                                      {
                                          EquationStyles.SUBSCRIPT,
                                          EquationStyles.SUPERSCRIPT,
                                          EquationStyles.EQ_UNITS,
                                          EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC,
                                          EquationStyles.BOLD,

                                          NomenclatureWelds.DisplayName(5),
                                          TimesFactor.ToSmartString(),
                                          NomenclatureWelds.DisplayName(6),
                                          NomenclatureWelds.DisplayName(7),
                                          NomenclatureWelds.DisplayName(8),
                                          NomenclatureWelds.DisplayName(10),
                                          NomenclatureWelds.DisplayName(9),
                                          phi_w.ToSmartString(),
                                          A_w.ToSmartString(StrUnit3),
                                          X_u.ToSmartString(StrUnit4),
                                          theta.ToSmartString(),
                                          M_w.ToSmartString(),
                                          Result.ToSmartString(StrUnit2)
                                      },
                                      "Cl. 13.13.2.2",
                                      EQuationPriority.High);
                }
                else
                {
                    // Without the factor every index after {6} moves down by one: names {7}–{11},
                    // values {12}–{16}, result {17}.
                    AddEquationToLog("{6} = 0.67*{7}*{8}*{9}*(1.00 + 0.5*(sin({10}){1}1.5{1}))*{11} = 0.67*{12}*{13}*{14}*(1.00 + 0.5*(sin({15}){1}1.5{1}))*{16} = {5}{17}{5}",
                                      new string[]
                                      {
                                          EquationStyles.SUBSCRIPT,
                                          EquationStyles.SUPERSCRIPT,
                                          EquationStyles.EQ_UNITS,
                                          EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC,
                                          EquationStyles.BOLD,

                                          NomenclatureWelds.DisplayName(5),
                                          NomenclatureWelds.DisplayName(6),
                                          NomenclatureWelds.DisplayName(7),
                                          NomenclatureWelds.DisplayName(8),
                                          NomenclatureWelds.DisplayName(10),
                                          NomenclatureWelds.DisplayName(9),
                                          phi_w.ToSmartString(),
                                          A_w.ToSmartString(StrUnit3),
                                          X_u.ToSmartString(StrUnit4),
                                          theta.ToSmartString(),
                                          M_w.ToSmartString(),
                                          Result.ToSmartString(StrUnit2)
                                      },
                                      "Cl. 13.13.2.2",
                                      EQuationPriority.High);
                }
            }
            /// <summary>
            /// Math.Sin takes theta in radians. Worked example with phi_w=0.67, A_w=100, X_u=490,
            /// M_w=1 and TimesFactor=1: theta=0 gives 0.67·0.67·100·490·1.0 ≈ 21996, and theta=π/2
            /// gives a bracket of 1.5, so the result is ≈ 32994. When sin(theta) is negative,
            /// Math.Pow with exponent 1.5 returns NaN.
            /// </summary>
            public static double Calc(double TimesFactor, double phi_w, double A_w, double X_u, double theta, double M_w)
            {
                // The TimesFactor multiplies the whole product, so the value returned is the
                // scaled resistance, not the base resistance.
                double result = (TimesFactor * (0.67 * phi_w * A_w * X_u * (1.00 + 0.5 * Math.Pow(Math.Sin(theta), 1.5)) * M_w));

                if (IsLogginActive())
                    WriteToLog(TimesFactor,
                               phi_w,
                               A_w,
                               X_u,
                               theta,
                               M_w,
                               result);

                return (result);
            }
            /// <summary>
            /// This gives the same result as calling the factored overload with TimesFactor = 1.0.
            /// </summary>
            public static double Calc(double phi_w, double A_w, double X_u, double theta, double M_w)
            {
                double result = (0.67 * phi_w * A_w * X_u * (1.00 + 0.5 * Math.Pow(Math.Sin(theta), 1.5)) * M_w);

                if (IsLogginActive())
                    WriteToLog(1.0,
                               phi_w,
                               A_w,
                               X_u,
                               theta,
                               M_w,
                               result);

                return (result);
            }

        }
    }
}
