/*
 * Subtracts two thicknesses t_fc from d_c, optionally scaled by a factor, and logs the step at low
 * priority. The result is logged under display name 44, the name
 * EqBasePlateISectionWithFourBoltsab uses for its d_c1 input. Both overloads compute first and
 * share one WriteToLog, the unfactored one passing 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG7 Sec. 10.1: Eq. 1
    /// </summary>
    public class EqBasePlateISectiondc1 : EqEquation
    {
        #region Private Logging Functions
        /// <summary>
        /// The else format drops the TimesFactor placeholder, so its indices sit one lower than the
        /// factored format's. Display name 43 is used for d_c and 99 for t_fc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {

                const string EqFormat = "{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}";
                EqEquation.AddEquationToLog(EqFormat,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(44),
                                            TimesFactor.ToSmartString(),
                                            NomenclatureBasePlate.DisplayName(43),
                                            NomenclatureBasePlate.DisplayName(99),
                                            d_c.ToSmartString(DataType.Length),
                                            t_fc.ToSmartString(DataType.Length),
                                            Result.ToSmartString(DataType.Length)
                                            },
                                            "ASI DG7 Sec. 10.1",
                                            EQuationPriority.Low
                                           );

            }
            else
            {

                const string EqFormat = "{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}";
                EqEquation.AddEquationToLog(EqFormat,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(44),
                                            NomenclatureBasePlate.DisplayName(43),
                                            NomenclatureBasePlate.DisplayName(99),
                                            d_c.ToSmartString(DataType.Length),
                                            t_fc.ToSmartString(DataType.Length),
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
        /// The factor scales the whole difference. Example: d_c = 310, t_fc = 15, TimesFactor = 2
        /// gives 2 * (310 - 30) = 560.
        /// </summary>
        public static double Calc(double TimesFactor, double d_c, double t_fc)
        {
            double Result = TimesFactor *( d_c - 2.0 * t_fc);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, t_fc, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: d_c = 310, t_fc = 15 gives 280. A t_fc above half of d_c makes the result
        /// negative, and nothing here rejects it.
        /// </summary>
        public static double Calc(double d_c, double t_fc)
        {
            double Result = d_c - 2.0 * t_fc;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d_c, t_fc, Result);
            }

            return Result;
        }
        #endregion
    }
}
