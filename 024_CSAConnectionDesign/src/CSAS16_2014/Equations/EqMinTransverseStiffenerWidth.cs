/*
 * Computes a minimum transverse stiffener width as one third of b_fb, optionally multiplied by a
 * factor, and logs the substituted formula when logging is active. Each Calc overload finishes the
 * arithmetic first and then hands its inputs and result to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinTransverseStiffenerWidth : EqEquation
    {
        /// <summary>
        /// The factored format shows the factor at {7} and shifts the symbol and value indices up
        /// by one relative to the plain format. Both formats read from the same array layout, with
        /// six fixed tokens in front.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/3) = {7} * ({9}/3) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(6),
                                    TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(4),
                                    b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "MCSA Cl. 2.4.6.1.2", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/3 = {8}/3 = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(6),
                                    NomenclatureStiffeners.DisplayName(4),
                                    b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "MCSA Cl. 2.4.6.1.2", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_fb 150 gives 50, and with TimesFactor 1.1 it gives 55. Dividing by the
        /// integer literal 3 is still floating-point because b_fb is a double.
        /// </summary>
        public static double Calc(double TimesFactor, double b_fb)
        {
            double retVal = TimesFactor * (b_fb / 3);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fb, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Behaves like the factored overload with a factor of 1, which is also the factor the log
        /// receives. Example: b_fb 90 gives 30.
        /// </summary>
        public static double Calc(double b_fb)
        {
            double retVal = b_fb / 3;
            if (IsLogginActive())
            {
                WriteToLog(1, b_fb, retVal);
            }
            return retVal;
        }
    }
}
