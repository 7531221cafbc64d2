/*
 * Sums a cover, a grout thickness and a thickness, optionally scales the sum by a factor, and
 * returns it. When logging is active, the inputs and the result are also written to the equation
 * log. Both Calc overloads compute first and then hand everything to WriteToLog, which picks one
 * of two layouts.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqReinforcementShearDistanceToShearForce : EqEquation
    {
        /// <summary>
        /// Only formats the log entry and never recomputes, so the logged right-hand side is
        /// exactly what Calc returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Cover,double t_grout, double t,double Result)
        {
            // The factor layout shows symbols, then numbers, then the result, e.g. 1.5 * (40 + 30
            // + 20) = 135. The other layout leaves the factor out entirely.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // Indices 0–5 are the six fixed tokens, so the named terms start at {6}, and {5}
                // brackets the result.
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.c),
                    TimesFactor.ToSmartString(),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.CG),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.grout),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.WSHB),
                    Cover.ToSmartString((DataType)8, "{2}[", "]{2}"),
                    t_grout.ToSmartString((DataType)8, "{2}[", "]{2}"),
                    t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                    Result.ToSmartString((DataType)8, "{2}[", "]{2}")
                },
                "",
                (EQuationPriority)2);
            }
            else
            {
                // Without the factor, every later index shifts down by one, so this argument list
                // must stay in step with its placeholders.
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.c),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.CG),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.grout),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.WSHB),
                    Cover.ToSmartString((DataType)8, "{2}[", "]{2}"),
                    t_grout.ToSmartString((DataType)8, "{2}[", "]{2}"),
                    t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                    Result.ToSmartString((DataType)8, "{2}[", "]{2}")
                },
                "",
                (EQuationPriority)2);
            }
        }

        public static double Calc(double TimesFactor, double Cover,double t_grout,double t)
        {

            // All three terms are added before scaling, so the factor applies to the whole sum
            // rather than to one term.
            double result = (TimesFactor) * (Cover+t_grout+ t);
            // The result is computed whether or not logging runs, so the return value never
            // depends on logging.
            if (IsLogginActive())
                WriteToLog(TimesFactor, Cover, t_grout,t, result);
            return result;
        }

        public static double Calc(double Cover, double t_grout, double t)
        {

            double result = Cover + t_grout + t;
            if (IsLogginActive())
                WriteToLog(1.0, Cover, t_grout, t, result);
            return result;
        }
    }
}
