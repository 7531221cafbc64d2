/*
 * Computes the single ratio s_p(n_p + 1) / (6 s_g1), optionally scaled by TimesFactor, and records
 * it in the equation log when logging is active. There is no branch: both Calc overloads share one
 * private WriteToLog, with the unscaled overload passing a factor of 1.
 */
using General.Data;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class implements equations: ASAS4100_1998.ASConnectionDesign.DG5_2Z_e.ASDG5_2Z_e_1,
    /// ASAS4100_1998.ASConnectionDesign.DG5_2Z_e.ASDG5_2Z_e_2, ASAS4100_1998.ASConnectionDesign.DG5_2Z_e.ASDG5_2Z_e_3,
    ///  ASAS4100_1998.ASConnectionDesign.DG5_2Z_e.ASDG5_2Z_e_4 and ASAS4100_1998.ASConnectionDesign.DG5_2Z_e.ASDG5_2Z_e_5
    /// This class is implemented in a non-standard way as the two alternatives in all equation could not be implemented 
    /// in a straight forward way through only two equations.
    /// </summary>
	public class EqCABolts_Z_e : EqEquation
    {
        /// <summary>
        /// Logs with High priority. s_p and s_g1 are formatted in millimetres, while n_p and the
        /// result are shown without a unit.
        /// </summary>
        private static void WriteToLog (double TimesFactor, double s_p, double n_p, double s_g1, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} + 1)/(6*{10})) = {7} * ({11}*({12} + 1)/(6*{13})) = {5}{14}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_e), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.s_p), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.s_g1), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(s_g1, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.1", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + 1)/(6*{9}) = {10}*({11} + 1)/(6*{12}) = {5}{13}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_e), Nomenclature.DisplayName(EqNomEnum.s_p), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.s_g1), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(s_g1, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.1", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
		}

		public static double Calc (double TimesFactor, double s_p, double n_p, double s_g1)
		{
            // For s_p = 70, n_p = 3 and s_g1 = 60, the result is 70 * 4 / 360 = 0.778. s_g1 = 0
            // makes the double division return infinity, or NaN if the numerator is also zero. The
            // same s_p(n_p + 1)/6 grouping appears inverted, with e in place of s_g1, inside
            // EqCABolts_Z_b.CalcTrue.
            double result = TimesFactor * (s_p * (n_p + 1) / (6 * s_g1));

            if (IsLogginActive())
                WriteToLog(TimesFactor, s_p, n_p, s_g1, result);

			return result;
		}
        /// <summary>
        /// Unscaled overload, logged with TimesFactor 1.
        /// </summary>
        public static double Calc(double s_p, double n_p, double s_g1)
        {
            double result = s_p * (n_p + 1) / (6 * s_g1);

            if (IsLogginActive())
                WriteToLog(1, s_p, n_p, s_g1, result);

            return result;
        }
    }
}
