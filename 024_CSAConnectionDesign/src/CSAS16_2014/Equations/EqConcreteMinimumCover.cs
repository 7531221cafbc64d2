/*
 * Supplies a minimum concrete cover length: 75 mm from CalcTrue and 60 mm from CalcFalse. Each can
 * be multiplied by a factor and is expressed through GlobalUnitSystem.Length.mm in the program's
 * current length unit. Condition returns its boolean input unchanged, so its only effect is a log
 * line showing the flag and the result. Each public method computes first and logs only when
 * IsLogginActive is true, through its own private writer, so the three log formats stay
 * independent.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqConcreteMinimumCover : EqEquation
{
    private static void WriteConditionToLog(bool IsConcreteCastAgainstEarth, bool Result)
    {
        // Logs the flag's symbol, its value and the result. For a bool,
        // IsConcreteCastAgainstEarth.ToString and Convert.ToString give the same text.
        string text = "{6}{3} ® {3}{5}{8}{5}";
        string[] args = new string[9]
        {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            NomenclatureAnchors.DisplayName(80),
            IsConcreteCastAgainstEarth.ToString(),
            Convert.ToString(Result)
        };
        AddEquationToLog(text, args, "", EQuationPriority.Low);
    }

    private static void WriteCalcTrueToLog(double TimesFactor, double Result)
    {
        // Without a factor, the entry prints only the literal 75 mm and leaves out Result, so the
        // args array stops at the symbol name.
        if (MustApplyTimesFactor(TimesFactor))
        {
            string text = "{6} = {7} * (75 {2}[mm]{2}) = {7} * (75 {2}[mm]{2}) = {5}{8}{5}";
            string[] args = new string[9]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(79),
                TimesFactor.ToSmartString(0),
                Result.ToSmartString((DataType)8, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "Table 17", EQuationPriority.Low);
        }
        else
        {
            string text = "{6} = 75 {2}[mm]{2}";
            string[] args = new string[7]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(79)
            };
            AddEquationToLog(text, args, "Table 17", EQuationPriority.Low);
        }
    }

    private static void WriteCalcFalseToLog(double TimesFactor, double Result)
    {
        // This mirrors WriteCalcTrueToLog with 60 mm in place of 75 mm. The literal in the text
        // must stay in step with CalcFalse.
        if (MustApplyTimesFactor(TimesFactor))
        {
            string text = "{6} = {7} * (60 {2}[mm]{2}) = {7} * (60 {2}[mm]{2}) = {5}{8}{5}";
            string[] args = new string[9]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(79),
                TimesFactor.ToSmartString(0),
                Result.ToSmartString((DataType)8, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "Table 17", EQuationPriority.Low);
        }
        else
        {
            string text = "{6} = 60 {2}[mm]{2}";
            string[] args = new string[7]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(79)
            };
            AddEquationToLog(text, args, "Table 17", EQuationPriority.Low);
        }
    }

    public static bool Condition(bool IsConcreteCastAgainstEarth)
    {
        // There is no calculation: the flag passes straight through, so true in gives true out.
        bool isConcreteCastAgainstEarth = IsConcreteCastAgainstEarth;
        if (IsLogginActive())
        {
            WriteConditionToLog(IsConcreteCastAgainstEarth, isConcreteCastAgainstEarth);
        }
        return isConcreteCastAgainstEarth;
    }

    public static double CalcTrue()
    {
        // Multiplying by the mm unit value expresses 75 mm in whatever length unit the global
        // system uses. Without it, the value would mean 75 of the current unit.
        double num = 75.0 * GlobalUnitSystem.Length.mm;
        if (IsLogginActive())
        {
            WriteCalcTrueToLog(1.0, num);
        }
        return num;
    }

    public static double CalcTrue(double TimesFactor)
    {
        // Example: TimesFactor = 2 gives 150 mm in current units. The order of the factor and the
        // unit multiplication does not change the product.
        double num = TimesFactor * 75.0 * GlobalUnitSystem.Length.mm;
        if (IsLogginActive())
        {
            WriteCalcTrueToLog(TimesFactor, num);
        }
        return num;
    }

    public static double CalcFalse()
    {
        // Works the same as CalcTrue with 60 mm instead of 75 mm. It logs through
        // WriteCalcFalseToLog with a factor of 1.0.
        double num = 60.0 * GlobalUnitSystem.Length.mm;
        if (IsLogginActive())
        {
            WriteCalcFalseToLog(1.0, num);
        }
        return num;
    }

    public static double CalcFalse(double TimesFactor)
    {
        double num = TimesFactor * 60.0 * GlobalUnitSystem.Length.mm;
        if (IsLogginActive())
        {
            WriteCalcFalseToLog(TimesFactor, num);
        }
        return num;
    }
}
