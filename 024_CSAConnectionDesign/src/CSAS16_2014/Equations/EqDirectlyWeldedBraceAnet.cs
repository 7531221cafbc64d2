/*
 * Returns the gross area A_g as the net area, either unchanged or multiplied by a factor, and logs
 * the step with symbols from NomenclatureBracing. Both Calc overloads compute before checking
 * IsLogginActive.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqDirectlyWeldedBraceAnet : EqEquation
{
    private static void WriteToLog(double TimesFactor, double A_g, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            // The factored template shows the factor times the bracketed gross area. Both
            // templates place the result between two copies of the index 5 marker.
            string text = "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}";
            string[] args = new string[11]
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
                A_g.ToSmartString((DataType)33, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)33, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "", EQuationPriority.High);
        }
        else
        {
            string text = "{6} = {7} = {5}{9}{5}";
            string[] args = new string[10]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBracing.DisplayName(3),
                NomenclatureBracing.DisplayName(1),
                A_g.ToSmartString((DataType)33, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)33, "{2}[", "]{2}")
            };
            AddEquationToLog(text, args, "", EQuationPriority.High);
        }
    }

    public static double Calc(double TimesFactor, double A_g)
    {
        // Example: A_g = 1500 with a TimesFactor of 0.9 gives 1350.
        double num = TimesFactor * A_g;
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, A_g, num);
        }
        return num;
    }

    public static double Calc(double A_g)
    {
        // With no factor, the result is A_g itself. It is passed to WriteToLog as both input and
        // result, with a factor of 1.0.
        double a_g = A_g;
        if (IsLogginActive())
        {
            WriteToLog(1.0, A_g, a_g);
        }
        return a_g;
    }
}
