using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

// Calculation of minimum thickness of stub plate or minimum tee web thickness
// t_s = max (2*t_w, 1.0*t_wb)
//    - thickness, fillet welding to beam


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation Calculation of minimum thickness of stub plate or minimum tee web thickness: t_min = max (2*t_w, 1.0*t_wb)
    /// </summary>
    public class EqSCMinTeeTs : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="t_w">Web thickness, welded to beam</param>
        /// <param name="beamGradeFactor">Beam grade factor</param>
        /// <param name="t_wb">Welded beam web thickness</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double t_w, double beamGradeFactor, double t_wb, double Result)
        {


            // Both branches must spell the same formula as Calc, because the log is the only
            // record of how the thickness was reached.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // After the six fixed markers, {6} to {10} are names and {11} to {14} are values.
                // {8} and {11} both stand for t_w, so the symbolic and numeric halves line up only
                // while this array order holds.
                AddEquationToLog("{6} = {7} * (Max(2.0*{8}, {9}*{10})) = {7} * (Max(2.0*{11}, {12}*{13})) = {5}{14}{5}",
                        new string[]
                        {
                            "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCWsMinTee_tThicknessOfStubPlate), TimesFactor.ToSmartString(), Nomenclature.DisplayName(SS.SCWsMinTee_t_w),
                            Nomenclature.DisplayName(SS.SC_beamGradeFactorInCalculation), Nomenclature.DisplayName(SS.SCWsMinTee_t_wb),
                            t_w.ToSmartString(DataType.Length,"{2}[","]{2}"), beamGradeFactor.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t_wb.ToSmartString(DataType.Length,"{2}[","]{2}"), Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                        },
                        "DG6, Part C, Design check 1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max(2.0*{7}, {8}*{9}) = Max(2.0*{10}, {11}*{12}) = {5}{13}{5}",
                        new string[]
                        {
                            "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCWsMinTee_tThicknessOfStubPlate), Nomenclature.DisplayName(SS.SCWsMinTee_t_w),
                            Nomenclature.DisplayName(SS.SC_beamGradeFactorInCalculation), Nomenclature.DisplayName(SS.SCWsMinTee_t_wb),
                            t_w.ToSmartString(DataType.Length,"{2}[","]{2}"), beamGradeFactor.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t_wb.ToSmartString(DataType.Length,"{2}[","]{2}"), Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                        },
                        "DG6, Part C, Design check 1", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="t_w">Web thickness, welded to beam</param>
        /// <param name="beamGradeFactor">Beam grade factor</param>
        /// <param name="t_wb">Welded beam web thickness</param>
        /// <returns>Returns the minimum thickness of stub plate or minimum tee web thickness
        /// Name: SCWsMinTee_tThicknessOfStubPlate
        /// Sort: Length
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double t_w, double beamGradeFactor, double t_wb)
        {
            // The larger of twice t_w and the graded t_wb governs. Example: t_w 6 mm, grade factor
            // 1.0, t_wb 10 mm gives Max(12, 10) = 12 mm, and a times factor of 1.1 then gives 13.2
            // mm. The factor scales the whole maximum, not one term.
            double result = TimesFactor * MathEx.Max(2 * t_w, beamGradeFactor * t_wb);


            if (IsLogginActive()) { WriteToLog(TimesFactor, t_w, beamGradeFactor, t_wb, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="t_w">Web thickness, welded to beam</param>
        /// <param name="beamGradeFactor">Beam grade factor</param>
        /// <param name="t_wb">Welded beam web thickness</param>
        /// <returns></returns>
        public static double Calc(double t_w, double beamGradeFactor, double t_wb)
        {
            // This is the factored overload with a factor of 1. Keep the two formulas identical.
            double result = MathEx.Max(2 * t_w, beamGradeFactor * t_wb);


            if (IsLogginActive()) { WriteToLog(1, t_w, beamGradeFactor, t_wb, result); }


            return result;
        }

    }
}
