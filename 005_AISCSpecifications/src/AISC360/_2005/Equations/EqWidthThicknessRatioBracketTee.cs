using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Width-to-thickness Ratio for Square Bracket Tee Chord in Tension
    /// <para/>
    /// Section: "DESIGN OF BRACKET TEES IN TENSION" in &lt;Part 15&gt; Eight Edition <para/>
    /// Formula number: (none) 
    /// </summary>
    public class EqWidthThicknessRatioBracketTee : EqEquation
    {
        /// <summary>
        /// Writes the formula with symbol names, then the same formula with the input values, then
        /// the result. Arguments {0} to {5} are the six fixed markers, so this equation's own
        /// entries start at {6}. Inserting an argument shifts every later index in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H, double t_fb, double t_w, double Result)
        {
            // The factored template carries the factor as {7}, so every name and value index sits
            // one higher than in the unfactored template below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9})/{10}) = {7} * (({11} - {12})/{13}) = {5}{14}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.WidthThicknessRatioBracketTeeinTension),
                    TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.ChordDepth),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BracketFlangeThickness),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.WeldLength_y), H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "p. 15-4",
                    Priority: EQuationPriority.Low);
            }
            else
            {
                // Same name and value order as above, without the factor. Edit both templates
                // together so the log keeps matching Calc.
                AddEquationToLog(
                    "{6} = ({7} - {8})/{9} = ({10} - {11})/{12} = {5}{13}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.WidthThicknessRatioBracketTeeinTension), 
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.ChordDepth),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BracketFlangeThickness),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.WeldLength_y), H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "p. 15-4",
                    Priority: EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculate Width-to-thickness Ratio for Square Bracket Tee Chord in 
        ///     Tension.
        /// <para/>
        /// Section: "DESIGN OF BRACKET TEES IN TENSION" in &lt;Part 15&gt; Eight Edition <para/>
        /// Formula number: (none) 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="H">Chord depth [in].</param>
        /// <param name="t_fb">Bracket flange thickness [in].</param>
        /// <param name="t_w">Weld length [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double H, double t_fb, double t_w)
        {
            // Dividing doubles never throws. A t_w of zero gives infinity, or NaN when H also
            // equals t_fb. Example: H = 12, t_fb = 1, t_w = 0.5 and a factor of 2 give 2 * (11 /
            // 0.5) = 44.
            double Result = TimesFactor * ((H - t_fb) / t_w);

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H, t_fb, t_w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-thickness Ratio for Square Bracket Tee Chord in 
        ///     Tension.
        /// <para/>
        /// Section: "DESIGN OF BRACKET TEES IN TENSION" in &lt;Part 15&gt; Eight Edition <para/>
        /// Formula number: (none) 
        /// </summary>
        /// <param name="H">Chord depth [in].</param>
        /// <param name="t_fb">Bracket flange thickness [in].</param>
        /// <param name="t_w">Weld length [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double H, double t_fb, double t_w)
        {
            // Same formula without a factor. Example: H = 12, t_fb = 1, t_w = 0.5 give (12 - 1) /
            // 0.5 = 22.
            double Result = (H - t_fb) / t_w;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 as the factor so both overloads share one logging routine.
                WriteToLog(1, H, t_fb, t_w, Result);
            }

            return Result;
        }
    }
}
