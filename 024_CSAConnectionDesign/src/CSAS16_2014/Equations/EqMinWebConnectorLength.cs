/*
 * Computes a minimum web connector length as half of d, optionally scaled by a factor, and logs
 * the worked formula when logging is on. Its symbols come from the beam nomenclature, and each
 * Calc overload computes first and then hands its inputs and result to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinWebConnectorLength : EqEquation
    {
        /// <summary>
        /// Both forms wrap the length values in the unit token at {2} and the result in the token
        /// at {5}. The factored form adds the factor at {7}, which shifts the later indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0) = {7} * ({9}/2.0) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBeam.DisplayName(34),
                                    TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName(17),
                                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "p. 3-58");
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 = {8}/2.0 = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBeam.DisplayName(34),
                                    NomenclatureBeam.DisplayName(17),
                                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "p. 3-58");
            }
        }

        /// <summary>
        /// Example: d 400 gives 200, and with TimesFactor 1.2 it gives 240. No range check is made,
        /// so a negative d yields a negative length.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            double retVal = TimesFactor * (d / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Passes a factor of 1 to the log, leaving the value unchanged. Example: d 300 gives 150.
        /// </summary>
        public static double Calc(double d)
        {
            double retVal = d/2;
            if (IsLogginActive())
            {
                WriteToLog(1, d, retVal);
            }
            return retVal;
        }
    }
}
