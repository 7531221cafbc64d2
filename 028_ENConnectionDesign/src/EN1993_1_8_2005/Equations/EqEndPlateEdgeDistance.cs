/*
 * Computes half the difference between b_p and w, optionally scaled by a caller-supplied factor,
 * and logs the equation with substituted values when logging is on. The two Calc overloads share
 * WriteToLog; the factorless one passes 1.0 and otherwise computes the same expression. No state
 * is kept between calls.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region End plate edge distance

    /// <summary>
    /// Helper static class equation for End plate edge distance.
    /// </summary>
    public class EqEndPlateEdgeDistance : EqEquation
    {

        #region Private Methods

        /// <summary>
        /// Receives b_p, w and the final result, so the logged line matches the returned value
        /// exactly. The template numbers the symbol names before the values, both in the order b_p,
        /// then w.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}", new string[]{
                "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.EndPlateEdgeDistance)
                ,TimesFactor.ToSmartString(DataType.Ratio)
                ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WidthOfEndPlate)
                ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ColWebWelDistance)
                ,b_p.ToSmartString(DataType.Length,"{2}[","]{2}")
                ,w.ToSmartString(DataType.Length,"{2}[","]{2}")
                ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Figure 6.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}", new string[]{
                "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.EndPlateEdgeDistance)
                ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WidthOfEndPlate)
                ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ColWebWelDistance)
                ,b_p.ToSmartString(DataType.Length,"{2}[","]{2}")
                ,w.ToSmartString(DataType.Length,"{2}[","]{2}")
                ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Figure 6.2", EQuationPriority.High);
            }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Calculates the End plate edge distance.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Figure 6.2.</para>
        /// </remarks>
        public static double Calc(double TimesFactor,double b_p, double w)
        {
            // For example, b_p 200 and w 120 give (200 − 120) / 2 = 40, and a factor of 1.1 gives
            // 44. When w exceeds b_p the result is negative and is returned as is.
            double EqEndPlateEdgeDistance = TimesFactor * ((b_p - w) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, w, EqEndPlateEdgeDistance);
            }

            return EqEndPlateEdgeDistance;
        }

        /// <summary>
        /// Calculates the End plate edge distance.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Figure 6.2.</para>
        /// </remarks>
        public static double Calc(double b_p, double w)
        {
            // b_p and w are doubles, so dividing by the integer 2 still keeps the fraction; for
            // example, 201 and 120 give 40.5.
            double EqEndPlateEdgeDistance = (b_p - w) / 2;
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_p, w, EqEndPlateEdgeDistance);
            }

            return EqEndPlateEdgeDistance;
        }

        #endregion
    }
    #endregion
}
