/*
 * Resolves a brace force N into its horizontal component by multiplying it by the cosine of the
 * brace angle supplied by the caller, optionally scaled by TimesFactor. When IsLogginActive is
 * true, the formula is logged with the symbols from NomenclatureBracingLoads and then with the
 * values. N and the result are formatted as forces and the cosine as a plain number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBraceHorizontalComponent : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both log forms pass the same extra arguments, 4 and a medium priority.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBracingLoads.DisplayName(13), TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , 4
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}"
                   , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                   , NomenclatureBracingLoads.DisplayName(13), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                   , 4, EQuationPriority.Medium
                   );
            }
        }

        public static double Calc(double TimesFactor, double N, double costheta)
        {
            // Example: N = 100 and costheta = 0.8 give 80, and a TimesFactor of 1.2 gives 96.
            double Result = TimesFactor * (N * costheta);
            if (IsLogginActive()) WriteToLog(TimesFactor, N, costheta, Result); return Result;
        }
        public static double Calc(double N, double costheta)
        {
            double Result = N * costheta;
            if (IsLogginActive()) WriteToLog(1, N, costheta, Result); return Result;
        }
    }
}
