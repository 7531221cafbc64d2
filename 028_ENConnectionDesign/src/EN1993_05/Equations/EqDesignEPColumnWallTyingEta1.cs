using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{

	/// <summary> This class represents Equation (8.24) 
	/// of the Eurocode EN 1993 part 1 - 8 and is used 
	/// for the Design of  Column tying End Plates</summary>
	public class EqDesignEPColumnWallTyingEta1 : EqEquation
	{
		/// <summary> Writes the equation to the log </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="n_1"> Number of horizontal plate margins in the effective width </param>
		/// <param name="p_1"> The width of the side margin of the current bolt row </param>
		/// <param name="d_0"> The diameter of the hole for the bolt </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <param name="Result"> The calculated and after unit conversion formated result value</param>
		private static void WriteToLog(double TimesFactor, int n_1, double p_1, double d_0, double b, double t_2, double Result )
		{
			// show the calcuation with numbers
			// ##################################
			if ( MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} - {8}/2*{10})/({11} - 3*{12})) = {7} * ((({13} - 1)*{14} - {13}/2*{15})/({16} - 3*{17})) = {5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(138), TimesFactor.ToSmartString(), Nomenclature.DisplayName(369), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94),
					Nomenclature.DisplayName(39), Nomenclature.DisplayName(445), System.Convert.ToString(n_1), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = (({7} - 1)*{8} - {7}/2*{9})/({10} - 3*{11}) = (({12} - 1)*{13} - {12}/2*{14})/({15} - 3*{16}) = {5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(138), Nomenclature.DisplayName(369), Nomenclature.DisplayName(405), Nomenclature.DisplayName(94),
					Nomenclature.DisplayName(39), Nomenclature.DisplayName(445), System.Convert.ToString(n_1), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
		}


		/// <summary> Calculates the result </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="n_1"> Number of horizontal plate margins in the effective width </param>
		/// <param name="p_1"> The width of the side margin of the current bolt row </param>
		/// <param name="d_0"> The diameter of the hole for the bolt </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double TimesFactor, int n_1, double p_1, double d_0, double b, double t_2)
		{
			// The double literals matter because n_1 is an int. With n_1/2, integer division
			// would give 1 instead of 1.5 for n_1 = 3. Example: n_1 = 3,
			// p_1 = 60, d_0 = 22, b = 200 and t_2 = 20 give (2*60 - 1.5*22)/140 = 87/140 = 0.621.
			// With n_1 = 0 or 1 the numerator is zero or negative for positive sizes. A b at or
			// below 3*t_2 gives an infinite or negative result.
			double Result = TimesFactor * (((n_1 - 1.0) * p_1 - (n_1 / 2.0 * d_0)) / (b - 3.0 * t_2));

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(TimesFactor, n_1, p_1, d_0, b, t_2, Result);

			// return result
			return Result;
		}

		/// <summary> Calculates the result </summary>
		/// <param name="n_1"> Number of horizontal plate margins in the effective width </param>
		/// <param name="p_1"> The width of the side margin of the current bolt row </param>
		/// <param name="d_0"> The diameter of the hole for the bolt </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(int n_1, double p_1, double d_0, double b, double t_2)
		{
			// Unscaled overload. It keeps the same double literals, so half the count of n_1 stays
			// fractional. The log receives 1.0 as the factor. The integer n_1 is written to the
			// report with Convert.ToString rather than through a unit conversion, because it is a
			// plain count.
			double Result = ((n_1 - 1.0) * p_1 - (n_1 / 2.0 * d_0)) / (b - 3.0 * t_2);

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(1.0, n_1, p_1, d_0, b, t_2, Result);

			// return result
			return Result;
		}
	}
}
