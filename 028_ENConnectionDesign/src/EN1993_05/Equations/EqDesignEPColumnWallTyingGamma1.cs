using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{

	/// <summary> This class represents Equation (8.29) 
	/// of the Eurocode EN 1993 part 1 - 8 and is used 
	/// for the Design of  Column tying End Plates</summary>
	public class EqDesignEPColumnWallTyingGamma1 : EqEquation
	{
		/// <summary> Writes the equation to the log </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="d_0"> The diameter of the hole for the bolt </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <param name="Result"> The calculated and after unit conversion formated result value</param>
		private static void WriteToLog(double TimesFactor, double d_0, double b, double t_2, double Result )
		{
			// show the calcuation with numbers
			// ##################################
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/({9} - 3*{10})) = {7} * ({11}/({12} - 3*{13})) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(211), TimesFactor.ToSmartString(), Nomenclature.DisplayName(94), Nomenclature.DisplayName(39), Nomenclature.DisplayName(445),
					d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(211), Nomenclature.DisplayName(94), Nomenclature.DisplayName(39), Nomenclature.DisplayName(445),
					d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
		}

		/// <summary> Calculates the result </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="d_0"> The diameter of the hole for the bolt </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double TimesFactor, double d_0, double b, double t_2)
		{
			// The factor is the hole diameter over the plate width reduced by three plate
			// thicknesses. Example: d_0 = 22, b = 200 and t_2 = 20 give 22/140 = 0.157. This value
			// feeds the term (1 - gamma_1) in the tying resistance. There, gamma_1 above 1 leads
			// to a square root of a negative number and a NaN result.
			double Result = TimesFactor * (d_0 / (b - 3.0 * t_2));

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_0, b, t_2, Result);

			// return result
			return Result;
		}

		/// <summary> Calculates the result </summary>
		/// <param name="d_0"> The diameter of the hole for the bolt </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double d_0, double b, double t_2)
		{
			// Unscaled overload that logs with the factor 1.0. The divisor must match the one used
			// for beta_1 and eta_1, because all three factors are ratios over the same reduced
			// width.
			double Result = d_0 / (b - 3.0 * t_2);

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(1.0, d_0, b, t_2, Result);

			// return result
			return Result;
		}
	}
}
