/*
 * Computes the unstiffened bearing length B_s as Max(Min(V_cseat/k_1 - k_4, L_h - c), (t_a + r_a -
 * c)*2), optionally multiplied by TimesFactor. The inner Min takes the lesser of a length derived
 * from the seat force and the available length L_h - c. The outer Max then applies a lower bound
 * taken from t_a, r_a and c. Both Calc overloads log through one WriteToLog, which uses
 * MustApplyTimesFactor to choose the template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSCUnstiffenedBearingLengthBs : EqEquation
    {
        /// <summary>
        /// Display names fill slots 6 to 14 and values fill the later slots. c appears twice in
        /// each template, once in each branch, so its name and value slots are reused rather than
        /// repeated in the array. Keep the array order in step with the slot numbers when adding a
        /// term.
        /// </summary>
        static void WriteToLog(double TimesFactor, double V_cseat, double k_1, double k_4, double L_h, double c, double t_a, double r_a, double Result)
        {
            //DG 6 Design Equations - p. 22
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template: slot 7 is the factor and wraps the whole Max expression on both
                // the symbolic and numeric sides.
                AddEquationToLog(
                    "{6} = {7} * (Max(Min({8}/{9} - {10}, {11} - {12}), ({13} + {14} - {12})*2)) = {7} * (Max(Min({15}/{16} - {17}, {18} - {19}), ({20} + {21} - {19})*2)) = {5}{22}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.B_s),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        Nomenclature.DisplayName(Nomenclature.V_cseat),
                        Nomenclature.DisplayName(Nomenclature.k_1),
                        Nomenclature.DisplayName(Nomenclature.k_4),
                        Nomenclature.DisplayName(Nomenclature.L_h),
                        Nomenclature.DisplayName(Nomenclature.c),
                        Nomenclature.DisplayName(Nomenclature.t_a),
                        Nomenclature.DisplayName(Nomenclature.r_a),
                        V_cseat.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                        k_1.ToSmartString(DataType.GENERAL_REAL_NUMBER, "{2}[", "]{2}"),
                        k_4.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        L_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        t_a.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        r_a.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.GENERAL_INTEGER)
                    },
                    "DG6,  Design check 4",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = Max(Min({7}/{8} - {9}, {10} - {11}), ({12} + {13} - {11})*2) = Max(Min({14}/{15} - {16}, {17} - {18}), ({19} + {20} - {18})*2) = {5}{21}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.B_s),
                        Nomenclature.DisplayName(Nomenclature.V_cseat),
                        Nomenclature.DisplayName(Nomenclature.k_1),
                        Nomenclature.DisplayName(Nomenclature.k_4),
                        Nomenclature.DisplayName(Nomenclature.L_h),
                        Nomenclature.DisplayName(Nomenclature.c),
                        Nomenclature.DisplayName(Nomenclature.t_a),
                        Nomenclature.DisplayName(Nomenclature.r_a),
                        V_cseat.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                        k_1.ToSmartString(DataType.GENERAL_REAL_NUMBER, "{2}[", "]{2}"),
                        k_4.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        L_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        t_a.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        r_a.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.GENERAL_INTEGER)
                    },
                    "DG6,  Design check 4",
                    EQuationPriority.Medium);
            }
        }

        //Bs
        public static double Calc(double TimesFactor, double V_cseat, double k_1, double k_4, double L_h, double c, double t_a, double r_a)
        {
            // Example: V_cseat = 300, k_1 = 10, k_4 = 5 gives 25. With L_h = 100 and c = 10 the
            // second term is 90, so the Min is 25. With t_a = 10 and r_a = 12 the bound is (10 +
            // 12 - 10)*2 = 24, so the Max is 25. A k_1 of zero makes the double division infinite
            // or NaN, and that value then goes into the Min.
            var result = TimesFactor * MathEx.Max(MathEx.Min(V_cseat / k_1 - k_4, L_h - c), (t_a + r_a - c) * 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, V_cseat, k_1, k_4, L_h, c, t_a, r_a, result);
            return result;
        }

        /// <summary>
        /// Same Max/Min expression without the multiplier. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double V_cseat, double k_1, double k_4, double L_h, double c, double t_a, double r_a)
        {
            var result = MathEx.Max(MathEx.Min(V_cseat / k_1 - k_4, L_h - c), (t_a + r_a - c) * 2);

            if (IsLogginActive())
                WriteToLog(1, V_cseat, k_1, k_4, L_h, c, t_a, r_a, result);
            return result;
        }
    }
}
