using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary> This class represents Equation (8.27) 
	/// of the Eurocode EN 1993 part 1 - 8 and is used 
	/// for the Design of  Column tying End Plates</summary>
	public class EqDesignEPColumnWebTyingBeta1 : EqEquation
	{
		/// <summary> Writes the equation to the log </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="p_3"> The width of the pitch of the bolt row </param>
		/// <param name="d_c"> The width of the column web </param>
		/// <param name="Result"> The calculated and after unit conversion formated result value</param>
		private static void WriteToLog(double TimesFactor, double p_3, double d_c, double Result )
		{
			// show the calcuation with numbers
			// ##################################
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(61), TimesFactor.ToSmartString(), Nomenclature.DisplayName(411), Nomenclature.DisplayName(96), 
					p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(61), Nomenclature.DisplayName(411), Nomenclature.DisplayName(96), 
					p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, 1, EQuationPriority.Medium);
		}


		/// <summary> Calculates the result </summary>
		/// <param name="TimesFactor"> The Times Factor </param>
		/// <param name="p_3"> The width of the pitch of the bolt row </param>
		/// <param name="d_c"> The width of the column web </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double TimesFactor, double p_3, double d_c)
		{
			// For the web case the divisor is the column web width itself, with no thickness
			// deduction. Example: p_3 = 100 and d_c = 250 give 0.4. A d_c of zero gives an
			// infinite factor, and nothing here checks for it.
			double Result = TimesFactor * (p_3 / d_c );

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(TimesFactor, p_3, d_c, Result);

			// return result
			return Result;
		}

		/// <summary> Calculates the result </summary>
		/// <param name="p_3"> The width of the pitch of the bolt row </param>
		/// <param name="d_c"> The width of the column web </param>
		/// <returns> The calculated factor </returns>
		public static double Calc(double p_3, double d_c)
		{
			// Unscaled overload that logs with the factor 1.0. A result of 1 or more would make 1
			// - beta_1 zero or negative in the tying resistance. That resistance divides by 1 -
			// beta_1 and takes its square root.
			double Result = p_3 / d_c;

			// write calculation to log
			if (IsLogginActive())
				WriteToLog(1.0, p_3, d_c, Result);

			// return result
			return Result;
		}
	}
}
