/*
 * Computes the effective area of a fillet weld as (√2 / 2) × (DW / 16 in) × L_w, optionally
 * multiplied by a factor. DW counts sixteenths of an inch, so DW / 16 converted through
 * GlobalUnitSystem.Length.In gives the leg size, and √2 / 2 reduces it to the throat. Each Calc
 * overload computes the area and then logs inputs and result when logging is active, citing Sec.
 * J2.4 at low priority.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using System;
    using ConnectionDesignFramework;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Every member is static; the class holds no state between calls.
    /// </summary>
    public class EqSimpleWeldEffectiveArea : EqEquation
    {
        /// <summary>
        /// Equation 9-17
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="DW"></param>
        /// <param name="L_w"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double DW, double L_w, double Result)
        {

            // The factor is shown only when MustApplyTimesFactor accepts it; both branches log the
            // same area.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for weld size and length, {10} is DW as a plain
                // number because it is a count rather than a length, {11} is the length and {12}
                // the area.
                AddEquationToLog(@"{6} = {7} * ((2){1}1/2{1}/2*{8}/16 {2}[in]{2}*{9}) = {7} * ((2){1}1/2{1}/2*{10}/16 {2}[in]{2}*{11}) = {5}{12}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(40), //6
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7 
                                                      EquationNomenclatureAISC360.DisplayName(186), //8 
                                                      EquationNomenclatureAISC360.DisplayName(412), //9 
                                                      DW.ToSmartString(DataType.UNITLESS),    //10
                                                      L_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),         //11
                                                      Result.ToSmartString(DataType.AREA, "{2}[", "]{2}"),     //12
                                               },
                                                "Sec. J2.4",
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                // Without the factor entry, the symbols are {7} and {8} and the values {9} to
                // {11}.
                AddEquationToLog(@"{6} = (2){1}1/2{1}/2*{7}/16 {2}[in]{2}*{8} = (2){1}1/2{1}/2*{9}/16 {2}[in]{2}*{10} = {5}{11}{5}",
														   new string[]
											   { 
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(40), //6
                EquationNomenclatureAISC360.DisplayName(186), //7
                EquationNomenclatureAISC360.DisplayName(412), //8
                DW.ToSmartString(DataType.UNITLESS),    //9
                L_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),         //10
                Result.ToSmartString(DataType.AREA, "{2}[", "]{2}"),     //11
                                               },
                                                "Sec. J2.4",
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// Equation 9-17
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="DW">[1-10] Size of weld - Leg size</param>
        /// <param name="L_w">Weld length</param>
        public static double Calc(double TimesFactor, double DW, double L_w)
        {
            // DW is a double, so DW / 16 is not truncated; with DW = 5, L_w = 10 and Length.In = 1
            // the throat is 0.7071 × 0.3125 ≈ 0.221 and the area ≈ 2.21.
            var result = TimesFactor * ((Math.Sqrt(2) / 2) * (DW / 16) * (GlobalUnitSystem.Length.In) * L_w);

            // The area is logged only after it is computed, so the logged and returned values
            // agree.
            if (IsLogginActive()) WriteToLog(TimesFactor, DW, L_w, result);

            return result;
        }

        /// <summary>
        /// Equation 9-17
        /// </summary>
        /// <param name="DW">[1-10] Size of weld - Leg size</param>
        /// <param name="L_w">Weld length</param>
        public static double Calc(double DW, double L_w)
        {
            // The factor of 1 is passed only to the logger.
            var dTimesFactor = 1;
            // Only DW is converted with Length.In; L_w must already be in the current length units
            // for the product to be a consistent area.
            var result = (Math.Sqrt(2) / 2) * (DW / 16) * (GlobalUnitSystem.Length.In) * L_w;

            // When logging is inactive the area is still returned without any log entry.
            if (IsLogginActive()) WriteToLog(dTimesFactor, DW, L_w, result);

            return result;
        }
    }
}
