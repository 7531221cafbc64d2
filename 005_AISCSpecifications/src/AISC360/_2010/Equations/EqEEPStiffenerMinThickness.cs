/*
 * Computes a minimum stiffener thickness as the larger of two candidate values and, when logging
 * is active, records the formula in symbolic and numeric form. Both Calc overloads evaluate the
 * same expression. The TimesFactor overload multiplies the result, while the other passes 1.0 to
 * WriteToLog. WriteToLog uses MustApplyTimesFactor to choose a template that shows the factor or
 * one that omits it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqEEPStiffenerMinThickness : EqEquation
    {
        /// <summary>
        /// Builds the log entry from positional placeholders. The first six array entries are fixed
        /// tokens filling {0} to {5}, so symbol names start at {6}, followed by the formatted
        /// inputs and then the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wb, double F_yb, double F_ys, double h_st, double E, double Result)
        {
            

            if (MustApplyTimesFactor(TimesFactor))
            {
                // TimesFactor occupies {7}, so every later index is one higher than in the other
                // branch: the numeric values begin at {13} and the result is {18}.
                AddEquationToLog("{6} = {7} * (max({8}*({9}/{10}), ({11}/0.56)*({10}/{12}){1}1/2{1})) = {7} * (max({13}*({14}/{15}), ({16}/0.56)*({15}/{17}){1}1/2{1})) = {5}{18}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_stf),
                    TimesFactor.ToSmartString(DataType.Integer),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yb),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ys),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),
                    t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_st.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG4 Eq. 3.15, AISC 358-10 Eq. 6.10-9, Eq. 6.10-10", EQuationPriority.Medium);
            }
            else
            {
                // The constant 0.56 is written literally into both templates, so changing it in
                // Calc means changing it here as well.
                AddEquationToLog("{6} = max({7}*({8}/{9}), ({10}/0.56)*({9}/{11}){1}1/2{1}) = max({12}*({13}/{14}), ({15}/0.56)*({14}/{16}){1}1/2{1}) = {5}{17}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_stf),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yb),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ys),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),
                    t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_st.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG4 Eq. 3.15, AISC 358-10 Eq. 6.10-9, Eq. 6.10-10", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_wb, double F_yb, double F_ys, double h_st, double E)
        {
            // The larger of the two terms governs. Example: t_wb 0.5, F_yb 50, F_ys 36, h_st 6 and
            // E 29000 give 0.694 and 10.71*0.0352 = 0.378, so t_stf is 0.694 before TimesFactor.
            // Under double arithmetic, an F_ys or E of zero makes one term infinite.
            double t_stf = TimesFactor * MathEx.Max(t_wb * (F_yb / F_ys), (h_st / 0.56) * Math.Sqrt(F_ys / E));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_wb, F_yb, F_ys, h_st, E, t_stf);
            }

            return t_stf;
        }

        public static double Calc(double t_wb, double F_yb,  double F_ys, double h_st, double E)
        {
            // The expression is the same as in the factored overload, without the multiplier.
            // WriteToLog receives a neutral factor of 1.0.
            double t_stf = MathEx.Max(t_wb * (F_yb / F_ys), (h_st / 0.56) * Math.Sqrt(F_ys / E));
            if (IsLogginActive())
            {
                WriteToLog(1.0, t_wb, F_yb, F_ys, h_st, E, t_stf);
            }

            return t_stf;
        }
    }
}
