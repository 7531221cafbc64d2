using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// ASI Cl. 9.3.2.4. Bearing resistance for a single bolt.
	/// </summary>
	public  class EqSingleBoltBearingCapacity : EqEquation
	{
		/// <summary>
		/// Method that writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="phi">Phi of the bolt.</param>
		/// <param name="d_f">Diameter of the bolt, in.</param>
		/// <param name="t_p">Thickness of the plate, in.</param>
		/// <param name="f_up">Tensile strength of the plate, ksi.</param>
		/// <param name="a_e">End distance of the bolt, in.</param>
		/// <param name="Result">Result of the equation.</param>
		private static void WriteToLog(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e, double Result)
		{
			// When MustApplyTimesFactor rejects the factor, the plain form is logged and the
			// method returns early.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The two Min terms share t_p and f_up ({9}, {10}) and differ only in 3.2*d_f
				// versus a_e.
				string Equation = "{6} = {7}*Min(3.2*{8}*{9}*{10}, {11}*{9}*{10}) = {12}*Min(3.2*{13}*{14}*{15}, {16}*{14}*{15}) = {5}{17}{5}";

				// Symbols come from NomenclatureEPSpliceAISC360, not the AISC360 tables. Array
				// positions must still equal placeholder indices.
				EqEquation.AddEquationToLog(Equation
					, new string[] {
					"~*s~"
					, "~*S~"
					, "~Unit1~"
					, "~symbol~"
					, "~*I~"
					, "~*B~"
					, NomenclatureEPSpliceAISC360.DisplayName(88) //{6}: R_nbrg
					, NomenclatureEPSpliceAISC360.DisplayName(71) //{7}: Phi_brg
					, NomenclatureEPSpliceAISC360.DisplayName(72) //{8}: d_f
					, NomenclatureEPSpliceAISC360.DisplayName(74) //{9}: t_p
					, NomenclatureEPSpliceAISC360.DisplayName(86) //{10}: f_up
					, NomenclatureEPSpliceAISC360.DisplayName(87) //{11}: a_e
					, phi.ToSmartString(DataType.Dimensionless)
					, d_f.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, t_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					, a_e.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//{17}: PointOutStage 
					}
					, "ASI Cl. 9.3.2.4"
					, EQuationPriority.High
				);
				return;
			}

			// The factor is at {7}, so every later symbol and value index is one higher than in
			// the plain form.
			string EquationWithFactor = "{6} = {7} * ({8}*Min(3.2*{9}*{10}*{11}, {12}*{10}*{11})) = {7} * ({13}*Min(3.2*{14}*{15}*{16}, {17}*{15}*{16})) = {5}{18}{5}";

			EqEquation.AddEquationToLog(EquationWithFactor
				, new string[] {
				"~*s~"
				, "~*S~"
				, "~Unit1~"
				, "~symbol~"
				, "~*I~"
				, "~*B~"
				, NomenclatureEPSpliceAISC360.DisplayName(88) //{6}: R_nbrg
				, TimesFactor.ToSmartString(DataType.Dimensionless) //{7}: [factor]
				, NomenclatureEPSpliceAISC360.DisplayName(71) //{8}: Phi_brg
				, NomenclatureEPSpliceAISC360.DisplayName(72) //{9}: d_f
				, NomenclatureEPSpliceAISC360.DisplayName(74) //{10}: t_p
				, NomenclatureEPSpliceAISC360.DisplayName(86) //{11}: f_up
				, NomenclatureEPSpliceAISC360.DisplayName(87) //{12}: a_e
				, phi.ToSmartString(DataType.Dimensionless)
				, d_f.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, t_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				, a_e.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//{18}: PointOutStage 
				}
				, "ASI Cl. 9.3.2.4"
				, EQuationPriority.High
				);
		}

		/// <summary>
		/// Method that writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="phi">Phi of the bolt.</param>
		/// <param name="d_f">Diameter of the bolt, in.</param>
		/// <param name="t_p">Thickness of the plate, in.</param>
		/// <param name="f_up">Tensile strength of the plate, ksi.</param>
		/// <param name="a_e">End distance of the bolt, in.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e)
		{
			// Because t_p and f_up are common to both terms, the end distance governs whenever a_e
			// < 3.2*d_f. Example: d_f = 0.75 gives 2.4, so a_e = 1.5 governs. With t_p = 0.5, f_up
			// = 65 and phi = 0.9 the result is 0.9*1.5*0.5*65 = 43.875.
			double Result = TimesFactor * (phi * MathEx.Min(3.2 * d_f * t_p * f_up, a_e * t_p * f_up));

			if (EqEquation.IsLogginActive())
			{
				EqSingleBoltBearingCapacity.WriteToLog(TimesFactor, phi, d_f, t_p, f_up, a_e, Result);
			}

			return Result;
		}

		/// <summary>
		/// Method that writes the equation to the chalk log.
		/// </summary>
		/// <param name="phi">Phi of the bolt.</param>
		/// <param name="d_f">Diameter of the bolt, in.</param>
		/// <param name="t_p">Thickness of the plate, in.</param>
		/// <param name="f_up">Tensile strength of the plate, ksi.</param>
		/// <param name="a_e">End distance of the bolt, in.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double phi, double d_f, double t_p, double f_up, double a_e)
		{
			// Same formula as the factored overload, with no multiplier.
			double Result = phi * MathEx.Min(3.2 * d_f * t_p * f_up, a_e * t_p * f_up);

			if (EqEquation.IsLogginActive())
			{
				// Passes 1 as a neutral factor for the shared log method.
				EqSingleBoltBearingCapacity.WriteToLog(1, phi, d_f, t_p, f_up, a_e, Result);
			}

			return Result;
		}
	}
}
