/*
 * Computes the ratio of yield stress F_y to ultimate stress F_u, optionally scaled by a
 * multiplier, and records the substituted formula when equation logging is on. Both public Calc
 * overloads compute the value first and only then pass the inputs and result to the private
 * WriteToLog. The two-argument overload passes 1.0 as the multiplier. WriteToLog picks one of two
 * templates through EqEquation.MustApplyTimesFactor, so the factor is shown only when that check
 * accepts it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqLimitHSSColumnRatioFyFu : EqEquation
    {
        /// <summary>
        /// Array slots 0 to 5 hold fixed tokens that the templates use only as {1}, {2} and {5}
        /// wrappers. Symbol names and formatted values start at slot 6, so every template index
        /// must stay aligned with the order of the array entries.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclaturePlates.DisplayName(14),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclaturePlates.DisplayName(5),
                    NomenclaturePlates.DisplayName(6),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None)
                }, "AISC Table K2.1A", EQuationPriority.High);
                // Returning here keeps one evaluation to one log entry; without it the plain
                // template below would also be written.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclaturePlates.DisplayName(14),
                NomenclaturePlates.DisplayName(5),
                NomenclaturePlates.DisplayName(6),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.None)
            }, "AISC Table K2.1A", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            // Example: TimesFactor 1.0, F_y 350 and F_u 450 give 0.778. An F_u of zero yields
            // infinity or NaN under double arithmetic rather than an exception.
            double result = TimesFactor * (F_y / F_u);
            if (EqEquation.IsLogginActive())
            {
                EqLimitHSSColumnRatioFyFu.WriteToLog(TimesFactor, F_y, F_u, result);
            }
            return result;
        }
        public static double Calc(double F_y, double F_u)
        {
            double result = F_y / F_u;
            if (EqEquation.IsLogginActive())
            {
                EqLimitHSSColumnRatioFyFu.WriteToLog(1.0, F_y, F_u, result);
            }
            return result;
        }
    }
}
