namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;
	using Bentley.Structural.Units;
	using System;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberCompressivePlateSlenderness. 
	/// </summary>
	/// <remarks>
	/// The plate sleanderness ratio,<i>λ<sub>s</sub></i>, is determined as follows. 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// (b/t)*sqrt(fy/(250 [MPa])) 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberCompressivePlateSlenderness : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="b">b.</param>
		/// <param name="t">t.</param>
		/// <param name="f_y">f_y.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double b, double t, double f_y, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The factor template repeats {7} in both halves. The numeric values {11} to {13}
				// must follow the order of the symbols {8} to {10}.
				EqEquation.AddEquationToLog(
				"{6} = {7} * ({8}/{9}*({10}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ({11}/{12}*({13}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{14}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(331),
				TimesFactor.ToSmartString(0),
				Nomenclature.DisplayName(59),
				Nomenclature.DisplayName(564),
				Nomenclature.DisplayName(213),
				b.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				t.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = {7}/{8}*({9}/(250 {2}[MPa]{2})){1}1/2{1} = {10}/{11}*({12}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{13}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(331),
				Nomenclature.DisplayName(59),
				Nomenclature.DisplayName(564),
				Nomenclature.DisplayName(213),
				b.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				t.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// a = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="b">b.</param>
		/// <param name="t">t.</param>
		/// <param name="f_y">f_y.</param>
		/// <returns>
		/// a
		/// </returns>
		static public double Calc(double TimesFactor, double b, double t, double f_y)
		{
			// The 250 MPa reference uses the global units, so the square root has no dimension. b
			// and t must share a length unit. With b 200 mm, t 10 mm and f_y 350 MPa the result is
			// 20 × √1.4 ≈ 23.7. A zero t gives Infinity or NaN instead of throwing, and a negative
			// f_y gives NaN.
			double result = TimesFactor * (b/t*Math.Sqrt(f_y/(250.0*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm)));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b, t, f_y, result);
			}

			return result;
		}
		
		/// <summary>
		/// a = 
		/// </summary>
		/// <param name="b">b.</param>
		/// <param name="t">t.</param>
		/// <param name="f_y">f_y.</param>
		/// <returns>
		/// a
		/// </returns>
		static public double Calc(double b, double t, double f_y)
		{
			// This is the same ratio with no multiplier, logged with a factor of 1.
			double result = (b/t*Math.Sqrt(f_y/(250.0*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm)));

			if (IsLogginActive())
			{
				WriteToLog(1, b, t, f_y, result);
			}

			return result;
		}
	}
}
