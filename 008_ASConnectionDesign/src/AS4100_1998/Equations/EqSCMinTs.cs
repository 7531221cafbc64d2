using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

// Stub plate: minimum thickness
// t_s = max (w_s/8, 1.0*t_wb)
//    - thickness, fillet welding to beam


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Stub plate: minimum thickness: t_s = max (w_s/8, 1.0*t_wb)
    /// </summary>
    public class EqSCMinTs : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="w_s">Flange width of attached member</param>
        /// <param name="beamGradeFactor">Beam grade factor</param>
        /// <param name="t_wb">Welded beam web thickness</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double w_s, double beamGradeFactor, double t_wb, double Result)
        {


            // This is design check 5, where the tee version is check 1. The result is logged under
            // the same symbol as EqSCMinTeeTs.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8}/8, {9}*{10})) = {7} * (Max({11}/8, {12}*{13})) = {5}{14}{5}",
                        new string[]
                        {
                            "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCWsMinTee_tThicknessOfStubPlate), TimesFactor.ToSmartString(), Nomenclature.DisplayName(SS.SCMinTs_w_s),
                            Nomenclature.DisplayName(SS.SC_beamGradeFactorInCalculation), Nomenclature.DisplayName(SS.SCWsMinTee_t_wb),
                            w_s.ToSmartString(DataType.Length,"{2}[","]{2}"), beamGradeFactor.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t_wb.ToSmartString(DataType.Length,"{2}[","]{2}"), Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                        },
                        "DG6, Part C, Design check 5", EQuationPriority.Medium);
            }
            else
            {
                // {7} names w_s and {10} is its value. The literal /8 in the text must match the
                // divisor in Calc.
                AddEquationToLog("{6} = Max({7}/8, {8}*{9}) = Max({10}/8, {11}*{12}) = {5}{13}{5}",
                        new string[]
                        {
                            "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCWsMinTee_tThicknessOfStubPlate), Nomenclature.DisplayName(SS.SCMinTs_w_s),
                            Nomenclature.DisplayName(SS.SC_beamGradeFactorInCalculation), Nomenclature.DisplayName(SS.SCWsMinTee_t_wb),
                            w_s.ToSmartString(DataType.Length,"{2}[","]{2}"), beamGradeFactor.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t_wb.ToSmartString(DataType.Length,"{2}[","]{2}"), Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                        },
                        "DG6, Part C, Design check 5", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="w_s">Flange width of attached member</param>
        /// <param name="beamGradeFactor">Beam grade factor</param>
        /// <param name="t_wb">Welded beam web thickness</param>
        /// <returns>Returns the stub plate: minimum thickness
        /// Name: SCWsMinTee_tThicknessOfStubPlate
        /// Sort: Length
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double w_s, double beamGradeFactor, double t_wb)
        {
            // Flange width over eight is weighed against the graded beam web. Example: w_s 160 mm,
            // factor 1.0, t_wb 10 mm gives Max(20, 10) = 20 mm. For w_s 64 mm the web governs at
            // 10 mm. w_s is a double, so w_s / 8 does not truncate.
            double result = TimesFactor * MathEx.Max(w_s / 8, beamGradeFactor * t_wb);


            if (IsLogginActive()) { WriteToLog(TimesFactor, w_s, beamGradeFactor, t_wb, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="w_s">Flange width of attached member</param>
        /// <param name="beamGradeFactor">Beam grade factor</param>
        /// <param name="t_wb">Welded beam web thickness</param>
        /// <returns></returns>
        public static double Calc(double w_s, double beamGradeFactor, double t_wb)
        {
            // This is the factored overload with a factor of 1. Keep the two formulas identical.
            double result = MathEx.Max(w_s / 8, beamGradeFactor * t_wb);


            if (IsLogginActive()) { WriteToLog(1, w_s, beamGradeFactor, t_wb, result); }


            return result;
        }

    }
}
