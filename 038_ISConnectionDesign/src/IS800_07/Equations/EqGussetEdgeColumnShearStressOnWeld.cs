/*
 * Computes a shear stress as V_c spread over the area t_p·l, optionally scaled by a factor, and
 * records the formula with its substituted values only while logging is active. Both Calc
 * overloads go through one WriteToLog, and the unfactored overload passes 1.0 as the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
	using ConnectionDesignFramework.Design;
	using General.Core;

	public class EqGussetEdgeColumnShearStressOnWeld : EqEquation
	{
		public EqGussetEdgeColumnShearStressOnWeld()
		{
		}

		/// <summary>
		/// When the factor is not shown, the template drops it and every later slot number shifts
		/// down by one, so the argument array also leaves out the factor string.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double V_c, double t_p, double l, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x29), TimesFactor.ToSmartString(DataType.SINGLE), NomenclatureBracing.DisplayName(100), NomenclatureBracing.DisplayName(0x5c), NomenclatureBracing.DisplayName(0x37), V_c.ToSmartString(DataType.YOUNGS, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LONG, "{2}[", "]{2}"), l.ToSmartString(DataType.LONG, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x29), NomenclatureBracing.DisplayName(100), NomenclatureBracing.DisplayName(0x5c), NomenclatureBracing.DisplayName(0x37), V_c.ToSmartString(DataType.YOUNGS, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LONG, "{2}[", "]{2}"), l.ToSmartString(DataType.LONG, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double V_c, double t_p, double l)
		{
			// Example: V_c = 500, t_p = 10 and l = 25 give 500/250 = 2. A zero t_p or l gives
			// infinity or NaN under double arithmetic, not an exception.
			double result = TimesFactor * (V_c / (t_p * l));
			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, V_c, t_p, l, result);
			}
			return result;
		}

		public static double Calc(double V_c, double t_p, double l)
		{
			double result = V_c / (t_p * l);
			if (EqEquation.IsLogginActive())
			{
				WriteToLog(1.0, V_c, t_p, l, result);
			}
			return result;
		}
	}
}
