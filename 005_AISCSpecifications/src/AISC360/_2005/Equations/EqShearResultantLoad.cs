/*
 * Combines two perpendicular shear components into one resultant load, sqrt(Vx² + Vy²), optionally
 * multiplied by a factor. Each Calc overload computes the resultant first and then, if logging is
 * active, passes the inputs and result to WriteToLog. WriteToLog formats the symbols and the
 * numeric values as forces and chooses a template with or without the factor. No code reference
 * text is given for this entry.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using System;
    using ConnectionDesignFramework;
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// All members are static and stateless, so calls can be made in any order.
    /// </summary>
    public class EqShearResultantLoad : EqEquation
    {
        /// <summary>
        /// Equation 9-18
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="V_x"></param>
        /// <param name="V_y"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double V_x, double V_y, double Result)
        {

            // This branch decides whether the factor and its multiplication appear in the logged
            // expression; the computed value is the same either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template {8} and {9} hold the symbols of the two components and
                // {10} and {11} their formatted values, so the symbolic form is logged first and
                // the numeric form after it.
                AddEquationToLog(@"{6} = {7} * ((({8}){1}2.0{1} + ({9}){1}2.0{1}){1}1/2{1}) = {7} * ((({10}){1}2.0{1} + ({11}){1}2.0{1}){1}1/2{1}) = {5}{12}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(777),  //6
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7
                                                      EquationNomenclatureAISC360.DisplayName(774),  //8
                                                      EquationNomenclatureAISC360.DisplayName(775),  //9
                                                      V_x.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),            //10
                                                      V_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),            //11
                                                      Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") //12
                                               },
                                                "",
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                // Without the factor every index after {6} shifts down by one, which is why this
                // array has no factor entry.
                AddEquationToLog("{6} = (({7}){1}2.0{1} + ({8}){1}2.0{1}){1}1/2{1} = (({9}){1}2.0{1} + ({10}){1}2.0{1}){1}1/2{1} = {5}{11}{5}",
														   new string[]
											   { 
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(777),  //6
                EquationNomenclatureAISC360.DisplayName(774), //7
                EquationNomenclatureAISC360.DisplayName(775),  //8
                V_x.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),            //9
                V_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),            //10
                Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") //11
                                               },
                                                "",
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// Equation 9-18
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="V_x">Applied factored shear perpendicular to DW</param>
        /// <param name="V_y">Applied factored shear parallel to DW</param>
        public static double Calc(double TimesFactor, double V_x, double V_y)
        {
            // Squaring discards the sign, so negative components give the same resultant as
            // positive ones; with V_x = 3, V_y = 4 and TimesFactor = 2 the result is 2 × 5 = 10.
            var result = TimesFactor * (Math.Sqrt(Math.Pow(V_x, 2) + Math.Pow(V_y, 2)));

            // The log is written only after the result exists, so the logged value matches the
            // return.
            if (IsLogginActive()) WriteToLog(TimesFactor, V_x, V_y, result);

            return result;
        }

        /// <summary>
        /// Equation 9-18
        /// </summary>
        /// <param name="V_x">Applied factored shear perpendicular to DW</param>
        /// <param name="V_y">Applied factored shear parallel to DW</param>
        public static double Calc(double V_x, double V_y)
        {
            // The factor of 1 is only used for logging; it does not enter the calculation below.
            var dTimesFactor = 1;
            // With V_x = 0 the result is simply the magnitude of V_y.
            var result = Math.Sqrt(Math.Pow(V_x, 2) + Math.Pow(V_y, 2));

            if (IsLogginActive()) WriteToLog(dTimesFactor, V_x, V_y, result);

            return result;
        }
    }
}
