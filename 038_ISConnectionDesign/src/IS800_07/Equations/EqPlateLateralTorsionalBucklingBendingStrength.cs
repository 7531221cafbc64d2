using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    ///  Equation:	W_el*f_bd
    ///	M_bd = Bending strength of the member against lateral torsional buckling			

    ///  Symbols		
    ///	M_bd = Bending strength of the member against lateral torsional buckling
    ///	W_el = Elastic section modulus			
    ///	f_bd = Design compressive bending stress			

    /// </summary>
    public class EqPlateLateralTorsionalBucklingBendingStrength : EqEquation
	{
		/// <summary>
		/// Logged with reference "Cl. 8.2.2" and Normal priority. Its inputs use the same
		/// nomenclature IDs as the outputs of EqPlateElasticSectionModulus (361) and
		/// EqPlateLateralTorsionalBucklingCompressiveStress (109).
		/// </summary>
		private static void WriteToLog(double TimesFactor, double W_el, double f_bd, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
			{
				// The scaled form puts TimesFactor at {7}, one index ahead of the else branch.
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(221),		TimesFactor.ToSmartString(DataType.Factor), 			Nomenclature.DisplayName(361),		Nomenclature.DisplayName(109),		W_el.ToSmartString(DataType.VolumeSqauringConvertable, "{2}[", "]{2}"), 			f_bd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 			Result.ToSmartString(DataType.MomentPMuUnitConvertable, "{2}[", "]{2}"), 		},
					"Cl. 8.2.2",
					EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
					new string[]	{	"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 			Nomenclature.DisplayName(221),		Nomenclature.DisplayName(361),		Nomenclature.DisplayName(109),		W_el.ToSmartString(DataType.VolumeSqauringConvertable, "{2}[", "]{2}"), 			f_bd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 			Result.ToSmartString(DataType.MomentPMuUnitConvertable, "{2}[", "]{2}"), 		},
					"Cl. 8.2.2",
					EQuationPriority.Medium);
			}		
		}

		/// <summary>
		/// Bending strength equals modulus times design bending stress, in consistent units.
		/// Example: W_el = 150000, f_bd = 200 gives 30000000.
		/// </summary>
		public static double Calc(double TimesFactor, double W_el, double f_bd)
		{
			double Result = TimesFactor*(W_el*f_bd);

			if(IsLogginActive())
			{
				WriteToLog(TimesFactor, W_el , f_bd , Result);
			}
			return Result;
		}

		/// <summary>
		/// Passes 1 as the factor, and MustApplyTimesFactor chooses the log form.
		/// </summary>
		public static double Calc(double W_el, double f_bd)
			{
			double Result = W_el*f_bd;

			if(IsLogginActive())
			{
				WriteToLog(1, W_el , f_bd , Result);
			}
			return Result;
		}
	 }
}
