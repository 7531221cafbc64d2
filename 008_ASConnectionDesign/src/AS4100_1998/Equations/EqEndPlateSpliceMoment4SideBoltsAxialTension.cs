/*
 * Computes a moment from a capacity factor phi_b, a bolt tension N_ty and three distances,
 * optionally scaled by a factor, and logs the substituted formula when equation logging is active.
 * No System import is needed because the expression uses only arithmetic operators. The two Calc
 * overloads share the expression and WriteToLog, and the unfactored one passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Description:            Moment Capacity Equation
    /// </summary>
    public class EqEndPlateSpliceMoment4SideBoltsAxialTension : EqEquation
    {
        #region Functions

        #region Equation Logging Methods

        /// <summary>
        ///   This function will write the step-by-step equations used in the class to the EquationOutputLogger.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2, double Result)
        {
            // In the unfactored template, phi_b is symbol {7} and value {12}. The factored
            // template puts the factor at {7} and moves phi_b to {8} and {13}, and every other
            // index shifts the same way. phi_b is formatted without a unit type, N_ty as a force
            // and the result as a moment.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                                   "{6} = {7} * ({8}*(({9}*(2*{10} + 4*({11} + {12})))/({10} + {11} + {12}))*{10}) = {7} * ({13}*(({14}*(2*{15} + 4*({16} + {17})))/({15} + {16} + {17}))*{15}) = {5}{18}{5}",
                                   new[]
                                       {
                                           "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                           Nomenclature.DisplayName(721), TimesFactor.ToSmartString(),
                                           Nomenclature.DisplayName(713),
                                           Nomenclature.DisplayName(722), Nomenclature.DisplayName(717),
                                           Nomenclature.DisplayName(719), Nomenclature.DisplayName(723),
                                           phi_b.ToSmartString(), N_ty.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                       }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
            else
                AddEquationToLog(
                                "{6} = {7}*(({8}*(2*{9} + 4*({10} + {11})))/({9} + {10} + {11}))*{9} = {12}*(({13}*(2*{14} + 4*({15} + {16})))/({14} + {15} + {16}))*{14} = {5}{17}{5}",
                                new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName(721), Nomenclature.DisplayName(713),
                                        Nomenclature.DisplayName(722), Nomenclature.DisplayName(717),
                                        Nomenclature.DisplayName(719), Nomenclature.DisplayName(723),
                                        phi_b.ToSmartString(), N_ty.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                    }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
        }
        #endregion Equation Logging Methods

        /// <summary>
        ///   Computes the SpliceM4SideBoltsAxialTension.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            // The ratio (2d_prima + 4(e_1prima + e_2))/(d_prima + e_1prima + e_2) lies between 2
            // and 4 for non-negative distances with a positive sum. It is 2 when both e terms are
            // zero and 4 when d_prima is zero. Example: phi_b 0.8, N_ty 100, d_prima 100, e_1prima
            // 25 and e_2 25 give 400/150 = 2.667, times 100 is 266.7, and times 0.8 and d_prima
            // 100 gives about 21333. A zero sum of the three distances gives infinity or NaN.
            double Result = TimesFactor * (phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_b, N_ty, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        } // End default (single %) Function
        /// <summary>
        /// Unfactored form of the same expression, passing 1 to the shared logger.
        /// </summary>
        public static double Calc(double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            double Result = phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima;
            if (IsLogginActive())
            {
                WriteToLog(1, phi_b, N_ty, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        } // End default (single %) Function
        #endregion Functions
    } // End Class
}// End Namespace
