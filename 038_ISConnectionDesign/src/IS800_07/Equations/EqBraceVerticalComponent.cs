/*
 * Resolves a brace force N into its vertical component by multiplying it by the sine of the brace
 * angle supplied by the caller, optionally scaled by TimesFactor. It pairs with
 * EqBraceHorizontalComponent: the same N, logged under entry 25, feeds both, and only the result
 * symbol and the angle term differ. The log is written only when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBraceVerticalComponent: EqEquation
    {
        /// <summary>
        /// The no-factor overload passes 1 here, and MustApplyTimesFactor decides which of the two
        /// log forms is written.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBracingLoads.DisplayName(33), TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(27), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), sintheta.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , 4
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBracingLoads.DisplayName(33), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(27), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), sintheta.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , 4, EQuationPriority.Medium
                    );
            }
        }

        public static double Calc(double TimesFactor, double N, double sintheta)
        {
            // Example: N = 100 and sintheta = 0.6 give 60. Together with the horizontal component
            // of 80, the two recombine to 100.
            double Result = TimesFactor * (N * sintheta);
            if (IsLogginActive()) WriteToLog(TimesFactor, N, sintheta, Result); return Result;
        }
        public static double Calc(double N, double sintheta)
        {
            double Result = N * sintheta;
            if (IsLogginActive()) WriteToLog(1, N, sintheta, Result); return Result;
        }
    }
}
