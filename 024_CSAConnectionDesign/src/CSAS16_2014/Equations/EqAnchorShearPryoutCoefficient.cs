/*
 * Yields a coefficient of 1 or 2 depending on whether the effective embedment depth h_ef is below
 * 65 mm. Callers must evaluate Condition(h_ef) first and then call CalcTrue or CalcFalse according
 * to its result; the class does not link the two itself. Each public method computes its value and
 * then, only when logging is active, hands its inputs and result to a private writer that appends
 * the formula text. The overloads taking TimesFactor multiply the plain coefficient by that
 * factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;


using MathExtensions;





namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorShearPryoutCoefficient : EqEquation
    {
        /// <summary>
        /// Logs the test in symbolic form, then with the numeric h_ef, then the boolean outcome; no
        /// clause reference is attached.
        /// </summary>
        private static void WriteConditionToLog(double h_ef, bool Result)
        {

            AddEquationToLog("{6}<65 {2}[mm]{2}{3} ® {3}{7}<65 {2}[mm]{2}{3} ® {3}{5}{8}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(30),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result)}, "", EQuationPriority.Medium);
            return;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {

            // The factored form "factor * (1)" is written only when MustApplyTimesFactor accepts
            // the factor; otherwise the log shows the bare "= 1".
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(37),
                TimesFactor.ToSmartString(),
                Result.ToSmartString()}, "Cl. D.7.3", EQuationPriority.Medium);
                return;
            }


            AddEquationToLog("{6} = 1", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(37)}, "Cl. D.7.3", EQuationPriority.Medium);
        }


        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {

            // Mirrors WriteCalcTrueToLog for the coefficient 2, under the same factor rule.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2) = {7} * (2) = {5}{8}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(37),
                TimesFactor.ToSmartString(),
                Result.ToSmartString()}, "Cl. D.7.3", EQuationPriority.Medium);
                return;
            }


            AddEquationToLog("{6} = 2", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(37)}, "Cl. D.7.3", EQuationPriority.Medium);
        }

        /// <param name="h_ef">the effective embedment depth;</param>
        public static bool Condition(double h_ef)
        {
            // 65 is multiplied by the unit system's millimetre so the limit is in the same
            // internal length unit as h_ef. The comparison is strict and the limit is reduced by
            // MathEx.ZERO, so h_ef = 65 mm gives false and selects CalcFalse.
            bool Result = h_ef < 65.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(h_ef, Result);
            }


            return Result;
        }

        //! Condition()
        public static double CalcTrue()
        {

            double Result = 1;


            if (IsLogginActive())
            {
                // The unfactored overloads pass 1.0 as the factor and leave MustApplyTimesFactor
                // to choose the log form.
                WriteCalcTrueToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // Example: TimesFactor 0.5 gives 0.5.
            double Result = TimesFactor * 1;


            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            return Result;
        }
        public static double CalcFalse()
        {
            double Result = 2;


            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor 0.75 gives 1.5.
            double Result = TimesFactor * 2;


            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
        //! CalcFalse()



    }
}
