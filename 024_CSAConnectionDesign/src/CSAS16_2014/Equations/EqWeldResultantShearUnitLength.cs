using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Resultant shear per unit length from two perpendicular components.
    /// </summary>
    public class EqWeldResultantShearUnitLength : EqEquation
    {
        static void WriteToLog(double TimesFactor, double v_y, double v_z, double Result)            
        {
            // Both branches log at Level1, unlike the Level4 used by the other equations here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // v_y and v_z are shown under the F_y and F_z names, and the result under F_r.
                AddEquationToLog(
                    "{6} = {7} * ((({8}){1}2{1} + ({9}){1}2{1}){1}1/2{1}) = " +
                    "{7} * ((({10}){1}2{1} + ({11}){1}2{1}){1}1/2{1}) = " +
                    "{5}{12}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_r),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_z),
                            v_y.ToSmartString(DataType.HorizontalForceUnitLength, "{2}[", "]{2}"),
                            v_z.ToSmartString(DataType.HorizontalForceUnitLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.HorizontalForceUnitLength, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.High);
            }
            else
            {
                 AddEquationToLog(
                    "{6} = (({7}){1}2{1} + ({8}){1}2{1}){1}1/2{1} = " +
                    "(({9}){1}2{1} + ({10}){1}2{1}){1}1/2{1} = " +
                    "{5}{11}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_r),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_z),
                            v_y.ToSmartString(DataType.HorizontalForceUnitLength, "{2}[", "]{2}"),
                            v_z.ToSmartString(DataType.HorizontalForceUnitLength, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.HorizontalForceUnitLength, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.High);
            }            
        }


        /// <summary>
        /// Resultant shearing force per unit length for RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="v_y">Design shear per unit length on the y axis</param>
        /// <param name="v_z">Design shear per unit length on the z axis</param>       
        public static double Calc(double TimesFactor, double v_y, double v_z)
        {
            // Squaring drops the signs, so the result is never negative when TimesFactor is
            // positive. Example: v_y = 3, v_z = 4 gives 5. A component above about 1.3e154
            // overflows when squared, giving infinity even when the true resultant would fit in a
            // double. A NaN component gives NaN.
            var vResult = TimesFactor * (Math.Sqrt(Math.Pow(v_y, 2) + Math.Pow(v_z, 2))) ;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,  v_y, v_z, vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Resultant shearing force per unit length for RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="v_y">Design shear per unit length on the y axis</param>
        /// <param name="v_z">Design shear per unit length on the z axis</param>       
        public static double Calc(double v_y, double v_z)
        {
            // Same expression as the factored overload without the factor. Keep both in step.
            var vResult = (Math.Sqrt(Math.Pow(v_y, 2) + Math.Pow(v_z, 2)));

            if (IsLogginActive())
            {
                WriteToLog(1.0, v_y, v_z, vResult);
            }
            return vResult;
        }
    }
}
