using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014
{
    namespace Equations
    {
        public class EqWeldMw : ConnectionDesignFramework.Design.EqEquation
        {
            /// <summary>
            /// Result is formatted without a unit string because the quantity is a ratio. In the
            /// factored template {7} repeats the factor, {8} and {9} are the two names, {10} and
            /// {11} are the values and {12} is the result. In the plain template each of these
            /// indices is one lower.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double theta_1, double theta_2, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                {
                    AddEquationToLog("{6} = {7} * ((0.85 + {8}/600)/(0.85 + {9}/600)) = {7} * ((0.85 + {10}/600)/(0.85 + {11}/600)) = {5}{12}{5}",
                                      new string[]
                                      {
                                          EquationStyles.SUBSCRIPT,
                                          EquationStyles.SUPERSCRIPT,
                                          EquationStyles.EQ_UNITS,
                                          EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC,
                                          EquationStyles.BOLD,

                                          NomenclatureWelds.DisplayName(9),
                                          TimesFactor.ToSmartString(),
                                          NomenclatureWelds.DisplayName(11),
                                          NomenclatureWelds.DisplayName(12),
                                          theta_1.ToSmartString(),
                                          theta_2.ToSmartString(),
                                          Result.ToSmartString()
                                      },
                                      "Cl. 13.13.2.2", EQuationPriority.Low);
                }
                else
                {
                    AddEquationToLog("{6} = (0.85 + {7}/600)/(0.85 + {8}/600) = (0.85 + {9}/600)/(0.85 + {10}/600) = {5}{11}{5}",
                                      new string[]
                                      {
                                          EquationStyles.SUBSCRIPT,
                                          EquationStyles.SUPERSCRIPT,
                                          EquationStyles.EQ_UNITS,
                                          EquationStyles.SYMBOL,
                                          EquationStyles.ITALIC,
                                          EquationStyles.BOLD,

                                          NomenclatureWelds.DisplayName(9),
                                          NomenclatureWelds.DisplayName(11),
                                          NomenclatureWelds.DisplayName(12),
                                          theta_1.ToSmartString(),
                                          theta_2.ToSmartString(),
                                          Result.ToSmartString()
                                      },
                                      "Cl. 13.13.2.2", EQuationPriority.Low);

                }
            }
            /// <summary>
            /// Equal angles give exactly 1.0 times the factor. Worked example: theta_1=90 and
            /// theta_2=0 give (0.85 + 0.15)/0.85 ≈ 1.176. The denominator is zero only when theta_2
            /// = -510.
            /// </summary>
            public static double Calc(double TimesFactor, double theta_1, double theta_2)
            {
                // The 600.0 literals force floating-point division even if an angle is a whole
                // number.
                double result = (TimesFactor * ((0.85 + theta_1 / 600.0) / (0.85 + theta_2 / 600.0)));

                if (IsLogginActive())
                    WriteToLog(TimesFactor,
                               theta_1,
                               theta_2,
                               result);

                return (result);
            }
            /// <summary>
            /// This gives the same result as the factored overload with TimesFactor = 1.0.
            /// </summary>
            public static double Calc(double theta_1, double theta_2)
            {
                double result = ((0.85 + theta_1 / 600.0) / (0.85 + theta_2 / 600.0));

                if (IsLogginActive())
                    WriteToLog(1.0,
                               theta_1,
                               theta_2,
                               result);

                return (result);
            }
        }
    }
}
