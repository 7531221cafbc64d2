/*
 * Computes a share of a force N as N·alpha_UFM/r_UFM, optionally scaled by a factor, and logs the
 * formula when logging is on. The ratio alpha_UFM/r_UFM sets the share, so N itself comes back
 * when the two are equal. The log entry is tagged High priority, where the two stress equations
 * above use Medium.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
	using ConnectionDesignFramework.Design;
	using General.Core;

	public class EqGussetForceDistributionHb : EqEquation
	{
		public EqGussetForceDistributionHb()
		{
		}

		/// <summary>
		/// Both templates format N and the result with the same DataType, so the input force and
		/// the output appear in matching form.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N, double alpha_UFM, double r_UFM, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(14), TimesFactor.ToSmartString(DataType.SINGLE), NomenclatureBracingLoads.DisplayName(0x19), NomenclatureBracingLoads.DisplayName(0), NomenclatureBracingLoads.DisplayName(0x1a), N.ToSmartString(DataType.YOUNGS, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.LONG, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.LONG, "{2}[", "]{2}"), Result.ToSmartString(DataType.YOUNGS, "{2}[", "]{2}") }, 4, EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(14), NomenclatureBracingLoads.DisplayName(0x19), NomenclatureBracingLoads.DisplayName(0), NomenclatureBracingLoads.DisplayName(0x1a), N.ToSmartString(DataType.YOUNGS, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.LONG, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.LONG, "{2}[", "]{2}"), Result.ToSmartString(DataType.YOUNGS, "{2}[", "]{2}") }, 4, EQuationPriority.High);
			}
		}

		public static double Calc(double TimesFactor, double N, double alpha_UFM, double r_UFM)
		{
			// Example: N = 1000, alpha_UFM = 150 and r_UFM = 300 give 150000/300 = 500. An r_UFM
			// of 0 gives infinity or NaN.
			double result = TimesFactor * (N * alpha_UFM / r_UFM);
			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, N, alpha_UFM, r_UFM, result);
			}
			return result;
		}

		public static double Calc(double N, double alpha_UFM, double r_UFM)
		{
			double result = N * alpha_UFM / r_UFM;
			if (EqEquation.IsLogginActive())
			{
				WriteToLog(1.0, N, alpha_UFM, r_UFM, result);
			}
			return result;
		}
	}
}
