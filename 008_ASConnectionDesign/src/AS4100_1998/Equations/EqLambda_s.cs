/*
 * Computes a unitless ratio lambda_s as d_i divided by t_i, optionally multiplied by a factor, and
 * returns it. Each Calc overload computes the value first and then, only while
 * EqEquation.IsLogginActive() is true, passes the inputs and the result to WriteToLog, so the
 * logged result is the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqLambda_s : EqEquation
	{
		/// <summary>
		/// The layout that shows the multiplier is used only when MustApplyTimesFactor accepts
		/// TimesFactor; otherwise the plain d_i/t_i form is written. The first six strings are
		/// tokens the format refers to by index, such as {5} around the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_i, double t_i, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.ENames.M_ConnectionDesign_M_Constant6_SlendernessRatio),
					TimesFactor.ToSmartString(DataType.Unitless),
					Nomenclature.DisplayName(Nomenclature.ENames.SuffGenDocMgr_d_i),
					Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_AreaOfWeldPerMeter),
					d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless)
				}, "DG13 Sec. 3", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.ENames.M_ConnectionDesign_M_Constant6_SlendernessRatio),
				Nomenclature.DisplayName(Nomenclature.ENames.SuffGenDocMgr_d_i),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_AreaOfWeldPerMeter),
				d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Unitless)
			}, "DG13 Sec. 3", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double d_i, double t_i)
		{
			// Example: d_i = 200, t_i = 10 and TimesFactor = 1.5 give 1.5 * 20 = 30. A t_i of zero
			// gives infinity, or NaN if d_i is also zero, rather than an exception.
			double num = TimesFactor * (d_i / t_i);
			if (EqEquation.IsLogginActive())
			{
				EqLambda_s.WriteToLog(TimesFactor, d_i, t_i, num);
			}
			return num;
		}

		public static double Calc(double d_i, double t_i)
		{
			// Same ratio without scaling; 1.0 is passed to WriteToLog as the factor.
			double num = d_i / t_i;
			if (EqEquation.IsLogginActive())
			{
				EqLambda_s.WriteToLog(1.0, d_i, t_i, num);
			}
			return num;
		}
	}
}
