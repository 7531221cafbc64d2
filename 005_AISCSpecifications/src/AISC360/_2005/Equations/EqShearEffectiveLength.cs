/*
 * Computes an effective length as a member length minus the number of in-line holes times the hole
 * dimension, optionally scaled by a factor. When logging is active, it logs the substituted
 * formula at low priority. Both overloads compute the result first and then hand it to the single
 * log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqShearEffectiveLength : EqEquation
	{
		/// <summary>
		/// Builds either the factored or the plain template; the plain one drops entry {7}, so the
		/// later indices move down by one.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double L, double n, double L_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} - {9}*{10}) = {7} * ({11} - {12}*{13}) = {5}{14}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_SheddLagEffectiveLength),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_ShearMemberLength),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_InLineHoles), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Diameter),
					L.ToSmartString(DataType.Length,"{2}[", "]{2}"),  n.ToSmartString(),
					L_h.ToSmartString(DataType.Length,"{2}[", "]{2}"),  Result.ToSmartString(DataType.Length,"{2}[", "]{2}") },
				"DG4 Eq. 3-13", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} - {8}*{9} = {10} - {11}*{12} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_SheddLagEffectiveLength),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_ShearMemberLength),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_InLineHoles), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Diameter), 
					L.ToSmartString(DataType.Length,"{2}[", "]{2}"),  n.ToSmartString(),
					L_h.ToSmartString(DataType.Length,"{2}[", "]{2}"),  Result.ToSmartString(DataType.Length,"{2}[", "]{2}") },
				"DG4 Eq. 3-13", EQuationPriority.Low);
		}

		static public double Calc(double TimesFactor, double L, double n, double L_h)
		{
			// Example: L = 12, n = 4 and L_h = 0.875 give 12 - 3.5 = 8.5, and a factor of 0.5
			// makes this 4.25. Both lengths share one unit, n is a plain count, and the result is
			// not clamped at zero.
			var Result = TimesFactor * (L - n * L_h);
			if (IsLogginActive()) WriteToLog(TimesFactor, L, n, L_h, Result);
			return Result;
		}
		/// <summary>
		/// Passes 1.0 to the log writer, which leaves the choice of template to
		/// MustApplyTimesFactor.
		/// </summary>
		static public double Calc(double L, double n, double L_h)
		{
			var Result = L - n * L_h;
			if (IsLogginActive()) WriteToLog(1.0, L, n, L_h, Result);
			return Result;
		}
	}
}
