/*
 * Computes a net area as the gross area A_g minus n_r holes of diameter d_h through thickness t,
 * optionally scaled, and logs the formula with the values filled in, using symbols from
 * NomenclatureBracing. The two Calc overloads share WriteToLog, which picks the template with or
 * without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqDirectlyBoltedBraceAnet : EqEquation
{
    private static void WriteToLog(double TimesFactor, double A_g, double n_r, double d_h, double t, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            // The areas (A_g and the result) and the lengths (d_h and t) are formatted with
            // different data types, while n_r is printed as a plain number.
            string text = "{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}";
            string[] args = new string[17]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBracing.DisplayName(3),
                TimesFactor.ToSmartString(0),
                NomenclatureBracing.DisplayName(1),
                NomenclatureBracing.DisplayName(60),
                NomenclatureBracing.DisplayName(16),
                NomenclatureBracing.DisplayName(73),
                A_g.ToSmartString((DataType)33, "{2}[", "]{2}"),
                n_r.ToSmartString(0),
                d_h.ToSmartString((DataType)8, "{2}[", "]{2}"),
                t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)33, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "", EQuationPriority.High);
        }
        else
        {
            string text = "{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}";
            string[] args = new string[16]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBracing.DisplayName(3),
                NomenclatureBracing.DisplayName(1),
                NomenclatureBracing.DisplayName(60),
                NomenclatureBracing.DisplayName(16),
                NomenclatureBracing.DisplayName(73),
                A_g.ToSmartString((DataType)33, "{2}[", "]{2}"),
                n_r.ToSmartString(0),
                d_h.ToSmartString((DataType)8, "{2}[", "]{2}"),
                t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)33, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "", EQuationPriority.High);
        }
    }

    public static double Calc(double TimesFactor, double A_g, double n_r, double d_h, double t)
    {
        // The factor scales the whole net area, not just the hole deduction. Example: A_g = 2000,
        // n_r = 2, d_h = 22 and t = 10 give 2000 - 440 = 1560, and a TimesFactor of 0.85 gives
        // 1326.
        double num = TimesFactor * (A_g - n_r * d_h * t);
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, A_g, n_r, d_h, t, num);
        }
        return num;
    }

    public static double Calc(double A_g, double n_r, double d_h, double t)
    {
        // There is no lower bound, so enough holes or a thick enough plate drives the result to
        // zero or below. Because n_r is a double, a fractional count is used as given.
        double num = A_g - n_r * d_h * t;
        if (IsLogginActive())
        {
            WriteToLog(1.0, A_g, n_r, d_h, t, num);
        }
        return num;
    }
}
