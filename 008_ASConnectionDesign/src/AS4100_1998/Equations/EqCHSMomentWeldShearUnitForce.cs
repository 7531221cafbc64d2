/*
 * Computes f_nx = M_ix·r_max/I_wx, optionally multiplied by a factor, and logs it with the result
 * formatted as a force per length. I_wx is the value EqCHSMomentWeldIwx produces and r_max the one
 * from EqCHSMomentWeldRmax, so this equation ends that chain.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Xml.Serialization;
using Bentley.GeometryNET;
using System.Data.SqlClient;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSMomentWeldShearUnitForce : EqEquation
    {
        /// <summary>
        /// Each input is formatted with its own DataType and the result as ForcePerLength. These
        /// DataType arguments affect only how the log reads, not the value returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_ix, double r_max, double I_wx, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(192), TimesFactor.ToSmartString(), Nomenclature.DisplayName(130), Nomenclature.DisplayName(172), Nomenclature.DisplayName(102), M_ix.ToSmartString(DataType.Force, "{2}[", "]{2}"), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(192), Nomenclature.DisplayName(130), Nomenclature.DisplayName(172), Nomenclature.DisplayName(102), M_ix.ToSmartString(DataType.Force, "{2}[", "]{2}"), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);                
            }
        }
        public static double Calc(double TimesFactor, double M_ix, double r_max, double I_wx)
        {
            // Example: M_ix = 2,000,000, r_max = 50 and I_wx = 1,000,000 give
            // 2,000,000·50/1,000,000 = 100. The product is formed before the division. I_wx = 0
            // yields infinity or NaN rather than an exception.
            var f_nx = TimesFactor * (M_ix * r_max / I_wx);

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, M_ix, r_max, I_wx, f_nx);

            return f_nx;
        }

        /// <summary>
        /// Overload without a factor; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double M_ix, double r_max, double I_wx)
        {
            var f_nx = (M_ix * r_max / I_wx);

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, M_ix, r_max, I_wx, f_nx);

            return f_nx;
        }
    }
}
