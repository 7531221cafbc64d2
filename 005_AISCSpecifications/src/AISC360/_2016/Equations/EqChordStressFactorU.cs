/*
 * Computes the chord stress utilization ratio U of Eq. J10-4 as the sum of an axial term
 * |P_ro/(F_c·A_g)| and a flexural term |M_ro/(F_c·S)|, optionally scaled by a multiplier. When
 * logging is active it records the substituted equation at high priority. Both overloads compute
 * the ratio first, then pass every input and the result to the shared WriteToLog, so logging does
 * not affect the returned value.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqChordStressFactorU : EqEquation
    {
        /// <summary>
        /// F_c is listed once in each template's array but referenced in both denominators, so its
        /// value slot ({14} scaled, {13} unscaled) is printed twice.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_ro, double F_c, double A_g, double M_ro, double S, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (abs({8}/({9}*{10})) + abs({11}/({9}*{12}))) = {7} * (abs({13}/({14}*{15})) + abs({16}/({14}*{17}))) = {5}{18}{5}",
                    new string[19] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_ch, false, false, false, false), DoubleExtension.ToSmartString(TimesFactor, DataType.Ratio), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_ro, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_c, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_ro, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S, false, false, false, false), DoubleExtension.ToSmartString(P_ro, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_c, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_ro, DataType.ForceLength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(S, DataType.Length3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Ratio) }, "Eq. J10-4", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = abs({7}/({8}*{9})) + abs({10}/({8}*{11})) = abs({12}/({13}*{14})) + abs({15}/({13}*{16})) = {5}{17}{5}", new string[18] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_ch, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_ro, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_c, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_ro, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S, false, false, false, false), DoubleExtension.ToSmartString(P_ro, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_c, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_ro, DataType.ForceLength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(S, DataType.Length3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Ratio) }, "Eq. J10-4", EQuationPriority.High);
        }
        

        public static double Calc(double TimesFactor, double P_ro, double F_c, double A_g, double M_ro, double S)
        {
            // Each term takes its own absolute value, so compressive and tensile forces, and
            // moments of either sign, always add to U and never cancel. Example: P_ro = 100, F_c =
            // 50 and A_g = 10 give 0.2, and M_ro = 200 with S = 20 gives 200/1000 = 0.2, so U =
            // 0.4; P_ro = -100 still gives 0.4. An F_c of zero makes the terms infinite or NaN in
            // double arithmetic rather than throwing.
            double Result = TimesFactor * (Math.Abs(P_ro / (F_c * A_g)) + Math.Abs(M_ro / (F_c * S)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, P_ro, F_c, A_g, M_ro, S, Result);
            return Result;
        }
        
        public static double Calc(double P_ro, double F_c, double A_g, double M_ro, double S)
        {
            // Unscaled form of the same sum; the log receives 1.0 as the multiplier.
            double Result = Math.Abs(P_ro / (F_c * A_g)) + Math.Abs(M_ro / (F_c * S));

            if (IsLogginActive())
                WriteToLog(1.0, P_ro, F_c, A_g, M_ro, S, Result);

            return Result;

        }
    }
}
