/*
 * Supplies a fixed yield stress of 460 MPa, built from the unit system as 460 N/mm² so it is in
 * internal units, optionally multiplied by a factor, and writes the equation to the log when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldStressMax : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// The factored template shows the factor at index 7 and the result at index 8; the plain
        /// one shows only the symbol at index 6 and the constant. MustApplyTimesFactor decides
        /// which form is written.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (460 {2}[MPa]{2}) = {7} * (460 {2}[MPa]{2}) = {5}{8}{5}",

                    new string[] { 
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureHSSMitredKnee.DisplayName(48),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },

                    "DG25 Table 3.1",
                    EQuationPriority.Medium);

            else AddEquationToLog(
                    "{6} = 460 {2}[MPa]{2}",

                    new string[] { 
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureHSSMitredKnee.DisplayName(48)
                    },

                    "DG25 Table 3.1",
                    EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * (460 * Force.N / Length.mm / Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Same value as Calc(1), and logged with a factor of 1.
        /// </summary>
        public static double Calc()
        {
            double Result = 460 * Force.N / Length.mm / Length.mm;
            if (IsLogginActive())
                WriteToLog(1, Result);
            return Result;
        }
    }
}
