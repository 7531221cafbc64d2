/*
 * Computes L_e × t_p, optionally scaled by TimesFactor, and records the substitution in the
 * equation log under reference "Sec. J4-2" when logging is active. The two Calc overloads do the
 * multiplication and then call the private WriteToLog, which selects a factored or plain template.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqNetAreaSubjectToShear : EqEquation
	{
		/// <summary>
		/// Formats L_e and t_p as dimensions and the result as a section property; the symbols come
		/// from EquationNomenclatureAISC360 by index.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_e, double t_p, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(29),
						TimesFactor.ToSmartString(DataType.DangerTolerance),
						EquationNomenclatureAISC360.DisplayName(374),
						EquationNomenclatureAISC360.DisplayName(726),
						L_e.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. J4-2",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(29),
						EquationNomenclatureAISC360.DisplayName(374),
						EquationNomenclatureAISC360.DisplayName(726),
						L_e.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. J4-2",
					Priority: EQuationPriority.Low
				);
		}
		/// <summary>
		/// Calculates therefore <see cref="TimesFactor"/>*(<see cref="L_e"/>*<see cref="t_p"/>)
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="L_e"></param>
		/// <param name="t_p"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double L_e, double t_p)
		{
			// For example, L_e = 6 and t_p = 0.5 give 3, and a factor of 0.75 gives 2.25; a zero
			// for either input gives zero.
			double Result = TimesFactor * (L_e * t_p);

			if(IsLogginActive())
				WriteToLog(TimesFactor, L_e, t_p, Result);

			return Result;
		}

		/// <summary>
		/// Calculates therefore (<see cref="L_e"/>*<see cref="t_p"/>)
		/// </summary>
		/// <param name="L_e"></param>
		/// <param name="t_p"></param>
		/// <returns></returns>
		public static double Calc(double L_e, double t_p)
		{
			// Plain product, logged with a factor of 1 so the template choice stays with
			// MustApplyTimesFactor.
			double Result = L_e * t_p;

			if(IsLogginActive())
				WriteToLog(1, L_e, t_p, Result);

			return Result;
		}
	}
}
