using System;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Notch-length limit for local stability. Condition tests the depth-to-web ratio. CalcTrue
    /// gives the limit when the ratio exceeds the bound, and CalcFalse gives it when it does not.
    /// Each method writes its step to the report only while logging is active.
    /// </summary>
    public class EqMaxNotchLengthLocalStabilityS355 : EqEquation
    {
        #region Private Static Methods
        /// <summary>
        /// Writes information about the condition.
        /// </summary>
        /// <param name="h_b">Beam depth.</param>
        /// <param name="t_w">Member width.</param>
        /// <param name="Result">Equation result indicating whether notching is allowed in the sidebar or not.</param>
        private static void WriteConditionToLog(double h_b, double t_w, bool Result)
        {
            // The first six array entries are formatting markers referenced as {0} to {5}, so real
            // values start at {6}. Inserting or reordering entries shifts every placeholder after
            // them.
            EqEquation.AddEquationToLog("{6}/{7}>48.0{3} ® {3}{8}/{9}>48.0{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(224), Nomenclature.DisplayName(468), h_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length),
                System.Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Writes information about equation regardless of whether time factor is applied.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="h_b">Beam depth.</param>
        /// <param name="t_w">Member width.</param>
        /// <param name="Result">Calculated allowed notch length</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_b, double t_w, double Result)
        {
            // Overloads without a factor pass 1.0, and MustApplyTimesFactor decides whether the
            // factor is written into the equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The report text is written by hand, so keep it in step with the arithmetic in
                // CalcTrue.
                EqEquation.AddEquationToLog("{6} = {7} * (110000*{8}/({8}/{9}){1}3{1}) = {7} * (110000*{10}/({10}/{11}){1}3{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(308), TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(224), Nomenclature.DisplayName(468), h_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 110000*{7}/({7}/{8}){1}3{1} = 110000*{9}/({9}/{10}){1}3{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(308), Nomenclature.DisplayName(224), Nomenclature.DisplayName(468),
                    h_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Writes information about the equation regardless of whether time factor is applied.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="h_b">Beam depth.</param>
        /// <param name="Result">Calculated allowed notch length.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(308),
                     TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(224), h_b.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(308), Nomenclature.DisplayName(224), h_b.ToSmartString(DataType.Length),
                    Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Medium);
            }
        }
        #endregion
        #region Public Static Methods
        #region Equation
        /// <summary>
        /// Equation used to determine if notching is allowed in the sidebar.
        /// </summary>
        /// <param name="h_b">Beam depth.</param>
        /// <param name="t_w">Member width.</param>
        /// <returns>Equation result indicating whether notching is allowed in the sidebar or not.</returns>
        public static bool Condition(double h_b, double t_w)
        {
            // The comparison is strict against 48.0 plus MathEx.ZERO. With a t_w of zero and a
            // positive h_b, the double division gives positive infinity, so the method returns
            // true and raises no exception.
            bool l_r_Result = h_b / t_w > 48.0 + MathEx.ZERO;
            if (IsLogginActive()) { WriteConditionToLog(h_b, t_w, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// Method used to calculate allowed notching length.
        /// </summary>
        /// <param name="h_b">Beam depth.</param>
        /// <param name="t_w">Member width.</param>
        /// <returns>Calculated allowed notching length.</returns>
        public static double CalcTrue(double h_b, double t_w)
        {
            // The ratio is dimensionless, so the result carries the length unit of h_b. Example:
            // h_b = 500 and t_w = 10 give a ratio of 50, 50^3 = 125000, and 110000*500/125000 =
            // 440.
            double l_r_Result = 110000 * h_b / Math.Pow(h_b / t_w, 3);
            if (IsLogginActive()) { WriteCalcTrueToLog(1.0, h_b, t_w, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// Method used to calculate allowed notching length.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="h_b">Beam depth.</param>
        /// <param name="t_w">Member width.</param>
        /// <returns>Calculated allowed notching length.</returns>
        public static double CalcTrue(double TimesFactor, double h_b, double t_w)
        {
            // Same value as the two-argument overload, scaled by TimesFactor. A factor of 1.1
            // turns 440 into 484.
            double l_r_Result = TimesFactor * 110000 * h_b / Math.Pow(h_b / t_w, 3);
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, h_b, t_w, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// Method used to calculate allowed notching length.
        /// </summary>
        /// <param name="h_b">Beam depth.</param>
        /// <returns>Calculated allowed notching length.</returns>
        public static double CalcFalse(double h_b)
        {
            // When the ratio does not exceed the bound, the allowed notch length is the full beam
            // depth.
            double l_r_Result = h_b;
            if (IsLogginActive()) { WriteCalcFalseToLog(1.0, h_b, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// Method used to calculate allowed notching length.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="h_b">Beam depth.</param>
        /// <returns>Calculated allowed notching length.</returns>
        public static double CalcFalse(double TimesFactor, double h_b)
        {
            double l_r_Result = TimesFactor * h_b;
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, h_b, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
