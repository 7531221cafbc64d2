using ConnectionDesignFramework.Design;
using General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Equations for BS cover web plate axial capacity
	/// </summary>
	public class EqWebCoverPlatesAxialCapacity : EqEquation
	{
        /// <summary>
        /// Logs Pc as a symbolic line and then a numeric line. The factor template wraps the
        /// product in parentheses. The plain template numbers the same values one lower, from {6}
        /// to {11}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_y, double A_wp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName((int)Nomenclatures.IndexPc),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
                Nomenclature.DisplayName((int)Nomenclatures.IndexA_wp),
                p_y.ToSmartString(UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
                A_wp.ToSmartString(UnitDisplay.Length_mm2, "{2}[", "]{2}"),
                Result.ToSmartString(UnitDisplay.Force_kN, "{2}[", "]{2}") },
                "BCSA-JSCSC p224");
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName((int)Nomenclatures.IndexPc),
                Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
                Nomenclature.DisplayName((int)Nomenclatures.IndexA_wp),
                p_y.ToSmartString(UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
                A_wp.ToSmartString(UnitDisplay.Length_mm2, "{2}[", "]{2}"),
                Result.ToSmartString(UnitDisplay.Force_kN, "{2}[", "]{2}") },
                "BCSA-JSCSC p224");
        }

        /// <summary>
        /// P224 of Section Bracing BCSA - 8th Margin notation = Pc = pyp*Awp
        /// </summary>
        /// <param name="TimesFactor">if this factor is <= 0, then use the other Calc function w/o TimesFactor</param>
        /// <param name="p_y">design strength of the web cover plate [N/mm2]</param>
        /// <param name="A_wp">total areas of both web cover plates [mm2]</param>
        /// <returns>Returns Pc</returns>
        public static double Calc(double TimesFactor, double p_y, double A_wp)
        {
            // Example: p_y=275, A_wp=4000 gives 1,100,000 (N for N/mm2 and mm2 inputs). A_wp
            // already covers both plates, so no plate count multiplies here.
            double Result = TimesFactor * (p_y * A_wp);

            if (IsLogginActive())
                WriteToLog(TimesFactor, p_y, A_wp, Result);

            return Result;
        }

        /// <summary>
        /// Equation to calculate Pc = p_y * A_wp (BCSA-P224)
        /// </summary>
        /// <param name="p_y">design strength of the web cover plate [N/mm2]</param>
        /// <param name="A_wp">total areas of both web cover plates [mm2]</param>
        /// <returns>Returns Pc</returns>
        public static double Calc(double p_y, double A_wp)
		{
            double Result = p_y * A_wp;

            // Passing 1.0 keeps the factorless overload on the shared log routine, and the logged
            // value equals the returned one.
            if (IsLogginActive())
                WriteToLog(1.0, p_y, A_wp, Result);

            return Result;
        }	
	}
}
