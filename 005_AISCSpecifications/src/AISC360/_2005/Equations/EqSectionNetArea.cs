/*
 * Computes a net section area by subtracting the material removed by holes from the gross area,
 * optionally scaled by a factor. When logging is active, it writes the substituted formula to the
 * equation log at low priority. Both Calc overloads share one log writer, and the unfactored
 * overload passes a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqSectionNetArea : EqEquation
	{
		/// <summary>
		/// Chooses between a template that wraps the expression in the factor and one without it.
		/// Leaving out the factor entry moves the later placeholder indices down by one.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double A_g, double n_h, double t_p, double L_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_NetSectionArea),
					TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Area), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_TotalHoles),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_TotalThicknessRemovedBySlots), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Diameter),
					A_g.ToSmartString(DataType.Area,"{2}[", "]{2}"),  n_h.ToSmartString(),
					t_p.ToSmartString(DataType.Length,"{2}[", "]{2}"),  L_h.ToSmartString(DataType.Length,"{2}[", "]{2}"), Result.ToSmartString(DataType.Area,"{2}[", "]{2}") },
					"Sec. D3-2", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_NetSectionArea),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Area), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_TotalHoles),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_TotalThicknessRemovedBySlots), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_Diameter),
					A_g.ToSmartString(DataType.Area,"{2}[", "]{2}"),  n_h.ToSmartString(),
					t_p.ToSmartString(DataType.Length,"{2}[", "]{2}"),  L_h.ToSmartString(DataType.Length,"{2}[", "]{2}"), Result.ToSmartString(DataType.Area,"{2}[", "]{2}") },
					"Sec. D3-2", EQuationPriority.Low);
		}

		/// <summary>
		/// The factor multiplies the whole difference, so it scales both A_g and the removed area.
		/// </summary>
		static public double Calc(double TimesFactor, double A_g, double n_h, double t_p, double L_h)
		{
			// The removed area is the hole count times the thickness times the hole dimension L_h.
			// Example: A_g = 10, n_h = 4, t_p = 0.5 and L_h = 0.875 give 10 - 1.75 = 8.25. Nothing
			// bounds the result, so a removed area larger than A_g gives a negative value.
			var Result = TimesFactor * (A_g- n_h * t_p * L_h);
			if (IsLogginActive()) WriteToLog(TimesFactor, A_g, n_h, t_p, L_h, Result);
			return Result;
		}
		/// <summary>
		/// Unfactored form, equal to the other overload with a factor of 1.0.
		/// </summary>
		static public double Calc(double A_g, double n_h, double t_p, double L_h)
		{
			var Result = A_g - n_h * t_p * L_h;
			if (IsLogginActive()) WriteToLog(1.0, A_g, n_h, t_p, L_h, Result);
			return Result;
		}
	}
}
