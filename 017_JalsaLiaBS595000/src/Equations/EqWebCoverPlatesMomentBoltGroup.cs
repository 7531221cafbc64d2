using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Equations for BS web cover plate moment - bolt group
	/// </summary>
	public class EqWebCoverPlatesMomentBoltGroup : EqEquation
	{
		/// <summary>
		/// Uses the same two-line report as the other equations, but is tagged
		/// EQuationPriority.Medium. Z_net is displayed as a volume and the result as kN·m, unlike
		/// the force equations.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double p_y, double Z_net, int n_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
				                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexM),
			                 TimesFactor.ToSmartString(),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexZnet),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexN),
									   p_y.ToSmartString(UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
									   Z_net.ToSmartString(UnitDisplay.Volume_mm3, "{2}[", "]{2}"),
									   Convert.ToString(n_p),
			                 Result.ToSmartString(UnitDisplay.Force_kN_m, "{2}[", "]{2}") },
			                 "BCSA-JSCMC p77",
			                 EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
				                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexM),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexZnet),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexN),
				                 p_y.ToSmartString(UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
				                 Z_net.ToSmartString(UnitDisplay.Volume_mm3, "{2}[", "]{2}"),
				                 Convert.ToString(n_p),
				                 Result.ToSmartString(UnitDisplay.Force_kN_m, "{2}[", "]{2}") },
				                 "BCSA-JSCMC p77",
				                 EQuationPriority.Medium);

		}

		/// <summary>
		/// Equation to calculate M = p_y * Z_net * n_p
		/// </summary>
		/// <param name="TimesFactor">if this factor is <= 0, then use the other Calc function w/o TimesFactor</param>
		/// <param name="p_y">design strength of the web cover plate [N/mm2]</param>
		/// <param name="Z_net">elastic modulus of the web cover plate around critical bolt line [mm3]</param>
		/// <param name="n_p">number of plates</param>
		/// <returns>Returns M</returns>
		public static double Calc(double TimesFactor, double p_y, double Z_net, int n_p)
        {
			// Example: p_y=275, Z_net=150,000, n_p=2 gives 82,500,000 N·mm, or 82.5 kN·m. Unlike
			// the axial equation, n_p multiplies here, so Z_net must be the value for one plate.
			double Result = TimesFactor * (p_y * Z_net * n_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, p_y, Z_net, n_p, Result);

			return Result;
		}

		/// <summary>
		/// Equation to calculate M = p_y * Z_net * n_p
		/// </summary>
		/// <param name="p_y">design strength of the web cover plate [N/mm2]</param>
		/// <param name="Z_net">elastic modulus of the web cover plate around critical bolt line [mm3]</param>
		/// <param name="n_p">number of plates</param>
		/// <returns>Returns M</returns>
		public static double Calc(double p_y, double Z_net, int n_p)
		{
			double Result = p_y * Z_net * n_p;

			// Passing 1.0 lets both overloads share one log routine. Whether the factor is printed
			// is left to MustApplyTimesFactor.
			if (IsLogginActive())
				WriteToLog(1.0, p_y, Z_net, n_p, Result);

			return Result;
		}	
	}
}
