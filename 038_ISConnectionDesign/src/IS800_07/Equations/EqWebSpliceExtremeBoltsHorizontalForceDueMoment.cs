/*
 * Computes the horizontal force on the extreme bolt as (M_w + M_ecc)*z_max/I_bg, optionally
 * multiplied by a factor. When logging is active it records the substituted formula. Its vertical
 * counterpart uses the same moments and I_bg with x_max in place of z_max, so the two results
 * differ only in lever arm. Both overloads compute before logging, so logging never alters the
 * returned force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Horizontal force on the extreme bolt from the web moment and the eccentricity moment,
    /// (M_w + M_ecc)*z_max/I_bg. Example: (3000 + 2000)*100/50000 gives 10.
    /// </summary>
    public class EqWebSpliceExtremeBoltsHorizontalForceDueMoment : EqEquation
    {
        /// <summary>
        /// M_w and M_ecc are rendered as moments, z_max as a length and the result as a force; I_bg
        /// is rendered with DataType.Area.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double M_w, double M_ecc, double z_max, double I_bg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})*{10}/{11}) = {7} * (({12} + {13})*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_xm"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("M_w"), Nomenclature.DisplayName("M_ecc"), Nomenclature.DisplayName("z_max"), Nomenclature.DisplayName("I_bg"), M_w.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_ecc.ToSmartString(DataType.Moment, "{2}[", "]{2}"), z_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_bg.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + {8})*{9}/{10} = ({11} + {12})*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_xm"), Nomenclature.DisplayName("M_w"), Nomenclature.DisplayName("M_ecc"), Nomenclature.DisplayName("z_max"), Nomenclature.DisplayName("I_bg"), M_w.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_ecc.ToSmartString(DataType.Moment, "{2}[", "]{2}"), z_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_bg.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double M_w, double M_ecc, double z_max, double I_bg)
        {
            // The two moments are summed before the lever arm is applied, so they add or cancel by
            // sign. Example: M_w = 3000, M_ecc = -1000, z_max = 100, I_bg = 50000 give
            // 2000*100/50000 = 4. A zero I_bg gives infinity or NaN.
            double Result = TimesFactor * ((M_w + M_ecc) * z_max / I_bg);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, M_w, M_ecc, z_max, I_bg, Result);
            return Result;
        }

        public static double Calc(double M_w, double M_ecc, double z_max, double I_bg)
        {
            // Example: (3000 + 2000)*100/50000 = 10; the factor-free form logs with 1.0.
            double Result = (M_w + M_ecc) * z_max / I_bg;
            if (IsLogginActive())
                WriteCalcToLog(1.0, M_w, M_ecc, z_max, I_bg, Result);
            return Result;
        }
    }
}
