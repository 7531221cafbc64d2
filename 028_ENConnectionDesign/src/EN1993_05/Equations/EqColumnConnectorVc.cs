/*
 * Computes the component of an axial force along the sine of an angle, N_Ed times sintheta,
 * optionally multiplied by a factor. Its structure mirrors the cosine-based horizontal-component
 * equation. Each Calc overload computes the value, logs it through the private writer only when
 * logging is active, and returns it; logging does not alter the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnConnectorVc class, contains the methods to calculate the vertical shear part of the connection.
    /// </summary>
    public class EqColumnConnectorVc : EqEquation
    {
        /// <summary>
        /// Both branches list the same values in the same order, but the factored one adds the
        /// factor at index 7, so every later placeholder shifts by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(488),            // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(379),                // 8
                        Nomenclature.DisplayName(439),            // 9
                        N_Ed.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),        // 10
                        sintheta.ToSmartString(),                        // 11
                        Result.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}")}, "SCI P358 Ch.8", EQuationPriority.Low);      // 12
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(488),            // 6
                        Nomenclature.DisplayName(379),                // 7
                        Nomenclature.DisplayName(439),            // 8
                        N_Ed.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),        // 9
                        sintheta.ToSmartString(),                        // 10
                        Result.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}")}, "SCI P358 Ch.8", EQuationPriority.Low);      // 11
            }
        }
        /// <summary>
        /// The method calculates the Vc connectors with a factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="N_Ed"></param>
        /// <param name="sintheta"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double N_Ed, double sintheta) 
        {
            // The factor scales the whole product: factor 1.5, N_Ed 100 and sintheta 0.6 give 1.5
            // * 60 = 90.
            double Result = TimesFactor * (N_Ed * sintheta);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, sintheta, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the Vc connectors without a factor.
        /// </summary>
        /// <param name="N_Ed"></param>
        /// <param name="sintheta"></param>
        /// <returns></returns>
        public static double Calc( double N_Ed, double sintheta) 
        {
            double Result = N_Ed * sintheta;
            // Example: 100 * 0.6 = 60. A sintheta of 0 gives 0, and a negative sine gives a
            // negative component.
            if (IsLogginActive()) WriteToLog(1, N_Ed, sintheta, Result);
            return Result;
        }
    }
}
