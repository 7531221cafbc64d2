/*
 * Computes a shear resistance from a moment resistance as 2*M_cRd divided by half the distance
 * (p_3 - t_w), optionally scaled by a factor. Each Calc overload computes first and, only while
 * logging is active, passes the inputs and result to WriteToLog, which records the symbols,
 * substituted values and result through the inherited AddEquationToLog at high priority.
 */
using CsModel = ConnectionDesignFramework.Model;
using CsDesign = ConnectionDesignFramework.Design;
using General.Core;
using Gen = General.Core;
using Etabs = SteelFrameConnectionElements;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEPShearResistanceDueBending : CsDesign.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double M_cRd, double p_3, double t_w, double Result)
        {
            // MustApplyTimesFactor chooses between the template that shows the factor and the one
            // that omits it, whose numbered entries sit one index lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // M_cRd is formatted as a large moment, p_3 and t_w as thicknesses and the result
                // as a shear, so the logged units follow those data types.
                AddEquationToLog("{6} = {7} * (2.0*{8}/(({9} - {10})/2.0)) = {7} * (2.0*{11}/(({12} - {13})/2.0)) = {5}{14}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            /*6*/       Nomenclature.DisplayName(Symbol.V_cRd),
            /*7*/       TimesFactor.ToSmartString(),
            /*8*/       Nomenclature.DisplayName(Symbol.M_cRd),
            /*9*/       Nomenclature.DisplayName(Symbol.p_3),
            /*10*/       Nomenclature.DisplayName(Symbol.t_w),
            /*11*/       M_cRd.ToSmartString(Gen.DataType.MomentLarge, "{2}[", "]{2}"),
            /*12*/       p_3.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
            /*13*/       t_w.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
            /*14*/       Result.ToSmartString(Gen.DataType.Shear, "{2}[", "]{2}") },
                            1, CsDesign.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7}/(({8} - {9})/2.0) = 2.0*{10}/(({11} - {12})/2.0) = {5}{13}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            /*6*/       Nomenclature.DisplayName(Symbol.V_cRd),
            /*7*/       Nomenclature.DisplayName(Symbol.M_cRd),
            /*8*/       Nomenclature.DisplayName(Symbol.p_3),
            /*9*/       Nomenclature.DisplayName(Symbol.t_w),
            /*10*/       M_cRd.ToSmartString(Gen.DataType.MomentLarge, "{2}[", "]{2}"),
            /*11*/       p_3.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
            /*12*/       t_w.ToSmartString(Gen.DataType.Thickness, "{2}[", "]{2}"),
            /*13*/       Result.ToSmartString(Gen.DataType.Shear, "{2}[", "]{2}") },
                            1, CsDesign.EQuationPriority.High);
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// When using with n lines - multiply by the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double M_cRd, double p_3, double t_w)
        {
            // Example: M_cRd = 5, p_3 = 110, t_w = 10 gives a half-distance of (110 - 10)/2 = 50
            // and 2*5/50 = 0.2, or 0.4 with a factor of 2; when p_3 equals t_w, double division
            // yields infinity, or NaN if M_cRd is also zero.
            double Result = TimesFactor * (2 * M_cRd / ((p_3 - t_w) / 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, M_cRd, p_3, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Considering multiple bolt lines: n=1
        /// </summary>
        public static double Calc(double M_cRd, double p_3, double t_w)
        {
            // Same formula without scaling; passing 1 as the factor leaves MustApplyTimesFactor to
            // decide which template is logged.
            double Result = 2 * M_cRd / ((p_3 - t_w) / 2);

            if (IsLogginActive())
                WriteToLog(1, M_cRd, p_3, t_w, Result);

            return Result;
        }

        #endregion Public Methods
    }
}
