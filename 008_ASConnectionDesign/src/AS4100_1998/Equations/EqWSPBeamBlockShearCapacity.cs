/*
 * Combines three areas and two strengths into one capacity: phi*(0.5*A_nt*f_uw +
 * 0.6*min(f_uw*A_nv, f_yw*A_gv)), optionally scaled by TimesFactor. Both overloads compute first
 * and then log when logging is active. The log formats the areas as areas, the strengths as
 * stresses and the result as a force.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBeamBlockShearCapacity : EqEquation
    {
        #region Logging

        /// <summary>
        /// The printed min(...) mirrors the MathEx.Min call. Its first term pairs the A_nv symbol
        /// with f_uw, and its second pairs the A_gv symbol with f_yw. phi is printed through
        /// ToSmartString(0), the same way as the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_nt, double f_uw, double A_nv, double f_yw, double A_gv, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(0.5*{9}*{10} + 0.6*min({10}*{11}, {12}*{13}))) = {7} * ({14}*(0.5*{15}*{16} + 0.6*min({16}*{17}, {18}*{19}))) = {5}{20}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.TDZ_WSP_BBLOCKSHEAR), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(Symbol.CAPFACT_PHI), Nomenclature.DisplayName(Symbol.BBLOCKSHEARANT), Nomenclature.DisplayName(Symbol.ULTSTRWEB_FUW), Nomenclature.DisplayName(Symbol.NETGROSSSHEARAREA_ANV), Nomenclature.DisplayName(Symbol.YIELDSTRWEB_FYW), Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), phi.ToSmartString(0), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = {7}*(0.5*{8}*{9} + 0.6*min({9}*{10}, {11}*{12})) = {13}*(0.5*{14}*{15} + 0.6*min({15}*{16}, {17}*{18})) = {5}{19}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.TDZ_WSP_BBLOCKSHEAR), Nomenclature.DisplayName(Symbol.CAPFACT_PHI), Nomenclature.DisplayName(Symbol.BBLOCKSHEARANT), Nomenclature.DisplayName(Symbol.ULTSTRWEB_FUW), Nomenclature.DisplayName(Symbol.NETGROSSSHEARAREA_ANV), Nomenclature.DisplayName(Symbol.YIELDSTRWEB_FYW), Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), phi.ToSmartString(0), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
        }

        #endregion

        public static double Calc(double TimesFactor, double phi, double A_nt, double f_uw, double A_nv, double f_yw, double A_gv)
        {
            // MathEx.Min receives a two-element array and returns the smaller product, so the 0.6
            // term follows whichever of f_uw*A_nv and f_yw*A_gv is lower. The 0.5 term always uses
            // f_uw.
            double Result = TimesFactor * (phi * (0.5 * A_nt * f_uw + 0.6 * (MathEx.Min(new[] { f_uw * A_nv, f_yw * A_gv }))));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi, A_nt, f_uw, A_nv, f_yw, A_gv, Result);

            return Result;
        }

        public static double Calc(double phi, double A_nt, double f_uw, double A_nv, double f_yw, double A_gv)
        {
            // With phi = 0.75, A_nt = 192, f_uw = 410, A_nv = 960, f_yw = 300 and A_gv = 1400: the
            // first term is 0.5*192*410 = 39360. The products are 393600 and 420000, so the
            // minimum is 393600, and 0.6 of that is 236160. The sum is 275520, and times 0.75 the
            // result is 206640.
            double Result = phi * (0.5 * A_nt * f_uw + 0.6 * (MathEx.Min(new[] { f_uw * A_nv, f_yw * A_gv })));

            if (EqEquation.IsLogginActive())
                WriteToLog(1, phi, A_nt, f_uw, A_nv, f_yw, A_gv, Result);

            return Result;
        }
    }
}
