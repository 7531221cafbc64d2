using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary> This class represents Equation (8.19 / 5.27) 
	/// of the Eurocode EN 1993 part 1 - 8 and is used 
	/// for the Design of  Column tying End Plates</summary>
	public class EqDesignEPColumnTyingResistance : EqEquation
	{

		/// <summary> Writes the equation to the log </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="M_plRdu"> The Moment </param>
		/// <param name="beta_1"> The Beta_1 factor </param>
		/// <param name="eta_1"> The Eta_1 factor </param>
		/// <param name="gamma_1"> The Gamma_1 factor </param>
		/// <param name="Result"> The calculated and after unit conversion formated result value</param>
		private static void WriteToLog(double TimesFactor, double M_plRdu, double beta_1, double eta_1, double gamma_1, double Result)
		{
			// show the calcuation with numbers
			// ##################################
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (8*{8}/(1 - {9})*({10} + 1.5*((1 - {9}){1}0.5{1})*(1 - {11}){1}0.5{1})) = {7} * (8*{12}/(1 - {13})*({14} + 1.5*((1 - {13}){1}0.5{1})*(1 - {15}){1}0.5{1})) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(464), TimesFactor.ToSmartString(), Nomenclature.DisplayName(356), Nomenclature.DisplayName(61), Nomenclature.DisplayName(138), Nomenclature.DisplayName(211), M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta_1.ToSmartString(),
					eta_1.ToSmartString(), gamma_1.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.High);
			else
				AddEquationToLog("{6} = 8*{7}/(1 - {8})*({9} + 1.5*((1 - {8}){1}0.5{1})*(1 - {10}){1}0.5{1}) = 8*{11}/(1 - {12})*({13} + 1.5*((1 - {12}){1}0.5{1})*(1 - {14}){1}0.5{1}) = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(464), Nomenclature.DisplayName(356), Nomenclature.DisplayName(61), Nomenclature.DisplayName(138), Nomenclature.DisplayName(211), M_plRdu.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta_1.ToSmartString(),
					eta_1.ToSmartString(), gamma_1.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 1, EQuationPriority.High);
		}

		/// <summary> Calculates the result </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="M_plRdu"> The Moment </param>
		/// <param name="beta_1"> The Beta_1 factor </param>
		/// <param name="eta_1"> The Eta_1 factor </param>
		/// <param name="gamma_1"> The Gamma_1 factor </param>
		/// <returns> The calculated resistance </returns>
		public static double Calc(double TimesFactor, double M_plRdu, double beta_1, double eta_1, double gamma_1)
		{
			// Tying resistance per the class equation. Example with M_plRdu = 1, beta_1 = 0.5,
			// eta_1 = 0.2 and gamma_1 = 0.36: the square roots are 0.7071 and 0.8, the bracket is
			// 0.2 + 0.8485 = 1.0485, and 8/0.5 * 1.0485 = 16.78. The factor scales the whole term.
			// In double arithmetic, beta_1 = 1 gives a non-finite result, and beta_1 or gamma_1
			// above 1 gives NaN from the square root. Nothing throws here.
			double Result = TimesFactor * (8.0 * M_plRdu / (1.0 - beta_1) *
				(eta_1 + 1.5 * Math.Pow((1 - beta_1), 0.5) * Math.Pow((1.0 - gamma_1), 0.5)));

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(TimesFactor, M_plRdu, beta_1, eta_1, gamma_1, Result);

			// return result
			return Result;
		}

		/// <summary> Calculates the result </summary>
		/// <param name="M_plRdu"> The Moment </param>
		/// <param name="beta_1"> The Beta_1 factor </param>
		/// <param name="eta_1"> The Eta_1 factor </param>
		/// <param name="gamma_1"> The Gamma_1 factor </param>
		/// <returns> The calculated resistance </returns>
		public static double Calc(double M_plRdu, double beta_1, double eta_1, double gamma_1)
		{
			// Same formula without a factor. The log call passes 1.0, so the report matches this
			// unscaled result. Both overloads must stay in step if the formula changes, because
			// each holds its own copy of it.
			double Result = 8.0 * M_plRdu / (1.0 - beta_1) *
				(eta_1 + 1.5 * Math.Pow((1 - beta_1), 0.5) * Math.Pow((1.0 - gamma_1), 0.5));

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(1.0, M_plRdu, beta_1, eta_1, gamma_1, Result);

			// return result
			return Result;
		}
	}
}
