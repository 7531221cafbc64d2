/*
 * Computes spa_V minus d_h, floored at zero and optionally scaled, and logs the formula with the
 * values filled in at high priority, using symbols from EquationNomenclatureAISC360. Calc does the
 * arithmetic before checking IsLogginActive, so logging cannot change the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqDistanceBetweenHolesForBearing : EqEquation
{
    private static void WriteToLog(double TimesFactor, double spa_V, double d_h, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            // Spacing, hole diameter and result all use the same length data type in the log.
            string text = "{6} = {7} * (Max(0.0, {8} - {9})) = {7} * (Max(0.0, {10} - {11})) = {5}{12}{5}";
            string[] args = new string[13]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(40),
                TimesFactor.ToSmartString(0),
                EquationNomenclatureAISC360.DisplayName(39),
                EquationNomenclatureAISC360.DisplayName(5),
                spa_V.ToSmartString((DataType)8, "{2}[", "]{2}"),
                d_h.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)8, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "AISC Sec. J3.10", EQuationPriority.High);
        }
        else
        {
            string text = "{6} = Max(0.0, {7} - {8}) = Max(0.0, {9} - {10}) = {5}{11}{5}";
            string[] args = new string[12]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(40),
                EquationNomenclatureAISC360.DisplayName(39),
                EquationNomenclatureAISC360.DisplayName(5),
                spa_V.ToSmartString((DataType)8, "{2}[", "]{2}"),
                d_h.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)8, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "AISC Sec. J3.10", EQuationPriority.High);
        }
    }

    public static double Calc(double TimesFactor, double spa_V, double d_h)
    {
        // MathEx.Max floors the difference at zero before the factor is applied. Example: spa_V =
        // 70 and d_h = 22 give 48, while spa_V = 20 and d_h = 22 give 0 instead of -2.
        double num = TimesFactor * MathEx.Max(0.0, spa_V - d_h);
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, spa_V, d_h, num);
        }
        return num;
    }

    public static double Calc(double spa_V, double d_h)
    {
        // This is the unfactored form, logged with a factor of 1.0. The Max(0.0, ...) in the log
        // text matches this clamp.
        double num = MathEx.Max(0.0, spa_V - d_h);
        if (IsLogginActive())
        {
            WriteToLog(1.0, spa_V, d_h, num);
        }
        return num;
    }
}
