using System;
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Computes a shear area as 0.9 times the web thickness t_w times the depth e_t + (n-1)*p +
    /// e_b, optionally multiplied by a factor. When logging is active, the formula is written first
    /// with symbol names and then with substituted values, citing BCSA-JSCSC p160 at low priority.
    /// The two Calc overloads differ only in scaling, and both compute the value before logging.
    /// </summary>
    public class EqDoubleNotchedBeamShearArea : EqEquation
    {
        /// <summary>
        /// n is an int, so it is written with Convert.ToString rather than ToSmartString and
        /// carries no unit. The result is formatted as an area rather than a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (0.9*({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (0.9*({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Shear_Area),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Notch_Back_Distance),//8
                    Nomenclature.DisplayName(Nomenclature.Pitch_Distance),//9
                    Nomenclature.DisplayName(Nomenclature.Horizontal_Pitch),//10
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance),//11
                    Nomenclature.DisplayName(Nomenclature.Thickness_Web),//12

                    e_t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    e_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Area,"{2}[","]{2}")},
                "BCSA-JSCSC p160", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = 0.9*({7} + ({8} - 1)*{9} + {10})*{11} = 0.9*({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Shear_Area),
                    Nomenclature.DisplayName(Nomenclature.Notch_Back_Distance),//7
                    Nomenclature.DisplayName(Nomenclature.Pitch_Distance),//8
                    Nomenclature.DisplayName(Nomenclature.Horizontal_Pitch),//9
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance),//10
                    Nomenclature.DisplayName(Nomenclature.Thickness_Web),//11

                    e_t.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    e_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Area,"{2}[","]{2}")},
                "BCSA-JSCSC p160", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
        {
            // Example: e_t=40, n=3, p=70, e_b=40 and t_w=8 give (40+140+40)*8=1760, and times 0.9
            // that is 1584. The int n is promoted to double in (n-1)*p; n=1 drops the pitch term,
            // and n=0 subtracts one pitch.
            var R = TimesFactor * (0.9 * (e_t + (n - 1) * p + e_b) * t_w);

            if (IsLogginActive()) WriteToLog(TimesFactor, e_t, n, p, e_b, t_w, R);

            return R;
        }

        /// <summary>
        /// Same area without the factor. It passes 1.0 so that logging follows the same WriteToLog
        /// path.
        /// </summary>
        public static double Calc(double e_t, int n, double p, double e_b, double t_w)
        {
            var R = 0.9 * (e_t + (n - 1) * p + e_b) * t_w;

            if (IsLogginActive()) WriteToLog(1.0, e_t, n, p, e_b, t_w, R);

            return R;
        }

    }
}
