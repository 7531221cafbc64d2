/*
 * Computes a net area as the gross area minus n_1 holes of diameter d_0 through thickness t, with
 * an optional multiplying factor, and logs the working. Each Calc overload computes its result
 * directly. When logging is active, it passes the inputs and the result to the private writer,
 * which picks a template with or without the factor. Nothing is stored between calls.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDirectlyBoltedBraceAnet : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Builds the log entry from already-computed values. n_1 is formatted as a plain number,
        /// while A_g and the result are formatted as areas and d_0 and t as lengths. The first six
        /// strings are fixed tokens that the template uses by index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double n_1, double d_0, double t, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole bracket, matching Calc, which applies it after
                // the subtraction.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBracing.DisplayName(6),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                    NomenclatureBracing.DisplayName(1),
                    NomenclatureBracing.DisplayName(72),
                    NomenclatureBracing.DisplayName(23),
                    NomenclatureBracing.DisplayName(87),
                    General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.Area, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(n_1, General.Core.DataType.None),
                    General.Core.DoubleExtension.ToSmartString(d_0, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                // This template has no factor, so every placeholder after {6} shifts down by one
                // relative to the factored template.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBracing.DisplayName(6),
                    NomenclatureBracing.DisplayName(1),
                    NomenclatureBracing.DisplayName(72),
                    NomenclatureBracing.DisplayName(23),
                    NomenclatureBracing.DisplayName(87),
                    General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.Area, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(n_1, General.Core.DataType.None),
                    General.Core.DoubleExtension.ToSmartString(d_0, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with A_g = 1000, n_1 = 2, d_0 = 18 and t = 8 gives 1000 - 288 = 712.
        /// </summary>
        public static double Calc(double TimesFactor, double A_g, double n_1, double d_0, double t)
        {
            // The result is not clamped. If n_1*d_0*t exceeds A_g, the returned area is negative
            // and is passed on as is.
            double result = TimesFactor * (A_g - n_1 * d_0 * t);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDirectlyBoltedBraceAnet.WriteToLog(TimesFactor, A_g, n_1, d_0, t, result);
            }
            return result;
        }

        /// <summary>
        /// This overload gives the same value as the factored one with a factor of 1.0.
        /// </summary>
        public static double Calc(double A_g, double n_1, double d_0, double t)
        {
            double result = A_g - n_1 * d_0 * t;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Logs with factor 1.0 so the shared writer can be reused. Whether the factor
                // appears is still decided by MustApplyTimesFactor.
                EqDirectlyBoltedBraceAnet.WriteToLog(1.0, A_g, n_1, d_0, t, result);
            }
            return result;
        }
    }
}
