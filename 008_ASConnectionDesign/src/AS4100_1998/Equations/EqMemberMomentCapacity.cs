namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;
	using Bentley.Structural.Units;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberMomentCapacity. 
	/// </summary>
	/// <remarks>
	/// Moment capacity, , about the effective axis of the member. The moment capacity shall be taken as: 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// φ φ<sub>m</sub> f<sub>y</sub>Z<sub>e</sub> 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberMomentCapacity : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="phi">phi.</param>
		/// <param name="phi_m">phi_m.</param>
		/// <param name="f_y">f_y.</param>
		/// <param name="Z_e">Z_e.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y, double Z_e, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The numeric values {12} to {15} must follow the order of the symbols {8} to
				// {11}. The result is formatted as a Moment, and the cited reference is DG25
				// rather than a clause.
				EqEquation.AddEquationToLog(
				"{6} = {7} * ({8}*({9}*{10})*{11}) = {7} * ({12}*({13}*{14})*{15}) = {5}{16}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureHSSMitredKnee.DisplayName(3),
				TimesFactor.ToSmartString(0),
				NomenclatureHSSMitredKnee.DisplayName(21),
				NomenclatureHSSMitredKnee.DisplayName(9),
				NomenclatureHSSMitredKnee.DisplayName(10),
				NomenclatureHSSMitredKnee.DisplayName(13),
				phi.ToSmartString(0),
				phi_m.ToSmartString(0),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Z_e.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				"DG25 Sec. 3.11.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = {7}*({8}*{9})*{10} = {11}*({12}*{13})*{14} = {5}{15}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureHSSMitredKnee.DisplayName(3),
				NomenclatureHSSMitredKnee.DisplayName(21),
				NomenclatureHSSMitredKnee.DisplayName(9),
				NomenclatureHSSMitredKnee.DisplayName(10),
				NomenclatureHSSMitredKnee.DisplayName(13),
				phi.ToSmartString(0),
				phi_m.ToSmartString(0),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Z_e.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				"DG25 Sec. 3.11.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="phi">phi.</param>
		/// <param name="phi_m">phi_m.</param>
		/// <param name="f_y">f_y.</param>
		/// <param name="Z_e">Z_e.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor, double phi, double phi_m, double f_y, double Z_e)
		{
			// A stress f_y times a modulus Z_e gives a moment in the global unit system. With phi
			// 0.9, phi_m 1.0, f_y 350 MPa and Z_e 1.0×10⁶ mm³ the result is 315×10⁶ N·mm, or 315
			// kN·m. The grouping phi × (phi_m × f_y) × Z_e matches the logged template.
			double result = TimesFactor * (phi*(phi_m*f_y)*Z_e);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, phi_m, f_y, Z_e, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="phi">phi.</param>
		/// <param name="phi_m">phi_m.</param>
		/// <param name="f_y">f_y.</param>
		/// <param name="Z_e">Z_e.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double phi, double phi_m, double f_y, double Z_e)
		{
			// This is the same product with no multiplier, logged with a factor of 1.
			double result = (phi*(phi_m*f_y)*Z_e);

			if (IsLogginActive())
			{
				WriteToLog(1, phi, phi_m, f_y, Z_e, result);
			}

			return result;
		}
	}
}
