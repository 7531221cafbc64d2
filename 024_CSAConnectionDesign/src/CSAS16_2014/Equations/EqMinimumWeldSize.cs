/*
 * Returns a minimum weld size equal to the given D_min, optionally multiplied by a factor, and
 * writes the step to the design log when logging is active. The calculation adds nothing beyond
 * the factor; its role is to record the value in the log.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumWeldSize : EqEquation
    {
        /// <summary>
        /// Both symbol entries use the same weld nomenclature index, so the same symbol appears on
        /// each side of the first equals sign.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D_min, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureWelds.DisplayName(4),
                                    TimesFactor.ToSmartString(), NomenclatureWelds.DisplayName(4),
                                    D_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "HSC p. 6-186");
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureWelds.DisplayName(4),
                                    NomenclatureWelds.DisplayName(4),
                                    D_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "HSC p. 6-186");
            }
        }

        /// <summary>
        /// Example: D_min 6 with TimesFactor 1.25 gives 7.5.
        /// </summary>
        public static double Calc(double TimesFactor, double D_min)
        {
            double retVal = TimesFactor * D_min;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D_min, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the input unchanged and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double D_min)
        {
            double retVal = D_min;
            if (IsLogginActive())
            {
                WriteToLog(1, D_min, retVal);
            }
            return retVal;
        }
    }
}
