/*
 * Computes a factored block-shear strength as phi * min(0.6*f_u*A_nv + f_u*SigmaAnt*k_bs,
 * 0.6*f_y*A_gv + f_u*SigmaAnt*k_bs), optionally multiplied by a further factor. Both Calc
 * overloads compute it with MathEx.Min. They pass the inputs and result to WriteToLog when logging
 * is active. The log entries cite AISC 360 Cl. J4.3 at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// Shear yielding and either net tension rupture or net section fracture (N_best = min(0.6 f_u A_nv,0.6 f_y A_gv) + f_u t_p A_nt in the RBS-CUF Design Guide)
    public class EqBlockShearCornerFailure : EqEquation
    {
        /// <summary>
        /// The template spells out both arguments of Min and repeats the tension term
        /// ({9}*{11}*{12}, or {16}*{18}*{19} with values) in each. This keeps the printed line in
        /// the same form as the code.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_u, double A_nv, double SigmaAnt, double k_bs, double f_y, double A_gv, double Result)
        {
            // In the factored branch, {7} holds the factor value in both the symbolic and the
            // numeric half, so every later slot is one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*Min(0.6*{9}*{10} + {9}*{11}*{12}, 0.6*{13}*{14} + {9}*{11}*{12}))" +
                    " = {7} * ({15}*Min(0.6*{16}*{17} + {16}*{18}*{19}, 0.6*{20}*{21} + {16}*{18}*{19}))" +
                    " = {5}{22}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(438),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(200),
                        Nomenclature.DisplayName(38),
                        Nomenclature.DisplayName(561),
                        Nomenclature.DisplayName(271),
                        Nomenclature.DisplayName(213),
                        Nomenclature.DisplayName(31),
                        phi.ToSmartString(DataType.Unitless),
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        SigmaAnt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        k_bs.ToSmartString(DataType.Unitless),
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC 360 Cl. J4.3",
                    EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7}*Min(0.6*{8}*{9} + {8}*{10}*{11}, 0.6*{12}*{13} + {8}*{10}*{11})" +
                    " = {14}*Min(0.6*{15}*{16} + {15}*{17}*{18}, 0.6*{19}*{20} + {15}*{17}*{18})" +
                    " = {5}{21}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(438),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(200),
                        Nomenclature.DisplayName(38),
                        Nomenclature.DisplayName(561),
                        Nomenclature.DisplayName(271),
                        Nomenclature.DisplayName(213),
                        Nomenclature.DisplayName(31),
                        phi.ToSmartString(DataType.Unitless),
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        SigmaAnt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        k_bs.ToSmartString(DataType.Unitless),
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC 360 Cl. J4.3",
                    EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double phi, double f_u, double A_nv, double SigmaAnt, double k_bs, double f_y, double A_gv)
        {
            // Both candidates add the same tension term f_u*SigmaAnt*k_bs, so the Min in effect
            // chooses the smaller of 0.6*f_u*A_nv and 0.6*f_y*A_gv. Example: phi 0.75, f_u 400,
            // A_nv 1000, SigmaAnt 500, k_bs 1, f_y 250, A_gv 1500. The candidates are 240000 +
            // 200000 = 440000 and 225000 + 200000 = 425000, so the result is 0.75 * 425000 =
            // 318750.
            double Result = TimesFactor * (phi * MathEx.Min(0.6 * f_u * A_nv + f_u * SigmaAnt * k_bs, 
                0.6 * f_y * A_gv + f_u * SigmaAnt * k_bs));

            // The result is already final here. Logging records it but never alters it.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_u, A_nv, SigmaAnt, k_bs, f_y, A_gv, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form of the same expression. It logs with a factor of 1, and the formula must
        /// be edited here as well as in the factored overload.
        /// </summary>
        public static double Calc(double phi, double f_u, double A_nv, double SigmaAnt, double k_bs, double f_y, double A_gv)
        {
            double Result = phi * MathEx.Min(0.6 * f_u * A_nv + f_u * SigmaAnt * k_bs, 0.6 * f_y * A_gv + f_u * SigmaAnt * k_bs);

            if (IsLogginActive())
                WriteToLog(1, phi, f_u, A_nv, SigmaAnt, k_bs, f_y, A_gv, Result);
            return Result;
        }
    }
}
