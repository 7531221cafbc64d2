using System;
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Computes the same shear area, 0.9*(e_t + (n-1)*p + e_b)*t_w, as
    /// EqDoubleNotchedBeamShearArea, but logs it under BCSA-JSCSC p18 at medium priority. Each Calc
    /// overload computes the value, writes the working to the equation log only when logging is
    /// active, and returns the value unchanged.
    /// </summary>
    public class EqDoubleNotchedBeamShearAreaDoubleAngleCleats : EqEquation
    {
        /// <summary>
        /// Template layout and argument order match EqDoubleNotchedBeamShearArea: symbols sit at 8
        /// to 12 (7 to 11 without the factor), values follow them, and the area result comes last.
        /// Only the reference string and the priority differ.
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
                "BCSA-JSCSC p18", EQuationPriority.Medium);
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
                "BCSA-JSCSC p18", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
        {
            // Example: e_t=35, n=4, p=60, e_b=35 and t_w=10 give (35+180+35)*10=2500, and times
            // 0.9 that is 2250; TimesFactor 2 gives 4500. A zero or negative n is not rejected.
            var R = TimesFactor * (0.9 * (e_t + (n - 1) * p + e_b) * t_w);

            if (IsLogginActive()) WriteToLog(TimesFactor, e_t, n, p, e_b, t_w, R);

            return R;
        }

        /// <summary>
        /// Unscaled form; it calls WriteToLog with 1.0 as the factor.
        /// </summary>
        public static double Calc(double e_t, int n, double p, double e_b, double t_w)
        {
            var R = 0.9 * (e_t + (n - 1) * p + e_b) * t_w;

            if (IsLogginActive()) WriteToLog(1.0, e_t, n, p, e_b, t_w, R);

            return R;
        }

    }
}
