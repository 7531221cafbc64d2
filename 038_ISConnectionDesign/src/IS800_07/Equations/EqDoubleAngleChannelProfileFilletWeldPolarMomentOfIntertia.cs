/*
 * Computes a polar moment as the sum of the two axis moments, I_wxx + I_wyy, with an optional
 * factor, and logs the working. The inputs are the results of the x-axis and y-axis equations in
 * this folder. Both overloads compute directly and call the private writer only when logging is
 * active. The writer chooses a template with or without the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleAngleChannelProfileFilletWeldPolarMomentOfIntertia : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Formats the inputs and the result all as moments of inertia. The first six strings are
        /// fixed tokens that the template refers to by index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_wxx, double I_wyy, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the sum, not each term separately; for a positive factor
                // the outcome is the same.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(377),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                    Nomenclature.DisplayName(378),
                    Nomenclature.DisplayName(379),
                    General.Core.DoubleExtension.ToSmartString(I_wxx, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(I_wyy, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(377),
                    Nomenclature.DisplayName(378),
                    Nomenclature.DisplayName(379),
                    General.Core.DoubleExtension.ToSmartString(I_wxx, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(I_wyy, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with I_wxx = 2666666.67 and I_wyy = 416666.67 gives 3083333.33.
        /// </summary>
        public static double Calc(double TimesFactor, double I_wxx, double I_wyy)
        {
            // No sign or range check is made. The result is whatever the two inputs add up to,
            // scaled by the factor.
            double result = TimesFactor * (I_wxx + I_wyy);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleAngleChannelProfileFilletWeldPolarMomentOfIntertia.WriteToLog(TimesFactor, I_wxx, I_wyy, result);
            }
            return result;
        }

        /// <summary>
        /// With the example inputs above this returns 3083333.33.
        /// </summary>
        public static double Calc(double I_wxx, double I_wyy)
        {
            double result = I_wxx + I_wyy;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Uses 1.0 as the neutral factor for the shared writer.
                EqDoubleAngleChannelProfileFilletWeldPolarMomentOfIntertia.WriteToLog(1.0, I_wxx, I_wyy, result);
            }
            return result;
        }
    }
}
