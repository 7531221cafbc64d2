/*
 * Returns a fixed maximum depth of 300 mm in the program's global length unit, optionally scaled
 * by a factor, and logs it under the d_max symbol from NomenclatureHSSMitredKnee.
 * EqMemberDepthMaxStif uses the same symbol with 400 mm, so only the number in the log line shows
 * which limit applied. Each Calc sets the value and calls WriteToLog only when IsLogginActive is
 * true.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberDepthMaxUns: EqEquation
    {
        /// <summary>
        /// The factored template shows the factor times 300 mm, followed by the result formatted as
        /// a length. The other template prints the constant 300 mm and does not format Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                                 "{6} = {7} * (300 {2}[mm]{2}) = {7} * (300 {2}[mm]{2}) = {5}{8}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.d_max),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},"ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                                 "{6} = 300 {2}[mm]{2}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.d_max)},"ASI DG25 Table 3.1", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor)
        {
            // Multiplying by globals.Length.mm converts the 300 mm literal into the internal
            // length unit, so callers compare it against lengths in that same unit. For example, a
            // factor of 2 gives the equivalent of 600 mm.
            double Result = TimesFactor * (300 * globals.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            // Logs with a factor of 1 and returns the unscaled 300 mm in global units.
            double Result = 300 * globals.Length.mm;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
    }
}
