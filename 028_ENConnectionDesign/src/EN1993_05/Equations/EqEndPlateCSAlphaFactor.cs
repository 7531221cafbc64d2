/*
 * Computes a dimensionless alpha factor from bolt and plate geometry, the plate yield strength
 * f_yp and the bolt tension resistance F_tRd. When logging is active, it also writes the formula
 * to the equation log, first with symbols and then with values. The two Calc overloads evaluate
 * the same expression: one multiplies it by TimesFactor, and the other behaves as a factor of 1
 * and passes 1 to WriteToLog. WriteToLog runs after the result is fixed and receives it by value,
 * so logging cannot change what Calc returns.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSAlphaFactor: EqEquation
    {
        /// <summary>
        /// Picks one of two templates. If MustApplyTimesFactor accepts TimesFactor, the factor
        /// appears in the text; otherwise it is left out. The six leading tokens fill indices 0 to
        /// 5, so symbol names start at index 6, and the formatted values follow them. Inserting or
        /// removing an entry shifts every later placeholder, so the template and the array must
        /// change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, double d, double t, double f_yp, double p,
            double F_tRd, double t_p, double e_eff, double delta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here index 7 is the formatted TimesFactor. Symbol names therefore run from 8 to
                // 16 and values from 17 to 26, with the result at 26 wrapped by the token at index
                // 5.
                AddEquationToLog(
                    "{6} = {7} * (Max((4.0*({8} - ({9}/2.0) + {10})/({11}*{12})*{13}/{14}{1}2{1} - 1)*(({15} + {9}/2.0)/({16}*({15} + {8} + {10}))), 0.0)) = " +
                    "{7} * (Max((4.0*({17} - ({18}/2.0) + {19})/({20}*{21})*{22}/{23}{1}2{1} - 1)*(({24} + {18}/2.0)/({25}*({24} + {17} + {19}))), 0.0)) = " +
                    "{5}{26}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.alpha),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Symbol.e_1),
                        Nomenclature.DisplayName(Symbol.d),
                        Nomenclature.DisplayName(Symbol.t),
                        Nomenclature.DisplayName(Symbol.f_yp),
                        Nomenclature.DisplayName(Symbol.p),
                        Nomenclature.DisplayName(Symbol.F_tRd),
                        Nomenclature.DisplayName(Symbol.t_p),
                        Nomenclature.DisplayName(Symbol.e_eff),
                        Nomenclature.DisplayName(Symbol.delta),
                        e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        delta.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                // Without the factor, every index from 7 on drops by one: symbol names run from 7
                // to 15 and values from 16 to 25.
                AddEquationToLog(
                    "{6} = Max((4.0*({7} - ({8}/2.0) + {9})/({10}*{11})*{12}/{13}{1}2{1} - 1)*(({14} + {8}/2.0)/({15}*({14} + {7} + {9}))), 0.0) = " +
                    "Max((4.0*({16} - ({17}/2.0) + {18})/({19}*{20})*{21}/{22}{1}2{1} - 1)*(({23} + {17}/2.0)/({24}*({23} + {16} + {18}))), 0.0) = {5}{25}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.alpha),
                        Nomenclature.DisplayName(Symbol.e_1),
                        Nomenclature.DisplayName(Symbol.d),
                        Nomenclature.DisplayName(Symbol.t),
                        Nomenclature.DisplayName(Symbol.f_yp),
                        Nomenclature.DisplayName(Symbol.p),
                        Nomenclature.DisplayName(Symbol.F_tRd),
                        Nomenclature.DisplayName(Symbol.t_p),
                        Nomenclature.DisplayName(Symbol.e_eff),
                        Nomenclature.DisplayName(Symbol.delta),
                        e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        delta.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Example: e_1=50, d=20, t=10, f_yp=355, p=100, F_tRd=200000, t_p=20, e_eff=30, delta=1.
        /// The first bracket is 4*50/35500*200000/400 - 1 ≈ 1.817, and the second is 40/90 ≈ 0.444.
        /// Alpha is about 0.807, then multiplied by TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double e_1, double d, double t, double f_yp, double p,
            double F_tRd, double t_p, double e_eff, double delta)
        {
            // The first bracket is evaluated left to right: 4*(e_1 - d/2 + t) divided by f_yp*p,
            // times F_tRd, divided by t_p squared, minus 1. That is multiplied by (e_eff +
            // d/2)/(delta*(e_eff + e_1 + t)) and passed to MathEx.Max against 0, which the log
            // prints as Max(..., 0.0). TimesFactor is applied outside the Max, so a negative
            // factor gives a negative result. A zero f_yp, p, t_p or delta divides by zero in
            // double arithmetic, which produces infinity or NaN instead of throwing.
            var Result = TimesFactor *
                         MathEx.Max((4.0 * (e_1 - d / 2.0 + t) / (f_yp * p) * F_tRd / Math.Pow(t_p, 2.0) - 1.0) *
                                     ((e_eff + d / 2.0) / (delta * (e_eff + e_1 + t))),
                                     0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_1, d, t, f_yp, p, F_tRd, t_p, e_eff, delta, Result);
            }

            return Result;
        }

        /// <summary>
        /// Same expression without a factor. It logs with a factor of 1, so which template is
        /// chosen depends on MustApplyTimesFactor(1).
        /// </summary>
        public static double Calc(double e_1, double d, double t, double f_yp, double p,
            double F_tRd, double t_p, double e_eff, double delta)
        {
            var Result = MathEx.Max((4.0 * (e_1 - d / 2.0 + t) / (f_yp * p) * F_tRd / Math.Pow(t_p, 2.0) - 1.0) *
                                     ((e_eff + d / 2.0) / (delta * (e_eff + e_1 + t))),
                                     0);
            if (IsLogginActive())
            {
                WriteToLog(1, e_1, d, t, f_yp, p, F_tRd, t_p, e_eff, delta, Result);
            }

            return Result;
        }
    }
}
