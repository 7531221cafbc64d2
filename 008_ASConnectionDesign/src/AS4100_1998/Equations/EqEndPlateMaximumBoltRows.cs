/*
 * Returns a fixed count of 9 as a double, optionally multiplied by a factor, and logs it when
 * logging is active.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateMaximumBoltRows : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// The factored form shows the factor and the result. The plain form logs only the symbol
        /// set equal to 9, so the result argument is not used in that branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (9) = {7} * (9) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._393_n_p), TimesFactor.ToSmartString(DataType.Real),
                    Result.ToSmartString(DataType.Real) },
                    "DG4 Sec. 10.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 9",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._393_n_p) },
                    "DG4 Sec. 10.1", EQuationPriority.High);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 2 returns 18.0. A fractional factor gives a non-whole count,
            // which is not rounded.
            double Result = TimesFactor * 9.0;
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            double Result = 9.0;
            if (IsLogginActive())
                WriteToLog(1.0, Result);
            return Result;
        }
        #endregion
    }
}
