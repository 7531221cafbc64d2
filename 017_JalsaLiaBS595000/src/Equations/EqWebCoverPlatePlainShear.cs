using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Equations for BS cover web plate shear
	/// Unit1_ means Unit needed for "result" logging
	/// </summary>
	public class EqWebCoverPlatePlainShear : EqEquation
	{
		/// <summary>
		/// Writes the shear equation to the report twice, once with symbol names and once with
		/// values. Array slots 0 to 5 are markers that the template reuses. Each value has its unit
		/// between two copies of slot 2, and the result sits between two copies of slot 5.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L, int n, double D_h, double t_p, double p_yp, int n_p, double Result)
		{
			// The two templates differ only in whether TimesFactor is printed, which
			// MustApplyTimesFactor decides. Placeholder numbers shift by one between the
			// templates, so the array order must match each template exactly.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.6*0.9*({8} - {9}*{10})*{11}*{12}*{13}) = {7} * (0.6*0.9*({14} - {15}*{16})*{17}*{18}*{19}) = {5}{20}{5}",
				                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexSymbol3),
			                 TimesFactor.ToSmartString(),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexLPlate),
			                 Nomenclature.DisplayName((int)Nomenclatures.Indexn),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexSymbol4),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexSymbol10),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexPyp),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexN),
									   L.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
									   Convert.ToString(n),
									   D_h.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
									   t_p.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
									   p_yp.ToSmartString(UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
									   Convert.ToString(n_p),
			                 Result.ToSmartString(UnitDisplay.Force_kN, "{2}[", "]{2}") },
			                 "BCSA-JSCMC p77");
			else
				AddEquationToLog("{6} = 0.6*0.9*({7} - {8}*{9})*{10}*{11}*{12} = 0.6*0.9*({13} - {14}*{15})*{16}*{17}*{18} = {5}{19}{5}",
				                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexSymbol3),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexLPlate),
				                 Nomenclature.DisplayName((int)Nomenclatures.Indexn),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexSymbol4),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexSymbol10),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexPyp),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexN),
								 L.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
								 Convert.ToString(n),
								 D_h.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
								 t_p.ToSmartString(UnitDisplay.Length_mm, "{2}[", "]{2}"),
								 p_yp.ToSmartString(UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
								 Convert.ToString(n_p),
				                 Result.ToSmartString(UnitDisplay.Force_kN, "{2}[", "]{2}") },
								 "BCSA-JSCMC p77");

		}

		/// <summary>
		/// Equation to calculate Vyw = 0.6 * 0.9(L - n * Dh) * tp * pyp * np (BCSA-P77)
		/// </summary>
		/// <param name="TimesFactor">if this factor is <= 0, then use the other Calc function w/o TimesFactor</param>
		/// <param name="L">length of the web cover plate [mm]</param>
		/// <param name="n">number of holes on the web cover plate</param>
		/// <param name="D_h">diameter of the holes on the web cover plate [mm]</param>
		/// <param name="t_p">thickness of the web cover plate [mm]</param>
		/// <param name="p_yp">design strength of the web cover plate [N/mm2]</param>
		/// <param name="n_p">number of plates</param>
		/// <returns>Returns Vyw</returns>
		public static double Calc(double TimesFactor, double L, int n, double D_h, double t_p, double p_yp, int n_p)
        {
			// Example: L=300, n=3, D_h=22, t_p=10, p_yp=275, n_p=2 gives 0.54*(300-66)*10*275*2 =
			// 694,980. TimesFactor is not range-checked here, so a factor of 0 returns 0. When
			// n*D_h reaches L, the result is zero or negative and is not clamped.
			double Result = TimesFactor * (0.6 * 0.9 * (L - n * D_h) * t_p * p_yp * n_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, L, n, D_h, t_p, p_yp, n_p, Result);

			return Result;
		}

		/// <summary>
		/// Equation to calculate Vyw = 0.6 * 0.9(L - n * Dh) * tp * pyp * np (BCSA-P77)
		/// </summary>
		/// <param name="L">length of the web cover plate [mm]</param>
		/// <param name="n">number of holes on the web cover plate</param>
		/// <param name="D_h">diameter of the holes on the web cover plate [mm]</param>
		/// <param name="t_p">thickness of the web cover plate [mm]</param>
		/// <param name="p_yp">design strength of the web cover plate [N/mm2]</param>
		/// <param name="n_p">number of plates</param>
		/// <returns>Returns Vyw</returns>
		public static double Calc(double L, int n, double D_h, double t_p, double p_yp, int n_p)
		{
			double Result = 0.6 * 0.9 * (L - n * D_h) * t_p * p_yp * n_p;

			// Logging happens after the result is computed, so the report shows the exact value
			// returned. Passing 1.0 lets both overloads share one log routine.
			if (IsLogginActive())
				WriteToLog(1.0, L, n, D_h, t_p, p_yp, n_p, Result);

			return Result;
		}	

	}
}
