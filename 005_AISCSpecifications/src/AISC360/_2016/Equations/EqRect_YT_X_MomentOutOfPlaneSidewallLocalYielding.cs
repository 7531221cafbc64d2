/*
 * Computes a nominal strength from the yield stress, wall thickness, width and a height input as
 * F_y*t*(B - t)*(H_b + 5*t), with an optional multiplying factor. When logging is active, it also
 * writes the formula, first with symbols and then with the substituted values, to the equation
 * log. Both Calc overloads compute the result before logging it, so the logged value always
 * matches the value returned.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;

    using ConnectionDesignFramework.Design;

    /// <summary>
    /// AISC360-16, 2010 K3-10
    /// </summary>
    public class EqRect_YT_X_MomentOutOfPlaneSidewallLocalYielding : EqEquation
    {
        #region Methods

        /// <summary>
        /// Chooses one of two templates depending on MustApplyTimesFactor. The first six array
        /// entries fill placeholders {0}–{5}, and {2} and {5} are reused as delimiters around
        /// values and the result. The remaining indices differ between the templates: with a
        /// factor, symbols are {8}–{11} and values {12}–{15}; without one, symbols are {7}–{10} and
        /// values {11}–{14}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double t, double B, double H_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, which wraps the bracketed product so the log shows the
                // multiplication explicitly.
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9})*({11} + 5*{9})) = {7} * ({12}*{13}*({14} - {13})*({15} + 5*{13})) = {5}{16}{5}", new[] {
                                 "~*s~", "~*S~",
                                 "~Unit1~", "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.R_n),
                                 TimesFactor.ToSmartString(),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H),
                                 F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                 "K3-10 (2010)",
                                 EQuationPriority.High);
            }
            else
            {
                // Omits the factor entirely, so every index after {6} is one lower than in the
                // branch above.
                AddEquationToLog("{6} = {7}*{8}*({9} - {8})*({10} + 5*{8}) = {11}*{12}*({13} - {12})*({14} + 5*{12}) = {5}{15}{5}", new[] {
                                 "~*s~", "~*S~",
                                 "~Unit1~", "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.R_n),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
                                 EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H),
                                 F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                 "K3-10 (2010)",
                                 EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double t, double B, double H_b)
        {
            // For example, F_y=50, t=0.5, B=10 and H_b=8 give 50*0.5*9.5*10.5 = 2493.75 before the
            // factor. The inputs are not checked, so B equal to t yields zero and B smaller than t
            // yields a negative result.
            double R_n = TimesFactor * (F_y * t * (B - t) * (H_b + 5 * t));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, t, B, H_b, R_n);
            }
            return R_n;
        }

        /// <summary>
        /// Performs the same computation without a factor. It passes 1.0 to the log, and
        /// MustApplyTimesFactor then decides which template is printed.
        /// </summary>
        public static double Calc(double F_y, double t, double B, double H_b)
        {
            double R_n = F_y * t * (B - t) * (H_b + 5 * t);
            if (IsLogginActive())
            {
                WriteToLog(1.0, F_y, t, B, H_b, R_n);
            }
            return R_n;
        }

        #endregion
    }
}
