/*
 * Multiplies a factored stress PhiOmegaF_cr by a section modulus Z, optionally scaled by a factor,
 * and logs the product with substituted values when logging is active. Both Calc overloads compute
 * first and then pass the inputs and result to WriteToLog. The log formats the inputs as stress
 * and modulus and the result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqVonMissesPlateFlexuralYielding : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double PhiOmegaF_cr, double Z, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new [] { 
						"~*s~",
						"~*S~",
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~", 
						EquationNomenclatureAISC360.DisplayName(576),
						TimesFactor.ToSmartString (DataType.Utilization),
						EquationNomenclatureAISC360.DisplayName(574),
						EquationNomenclatureAISC360.DisplayName(811),
						PhiOmegaF_cr.ToSmartString (DataType.Stress),
						Z.ToSmartString (DataType.Modulus),
						Result.ToSmartString (DataType.Force),
					}, 
					"p. 10-103",
					EQuationPriority.Low
				);
			}
			else
			{
				// Without the factor, the line shows the two symbols side by side, then their
				// values, then the product.
				AddEquationToLog (
					"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new [] { 
						"~*s~",
						"~*S~",
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~", 
						EquationNomenclatureAISC360.DisplayName(576),
						EquationNomenclatureAISC360.DisplayName(574),
						EquationNomenclatureAISC360.DisplayName(811),
						PhiOmegaF_cr.ToSmartString (DataType.Stress),
						Z.ToSmartString (DataType.Modulus),
						Result.ToSmartString (DataType.Force),
					}, 
					"p. 10-103",
					EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor, double PhiOmegaF_cr, double Z)
		{
			// Example: PhiOmegaF_cr = 30 and Z = 10 give 300, and TimesFactor = 0.5 makes it 150.
			// Units follow the product of the input units.
			double Result = TimesFactor * (PhiOmegaF_cr * Z);

			if (IsLogginActive())
				WriteToLog(TimesFactor, PhiOmegaF_cr, Z, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double PhiOmegaF_cr, double Z)
		{
			double Result = PhiOmegaF_cr * Z;

			if (IsLogginActive())
				WriteToLog(1, PhiOmegaF_cr, Z, Result);

			return Result;
		}
	}
}
