/*
 * Computes 1 - d1Prying/pPrying, optionally times a factor, and logs the formula with the values
 * filled in at high priority, using symbols from EquationNomenclatureAISC360. The ratio has no
 * unit: both lengths are formatted with the same data type, and the result is printed with none.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqDeltaPrying : EqEquation
{
    private static void WriteToLog(double TimesFactor, double d1Prying, double pPrying, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            string text = "{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}";
            string[] args = new string[13]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(53),
                TimesFactor.ToSmartString(0),
                EquationNomenclatureAISC360.DisplayName(61),
                EquationNomenclatureAISC360.DisplayName(58),
                d1Prying.ToSmartString((DataType)8, "{2}[", "]{2}"),
                pPrying.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString(0)
            };
            AddEquationToLog(text, args, "AISC Manual 15th Ed. p. 9-11", EQuationPriority.High);
        }
        else
        {
            string text = "{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}";
            string[] args = new string[12]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(53),
                EquationNomenclatureAISC360.DisplayName(61),
                EquationNomenclatureAISC360.DisplayName(58),
                d1Prying.ToSmartString((DataType)8, "{2}[", "]{2}"),
                pPrying.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString(0)
            };
            AddEquationToLog(text, args, "AISC Manual 15th Ed. p. 9-11", EQuationPriority.High);
        }
    }

    public static double Calc(double TimesFactor, double d1Prying, double pPrying)
    {
        // Example: d1Prying = 20 and pPrying = 80 give 1 - 0.25 = 0.75. Nothing clamps the result,
        // so a d1Prying larger than pPrying gives a negative value, and a pPrying of 0 gives
        // infinity or NaN.
        double num = TimesFactor * (1.0 - d1Prying / pPrying);
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, d1Prying, pPrying, num);
        }
        return num;
    }

    public static double Calc(double d1Prying, double pPrying)
    {
        // This is the unfactored form, logged with a factor of 1.0. The result is computed before
        // the logging check, so it is the same with logging off.
        double num = 1.0 - d1Prying / pPrying;
        if (IsLogginActive())
        {
            WriteToLog(1.0, d1Prying, pPrying, num);
        }
        return num;
    }
}
