using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Vertical force in the outermost row of bolts in a group of bolts subject to a bending moment
	/// </summary>
	/// <remarks>S = P_s * M * x / I_bg</remarks>
	/// <created>2018-10-02, 15:00:00</created>
	public class EqBoltOutermostVerticalForceDueToMoment : EqEquation
	{
		/// <summary>
		/// Indices 0 to 5 of the argument array are fixed markup tokens, so formula fields start at
		/// {6}. Adding or reordering a field means renumbering every placeholder after it. Token
		/// {5} wraps the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double M, double x, double I_bg, double Result)
		{
			// There are two layouts, one showing the factor as a multiplier and one showing the
			// plain formula. Both must list the same inputs in the same order.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(119), // vertical force in outermost bolt
					TimesFactor.ToSmartString(DataType.Factor),
					// times
					Nomenclature.DisplayName(225), // bending moment
					Nomenclature.DisplayName(387), // x-distance
					Nomenclature.DisplayName(145), // inertia of bolt group
					M.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}"),
					x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					I_bg.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// BCSA-JSCSC p16, Eqn 2.3, 2.4; BCSA-JSCMC p77, Eqn P2-5, P2-6
					"BCSA-JSCSC p16, , BCSA-JSCMC p77", EQuationPriority.High);
			else
				AddEquationToLog(@"{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(119), // vertical force in outermost bolt
					Nomenclature.DisplayName(225), // bending moment
					Nomenclature.DisplayName(387), // x-distance
					Nomenclature.DisplayName(145), // inertia of bolt group
					M.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}"),
					x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					I_bg.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					// BCSA-JSCSC p16, Eqn 2.3, 2.4; BCSA-JSCMC p77, Eqn P2-5, P2-6
					"BCSA-JSCSC p16, , BCSA-JSCMC p77", EQuationPriority.High);
		}

		/// <summary>
		/// Vertical force in the outermost row of bolts in a group of bolts subject to an external moment
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="M">Bending Moment</param>
		/// <param name="x">x-Distance</param>
		/// <param name="I_bg">Elastic Modulus of Bolt Group</param>
		/// <returns>Force</returns>
		public static double Calc(double TimesFactor, double M, double x, double I_bg)
		{
			// BCSA-JSCSC p16, Eqn 2.3, 2.4; BCSA-JSCMC p77, Eqn P2-5, P2-6
			var Result = TimesFactor * (M * x / I_bg);

			// Example: M = 100, x = 0.2 and I_bg = 0.4 give 100*0.2/0.4 = 50, and a factor of 1.5
			// gives 75. An I_bg of zero yields infinity or NaN in double arithmetic, not an
			// exception.
			if (IsLogginActive())
				WriteToLog(TimesFactor, M, x, I_bg, Result);

			return Result;
		}

		/// <summary>
		/// This is the same formula without a factor. It passes 1 to the log so the report can use
		/// the plain layout.
		/// </summary>
		public static double Calc(double M, double x, double I_bg)
		{
			// BCSA-JSCSC p16, Eqn 2.3, 2.4; BCSA-JSCMC p77, Eqn P2-5, P2-6
			var Result = M * x / I_bg;

			if (IsLogginActive())
				WriteToLog(1, M, x, I_bg, Result);

			return Result;
		}
	}
}
