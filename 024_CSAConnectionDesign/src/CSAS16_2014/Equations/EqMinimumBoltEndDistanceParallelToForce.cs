/*
 * Computes a minimum bolt end distance as 1.5 times the bolt diameter d_bt, optionally scaled by a
 * factor, and logs the substituted formula when logging is active. Symbols come from the bolt
 * nomenclature, and the value is always computed before any logging.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumBoltEndDistanceParallelToForce : EqEquation
    {
        /// <summary>
        /// The constant 1.5 is written into both format strings as literal text rather than passed
        /// as an argument, so it must match the multiplier in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_bt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBolts.DisplayName(30),
                                    TimesFactor.ToSmartString(), NomenclatureBolts.DisplayName(15),
                                    d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "Cl. 22.3.4", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBolts.DisplayName(30),
                                    NomenclatureBolts.DisplayName(15),
                                    d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "Cl. 22.3.4", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: d_bt 20 gives 30, and with TimesFactor 1.1 it gives 33. The factor multiplies
        /// the whole product.
        /// </summary>
        public static double Calc(double TimesFactor, double d_bt)
        {
            double retVal = TimesFactor * (1.5 * d_bt);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_bt, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Passes a factor of 1 to the log. Example: d_bt 24 gives 36.
        /// </summary>
        public static double Calc(double d_bt)
        {
            double retVal = 1.5 * d_bt;
            if (IsLogginActive())
            {
                WriteToLog(1, d_bt, retVal);
            }
            return retVal;
        }
    }
}
