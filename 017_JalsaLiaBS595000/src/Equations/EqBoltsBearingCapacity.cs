using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bearing Stress Equation
	/// </summary>
	/// <remarks>P_bg = d × Σ(t_p × p_bb)</remarks>
	/// <created>2018-09-20, 10:08:00</created>
	public class EqBoltsBearingCapacity : EqEquation
	{
		/// <summary>
		/// Both arrays give the arguments in the order d, t_p, p_bb, then the result, which is the
		/// same order as the product.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d, double t_p, double p_bb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(263), // P_bg bearing strength of bolt group
					TimesFactor.ToSmartString(DataType.Factor),
					// multiplied with 
					Nomenclature.DisplayName(64),	// d 
					Nomenclature.DisplayName(368), // t_p thickness of parte bearing on bolt
					Nomenclature.DisplayName(264), // p_bb permissable bearing stress on bolt
					// =
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),        // d
					t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),      // t_p
					p_bb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    // p_bb
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl. 6.3.3.2
					"Cl. 6.3.3.2", EQuationPriority.High);
			else
				AddEquationToLog(@"{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(263), // P_bg bearing strength of bolt group
					Nomenclature.DisplayName(64),	// d 
					Nomenclature.DisplayName(368), // t_p thickness of parte bearing on bolt
					Nomenclature.DisplayName(264), // p_bb permissable bearing stress on bolt
					// =
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),        // d
					t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),      // t_p
					p_bb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    // p_bb
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// Cl. 6.3.3.2
					"Cl. 6.3.3.2", EQuationPriority.High);
		}

		/// <summary>
		/// Calc
		/// </summary>
		/// <param name="d">diameter of individual bolt</param>
		/// <param name="t_p">thickness of parte bearing on bolt</param>
		/// <param name="p_bb">permissable bearing stress on bolt</param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double d, double t_p, double p_bb)
		{
			// Cl. 6.3.3.2.
			var Result = TimesFactor * (d * t_p * p_bb);

			// Example: d = 20 mm, t_p = 10 mm and p_bb = 460 N/mm² give 20*10*460 = 92000 N, or 92
			// kN. All inputs must share one unit system so that the product comes out in the force
			// unit.
			if (IsLogginActive())
				WriteToLog(TimesFactor, d, t_p, p_bb, Result);

			return Result;
		}
		/// <summary>
		/// Calc
		/// </summary>
		/// <param name="d">diameter of individual bolt</param>
		/// <param name="t_p">thickness of parte bearing on bolt</param>
		/// <param name="p_bb">permissable bearing stress on bolt</param>
		/// <returns></returns>
		public static double Calc(double d, double t_p, double p_bb)
		{
			// Cl. 6.3.3.2.
			var Result = (d * t_p * p_bb);

			// This is the unfactored form. It logs with a factor of 1, so the report shows the
			// plain product.
			if (IsLogginActive())
				WriteToLog(1, d, t_p, p_bb, Result);

			return Result;
		}
	}
}
