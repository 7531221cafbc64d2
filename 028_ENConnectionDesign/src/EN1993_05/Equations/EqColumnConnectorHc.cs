/*
 * Resolves an axial force into its component along the cosine of an angle, N_Ed times costheta,
 * optionally scaled by a factor, and returns it as a plain double. Both public Calc overloads
 * compute the product first. Only then, if logging is active, do they pass the inputs and the
 * result to the private logger, so the logged value is the one returned. The logger prints the
 * equation both symbolically and with numbers, tagged with its source reference at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnConnectorHC class, contains the methods to calculate the horizontal part of the shear connection.
    /// </summary>
    public class EqColumnConnectorHc : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 are fixed formatting tokens, and the numbered slots after them must match
        /// the template placeholders by position, so adding a term means renumbering both the
        /// template and the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double costheta, double Result)
        {
            // The factored template puts the product in parentheses after the factor; the other
            // template leaves the factor out of the printed equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(232),             // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(379),                            // 8
                        Nomenclature.DisplayName(91),             // 9
                        N_Ed.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),        // 10
                        costheta.ToSmartString(),                        // 11
                        Result.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}")}, "SCI P358 Ch.8", EQuationPriority.Low);      // 12
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(232),             // 6
                        Nomenclature.DisplayName(379),                            // 7
                        Nomenclature.DisplayName(91),             // 8
                        N_Ed.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),        // 9
                        costheta.ToSmartString(),                        // 10
                        Result.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}")}, "SCI P358 Ch.8", EQuationPriority.Low);      // 11
            }
        }
        /// <summary>
        /// The method, calculates the value of the Hc connectors with a factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="N_Ed"></param>
        /// <param name="costheta"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double N_Ed, double costheta) 
        {
            // The factor scales the whole product: factor 1.5, N_Ed 100 and costheta 0.8 give 1.5
            // * 80 = 120. A negative costheta yields a negative component, with no clamp.
            double Result = TimesFactor * (N_Ed * costheta);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, costheta, Result);
            return Result;
        }
        /// <summary>
        /// The method, calculates the value of the Hc connectors without a factor.
        /// </summary>
        /// <param name="N_Ed"></param>
        /// <param name="costheta"></param>
        /// <returns></returns>
        public static double Calc( double N_Ed, double costheta) 
        {
            double Result = N_Ed * costheta;
            // Passes 1 as the factor so that one logger serves both overloads; which template is
            // written depends on MustApplyTimesFactor. Example: 100 * 0.8 = 80.
            if (IsLogginActive()) WriteToLog(1, N_Ed, costheta, Result);
            return Result;
        }
    }
}
