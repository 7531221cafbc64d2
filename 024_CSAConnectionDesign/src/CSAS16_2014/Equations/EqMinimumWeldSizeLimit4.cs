/*
 * Produces a fixed minimum weld size of 8 mm, optionally scaled by a factor, and writes that step
 * to the equation log when logging is on. Both Calc overloads compute the value first and only
 * then pass it to WriteToLog, so logging never changes the returned number.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumWeldSizeLimit4 : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double Result)
        {


            // When MustApplyTimesFactor accepts the factor, the log shows the factor times 8 mm
            // together with the scaled result; otherwise it writes only the bare 8 mm and no
            // separate result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (8 {2}[mm]{2}) = {7} * (8 {2}[mm]{2}) = {5}{8}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureWelds.DisplayName(4),
                            TimesFactor.ToSmartString(),
                            Result.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}")
                    },
                "CISC Manual p. 6-186", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 8 {2}[mm]{2}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureWelds.DisplayName(4)
                    },
                "CISC Manual p. 6-186", EQuationPriority.Low);


            }
        }

        #endregion Log


        /// <summary>
        /// CISC Manual p. 6-186
        /// </summary>
        public static double Calc(
            double TimesFactor)
        {

            // The constant is taken in the active global length unit, so the returned number is 8
            // mm in whatever unit system is set. A factor of 1.5 gives 12 mm.
            double Result = TimesFactor * (8 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive()) { WriteToLog(TimesFactor, Result); }

            return Result;

        }


        /// <summary>
        /// CISC Manual p. 6-186
        /// </summary>
        public static double Calc()
        {

            // Matches the factored overload with the factor fixed at 1, and passes that same 1 to
            // the log.
            double Result = 1 * 8 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive()) { WriteToLog(1, Result); }

            return Result;

        }

    }
}
