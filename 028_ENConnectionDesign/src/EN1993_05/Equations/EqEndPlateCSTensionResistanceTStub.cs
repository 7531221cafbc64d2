/*
 * Computes a tension resistance for an end-plate T-stub from the plate thickness t_p, the factors
 * delta and alphaTstub, the bolt count n, the lengths e_1, d and t, the yield strength f_yp and
 * the pitch p, optionally scaled by TimesFactor. Each Calc overload evaluates the expression first
 * and then calls WriteToLog only when IsLogginActive is true, so the result does not depend on
 * logging. The logged equation shows the symbolic form, then the substituted values, then the
 * result formatted as a force. The factor-free overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSTensionResistanceTStub : EqEquation
    {
        /// <summary>
        /// Both templates list the symbol names first and then the values in the same order, so
        /// slot k of the symbolic part lines up with slot k+9 of the substituted part. The second
        /// template has no factor slot, which shifts every index down by one. Unlike the other
        /// equations here, both calls also pass 1 and EQuationPriority.High to AddEquationToLog.
        /// The int n is written with Convert.ToString, delta and alphaTstub have no unit, and f_yp
        /// is formatted as a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double delta, double alphaTstub, int n, double e_1,
                                       double d, double t, double f_yp, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * ({8}{1}2{1}*(1.0 + {9}*{10})*{11}/" +
                                 "(4.0*({12} - ({13}/2.0) + {14})/({15}*{16}))) = {7} * ({17}{1}2{1}*(1.0 + {18}*{19})*{20}/" +
                                 "(4.0*({21} - ({22}/2.0) + {23})/({24}*{25}))) = {5}{26}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_FTstub),
                                         DoubleExtension.ToSmartString(TimesFactor), //7
                                         Nomenclature.DisplayName(Symbol.S_t_p),
                                         Nomenclature.DisplayName(Symbol.S_delta),
                                         Nomenclature.DisplayName(Symbol.S_alpha_Tstub),
                                         Nomenclature.DisplayName(Symbol.S_n1),
                                         Nomenclature.DisplayName(Symbol.S_e1),
                                         Nomenclature.DisplayName(Symbol.S_d),
                                         Nomenclature.DisplayName(Symbol.S_m),
                                         Nomenclature.DisplayName(Symbol.S_f_yp),
                                         Nomenclature.DisplayName(Symbol.S_p),
                                         DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), //17
                                         DoubleExtension.ToSmartString(delta),
                                         DoubleExtension.ToSmartString(alphaTstub),
                                         System.Convert.ToString(n), //20
                                         DoubleExtension.ToSmartString(e_1, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(f_yp, DataType.Stress, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"), //25
                                         DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, //26
                                 1, EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}{1}2{1}*(1.0 + {8}*{9})*{10}/(4.0*({11} - ({12}/2.0) + {13})/({14}*{15})) = {16}{1}2{1}*" +
                                 "(1.0 + {17}*{18})*{19}/(4.0*({20} - ({21}/2.0) + {22})/({23}*{24})) = {5}{25}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_FTstub), //6
                                         Nomenclature.DisplayName(Symbol.S_t_p),
                                         Nomenclature.DisplayName(Symbol.S_delta),
                                         Nomenclature.DisplayName(Symbol.S_alpha_Tstub),
                                         Nomenclature.DisplayName(Symbol.S_n1),
                                         Nomenclature.DisplayName(Symbol.S_e1), //11
                                         Nomenclature.DisplayName(Symbol.S_d),
                                         Nomenclature.DisplayName(Symbol.S_m),
                                         Nomenclature.DisplayName(Symbol.S_f_yp),
                                         Nomenclature.DisplayName(Symbol.S_p),
                                         DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), //16
                                         DoubleExtension.ToSmartString(delta),
                                         DoubleExtension.ToSmartString(alphaTstub),
                                         System.Convert.ToString(n), //19
                                         DoubleExtension.ToSmartString(e_1, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(f_yp, DataType.Stress, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"),
                                         DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, //25
                                 1, EQuationPriority.High);
        }//WriteToLog

        /// <summary>
        /// Dividing by 4(e_1 - d/2 + t)/(f_yp*p) is the same as multiplying by f_yp*p and dividing
        /// by 4(e_1 - d/2 + t). The factor scales the whole resistance.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double delta, double alphaTstub, int n, double e_1,
                                  double d, double t, double f_yp, double p)
        {
            // Example: t_p 20, delta 0.75, alphaTstub 1, n 4, e_1 40, d 20, t 10, f_yp 235 and p
            // 100 give 400 * 1.75 * 4 = 2800 on top. Below, 4*(40 - 10 + 10) = 160, divided by
            // 235*100 = 23500. The result is 2800 * 23500 / 160 = 411250, in force units
            // consistent with the inputs.
            double Result = TimesFactor * (System.Math.Pow(t_p, 2) * (1 + delta * alphaTstub) * n / (4 * (e_1 - d / 2 + t) / (f_yp * p)));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, delta, alphaTstub, n, e_1, d, t, f_yp, p, Result);
            return Result;
        }//Calc

        /// <summary>
        /// This overload repeats the same expression without the factor and passes 1 to WriteToLog,
        /// so the scaled log template is used only by the other overload.
        /// </summary>
        public static double Calc(double t_p, double delta, double alphaTstub, int n, double e_1, double d, double t, double f_yp, double p)
        {
            // Inputs are not checked. If e_1 - d/2 + t is zero, the inner quotient is zero and the
            // result becomes infinite. If f_yp or p is zero, the inner quotient becomes infinite
            // and the result falls to zero. Neither case throws, because all arithmetic is in
            // doubles.
            double Result = System.Math.Pow(t_p, 2) * (1 + delta * alphaTstub) * n / (4 * (e_1 - d / 2 + t) / (f_yp * p));
            if (IsLogginActive()) WriteToLog(1, t_p, delta, alphaTstub, n, e_1, d, t, f_yp, p, Result);
            return Result;
        }//Calc
    }
}
