/*
 * Evaluates a reduced tensile stress for a bolt that also carries shear stress f_v, clamped
 * between zero and F_nt, and writes the substituted formula to the equation log while logging is
 * active. Both Calc overloads use the same clamped expression. The factored overload multiplies
 * the clamped value by TimesFactor. The other overload passes 1.0 to WriteToLog, so one logging
 * path serves both.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltNominalTensileStressCombined : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_nt, double f_v, double phi, double F_nv, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (min(max(1.3*{8} - {8}*{9}/({10}*{11}), 0.0), {8})) = {7} * (min(max(1.3*{12} - {12}*{13}/({14}*{15}), 0.0), {12})) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(232), TimesFactor.ToSmartString(), Nomenclature.DisplayName(198), Nomenclature.DisplayName(208), Nomenclature.DisplayName(412), Nomenclature.DisplayName(199), F_nt.ToSmartString(DataType.MPa, "{2}[", "]{2}"), f_v.ToSmartString(DataType.MPa, "{2}[", "]{2}"), phi.ToSmartString(), F_nv.ToSmartString(DataType.MPa, "{2}[", "]{2}"), Result.ToSmartString(DataType.MPa, "{2}[", "]{2}")}, "Eq. J3-3", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = min(max(1.3*{7} - {7}*{8}/({9}*{10}), 0.0), {7}) = min(max(1.3*{11} - {11}*{12}/({13}*{14}), 0.0), {11}) = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(232), Nomenclature.DisplayName(198), Nomenclature.DisplayName(208), Nomenclature.DisplayName(412), Nomenclature.DisplayName(199), F_nt.ToSmartString(DataType.MPa, "{2}[", "]{2}"), f_v.ToSmartString(DataType.MPa, "{2}[", "]{2}"), phi.ToSmartString(), F_nv.ToSmartString(DataType.MPa, "{2}[", "]{2}"), Result.ToSmartString(DataType.MPa, "{2}[", "]{2}")}, "Eq. J3-3", EQuationPriority.High);
        }
        
        /// <summary>
        /// The factor is applied after clamping. The returned value can therefore fall outside the
        /// range 0 to F_nt whenever TimesFactor is not 1.
        /// </summary>
        public static double Calc(double TimesFactor, double F_nt, double f_v, double phi, double F_nv)
        {
            double ret_val = TimesFactor * (MathEx.Min(MathEx.Max((1.3 * F_nt - F_nt * f_v / (phi * F_nv)), 0.0), F_nt));

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, F_nt, f_v, phi, F_nv, ret_val);
            
            return ret_val;
        }

        public static double Calc(double F_nt, double f_v, double phi, double F_nv)
        {
            // Example: F_nt 620, f_v 200, phi 0.75 and F_nv 372 give 1.3×620 − 620×200/279 = 806 −
            // 444.4 = 361.6, which lies between 0 and 620. For positive F_nt, the lower clamp
            // applies once f_v exceeds 1.3 × phi × F_nv. The upper clamp applies when f_v is below
            // 0.3 × phi × F_nv.
            double ret_val = MathEx.Min(MathEx.Max((1.3 * F_nt - F_nt * f_v / (phi * F_nv)), 0.0), F_nt);

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, F_nt, f_v, phi, F_nv, ret_val);
            
            return ret_val;
        }
    }
}
