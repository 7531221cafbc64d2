/*
 * Evaluates I_wx = π/4·r_max²·(r_max + 3·r_min)·(1 + K_2·R²) + π/16·r_min²·(3·r_max + r_min)·(1 +
 * K_3·R²), optionally multiplied by a factor, and logs the working. Its inputs are the quantities
 * that the Rmax, Rmin, K2, K3 and R classes in this folder compute. Its result is the divisor that
 * EqCHSMomentWeldShearUnitForce takes.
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
    public class EqCHSMomentWeldIwx : EqEquation
    {
        /// <summary>
        /// The symbolic half repeats each DisplayName once per use in the formula, and the numeric
        /// half repeats the formatted values in the same places. Lengths and the result carry a
        /// DataType, so ToSmartString formats each of them by kind.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double K_2, double R, double K_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (π/4*{8}{1}2{1}*({8} + 3*{9})*(1 + {10}*{11}{1}2{1}) + π/16*{9}{1}2{1}*(3*{8} + {9})*(1 + {12}*{11}{1}2{1})) = {7} * (π/4*{13}{1}2{1}*({13} + 3*{14})*(1 + {15}*{16}{1}2{1}) + π/16*{14}{1}2{1}*(3*{13} + {14})*(1 + {17}*{16}{1}2{1})) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(102), TimesFactor.ToSmartString(), Nomenclature.DisplayName(172), Nomenclature.DisplayName(173), Nomenclature.DisplayName(104), Nomenclature.DisplayName(171), Nomenclature.DisplayName(105), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_2.ToSmartString(), R.ToSmartString(), K_3.ToSmartString(), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = π/4*{7}{1}2{1}*({7} + 3*{8})*(1 + {9}*{10}{1}2{1}) + π/16*{8}{1}2{1}*(3*{7} + {8})*(1 + {11}*{10}{1}2{1}) = π/4*{12}{1}2{1}*({12} + 3*{13})*(1 + {14}*{15}{1}2{1}) + π/16*{13}{1}2{1}*(3*{12} + {13})*(1 + {16}*{15}{1}2{1}) = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(102), Nomenclature.DisplayName(172), Nomenclature.DisplayName(173), Nomenclature.DisplayName(104), Nomenclature.DisplayName(171), Nomenclature.DisplayName(105), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_2.ToSmartString(), R.ToSmartString(), K_3.ToSmartString(), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.13", EQuationPriority.Low);                
            }
        }
        public static double Calc(double TimesFactor, double r_max, double r_min, double K_2, double R, double K_3)
        {
            // Example with r_max = r_min = 10 and R = 0: the first term is π/4·100·40 = 1000π and
            // the second is π/16·100·40 = 250π, so I_wx = 1250π ≈ 3927. R enters only squared, so
            // its sign never matters.
            var I_wx = TimesFactor * (Math.PI / 4 * Math.Pow(r_max, 2) * (r_max + 3 * r_min) * (1 + K_2 * Math.Pow(R, 2)) + Math.PI / 16 * Math.Pow(r_min, 2) * (3 * r_max + r_min) * (1 + K_3 * Math.Pow(R, 2)));

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, r_max, r_min, K_2, R, K_3, I_wx);

            return I_wx;
        }
        /// <summary>
        /// Same expression without the factor. It passes 1 to WriteToLog, so the factor check sees
        /// the neutral value.
        /// </summary>
        public static double Calc(double r_max, double r_min, double K_2, double R, double K_3)
        {
            var I_wx = (Math.PI / 4 * Math.Pow(r_max, 2) * (r_max + 3 * r_min) * (1 + K_2 * Math.Pow(R, 2)) + Math.PI / 16 * Math.Pow(r_min, 2) * (3 * r_max + r_min) * (1 + K_3 * Math.Pow(R, 2)));

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, r_max, r_min, K_2, R, K_3, I_wx);

            return I_wx;
        }

    }
}
