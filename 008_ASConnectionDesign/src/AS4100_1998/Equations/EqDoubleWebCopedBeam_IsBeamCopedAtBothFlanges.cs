/*
 * Decides whether a beam coped at both flanges stays within geometric limits against its depth d:
 * L_ct and L_cb at most 2 d, and d_ct and d_cb at most 0.2 d. It returns true only when all four
 * conditions hold. When logging is active the check is logged with ASI Handbook 1 Sec. 6.6 at high
 * priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDoubleWebCopedBeam_IsBeamCopedAtBothFlanges : EqEquation
    {
        private static void WriteToLog(double L_ct, double d, double d_ct, double L_cb, double d_cb, bool Result)
        {
            AddEquationToLog("{6} = ({7}<=2*{8}) and ({9}<=0.2*{8}) and ({10}<=2*{8}) and ({11}<=0.2*{8}) = ({12}<=2*{13}) and ({14}<=0.2*{13}) and ({15}<=2*{13}) and ({16}<=0.2*{13}) = {5}{17}{5}", new []
                {
                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                   "ns_IsBeamCopedAtBothFlanges",
                   "ns_L_ct",
                   "ns_d",
                   "ns_d_ct",
                   "ns_L_cb",
                   "ns_d_cb",
                   L_ct.ToSmartString(DataType.DesignLength),
                   d.ToSmartString(DataType.DesignLength),
                   d_ct.ToSmartString(DataType.DesignLength),
                   L_cb.ToSmartString(DataType.DesignLength),
                   d_cb.ToSmartString(DataType.DesignLength),
                   Result.ToString()
                }, "ASI Handbook 1 Sec. 6.6", EQuationPriority.High);
        }
        public static bool Calc(double L_ct, double d, double d_ct, double L_cb, double d_cb)
        {
            // Each bound is offset by MathEx.ZERO before comparing. With d = 500 the limits are
            // 1000 for L_ct and L_cb and 100 for d_ct and d_cb, so a d_ct of 120 makes the whole
            // result false.
            bool Result =
                L_ct <= 2 * d + MathEx.ZERO &&
                d_ct <= 0.2 * d + MathEx.ZERO &&
                L_cb <= 2 * d + MathEx.ZERO &&
                d_cb <= 0.2 * d + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(L_ct, d, d_ct, L_cb, d_cb, Result);
            }
            return Result;
        }
    }
}
