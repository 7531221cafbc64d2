using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Equations for BS web cover plate tension capacity
	/// </summary>
	public class EqWebTensionCapacity : EqEquation
	{
        /// <summary>
        /// The parameter order is L_t, t_w, p_y in both Calc overloads and in this routine. The log
        /// labels each value by its position.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_t, double t_w, double p_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName((int)Nomenclatures.IndexPt),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName((int)Nomenclatures.IndexLt),
                Nomenclature.DisplayName((int)Nomenclatures.IndextW),
                Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
                L_t.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                t_w.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                p_y.ToSmartString(General.Core.UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
                Result.ToSmartString(General.Core.UnitDisplay.Force_kN, "{2}[", "]{2}") },
                "BCSA-JSCMC p24");
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName((int)Nomenclatures.IndexPt),
                Nomenclature.DisplayName((int)Nomenclatures.IndexLt),
                Nomenclature.DisplayName((int)Nomenclatures.IndextW),
                Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
                L_t.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                t_w.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
                p_y.ToSmartString(General.Core.UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
                Result.ToSmartString(General.Core.UnitDisplay.Force_kN, "{2}[", "]{2}") },
                "BCSA-JSCMC p24");
        }

        /// <summary>
        /// Equation to calculate Pt = Lt * tw * pyp (BCSA-P24)
        /// </summary>
        /// <param name="TimesFactor">if this factor is <= 0, then use the other Calc function w/o TimesFactor</param>
        /// <param name="p_y">design strength of the beam web [N/mm2]</param>
        /// <param name="L_t">tension length of the beam web [mm]</param>
        /// <param name="t_w">thickness of the beam web [mm]</param>
        /// <returns>Returns Pt</returns>
        public static double Calc(double TimesFactor, double L_t, double t_w, double p_y)
		{
			// Example: L_t=200, t_w=10, p_y=275 gives 550,000 (N for mm and N/mm2 inputs). The
			// three values are simply multiplied, so swapping two arguments leaves the number
			// unchanged. The report would then label them wrongly.
			double Result = TimesFactor * (L_t * t_w * p_y);

			if (IsLogginActive())
				WriteToLog(TimesFactor, L_t, t_w, p_y, Result);

			return Result;
		}

		/// <summary>
		/// Equation to calculate Pt = Lt * tw * pyp (BCSA-P24)
		/// </summary>
		/// <param name="p_y">design strength of the beam web [N/mm2]</param>
		/// <param name="L_t">tension length of the beam web [mm]</param>
		/// <param name="t_w">thickness of the beam web [mm]</param>
		/// <returns>Returns Pt</returns>
		public static double Calc(double L_t, double t_w, double p_y)
		{
			double Result = L_t * t_w * p_y;

			// Passing 1.0 lets both overloads share one log routine.
			if (IsLogginActive())
				WriteToLog(1.0, L_t, t_w, p_y, Result);

			return Result;
		}
	}
}
