/*
 * Computes R from r_max and r_min, optionally multiplied by a factor, and logs both the symbolic
 * and the numeric form when logging is active. R is the value that EqCHSMomentWeldIwx squares in
 * its 1 + K·R² terms.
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
    public class EqCHSMomentWeldR : EqEquation
    {        
        /// <summary>
        /// The log prints the expression exactly as Calc evaluates it. DisplayName(171) is the
        /// result symbol, the same id that EqCHSMomentWeldIwx prints where R appears.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (({8} - {9})/({8} - {9})) = {7} * (({10} - {11})/({10} - {11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(171), TimesFactor.ToSmartString(), Nomenclature.DisplayName(172), Nomenclature.DisplayName(173), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} - {8})/({7} - {8}) = ({9} - {10})/({9} - {10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(171), Nomenclature.DisplayName(172), Nomenclature.DisplayName(173), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);                
            }
        }

        /// <summary>
        /// The factor is applied outside the quotient, so TimesFactor scales R linearly.
        /// </summary>
        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            var R = TimesFactor * ((r_max - r_min) / (r_max - r_min));

            // Logging is checked only after the value is computed, so turning it on or off never
            // changes the returned R.
            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, r_max, r_min, R);

            return R;
        }
        /// <summary>
        /// Overload without a factor. It passes 1 to WriteToLog, and MustApplyTimesFactor decides
        /// from that value which template is printed.
        /// </summary>
        public static double Calc(double r_max, double r_min)
        {
            var R = (r_max - r_min) / (r_max - r_min);

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, r_max, r_min, R);

            return R;
        }
    }
}
