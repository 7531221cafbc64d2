/*
 * Computes twice the product of P_t and d_1, optionally scaled by a factor, and records the
 * formula with the values filled in to the equation log when logging is on. Each Calc overload
 * does the arithmetic first and only then checks IsLogginActive, so the returned value never
 * depends on logging. WriteToLog rebuilds the formula text from the same inputs and the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqBoltRuptureNoPrying_2RowFlush : EqEquation
{
    private static void WriteToLog(double TimesFactor, double P_t, double d_1, double Result)
    {
        // There are two log templates: one wraps the bracket in the factor and the other shows the
        // bare formula. Placeholders 0 to 5 are the fixed marker strings at the head of each args
        // array. The marker at index 2 brackets each formatted value.
        if (MustApplyTimesFactor(TimesFactor))
        {
            string text = "{6} = {7} * (2*({8})*{9}) = {7} * (2*({10})*{11}) = {5}{12}{5}";
            string[] args = new string[13]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(89),
                TimesFactor.ToSmartString(0),
                NomenclatureBEP.DisplayName(48),
                NomenclatureBEP.DisplayName(7),
                P_t.ToSmartString((DataType)3, "{2}[", "]{2}"),
                d_1.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)9, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "AISC DG16 Table 3-2", EQuationPriority.Medium);
        }
        else
        {
            string text = "{6} = 2*({7})*{8} = 2*({9})*{10} = {5}{11}{5}";
            string[] args = new string[12]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(89),
                NomenclatureBEP.DisplayName(48),
                NomenclatureBEP.DisplayName(7),
                P_t.ToSmartString((DataType)3, "{2}[", "]{2}"),
                d_1.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)9, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "AISC DG16 Table 3-2", EQuationPriority.Medium);
        }
    }

    public static double Calc(double TimesFactor, double P_t, double d_1)
    {
        double num = TimesFactor * (2.0 * P_t * d_1);
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, P_t, d_1, num);
        }
        return num;
    }

    /// <summary>
    /// Works like the factored overload with the factor left out, and logs with a factor of 1.0.
    /// Example: P_t = 50 and d_1 = 100 give 2*50*100 = 10000.
    /// </summary>
    public static double Calc(double P_t, double d_1)
    {
        double num = 2.0 * P_t * d_1;
        if (IsLogginActive())
        {
            WriteToLog(1.0, P_t, d_1, num);
        }
        return num;
    }
}
