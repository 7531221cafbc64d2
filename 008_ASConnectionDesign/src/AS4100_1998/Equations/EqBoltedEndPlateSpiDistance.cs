/*
 * Picks a length for an end plate distance. Condition echoes and logs a flag, CalcTrue returns
 * a_h, and CalcFalse returns s_pi, each optionally multiplied by a factor. No public method here
 * calls another, so the caller chooses which Calc to use from the flag. Every entry is logged at
 * low priority, and only when logging is active; the returned value does not depend on logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// <summary><para>Equation <id ASCD_AS4100_1998_Eq_EqBoltedEndPlateDesign/EqBoltedEndPlateSpiDistance /></para></summary>
    /// </summary>
    public class EqBoltedEndPlateSpiDistance : EqEquation
    {
        /// <summary>
        /// <para>Writes in the log the development of condition</para>
        /// </summary>
        private static void WriteConditionToLog(bool IsGreater, bool Result)
        {
            // Prints the symbol, then the flag at {7} and the result at {8}; these always print
            // the same text because Condition returns its input.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",new [] { "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",Nomenclature.DisplayName((Variable) 259),Convert.ToString(IsGreater),Convert.ToString(Result) }, "", EQuationPriority.Low);
        }
        
        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor,double a_h, double Result)
        {
            // The unfactored CalcTrue passes 1, leaving MustApplyTimesFactor to choose the form.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)553), TimesFactor.ToSmartString(), Nomenclature.DisplayName((Variable)32),a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
            }
            else
            {
                // The plain form writes the target symbol equal to the a_h symbol, then the
                // result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)553),Nomenclature.DisplayName((Variable)32),a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,double s_pi, double Result)
        {
            // For CalcFalse the right-hand symbol is the same variable as the left, so the log
            // reads as the value carried through, optionally scaled.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)553), TimesFactor.ToSmartString(), Nomenclature.DisplayName((Variable)553), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)553), Nomenclature.DisplayName((Variable)553), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// <para>Evaluates the condition</para>
        /// </summary>
        public static bool Condition(bool IsGreater)
        {
            // The flag passes through unchanged; the only side effect is the optional log entry.
            bool Result = IsGreater;

            if (IsLogginActive())
                WriteConditionToLog(IsGreater, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double CalcTrue(double a_h)
        {
            // Returns a_h as is, so the result keeps a_h's length unit; for example, a_h 45 gives
            // 45.
            Double Result = a_h;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, a_h,Result);

            return Result;
        }
       
        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double CalcTrue(double TimesFactor,double a_h)
        {
            // Example: TimesFactor 2, a_h 45 gives 90.
            Double Result = TimesFactor * a_h;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor,a_h,Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double CalcFalse(double s_pi)
        {
            // Returns s_pi unchanged, so s_pi 60 gives 60. Its log entry lists s_pi under the same
            // symbol as the result.
            Double Result = s_pi;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, s_pi,Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double CalcFalse(double TimesFactor, double s_pi)
        {
            // Example: TimesFactor 0.5, s_pi 60 gives 30.
            Double Result = TimesFactor*s_pi;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, s_pi,Result);

            return Result;
        }


	}
}
