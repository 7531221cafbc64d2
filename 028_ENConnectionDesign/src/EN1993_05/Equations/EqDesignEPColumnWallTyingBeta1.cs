using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{

	/// <summary> This class represents Equation (8.28) 
	/// of the Eurocode EN 1993 part 1 - 8 and is used 
	/// for the Design of  Column tying End Plates</summary>
	public class EqDesignEPColumnWallTyingBeta1 : EqEquation
	{
		/// <summary> Writes the equation to the log </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="p_3"> The width of the pitch of the bolt row </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <param name="Result"> The calculated and after unit conversion formated result value</param>
		private static void WriteToLog(double TimesFactor, double p_3, double b, double t_2, double Result)
		{
			// show the calcuation with numbers
			// ##################################
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/({9} - 3*{10})) = {7} * ({11}/({12} - 3*{13})) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(61), TimesFactor.ToSmartString(), Nomenclature.DisplayName(411), Nomenclature.DisplayName(39), Nomenclature.DisplayName(445),
					p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(61), Nomenclature.DisplayName(411), Nomenclature.DisplayName(39), Nomenclature.DisplayName(445),
					p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
		}

		/// <summary> Calculates the result </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="p_3"> The width of the pitch of the bolt row </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double TimesFactor, double p_3, double b, double t_2)
		{
			// The factor is p_3 divided by the plate width reduced by three plate thicknesses.
			// Example: p_3 = 100, b = 200 and t_2 = 20 give 100/140 = 0.714. If b equals 3*t_2 the
			// divisor is zero and the result is infinite. If b is below 3*t_2 the factor turns
			// negative. Neither case is rejected here, so callers must keep b above 3*t_2.
			double Result = TimesFactor * (p_3 / (b - 3.0 * t_2));

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(TimesFactor, p_3, b, t_2, Result);

			// return result
			return Result;
		}

		/// <summary> Calculates the result </summary>
		/// <param name="p_3"> The width of the pitch of the bolt row </param>
		/// <param name="b"> The width of the end plate </param>
		/// <param name="t_2"> The trickness of the end plate </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double p_3, double b, double t_2)
		{
			// Unscaled overload. The log receives 1.0 as the factor so the report shows the plain
			// formula value. The divisor b - 3*t_2 also appears in the eta and gamma equations, so
			// the three must be changed together.
			double Result = p_3 / (b - 3.0 * t_2);

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(1.0, p_3, b, t_2, Result);

			// return result
			return Result;
		}
	}
}
