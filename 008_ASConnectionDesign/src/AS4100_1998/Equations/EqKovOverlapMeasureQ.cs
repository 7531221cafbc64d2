/*
 * Computes (e + D_ov)/C_ov minus (A_ov + B_ov), floored at zero through MathEx.Max, optionally
 * scales it by a multiplier, and logs the equation when logging is active. Both Calc overloads
 * compute z first and then pass it to WriteToLog, with the shorter one passing 1 as the
 * multiplier. WriteToLog chooses a template through MustApplyTimesFactor. Both templates list the
 * same symbols and numbers: C_ov is formatted as a plain number, while the lengths and the result
 * are wrapped in the {2} markers.
 */
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovOverlapMeasureQ : ConnectionDesignFramework.Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e, double D_ov, double C_ov, double A_ov, double B_ov, double Result)
        {
            // The multiplier template inserts the factor at {7}, so each later placeholder is one
            // higher than in the plain template below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (Max(({8} + {9})/{10} - ({11} + {12}), 0)) = {7} * (Max(({13} + {14})/{15} - ({16} + {17}), 0)) = {5}{18}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(168),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(50),
                    Nomenclature.DisplayName(41),
                    Nomenclature.DisplayName(3),
                    Nomenclature.DisplayName(19),
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_ov.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    C_ov.ToSmartString(DataType.None),
                    A_ov.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_ov.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                },
                "DG27 Sec. 3.8",
                ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                              "{6} = Max(({7} + {8})/{9} - ({10} + {11}), 0) = Max(({12} + {13})/{14} - ({15} + {16}), 0) = {5}{17}{5}",
                              new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(168),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(50),
                    Nomenclature.DisplayName(41),
                    Nomenclature.DisplayName(3),
                    Nomenclature.DisplayName(19),
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_ov.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    C_ov.ToSmartString(DataType.None),
                    A_ov.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_ov.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              },
                              "DG27 Sec. 3.8",
                              ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double e, double D_ov, double C_ov, double A_ov, double B_ov)
        {
            // Division binds before subtraction, so only e + D_ov is divided by C_ov. Example: e
            // 10, D_ov 50, C_ov 2, A_ov 5 and B_ov 5 give 60/2 - 10 = 20. If A_ov + B_ov exceeded
            // 30, the expression would go negative and the floor would return 0. The multiplier is
            // applied after the floor, so TimesFactor 2 turns 20 into 40. A C_ov of 0 makes the
            // double division infinite or NaN rather than throwing.
            double z = TimesFactor * MathEx.Max(((e + D_ov) / C_ov - (A_ov + B_ov)), 0);
            if (IsLogginActive()) WriteToLog(TimesFactor, e, D_ov, C_ov, A_ov, B_ov, z);
            return z;
        }

        public static double Calc(double e, double D_ov, double C_ov, double A_ov, double B_ov)
        {
            // Same floored expression without scaling; 1 is logged as the multiplier.
            double z = MathEx.Max(((e + D_ov) / C_ov - (A_ov + B_ov)), 0);
            if (IsLogginActive()) WriteToLog(1, e, D_ov, C_ov, A_ov, B_ov, z);
            return z;
        }
    }
}
