using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Radious Of Girration Of The Inner And Outer Plates</name>
     * <summary>Calculate the Radious Of Girration Of The Inner And Outer Plates</summary>
     * <returns>The Radious Of Girration Of The Inner And Outer Plates (in.)</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="I_yg">{I<sub>y-g</sub>} The moment of inertia of the inner or outer plate.</param>
     * <param name="A_g">{A<sub>g → xsd:double}(in.<sup>2</sup>) The surface of the the inner or outer plate.</param>
     * <reference>AISC 360-05, Sec. E2</reference>
     */
    public class EqRadiousOfGirationOfTheInnerAndOuterPlates : EqEquation
    {
        /// <summary>
        /// I_yg is formatted as a moment of inertia, A_g as an area and the result as a length. The
        /// report units therefore follow r = √(I/A).
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double I_yg,
            double A_g, 
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}0.5{1}) = {7} * (({10}/{11}){1}0.5{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(632),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(316),
                    EquationNomenclatureAISC360.DisplayName(17),
                    I_yg.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8}){1}0.5{1} = ({9}/{10}){1}0.5{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(632),
                    EquationNomenclatureAISC360.DisplayName(316),
                    EquationNomenclatureAISC360.DisplayName(17),
                    I_yg.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
        }

        /** <name>Radious Of Girration Of The Inner And Outer Plates</name>
         * <summary>Calculate the Radious Of Girration Of The Inner And Outer Plates</summary>
         * <returns>The Radious Of Girration Of The Inner And Outer Plates (in.)</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="I_yg">{I<sub>y-g</sub>} The moment of inertia of the inner or outer plate.</param>
         * <param name="A_g">{A<sub>g → xsd:double}(in.<sup>2</sup>) The surface of the the inner or outer plate.</param>
         * <reference>AISC 360-05, Sec. E2</reference>
         */
        public static double Calc(double TimesFactor, 
            double I_yg, 
            double A_g)
        {
            // Math.Pow(x, 0.5) acts as a square root here: I_yg = 2 and A_g = 8 give √0.25 = 0.5.
            // A_g = 0 with a positive I_yg gives positive infinity. Both zero, or a negative
            // ratio, give NaN. None of these cases throw.
            double Result = TimesFactor * Math.Pow(I_yg / A_g, 0.5);

            if (IsLogginActive())
                WriteToLog(TimesFactor, I_yg, A_g, Result);

            return Result;}

        /** <name>Radious Of Girration Of The Inner And Outer Plates</name>
         * <summary>Calculate the Radious Of Girration Of The Inner And Outer Plates</summary>
         * <returns>The Radious Of Girration Of The Inner And Outer Plates (in.)</returns>
         * <param name="I_yg">{I<sub>y-g</sub>} The moment of inertia of the inner or outer plate.</param>
         * <param name="A_g">{A<sub>g → xsd:double}(in.<sup>2</sup>) The surface of the the inner or outer plate.</param>
         * <reference>AISC 360-05, Sec. E2</reference>
         */
        public static double Calc(
            double I_yg, 
            double A_g)
        {
            // Same expression without the factor. Keep it identical to the scaled overload and to
            // both log templates.
            double Result = Math.Pow(I_yg / A_g, 0.5);

            // Runs only after Result is computed, so the report shows exactly the returned value.
            if (IsLogginActive())
                WriteToLog(1, I_yg, A_g, Result);

            return Result;}
    }
}
