/*
 * Subtracts t_wc from b_fc, optionally scaled by a factor, and logs the step at low priority. Each
 * Calc overload computes first and then, if IsLogginActive is true, passes its inputs to
 * WriteToLog; the unfactored one passes 1d. The inherited EqEquation helpers are called here
 * without the class prefix.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    ///ASI DG7 Sec. 10.1: Eq. 1
    /// </summary>
    public class EqBasePlateISectionbcf1: EqEquation
    {


        #region Private Logging Functions
        /// <summary>
        /// Uses display name 35 for the result and 34 and 106 for the inputs, all formatted as
        /// lengths. Only the factored branch inserts TimesFactor at index 7.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                const string EqFormat = "{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}";
                AddEquationToLog(EqFormat,
                                 new string[] {
                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         NomenclatureBasePlate.DisplayName(35),
                                          TimesFactor.ToSmartString(),
                                          NomenclatureBasePlate.DisplayName(34),
                                          NomenclatureBasePlate.DisplayName(106),
                                          b_fc.ToSmartString(DataType.Length),
                                          t_wc.ToSmartString(DataType.Length),
                                          Result.ToSmartString(DataType.Length)
                                 },
                                 "ASI DG7 Sec. 10.1",
                                 EQuationPriority.Low
                                 );

            }
            else
            {
                const string EqFormat = "{6} = {7} - {8} = {9} - {10} = {5}{11}{5}";
                AddEquationToLog(EqFormat,
                                 new string[] {
                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         NomenclatureBasePlate.DisplayName(35),
                                          NomenclatureBasePlate.DisplayName(34),
                                          NomenclatureBasePlate.DisplayName(106),
                                          b_fc.ToSmartString(DataType.Length),
                                          t_wc.ToSmartString(DataType.Length),
                                          Result.ToSmartString(DataType.Length)
                                 },
                                 "ASI DG7 Sec. 10.1",
                                 EQuationPriority.Low
                                 );
            }
        }

        #endregion


        #region Public Functions

        /// <summary>
        /// The factor applies after the subtraction. Example: b_fc = 200, t_wc = 10, TimesFactor =
        /// 0.5 gives 0.5 * 190 = 95.
        /// </summary>
        public static double Calc(double TimesFactor, double b_fc, double t_wc)
        {
            double Result = TimesFactor * (b_fc - t_wc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc, t_wc, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: b_fc = 200, t_wc = 10 gives 190. Inputs are not checked, so a t_wc above b_fc
        /// gives a negative result that callers receive unchanged.
        /// </summary>
        public static double Calc(double b_fc, double t_wc)
        {
            double Result = (b_fc - t_wc);

            if (IsLogginActive())
            {
                WriteToLog(1d, b_fc, t_wc, Result);
            }

            return Result;
        }
        #endregion
    }
}
