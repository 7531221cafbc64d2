using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// LT.BS5950, Cl. 3.5.6: effective plastic modulus S_x,eff of an I section. A class 3
	/// semi-compact section takes the smaller of the web form
	/// Z_x + (S_x - Z_x)*((beta_3w/(d/t))^2 - 1)/((beta_3w/beta_2w)^2 - 1) and the flange form
	/// Z_x + (S_x - Z_x)*((beta_3f/(b/T)) - 1)/((beta_3f/beta_2f) - 1); otherwise S_x,eff = S_x.
	/// </summary>
	public class EqSectionIEffectivePlasticModulus : EqEquation
	{
		#region Private Methods

		private static void WriteConditionToLog(bool IsSemiCompactClass)
		{
			AddEquationToLog(
				@"{6}{3} ® {3}{5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "class 3 semi-compact", Convert.ToString(IsSemiCompactClass) },
				@"Cl. 3.5.6",
				EQuationPriority.Low);
		}

		private static void WriteToLog(double Zx, double Sx, double Web, double Flange, double Result)
		{
			AddEquationToLog(
				@"{6} = min({7} + ({8} - {7})*(({9}/({10})){1}2{1} - 1)/(({9}/{11}){1}2{1} - 1), {7} + ({8} - {7})*({12}/({13}) - 1)/({12}/{14} - 1)) = min({15}, {16}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("S_x,eff"),
					Nomenclature.DisplayName("Z_x"), Nomenclature.DisplayName("S_x"), Nomenclature.DisplayName("beta_3w"), Nomenclature.DisplayName("d/t"),
					Nomenclature.DisplayName("beta_2w"), Nomenclature.DisplayName("beta_3f"), Nomenclature.DisplayName("b/T"), Nomenclature.DisplayName("beta_2f"),
					Web.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Flange.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
				@"Cl. 3.5.6",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		public static bool Condition(bool IsSemiCompactClass)
		{
			bool Result = IsSemiCompactClass;
			if (IsLogginActive())
				WriteConditionToLog(Result);
			return Result;
		}

		/// <param name="Zx">elastic modulus</param>
		/// <param name="Sx">plastic modulus</param>
		/// <param name="Beta3w">class 3 limit of the web</param>
		/// <param name="WebRatio">web slenderness d/t</param>
		/// <param name="Beta2w">class 2 limit of the web</param>
		/// <param name="Beta3f">class 3 limit of the flange</param>
		/// <param name="FlangeRatio">flange slenderness b/T</param>
		/// <param name="Beta2f">class 2 limit of the flange</param>
		/// <returns>effective plastic modulus S_x,eff</returns>
		public static double CalcTrue(double Zx, double Sx, double Beta3w, double WebRatio, double Beta2w, double Beta3f, double FlangeRatio, double Beta2f)
		{
			double web = Zx + (Sx - Zx) * (Math.Pow(Beta3w / WebRatio, 2) - 1) / (Math.Pow(Beta3w / Beta2w, 2) - 1);
			double flange = Zx + (Sx - Zx) * (Beta3f / FlangeRatio - 1) / (Beta3f / Beta2f - 1);
			double Result = Math.Min(web, flange);
			if (IsLogginActive())
				WriteToLog(Zx, Sx, web, flange, Result);
			return Result;
		}

		/// <param name="Sx">plastic modulus</param>
		/// <returns>effective plastic modulus S_x,eff = S_x</returns>
		public static double CalcFalse(double Sx)
		{
			double Result = Sx;
			if (IsLogginActive())
				AddEquationToLog(@"{6} = {7} = {5}{8}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("S_x,eff"), Nomenclature.DisplayName("S_x"),
						Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
					@"Cl. 3.5.6", EQuationPriority.Medium);
			return Result;
		}

		#endregion
	}
}
