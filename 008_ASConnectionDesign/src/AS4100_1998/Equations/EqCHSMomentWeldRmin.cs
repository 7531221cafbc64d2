/*
 * Halves the diameter d_i to get r_min, optionally multiplied by a factor, and logs the working
 * when logging is active. EqCHSMomentWeldRmax divides the same d_i by 2·sin θ_1. So for positive
 * d_i, equal factors and sines in (0, 1], r_min never exceeds r_max.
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
    public class EqCHSMomentWeldRmin : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(173), TimesFactor.ToSmartString(), Nomenclature.DisplayName(49), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/2 = {8}/2 = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(173), Nomenclature.DisplayName(49), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);                
            }
        }
        public static double Calc(double TimesFactor, double d_i)
        {
            // Example: d_i = 100 gives r_min = 50, and with TimesFactor = 2 it gives 100.
            var r_min = TimesFactor * (d_i / 2);

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, d_i, r_min);

            return r_min;
        }
        /// <summary>
        /// Overload without a factor; it passes 1 so the log uses the form without the multiplier.
        /// </summary>
        public static double Calc(double d_i)
        {
            var r_min = d_i/2;

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, d_i, r_min);

            return r_min;
        }
    }
}
