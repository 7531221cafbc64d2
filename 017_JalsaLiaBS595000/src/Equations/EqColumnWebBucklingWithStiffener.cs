/*
 * Computes a stiffened web buckling resistance as (A_w + A_sg)*p_c, optionally scaled by a
 * TimesFactor. When logging is active, it logs the formula with its values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC p71
	/// </summary>
	public class EqColumnWebBucklingWithStiffener : EqEquation
	{
		#region EqColumnWebBucklingWithStiffener
		/// <summary>
		/// A_w is labelled with the A_s display name, the same name EqColumnWebAreaForBuckling
		/// gives its 40*t_c*t_c result. A_sg is labelled A_swg and the result P_bw. Areas are
		/// formatted as Area and p_c as a strength in N/mm².
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_w, double A_sg, double p_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8} + {9})*{10}) = " +
					"{7} * (({11} + {12})*{13}) = " +
					"{5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_bw), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.A_s), Nomenclature.DisplayName(eColumnNomenclature.A_swg), Nomenclature.DisplayName(eColumnNomenclature.p_c),
						A_w.ToSmartString(DataType.Area), A_sg.ToSmartString(DataType.Area), p_c.ToSmartString(DataType.AreaStrength_N_mm2), Result.ToSmartString(DataType.ForceInNewton) },
					"BCSA-JSCMC p71");
			else
				AddEquationToLog("{6} = ({7} + {8})*{9} = " +
					"({10} + {11})*{12} = " +
					"{5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_bw),
						Nomenclature.DisplayName(eColumnNomenclature.A_s), Nomenclature.DisplayName(eColumnNomenclature.A_swg), Nomenclature.DisplayName(eColumnNomenclature.p_c),
						A_w.ToSmartString(DataType.Area), A_sg.ToSmartString(DataType.Area), p_c.ToSmartString(DataType.AreaStrength_N_mm2), Result.ToSmartString(DataType.ForceInNewton) },
					"BCSA-JSCMC p71");
		}

		public static double Calc(double TimesFactor, double A_w, double A_sg, double p_c)
		{
			// Example: A_w 4000, A_sg 2000 and p_c 200 give 6000*200 = 1,200,000. The stiffener
			// area is added to the web area before the single multiplication by p_c.
			double Result = TimesFactor * ((A_w + A_sg) * p_c);
			if (IsLogginActive())
				WriteToLog(TimesFactor, A_w, A_sg, p_c, Result);
			return Result;
		}

		public static double Calc(double A_w, double A_sg, double p_c)
		{
			double Result = (A_w + A_sg) * p_c;
			if (IsLogginActive())
				WriteToLog(1, A_w, A_sg, p_c, Result);
			return Result;
		}
		#endregion
	}
}
