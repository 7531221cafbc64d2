/*
 * Computes the thickness 6·M_max / (F_y·L_plate²), optionally scaled by a multiplier, and records
 * the symbolic and substituted equation at high priority while logging is active. Its symbols come
 * from EquationNomenclatureAISC360 rather than the end-plate splice nomenclature used by
 * neighbouring equation classes.
 */
using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqExtendedPlateMaxThickness : EqEquation
    {
        #region Methods
        /// <summary>
        /// The squared term is written in the template as the symbol followed by a 2 wrapped in the
        /// {1} marker, matching Math.Pow(L_plate, 2) in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_max, double F_y, double L_plate, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((6*{8})/({9}*{10}{1}2{1})) = {7} * ((6*{11})/({12}*{13}{1}2{1})) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(719), TimesFactor.ToSmartString(0),
                    EquationNomenclatureAISC360.DisplayName(447), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(394),
                    M_max.ToSmartString(DataType.Moment, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 10-89", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (6*{7})/({8}*{9}{1}2{1}) = (6*{10})/({11}*{12}{1}2{1}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(719),
                    EquationNomenclatureAISC360.DisplayName(447), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(394),
                    M_max.ToSmartString(DataType.Moment, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 10-89", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double M_max, double F_y, double L_plate)
        {
            // Rearranged, the result t satisfies F_y·t·L_plate²/6 = M_max. Example (N, mm): M_max
            // = 1.0e7, F_y = 250, L_plate = 200 gives 6.0e7 / (250·40 000) = 6 mm. An F_y or
            // L_plate of zero is not guarded, so the double division returns infinity or NaN.
            double Result = TimesFactor * (6 * M_max / (F_y * Math.Pow(L_plate, 2)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_max, F_y, L_plate, Result);
            }

            return Result;
        }

        public static double Calc(double M_max, double F_y, double L_plate)
        {
            double Result = 6 * M_max / (F_y * Math.Pow(L_plate, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, M_max, F_y, L_plate, Result);
            }

            return Result;
        }
        #endregion
    }
}
