/*
 * Computes r_max = d_i/(2·sin θ_1), optionally scaled, and logs the working. The result is the
 * r_max that the K2, K3, Iwx and shear unit force equations take as input. It sits alongside r_min
 * = d_i/2 from EqCHSMomentWeldRmin.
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
    public class EqCHSMomentWeldRmax : EqEquation
    {

        /// <summary>
        /// θ_1 is printed as a plain number, while d_i and the result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double theta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/(2*SinDeg({9}))) = {7} * ({10}/(2*SinDeg({11}))) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(172), TimesFactor.ToSmartString(), Nomenclature.DisplayName(49), Nomenclature.DisplayName(185), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_1.ToSmartString(), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/(2*SinDeg({8})) = {9}/(2*SinDeg({10})) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(172), Nomenclature.DisplayName(49), Nomenclature.DisplayName(185), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_1.ToSmartString(), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);                
            }
        }

        public static double Calc(double TimesFactor, double d_i, double theta_1)
        {
            // Example: d_i = 100 with a sine of 0.5 gives 100/1 = 100. With a sine of 1 it gives
            // 50, which equals r_min for the same d_i. Smaller sines give a larger r_max, and a
            // zero sine gives infinity.
            var r_max = TimesFactor * (d_i / (2 * MathEx.SinDeg(theta_1)));

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, d_i, theta_1, r_max);

            return r_max;
        }

        /// <summary>
        /// Overload without a factor; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double d_i, double theta_1)
        {
            double r_max = (d_i/(2*MathEx.SinDeg(theta_1)));

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, d_i, theta_1, r_max);

            return r_max;
        }
    }
}
