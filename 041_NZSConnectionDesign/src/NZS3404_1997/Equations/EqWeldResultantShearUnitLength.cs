/*
 * Computes a resultant weld force per unit length as the vector sum of two perpendicular
 * components, optionally scaled by a factor, and records the working in the report log. Both Calc
 * overloads compute the result first. Only when logging is active do they pass the inputs and the
 * result to WriteToLog, which picks one of two templates. The two-argument overload is the
 * three-argument one with a factor of 1, and logging never changes the value returned.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    // Source is DG25 Sec. 3.11.5
    public class EqWeldResultantShearUnitLength : EqEquation
    {
        /// <summary>
        /// In each template, placeholders {0} to {5} index the six style tokens at the front of the
        /// array, and {6} onward index the names and values after them, so reordering the array
        /// shifts every reference.
        /// </summary>
        private static void WriteToLog(
               double TimesFactor,
               double v_y,
               double v_z,
               double Result)
        {
            // Which template is used is decided here, not by which overload was called; the
            // two-argument Calc passes 1, so the form it logs depends on this check for 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1} wraps the 2 and the 1/2 as superscripts and {5} bolds the result; v_z and
                // the result use the same per-unit-length data type as v_y.
                AddEquationToLog(@"{6} = {7} * ((({8}){1}2{1} + ({9}){1}2{1}){1}1/2{1}) = {7} * ((({10}){1}2{1} + ({11}){1}2{1}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("RESULTANT_SHEAR_STRESS_USING_SQRT"),
                    TimesFactor.ToSmartString(DataType.Influence_Factor),
                    NomenclatureMembers.DisplayName("FORCE_YC_PER_UNIT_LENGTH"),
                    NomenclatureMembers.DisplayName("FORCE_STRESS_IN_WELDING_Z"),
                    v_y.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}"),
                    v_z.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "");
            }
            else
            {
                AddEquationToLog(@"{6} = (({7}){1}2{1} + ({8}){1}2{1}){1}1/2{1} = (({9}){1}2{1} + ({10}){1}2{1}){1}1/2{1} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("RESULTANT_SHEAR_STRESS_USING_SQRT"),
                    NomenclatureMembers.DisplayName("FORCE_YC_PER_UNIT_LENGTH"),
                    NomenclatureMembers.DisplayName("FORCE_STRESS_IN_WELDING_Z"),
                    v_y.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}"),
                    v_z.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weld_Force_Resultant_ForceInY_PerUnitLength, "{2}[", "]{2}") },
                    "");
            }
        }
        public static double Calc(
            double TimesFactor,
            double v_y,
            double v_z)
        {
            // Squaring makes the sign of each component irrelevant: v_y = 3 and v_z = -4 give 5,
            // and a TimesFactor of 0.9 turns that into 4.5.
            double Result = TimesFactor * Math.Sqrt(Math.Pow(v_y, 2) + Math.Pow(v_z, 2));

            // The log is written after the result is computed, so it shows exactly the value that
            // is returned.
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    v_y,
                    v_z,
                    Result);
            }

            return Result;
        }

        public static double Calc(
            double v_y,
            double v_z)
        {
            // This is the factored form without the factor, so v_y = 6 and v_z = 8 give 10.
            double Result = Math.Sqrt(Math.Pow(v_y, 2) + Math.Pow(v_z, 2));

            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    v_y,
                    v_z,
                    Result);
            }

            return Result;
        }
    }
}
