/*
 * Computes half the difference between d_c1 and s_p, optionally scaled by a factor, and logs it.
 * The display name used here for d_c1 (index 44) is the same one EqBasePlateISectiondc1 uses for
 * its result, which ties this input to that output in the log. Both overloads log through one
 * WriteToLog, the plain one passing 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG7 Sec. 10.1: Eq. 6
    /// </summary>
    public class EqBasePlateISectionWithFourBoltsab : EqEquation
    {
        #region Private Logging Functions
        /// <summary>
        /// Both inputs and the result are formatted with DataType.Length. The factored format adds
        /// TimesFactor at index 7 and shifts the later indices up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double d_c1, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {

                const string EqFormat = "{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}";
                EqEquation.AddEquationToLog(EqFormat,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(8),
                                            TimesFactor.ToSmartString(),
                                            NomenclatureBasePlate.DisplayName(44),
                                            NomenclatureBasePlate.DisplayName(91),
                                            d_c1.ToSmartString(DataType.Length),
                                            s_p.ToSmartString(DataType.Length),
                                            Result.ToSmartString(DataType.Length)
                                            },
                                            "ASI DG7 Sec 10.1",
                                            EQuationPriority.Medium
                                           );

            }
            else
            {
                const string EqFormat = "{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}";
                EqEquation.AddEquationToLog(EqFormat,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(8),
                                            NomenclatureBasePlate.DisplayName(44),
                                            NomenclatureBasePlate.DisplayName(91),
                                            d_c1.ToSmartString(DataType.Length),
                                            s_p.ToSmartString(DataType.Length),
                                            Result.ToSmartString(DataType.Length)
                                            },
                                            "ASI DG7 Sec 10.1",
                                            EQuationPriority.Medium
                                            );
            }
        }
        #endregion


        #region Public Functions

        /// <summary>
        /// The factor multiplies the halved difference. Example: d_c1 = 300, s_p = 140, TimesFactor
        /// = 1.5 gives 1.5 * (160 / 2) = 120.
        /// </summary>
        public static double Calc(double TimesFactor, double d_c1, double s_p)
        {
            double Result =TimesFactor* ((d_c1 - s_p) /2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c1, s_p, Result);
            }

            return Result;
        }

        /// <summary>
        /// The literal 2 is an int, but d_c1 - s_p is a double, so the division is floating-point
        /// and an odd difference keeps its half: 301 - 140 gives 80.5. Nothing clamps the result,
        /// so an s_p larger than d_c1 gives a negative value.
        /// </summary>
        public static double Calc(double d_c1, double s_p)
        {
            double Result = (d_c1 - s_p)/2;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d_c1, s_p, Result);
            }

            return Result;
        }
        #endregion
    }
}
