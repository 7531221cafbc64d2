/*
 * Computes an effective net area as an optional scaling factor times the area A_gt, and writes a
 * readable trace of the calculation to the equation log when logging is active. Both Calc
 * overloads compute the result first and then hand the inputs and result to WriteToLog, so the
 * logged value is always the returned one.
 */
using General.Core;
using Design = ConnectionDesignFramework.Design;




namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqDWPlateTensionNetArea : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_gt, double Result)
        {
            // The first six array entries fill placeholders {0} to {5}, so symbols and values
            // start at {6}. When the factor is shown it takes slot {7}, and every later slot moves
            // up by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(28), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(18), A_gt.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4.3", Design.EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(18), A_gt.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4.3", Design.EQuationPriority.Low);

        }
        
        /// <summary>
        /// Calculation of effective net area.(AISC 360 - 2005 §J4.3)
        /// </summary>
        public static double Calc(double TimesFactor, double A_gt)
        {
            var result = (TimesFactor * A_gt);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_gt, result);

            return result;
        }

        /// <summary>
        /// Calculation of effective net area.(AISC 360 - 2005 §J4.3)
        /// </summary>
        public static double Calc(double A_gt)
        {
            // With no factor the area passes through unchanged, so A_gt = 4.2 returns 4.2. The log
            // call passes 1.0, and MustApplyTimesFactor chooses which template is written.
            var result = (A_gt);

            if (IsLogginActive())
                WriteToLog(1.0, A_gt, result);

            return result;
        }
    }
}
