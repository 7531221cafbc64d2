/*
 * Computes a minimum bolt spacing as 2.7 times the bolt diameter d_bt, optionally scaled by a
 * factor, and logs the worked formula when logging is active. Each overload calculates first and
 * then passes its inputs and result to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumBoltSpacing : EqEquation
    {
        /// <summary>
        /// The multiplier 2.7 appears as literal text in both format strings, so it has to be kept
        /// in step with the constant in the Calc overloads.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_bt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.7*{8}) = {7} * (2.7*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBolts.DisplayName(40),
                                    TimesFactor.ToSmartString(), NomenclatureBolts.DisplayName(15),
                                    d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "Cl. 22.3.1", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.7*{7} = 2.7*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBolts.DisplayName(40),
                                    NomenclatureBolts.DisplayName(15),
                                    d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "Cl. 22.3.1", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: d_bt 20 gives 54, and with TimesFactor 1.1 it gives 59.4. A zero diameter gives
        /// zero spacing, because nothing checks the input.
        /// </summary>
        public static double Calc(double TimesFactor, double d_bt)
        {
            double retVal = TimesFactor * (2.7*d_bt);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_bt, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Passes a factor of 1 to the log. Example: d_bt 22 gives 59.4.
        /// </summary>
        public static double Calc(double d_bt)
        {
            double retVal = 2.7*d_bt;
            if (IsLogginActive())
            {
                WriteToLog(1, d_bt, retVal);
            }
            return retVal;
        }
    }
}
