/*
 * Computes half the chord depth, d_0/2, optionally scaled by a times factor. When logging is
 * active, it logs the substituted equation under DG27 Sec. 3.8 at High priority. Each Calc
 * overload computes the value before calling WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovHalfChordDepth : EqEquation
    {
        /// <summary>
        /// The factor branch prints TimesFactor as {7} and d_0 as {9}. The other branch drops the
        /// factor, so d_0 moves to {8}. In both branches the result sits between two copies of
        /// entry {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(50), // {6}
                        TimesFactor.ToSmartString(DataType.Int), // {7}
                        Nomenclature.DisplayName(43), // {8}
                        d_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {9}
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.8",
                    EQuationPriority.High
                );
            else
                AddEquationToLog(
                    "{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(50), // {6}
                        Nomenclature.DisplayName(43), // {7}
                        d_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {8}
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.8",
                    EQuationPriority.High
                );
        }


        public static double Calc(double TimesFactor, double d_0)
        {
            // Example: d_0 = 200 gives 100, and a factor of 2 returns 200, the full depth. Zero or
            // negative depths pass straight through, since nothing checks the input.
            var Result = TimesFactor*(d_0/2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_0, Result);

            return Result;
        }

        public static double Calc(double d_0)
        {
            // Passing 1 to WriteToLog matches the returned value, since a factor of 1 leaves d_0/2
            // unchanged.
            var Result = d_0/2;

            if (IsLogginActive())
                WriteToLog(1, d_0, Result);

            return Result;
        }
    }
}
