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
	///  Defines the Class EqMemberCompressiveModifiedSlenderness. 
	/// </summary>
	/// <remarks>
	/// The modified sleanderness ratio, <i>λ<sub>n</sub></i>, is defined as: 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// (le/r)*sqrt(kf)*sqrt(fy/(250 [MPa])) 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberCompressiveModifiedSlenderness : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="l_e">l_e.</param>
		/// <param name="r">r.</param>
		/// <param name="k_f">k_f.</param>
		/// <param name="f_y">f_y.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double l_e, double r, double k_f, double f_y, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The numeric values {12} to {15} must stay in the same order as the symbols {8}
				// to {11}. The unit of f_y and the 250 MPa literal both sit inside the same {2}
				// wrapper.
				EqEquation.AddEquationToLog(
				"{6} = {7} * (({8}/{9})*({10}){1}1/2{1}*({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12}/{13})*({14}){1}1/2{1}*({15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(335),
				TimesFactor.ToSmartString(0),
				Nomenclature.DisplayName(306),
				Nomenclature.DisplayName(525),
				Nomenclature.DisplayName(280),
				Nomenclature.DisplayName(213),
				l_e.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				r.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				k_f.ToSmartString(0),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = ({7}/{8})*({9}){1}1/2{1}*({10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11}/{12})*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(335),
				Nomenclature.DisplayName(306),
				Nomenclature.DisplayName(525),
				Nomenclature.DisplayName(280),
				Nomenclature.DisplayName(213),
				l_e.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				r.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				k_f.ToSmartString(0),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="l_e">l_e.</param>
		/// <param name="r">r.</param>
		/// <param name="k_f">k_f.</param>
		/// <param name="f_y">f_y.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor, double l_e, double r, double k_f, double f_y)
		{
			// The 250 MPa reference is built from the global force and length units. That keeps
			// f_y over it dimensionless in any active unit system, as long as f_y is in the same
			// system. With l_e 3000 mm, r 50 mm, k_f 1 and f_y 300 MPa the result is 60 × √1.2 ≈
			// 65.7. A negative k_f or f_y gives NaN, and a zero r gives Infinity or NaN.
			double result = TimesFactor * (l_e/r*Math.Sqrt(k_f)*Math.Sqrt(f_y/(250.0*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm)));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, l_e, r, k_f, f_y, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="l_e">l_e.</param>
		/// <param name="r">r.</param>
		/// <param name="k_f">k_f.</param>
		/// <param name="f_y">f_y.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double l_e, double r, double k_f, double f_y)
		{
			// Evaluation runs left to right, so l_e is divided by r before the two square roots
			// are multiplied in.
			double result = (l_e/r*Math.Sqrt(k_f)*Math.Sqrt(f_y/(250.0*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm)));

			if (IsLogginActive())
			{
				WriteToLog(1, l_e, r, k_f, f_y, result);
			}

			return result;
		}
	}
}
