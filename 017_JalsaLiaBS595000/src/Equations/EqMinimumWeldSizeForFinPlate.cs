/*
 * Computes the minimum fillet weld size for a fin plate as 0.8 times the attachment thickness,
 * optionally multiplied by a times factor, and logs the working when logging is on. Each Calc
 * overload computes first. It then passes the inputs and result to WriteToLog, which adds a page
 * reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BS-JSCSC 2011 - p153
    /// </summary>
    public class EqMinimumWeldSizeForFinPlate : EqEquation
    {
        #region Log
        /// <summary>
        /// The coefficient 0.8 is fixed text in both templates, so a change to it in Calc must be
        /// repeated here. The plain template leaves the factor out of the array, which shifts later
        /// slots down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (0.8*{8}) = {7} * (0.8*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Attachment_t),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p153"
                );
            else
                AddEquationToLog
                (
                    "{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        Nomenclature.DisplayName(SummaryData.SD.Attachment_t),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p153"
                );
        }
        #endregion
        #region Methods

        /// <summary>
        /// Calculates the minimum required fillet weld size for fin plate
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="t_f">Thickness of attachment</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_f)
        {
            // TimesFactor = 1.25 with t_f = 10 gives 1.25 × 8 = 10.
            double Result = TimesFactor * (0.8 * t_f);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_f, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the minimum required fillet weld size for fin plate
        /// </summary>
        /// <param name="t_f">Thickness of attachment</param>
        /// <returns></returns>
        public static double Calc(double t_f)
        {
            // t_f = 10 gives 8. This rule has no lower bound of its own, unlike the fixed 6 mm in
            // EqMinimumFilletWeldSize.
            double Result = 0.8 * t_f;

            if (IsLogginActive())
                WriteToLog(1, t_f, Result);

            return Result;
        }
        #endregion
    }
}
