/*
 * Computes a minimum thickness as one twelfth of the width b_b, optionally scaled by a factor, and
 * writes the worked equation to the design log when logging is on. Both Calc overloads do the
 * arithmetic first and then pass their inputs and result to WriteToLog, so logging never changes
 * the value returned.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinColumnFlangeThicknessForHSSMembers : EqEquation
    {
        /// <summary>
        /// Picks one of two format strings: the form that shows the factor when
        /// MustApplyTimesFactor agrees, otherwise the plain form. Placeholders index into the
        /// array, whose first six entries are fixed tokens, so symbols and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/12) = {7} * ({9}/12) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(36),
                                    TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(1),
                                    b_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "Cl. 2.4.6.1.1", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/12 = {8}/12 = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(36),
                                    NomenclatureStiffeners.DisplayName(1),
                                    b_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Reference: "Cl. 2.4.6.1.1", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.5 and b_b 240 give 1.5 * 20 = 30. There is no range check, so a
        /// zero or negative b_b passes straight through.
        /// </summary>
        public static double Calc(double TimesFactor, double b_b)
        {
            double retVal = TimesFactor * ((b_b)/12);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_b, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Passes a factor of 1 to the log, which leaves the value unchanged; the printed form
        /// still depends on MustApplyTimesFactor. Example: b_b 240 gives 20.
        /// </summary>
        public static double Calc(double b_b)
        {
            double retVal = (b_b)/12;
            if (IsLogginActive())
            {
                WriteToLog(1, b_b, retVal);
            }
            return retVal;
        }
    }
}
