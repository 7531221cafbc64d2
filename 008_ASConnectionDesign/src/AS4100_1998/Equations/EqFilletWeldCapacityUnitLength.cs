/*
 * Computes a fillet weld capacity per unit length as phi * 0.6 * f_uw * t_t * k_r, with an
 * overload that multiplies the whole product by TimesFactor. Both Calc overloads compute the
 * result first and log it only when IsLogginActive() is true. The overload without a factor logs
 * with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class determines the fillet weld capacity per unit length.
    /// </summary>
    public class EqFilletWeldCapacityUnitLength: EqEquation
    {
		#region Write to Log
		/// <summary>
		/// Picks the factored or plain layout with EqEquation.MustApplyTimesFactor. Both layouts
		/// list the symbols first and the substituted values after them, with f_uw as a stress, t_t
		/// as a length and Result as a force per length.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_t, double k_r, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureTubular.DisplayName(160), TimesFactor.ToSmartString(DataType.None),
					NomenclatureTubular.DisplayName(157), NomenclatureTubular.DisplayName(86), NomenclatureTubular.DisplayName(183), NomenclatureTubular.DisplayName(109),
					phi.ToSmartString(DataType.None), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_r.ToSmartString(DataType.None), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") },
					"DG25 Sec. 4.11.7", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog(
					"{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureTubular.DisplayName(160), NomenclatureTubular.DisplayName(157), NomenclatureTubular.DisplayName(86), NomenclatureTubular.DisplayName(183), NomenclatureTubular.DisplayName(109),
					phi.ToSmartString(DataType.None), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_r.ToSmartString(DataType.None), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") },
					"DG25 Sec. 4.11.7", EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double phi, double f_uw, double t_t, double k_r)
		{
			// The factor scales the finished product. For example, phi = 0.8, f_uw = 480, t_t =
			// 4.2 and k_r = 1 give 0.8 * 0.6 * 480 * 4.2 * 1 = 967.68, and TimesFactor = 2 doubles
			// that to 1935.36.
			var Result = TimesFactor * (phi * 0.6 * f_uw * t_t * k_r);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, f_uw, t_t, k_r, Result);
			}

			return Result;
        }

		public static double Calc(double phi, double f_uw, double t_t, double k_r)
		{
			// If any input is zero the product is zero, and negative inputs are not rejected.
			var Result = phi * 0.6 * f_uw * t_t * k_r;
			if (IsLogginActive())
			{
				WriteToLog(1, phi, f_uw, t_t, k_r, Result);
			}

			return Result;
        }
	}
}
