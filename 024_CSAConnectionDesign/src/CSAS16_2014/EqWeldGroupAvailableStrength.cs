/*
 * Computes a weld group's available strength as the product phi_w·C_w·L_w·t_w, with an optional
 * TimesFactor scaling the whole product. Each Calc overload computes the result before any
 * logging. Only when logging is active is WriteToLog called, which writes a formatted equation
 * citing tables 3-26 to 3-33 with low priority. The overload without a factor passes 1.0, leaving
 * MustApplyTimesFactor to choose the plain or factored log form.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static CSAConnectionDesign.CSAS16_2014.Equations.StrUnits;

namespace CSAConnectionDesign.CSAS16_2014
{
    namespace Equations
    {
        /// <summary>
        /// Weld Group Available Strength 
        /// </summary>
        public class EqWeldGroupAvailableStrength : ConnectionDesignFramework.Design.EqEquation
        {
            /// <summary>
            /// Slots {0}–{5} are style markers and {5} bolds the result. After the leading name in
            /// {6}, the symbol names appear and then the values, in the same order as the
            /// parameters. C_w is formatted with StrUnit4, while L_w and t_w share StrUnit5.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi_w, double C_w, double L_w, double t_w, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                {
                    // Factored layout: {7} is the factor and appears on both sides, {8}–{11} are
                    // the names, {12}–{15} are the values and {16} is the result.
                    AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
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
                                          NomenclatureWelds.DisplayName(17),
                                          NomenclatureWelds.DisplayName(18),
                                          NomenclatureWelds.DisplayName(13),
                                          phi_w.ToSmartString(),
                                          C_w.ToSmartString(StrUnit4),
                                          L_w.ToSmartString(StrUnit5),
                                          t_w.ToSmartString(StrUnit5),
                                          Result.ToSmartString(StrUnit2)
                                      },
                                      "Table 3-26 ..Table 3-33", EQuationPriority.Low);
                }
                else
                {
                    // Without the factor the indices shift down by one: names {7}–{10}, values
                    // {11}–{14}, result {15}.
                    AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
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
                                          NomenclatureWelds.DisplayName(17),
                                          NomenclatureWelds.DisplayName(18),
                                          NomenclatureWelds.DisplayName(13),
                                          phi_w.ToSmartString(),
                                          C_w.ToSmartString(StrUnit4),
                                          L_w.ToSmartString(StrUnit5),
                                          t_w.ToSmartString(StrUnit5),
                                          Result.ToSmartString(StrUnit2)
                                      },
                                      "Table 3-26 ..Table 3-33", EQuationPriority.Low);
                }
            }
            /// <summary>
            /// Worked example: phi_w=0.67, C_w=0.5, L_w=200 and t_w=8 give 0.67·0.5·200·8 = 536.
            /// With TimesFactor=2 the result is 1072. Any zero input makes the result zero.
            /// </summary>
            public static double Calc(double TimesFactor, double phi_w, double C_w, double L_w, double t_w)
            {
                double result = (TimesFactor * (phi_w * C_w * L_w * t_w));

                if (IsLogginActive())
                    WriteToLog(TimesFactor,
                               phi_w,
                               C_w,
                               L_w,
                               t_w,
                               result);

                return (result);
            }
            /// <summary>
            /// This gives the same result as the factored overload with TimesFactor = 1.0.
            /// </summary>
            public static double Calc(double phi_w, double C_w, double L_w, double t_w)
            {
                double result = (phi_w * C_w * L_w * t_w);

                if (IsLogginActive())
                    WriteToLog(1.0,
                               phi_w,
                               C_w,
                               L_w,
                               t_w,
                               result);

                return (result);
            }
        }
    }
}
