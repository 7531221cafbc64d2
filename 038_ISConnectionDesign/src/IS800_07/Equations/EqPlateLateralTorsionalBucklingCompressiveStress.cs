/*
 * Computes the design compressive bending stress as the lateral-torsional-buckling reduction
 * factor times yield stress, divided by the partial safety factor. It can also log the substituted
 * equation with the reference "Cl. 8.2.2" and Medium priority. Each Calc overload evaluates the
 * formula and, only if IsLogginActive() is true, passes inputs and result to WriteToLog. All
 * members are static and hold no state.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	LTBRedFac*f_y/gamma_m0
    ///	f_bd = Design compressive bending stress			

    ///  Symbols		
    ///	f_bd = Design compressive bending stress
    ///	LTBRedFac = Reduction factor due to lateral torsional buckling			
    ///	f_y = Yield stress			
    ///	gamma_m0 = Factor of safety			

    /// </summary>
    public class EqPlateLateralTorsionalBucklingCompressiveStress : EqEquation
	{
		/// <summary>
		/// The reduction factor and gamma_m0 are formatted as plain factors, while f_y and the
		/// result are formatted as stresses with {2} markers.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double LTBRedFac, double f_y, double gamma_m0, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// Shows the factor multiplying the whole fraction, matching the order of
				// operations in Calc.
				AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(109),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(213),		Nomenclature.DisplayName(134),		Nomenclature.DisplayName(148),		LTBRedFac.ToSmartString(DataType.Factor), 			f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 			gamma_m0.ToSmartString(DataType.Factor), 			Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 		},
					"Cl. 8.2.2",
					EQuationPriority.Medium);
			}
			else
			{
				// Plain template for calls without a separate factor.
				AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(109),		Nomenclature.DisplayName(213),		Nomenclature.DisplayName(134),		Nomenclature.DisplayName(148),		LTBRedFac.ToSmartString(DataType.Factor), 			f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 			gamma_m0.ToSmartString(DataType.Factor), 			Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 		},
					"Cl. 8.2.2",
					EQuationPriority.Medium);
			}		
		}

		/// <summary>
		/// Example: TimesFactor 2, reduction 0.5, f_y 250, gamma 1.1 gives 2*125/1.1 ≈ 227.27.
		/// </summary>
		public static double Calc(double TimesFactor, double LTBRedFac, double f_y, double gamma_m0)
		{
			// A gamma_m0 of zero does not throw under double arithmetic. The result becomes
			// infinity, or NaN if the numerator is also zero.
			double Result = TimesFactor*((LTBRedFac*f_y)/gamma_m0);

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, LTBRedFac , f_y , gamma_m0, Result);
			}
			return Result;
		}

		/// <summary>
		/// Example: reduction 0.5, f_y 250, gamma 1.1 gives 125/1.1 ≈ 113.64; a reduction of 1
		/// returns f_y/gamma_m0.
		/// </summary>
		public static double Calc(double LTBRedFac, double f_y, double gamma_m0)
			{
			double Result = (LTBRedFac*f_y)/gamma_m0;

			if(IsLogginActive())
			{
				WriteToLog(1, LTBRedFac , f_y , gamma_m0, Result);
			}
			return Result;
		}
	 }
}
