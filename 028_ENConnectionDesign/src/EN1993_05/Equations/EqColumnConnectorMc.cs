/*
 * Turns a horizontal force H_cUFM and a lever arm e_load into a moment, their product, optionally
 * scaled by a factor. Each Calc overload computes the value first. Then, only when logging is
 * active, it passes the same inputs and the result to the private logger. The logger prints the
 * force in force units, the lever arm as a short length and the result in moment units.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnConnectorMc class, contains the methods to calculate the moment part of the shear connection.
    /// </summary>
    public class EqColumnConnectorMc : EqEquation
    {
        /// <summary>
        /// Placeholders from 6 onward must match array positions; the factored variant inserts the
        /// factor at 7 and shifts every later index by one, which is why the two branches carry
        /// separate arrays.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_cUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(345),             // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(232),            // 8
                        Nomenclature.DisplayName(131),               // 9
                        H_cUFM.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),        // 10
                        e_load.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),        // 11
                        Result.ToSmartString(DataType.UnitMomentDouble, "{2}[", "]{2}")}, "SCI P358 Ch.8", EQuationPriority.Low);      // 12
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(345),             // 6
                        Nomenclature.DisplayName(232),            // 7
                        Nomenclature.DisplayName(131),               // 8
                        H_cUFM.ToSmartString(DataType.UnitNormDouble, "{2}[", "]{2}"),        // 9
                        e_load.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),        // 10
                        Result.ToSmartString(DataType.UnitMomentDouble, "{2}[", "]{2}")}, "SCI P358 Ch.8", EQuationPriority.Low);      // 11
            }
        }
        /// <summary>
        /// The method calculates the MC connectors with a factor .
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="H_cUFM"></param>
        /// <param name="e_load"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double H_cUFM, double e_load) 
        {
            // Example: factor 1.2, H_cUFM 80 and e_load 0.05 give 1.2 * 4 = 4.8. No unit
            // conversion is done here, so the result follows whatever units the caller supplies.
            double Result = TimesFactor * (H_cUFM * e_load);
            if (IsLogginActive()) WriteToLog(TimesFactor, H_cUFM, e_load, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the MC connectors without a factor.
        /// </summary>
        /// <param name="H_cUFM"></param>
        /// <param name="e_load"></param>
        /// <returns></returns>
        public static double Calc(double H_cUFM, double e_load) 
        {
            double Result = H_cUFM * e_load;
            // The factor-free form logs with a factor of 1: 80 * 0.05 = 4. A zero eccentricity
            // gives a zero moment.
            if (IsLogginActive()) WriteToLog(1, H_cUFM, e_load, Result);
            return Result;
        }
    }
}
