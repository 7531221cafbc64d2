/*
 * Computes the distance t + (2/3)·s, optionally scaled by a factor, and records the expression in
 * the equation log. The two Calc overloads evaluate the same expression. They call the private
 * writer only when logging is active. The writer selects a factored or unfactored template. The
 * class holds no state.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDistanceBetweenFilletsCenter : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Turns already-computed inputs and the result into one log line. t, s and the result are
        /// all formatted as lengths, and the first six strings are index-referenced tokens for the
        /// template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double s, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The log spells the coefficient as 2*1/3, which is the same quantity as the
                // 0.666… literal used in Calc.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2*1/3*{9}) = {7} * ({10} + 2*1/3*{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(290),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                    Nomenclature.DisplayName(294),
                    Nomenclature.DisplayName(289),
                    General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(s, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} + 2*1/3*{8} = {9} + 2*1/3*{10} = {5}{11}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(290),
                    Nomenclature.DisplayName(294),
                    Nomenclature.DisplayName(289),
                    General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(s, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with t = 10 and s = 6 gives 10 + 4 = 14.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double s)
        {
            // 0.66666666666666663 is the double nearest to 2/3. The factor scales the whole sum,
            // not just the s term.
            double result = TimesFactor * (t + 0.66666666666666663 * s);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDistanceBetweenFilletsCenter.WriteToLog(TimesFactor, t, s, result);
            }
            return result;
        }

        /// <summary>
        /// With t = 10 and s = 6 this returns 14, the same as the factored overload with a factor
        /// of 1.0.
        /// </summary>
        public static double Calc(double t, double s)
        {
            double result = t + 0.66666666666666663 * s;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Passes 1.0 so the shared writer can be used; the template choice is still left
                // to MustApplyTimesFactor.
                EqDistanceBetweenFilletsCenter.WriteToLog(1.0, t, s, result);
            }
            return result;
        }
    }
}
