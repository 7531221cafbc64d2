/*
 * Computes a shear yielding design stress as PhiOmega × 0.6 × F_y, optionally multiplied by a
 * factor, for AISC J4-1. It has no area term, so the result is a stress, and WriteToLog formats it
 * as a pressure rather than a force. Each Calc overload computes the value and then logs it only
 * when logging is active. The factor appears in the log only when MustApplyTimesFactor accepts it.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework;
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Unlike the yielding strength equation, this one stops before multiplying by an area.
    /// </summary>
    public class EqShearYieldingDesignStrength : EqEquation
    {
        /// <summary>
        /// Equation J4-1
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega"></param>
        /// <param name="F_y"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double Result)
        {

            // Both branches log the same result; only the display of the factor differs.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for the resistance factor and yield stress, and {10}
                // and {11} their values; {12} is the result, formatted as pressure because no area
                // is involved.
                AddEquationToLog(@"{6} = {7} * ({8}*0.6*{9}) = {7} * ({10}*0.6*{11}) = {5}{12}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(575), //6
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7 
                                                      EquationNomenclatureAISC360.DisplayName(568), //8 
                                                      EquationNomenclatureAISC360.DisplayName(258), //9 
                                                      PhiOmega.ToSmartString(DataType.UNITLESS),    //10
                                                      F_y.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),         //11
                                                      Result.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),     //12
                                               },
                                                "J4-1",
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                // The factorless array lacks the factor entry, so each later index is one lower
                // than in the factored template.
                AddEquationToLog(@"{6} = {7}*0.6*{8} = {9}*0.6*{10} = {5}{11}{5}",
														   new string[]
											   { 
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(575), //6
                EquationNomenclatureAISC360.DisplayName(568), //7
                EquationNomenclatureAISC360.DisplayName(258), //8
                PhiOmega.ToSmartString(DataType.UNITLESS),    //9
                F_y.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),         //10
                Result.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),     //11
                                               },
                                                "J4-1",
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// Equation J4-1
        /// Yielding Strenght Design Stress (ksi, MPa)
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega">Resistance safety factor - Compression</param>
        /// <param name="F_y">Specified minimum yield strength (ksi, MPa)</param>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y)
        {
            // With PhiOmega = 0.9 and F_y = 50 the result is 0.9 × 0.6 × 50 = 27, and TimesFactor
            // = 2 gives 54.
            var result = TimesFactor * (PhiOmega * 0.6 * F_y);

            // The log call sees the finished result and cannot alter it.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, result);

            return result;
        }

        /// <summary>
        /// Equation J4-1
        /// Yielding Strenght Design Stress (ksi, MPa)
        /// </summary>
        /// <param name="PhiOmega">Resistance safety factor - Compression</param>
        /// <param name="F_y">Specified minimum yield strength (ksi, MPa)</param>
        public static double Calc(double PhiOmega, double F_y)
        {
            // The factor of 1 exists only so WriteToLog can be shared between overloads.
            var dTimesFactor = 1;
            // The result has the units of F_y, since the other terms are unitless.
            var result = PhiOmega * 0.6 * F_y;

            // Logging is optional and does not affect the return value.
            if (IsLogginActive()) WriteToLog(dTimesFactor, PhiOmega, F_y, result);

            return result;
        }
    }
}
