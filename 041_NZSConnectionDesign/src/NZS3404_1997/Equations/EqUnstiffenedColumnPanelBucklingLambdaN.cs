/*
 * Computes 2.5 · (d_col − k_ctop − k_cbot) / t_wc · √k_f · √(f_ywc / 250 N/mm²), optionally
 * multiplied by a scale factor, and logs it at High priority. The 250 N/mm² reference is assembled
 * from GlobalUnitSystem factors, so the stress ratio is unit-free whatever internal units f_ywc is
 * held in. Both Calc overloads compute first and call WriteToLog only while logging is active. The
 * plain overload reports a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqUnstiffenedColumnPanelBucklingLambdaN : EqEquation
    {
        #region Logging

        /// <summary>
        /// The template shows "250 MPa" as fixed display text, while Calc builds the same stress
        /// from unit factors, so the two must change together. Square roots appear as 1/2 powers.
        /// k_f and the result are printed bare, the lengths as plain doubles, and f_ywc as a
        /// pressure.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_col, double k_ctop, double k_cbot, double t_wc, double k_f, double f_ywc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((2.5*({8} - {9} - {10})/{11})*({12}){1}1/2{1}*({13}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ((2.5*({14} - {15} - {16})/{17})*({18}){1}1/2{1}*({19}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.LambdaN), //6
                        TimesFactor.ToSmartString(), //7
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.d_col), //8
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.k_ctop), //9
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.k_cbot), //10
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.t_wc), //11
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.k_f), //12
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.f_ywc), //13
                        d_col.ToSmartString(DataType.Double, "{2}[", "]{2}"), //14
                        k_ctop.ToSmartString(DataType.Double, "{2}[", "]{2}"), //15
                        k_cbot.ToSmartString(DataType.Double, "{2}[", "]{2}"), //16
                        t_wc.ToSmartString(DataType.Double, "{2}[", "]{2}"), //17
                        k_f.ToSmartString(), //18
                        f_ywc.ToSmartString(DataType.PressureNoPsi, "{2}[", "]{2}"), //19
                        Result.ToSmartString() //20
                    }, "ZALDETIA DG11 p. 28", EQuationPriority.High);
            }
            else
            {
                // Same layout without the multiplier; every placeholder after {6} is one lower
                // than in the branch above.
                AddEquationToLog(
                    "{6} = (2.5*({7} - {8} - {9})/{10})*({11}){1}1/2{1}*({12}/(250 {2}[MPa]{2})){1}1/2{1} = (2.5*({13} - {14} - {15})/{16})*({17}){1}1/2{1}*({18}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.LambdaN), //6
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.d_col), //7
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.k_ctop), //8
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.k_cbot), //9
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.t_wc), //10
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.k_f), //11
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Index.f_ywc), //12
                        d_col.ToSmartString(DataType.Double, "{2}[", "]{2}"), //13
                        k_ctop.ToSmartString(DataType.Double, "{2}[", "]{2}"), //14
                        k_cbot.ToSmartString(DataType.Double, "{2}[", "]{2}"), //15
                        t_wc.ToSmartString(DataType.Double, "{2}[", "]{2}"), //16
                        k_f.ToSmartString(), //17
                        f_ywc.ToSmartString(DataType.PressureNoPsi, "{2}[", "]{2}"), //18
                        Result.ToSmartString() //19
                    }, "ZALDETIA DG11 p. 28", EQuationPriority.High);
            }
        }

        #endregion

        /// <summary>
        /// Example: factor 1, d_col 300, k_ctop 25, k_cbot 25, t_wc 10, k_f 1, and f_ywc equal to
        /// 250 N/mm² give 2.5 * 250 / 10 * 1 * 1 = 62.5. A negative k_f or f_ywc makes Math.Sqrt
        /// return NaN. A t_wc of 0 yields infinity, or NaN if the difference is also 0.
        /// </summary>
        public static double Calc(double TimesFactor, double d_col, double k_ctop, double k_cbot, double t_wc, double k_f, double f_ywc)
        {
            // Evaluation runs left to right: 2.5 times the difference is divided by t_wc before
            // the two square-root factors multiply in. The product 250 * N / mm / mm expresses the
            // reference stress in the same unit system as f_ywc.
            var Result = TimesFactor * (2.5 * (d_col - k_ctop - k_cbot) / t_wc * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_col, k_ctop, k_cbot, t_wc, k_f, f_ywc, Result);
            }

            return Result;
        }

        public static double Calc(double d_col, double k_ctop, double k_cbot, double t_wc, double k_f, double f_ywc)
        {
            // This repeats the expression above without the factor, so any change to the formula
            // has to be made in both overloads.
            var Result = 2.5 * (d_col - k_ctop - k_cbot) / t_wc * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));

            if (IsLogginActive())
            {
                WriteToLog(1, d_col, k_ctop, k_cbot, t_wc, k_f, f_ywc, Result);
            }

            return Result;
        }
    }
}
