/*
 * Computes K_2 = 0.1349 + 0.127·ρ − 0.01284·ρ², with ρ = r_max/r_min, optionally multiplied by a
 * factor, and logs the working when logging is active. EqCHSMomentWeldK3 uses the same polynomial
 * on the inverted ratio r_min/r_max, so the two differ only in which radius is on top.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Xml.Serialization;
using Bentley.GeometryNET;
using System.Data.SqlClient;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSMomentWeldK2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.1349 + 0.127*{8}/{9} - 0.01284*({8}/{9}){1}2{1}) = {7} * (0.1349 + 0.127*{10}/{11} - 0.01284*({10}/{11}){1}2{1}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(104), TimesFactor.ToSmartString(), Nomenclature.DisplayName(172), Nomenclature.DisplayName(173), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.1349 + 0.127*{7}/{8} - 0.01284*({7}/{8}){1}2{1} = 0.1349 + 0.127*{9}/{10} - 0.01284*({9}/{10}){1}2{1} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(104), Nomenclature.DisplayName(172), Nomenclature.DisplayName(173), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);                
            }
        }
        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            // Examples: ρ = 1 gives 0.1349 + 0.127 − 0.01284 = 0.24906, and ρ = 2 gives 0.1349 +
            // 0.254 − 0.05136 = 0.33754. The polynomial rises until ρ ≈ 4.95 and falls after that.
            // r_min = 0 yields NaN rather than an exception.
            var K_2 = TimesFactor * (0.1349 + 0.127 * r_max / r_min - 0.01284 * Math.Pow(r_max / r_min, 2));

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, r_max, r_min, K_2);

            return K_2;
        }
        /// <summary>
        /// Overload without a factor; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double r_max, double r_min)
        {
            var K_2 = (0.1349 + 0.127 * r_max / r_min - 0.01284 * Math.Pow(r_max / r_min, 2));

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, r_max, r_min, K_2);

            return K_2;
        }
    }
}
