/*
 * Computes 0.67 * phi_w * A_w * X_u, optionally scaled by a factor, and logs the formula with the
 * values filled in, tagged with a clause label. Both Calc overloads compute first and call
 * WriteToLog only when IsLogginActive is true. That keeps the string building off the path when
 * logging is off.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqCompleteAndPartialJPGWWeldMetal : EqEquation
{
    private static void WriteToLog(double TimesFactor, double phi_w, double A_w, double X_u, double Result)
    {
        // A_w is formatted as an area, and X_u uses the same data type as the base-metal strength
        // in the neighbouring equation. The result is formatted with its own data type.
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
                NomenclatureWelds.DisplayName(7),
                NomenclatureWelds.DisplayName(8),
                phi_w.ToSmartString(0),
                A_w.ToSmartString((DataType)33, "{2}[", "]{2}"),
                X_u.ToSmartString((DataType)34, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)10, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "Cl. 13.13.2.1 (b)", EQuationPriority.Low);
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
                NomenclatureWelds.DisplayName(7),
                NomenclatureWelds.DisplayName(8),
                phi_w.ToSmartString(0),
                A_w.ToSmartString((DataType)33, "{2}[", "]{2}"),
                X_u.ToSmartString((DataType)34, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)10, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "Cl. 13.13.2.1 (b)", EQuationPriority.Low);
        }
    }

    public static double Calc(double TimesFactor, double phi_w, double A_w, double X_u)
    {
        // The 0.67 here must match the literal in both log templates. Example: phi_w = 0.67, A_w =
        // 200 and X_u = 490 give 0.4489*200*490 = 43992.2, and a TimesFactor of 0.5 halves that to
        // 21996.1.
        double num = TimesFactor * (0.67 * phi_w * A_w * X_u);
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, phi_w, A_w, X_u, num);
        }
        return num;
    }

    public static double Calc(double phi_w, double A_w, double X_u)
    {
        // This is the unfactored overload. It passes 1.0 as the factor to WriteToLog and returns
        // the same product either way.
        double num = 0.67 * phi_w * A_w * X_u;
        if (IsLogginActive())
        {
            WriteToLog(1.0, phi_w, A_w, X_u, num);
        }
        return num;
    }
}
