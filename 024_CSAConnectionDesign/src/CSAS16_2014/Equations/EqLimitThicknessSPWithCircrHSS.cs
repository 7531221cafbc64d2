/*
 * Computes (D/0.11)·(F_y/E), a value reported in length units, from a diameter D and the stress
 * ratio F_y/E, with an optional multiplier. Each Calc overload computes the result first and calls
 * WriteToLog only when EqEquation.IsLogginActive returns true. The three-argument overload
 * forwards 1.0 as the factor. WriteToLog chooses between a factored and a plain template through
 * EqEquation.MustApplyTimesFactor, so the formula text and the arithmetic in Calc must be changed
 * together.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqLimitThicknessSPWithCircrHSS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D, double F_y, double E, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factored template puts TimesFactor at {7} and repeats it in the substituted
                // half. The symbol names take {8} to {10} and the formatted D, F_y and E take {11}
                // to {13}.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}/0.11)*({9}/{10})) = {7} * (({11}/0.11)*({12}/{13})) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclaturePlates.DisplayName(11),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclaturePlates.DisplayName(13),
                    NomenclaturePlates.DisplayName(5),
                    NomenclaturePlates.DisplayName(10),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "AISC p. 10-158", EQuationPriority.High);
                return;
            }
            // Without the factor slot, every later index shifts down by one: the names fill {7} to
            // {9}, the values fill {10} to {12} and the result fills {13}.
            EqEquation.AddEquationToLog("{6} = ({7}/0.11)*({8}/{9}) = ({10}/0.11)*({11}/{12}) = {5}{13}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclaturePlates.DisplayName(11),
                NomenclaturePlates.DisplayName(13),
                NomenclaturePlates.DisplayName(5),
                NomenclaturePlates.DisplayName(10),
                D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
            }, "AISC p. 10-158", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double D, double F_y, double E)
        {
            // C# evaluates this left to right as (D/0.11)×(F_y/E), which matches the logged
            // grouping. Example: D 300, F_y 350 and E 200000 give 2727.27 × 0.00175 ≈ 4.77. An E
            // of zero gives infinity or NaN rather than an exception.
            double result = TimesFactor * (D / 0.11 * (F_y / E));
            if (EqEquation.IsLogginActive())
            {
                EqLimitThicknessSPWithCircrHSS.WriteToLog(TimesFactor, D, F_y, E, result);
            }
            return result;
        }
        public static double Calc(double D, double F_y, double E)
        {
            double result = D / 0.11 * (F_y / E);
            if (EqEquation.IsLogginActive())
            {
                EqLimitThicknessSPWithCircrHSS.WriteToLog(1.0, D, F_y, E, result);
            }
            return result;
        }
    }
}
