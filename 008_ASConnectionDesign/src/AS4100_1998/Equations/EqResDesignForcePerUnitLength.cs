using ConnectionDesignFramework;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Resulting design force per unit length. DG25 Sec. 4.10</summary>
    //--------------------------------------
    public class EqResDesignForcePerUnitLength : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        /// <param name="TimesFactor"> Factor for output clarity. </param>
        /// <param name="vx_y"> Design force parallel to the y-axis. </param>
        /// <param name="vx_z"> Design force parallel to the z-axis. </param>
        /// <param name="Result"> Resulting force per unit length. </param>
        private static void WriteToLog(double TimesFactor, double vx_y, double vx_z, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // This equation logs at Low priority, unlike the Y and Z component equations,
                // which log at High. Every value prints as Force1.
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.v_x),
                        (TimesFactor).ToSmartString(DataType.none),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_y),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_z),
                        (vx_y).ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                        (vx_z).ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "Handbook 1 Sec 4.10", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.v_x),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_y),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_z),
                        (vx_y).ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                        (vx_z).ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "Handbook 1 Sec 4.10", EQuationPriority.Low);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Resulting design force per unit length. DG25 Sec. 4.10</summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="vx_y"> Design force parallel to the y-axis. </param>
        /// <param name="vx_z"> Design force parallel to the z-axis. </param>
        /// <returns>Resulting force per unit length. </returns>
        public static double Calc(double TimesFactor, double vx_y, double vx_z)
        {

            // This is the vector magnitude of two perpendicular components, so their signs do not
            // matter and the root is never negative: 3 and 4 give 5. Only the factor can change
            // the sign.
            double Result = TimesFactor * Math.Sqrt(Math.Pow(vx_y, 2) + Math.Pow(vx_z, 2));
            if (IsLogginActive()) WriteToLog(TimesFactor, vx_y, vx_z, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Resulting design force per unit length. DG25 Sec. 4.10</summary>
        /// <param name="vx_y"> Design force parallel to the y-axis. </param>
        /// <param name="vx_z"> Design force parallel to the z-axis. </param>
        /// <returns>Resulting force per unit length. </returns>
        public static double Calc(double vx_y, double vx_z)
        {
            // Unfactored magnitude. A very large component can overflow to infinity when squared,
            // even where the magnitude itself would fit in a double.
            double Result = Math.Sqrt(Math.Pow(vx_y, 2) + Math.Pow(vx_z, 2));
            if (IsLogginActive()) WriteToLog(1, vx_y, vx_z, Result);
            return Result;
        } //---Calc

    } //---EqResDesignForcePerUnitLength

} //---NS: ASConnectionDesign.AS4100_1998.Equations
