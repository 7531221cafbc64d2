using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BS-JSCSC 2011 - P36
    /// </summary>
    public class EqMinimumTensionLengthCoveredByStiffener : EqEquation
    {
        #region Log
        /// <summary>
        /// Logs the stiffener length. Force, length and strength are each formatted with their own
        /// data type, so each prints in its own unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double SigmaF_r, double t_c, double p_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.l_l_t_ind),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.FlangeForceTotal),
                        Nomenclature.DisplayName(SummaryData.SD.Column_t),
                        Nomenclature.DisplayName(SummaryData.SD.SteelGrade_p_y),
                        SigmaF_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_y.ToSmartString(DataType.PressureLinCol, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p36"
                );
            else
                AddEquationToLog
                (
                    "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.l_l_t_ind),
                        Nomenclature.DisplayName(SummaryData.SD.FlangeForceTotal),
                        Nomenclature.DisplayName(SummaryData.SD.Column_t),
                        Nomenclature.DisplayName(SummaryData.SD.SteelGrade_p_y),
                        SigmaF_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_y.ToSmartString(DataType.PressureLinCol, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p36"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the minimum length of tension stiffners that needs to be designed as compression stiffners.
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="SigmaF_r">Design tension force for the tension stiffners</param>
        /// <param name="t_c">Web thickness of the column</param>
        /// <param name="p_y">Design strength of the column</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double SigmaF_r, double t_c, double p_y)
        {
            // Force divided by thickness times strength gives a length. For example, 500 kN / (10
            // mm × 275 N/mm²) ≈ 181.8 mm, then scaled by the factor. Inputs must share one
            // consistent unit system. A t_c or p_y of zero gives Infinity, or NaN when SigmaF_r is
            // also zero, with no exception; that value is returned and logged as is.
            double Result = TimesFactor * (SigmaF_r / (t_c * p_y));

            if (IsLogginActive())
                WriteToLog(TimesFactor, SigmaF_r, t_c, p_y, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the minimum length of tension stiffners that needs to be designed as compression stiffners.
        /// </summary>
        /// <param name="SigmaF_r">Design tension force for the tension stiffners</param>
        /// <param name="t_c">Web thickness of the column</param>
        /// <param name="p_y">Design strength of the column</param>
        /// <returns></returns>
        public static double Calc(double SigmaF_r, double t_c, double p_y)
        {
            // Same ratio without a factor. Zero t_c or p_y gives Infinity or NaN here too.
            double Result = SigmaF_r / (t_c * p_y);

            if (IsLogginActive())
                WriteToLog(1, SigmaF_r, t_c, p_y, Result);

            return Result;
        }
        #endregion
    }
}
