/*
 * Computes 0.67 * phi_w * A_m * F_u, optionally scaled by a factor, and logs the formula with the
 * values filled in, tagged with a clause label. Calc returns the product whether or not logging is
 * on; WriteToLog only formats it. The weld symbols come from NomenclatureWelds.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqCompleteAndPartialJPGWBaseMetal : EqEquation
{
    private static void WriteToLog(double TimesFactor, double phi_w, double A_m, double F_u, double Result)
    {
        // The factored template places the factor before the bracketed product and shifts every
        // value placeholder up by one. The plain template begins the values at placeholder 10.
        if (MustApplyTimesFactor(TimesFactor))
        {
            string text = "{6} = {7} * (0.67*{8}*{9}*{10}) = {7} * (0.67*{11}*{12}*{13}) = {5}{14}{5}";
            string[] args = new string[15]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureWelds.DisplayName(15),
                TimesFactor.ToSmartString(0),
                NomenclatureWelds.DisplayName(6),
                NomenclatureWelds.DisplayName(26),
                NomenclatureWelds.DisplayName(16),
                phi_w.ToSmartString(0),
                A_m.ToSmartString((DataType)33, "{2}[", "]{2}"),
                F_u.ToSmartString((DataType)34, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)10, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "Cl. 13.13.2.1 (a)", EQuationPriority.Low);
        }
        else
        {
            string text = "{6} = 0.67*{7}*{8}*{9} = 0.67*{10}*{11}*{12} = {5}{13}{5}";
            string[] args = new string[14]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureWelds.DisplayName(15),
                NomenclatureWelds.DisplayName(6),
                NomenclatureWelds.DisplayName(26),
                NomenclatureWelds.DisplayName(16),
                phi_w.ToSmartString(0),
                A_m.ToSmartString((DataType)33, "{2}[", "]{2}"),
                F_u.ToSmartString((DataType)34, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)10, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "Cl. 13.13.2.1 (a)", EQuationPriority.Low);
        }
    }

    public static double Calc(double TimesFactor, double phi_w, double A_m, double F_u)
    {
        // The constant 0.67 appears both in the formula and in the log text, so changing it here
        // needs the same change in WriteToLog. Example: phi_w = 0.67, A_m = 100 and F_u = 450 give
        // 0.67*0.67*100*450 = 20200.5.
        double num = TimesFactor * (0.67 * phi_w * A_m * F_u);
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, phi_w, A_m, F_u, num);
        }
        return num;
    }

    public static double Calc(double phi_w, double A_m, double F_u)
    {
        // This is the unfactored form. It logs with a factor of 1.0, and the result is already
        // computed before the logging check.
        double num = 0.67 * phi_w * A_m * F_u;
        if (IsLogginActive())
        {
            WriteToLog(1.0, phi_w, A_m, F_u, num);
        }
        return num;
    }
}
