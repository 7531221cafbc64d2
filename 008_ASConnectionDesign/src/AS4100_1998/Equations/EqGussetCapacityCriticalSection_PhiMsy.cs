using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gusset Design - Capacity of Critical Section Equation
    /// </summary>
    public class EqGussetCapacityCriticalSection_PhiMsy : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// Writes φMsy into the report twice: first with display names, then with numbers. Both
        /// halves must list the operands in the same order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double t_p, double h_p, double Result)
        {
            // The two templates differ only in whether the factor is shown. Both log the same
            // Result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six entries fill {0}-{5}. {6} is the result name and {7} the factor,
                // shown on both sides. Names are {8}-{11}, values {12}-{15} and the result {16}.
                // {1} brackets the exponent 2.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}*{10}*{11}{1}2{1}/4) = {7} * ({12}*{13}*{14}*{15}{1}2{1}/4) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int) NomenclatureMembers.CapacityBendingMajorAxisGusset),
                       TimesFactor.ToSmartString(),
                       Nomenclature.DisplayName((int) NomenclatureMembers.BlockShearMobilisationFactor),
                       Nomenclature.DisplayName((int)NomenclatureMembers.YieldStress1),
                       Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness), 
                       Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                       phi.ToSmartString(),f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                       t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Bending, "{2}[", "]{2}") },
                       "DG22 Sec. 4.11",
                       EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor the names move to {7}-{10} and the values to {11}-{14}.
                // Adding or removing an operand means renumbering every later placeholder.
                AddEquationToLog(
                "{6} = {7}*{8}*{9}*{10}{1}2{1}/4 = {11}*{12}*{13}*{14}{1}2{1}/4 = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int) NomenclatureMembers.CapacityBendingMajorAxisGusset),
                       Nomenclature.DisplayName((int) NomenclatureMembers.BlockShearMobilisationFactor),
                       Nomenclature.DisplayName((int)NomenclatureMembers.YieldStress1),
                       Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                       Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                       phi.ToSmartString(), 
                       f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                       t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Bending, "{2}[", "]{2}") },
                       "DG22 Sec. 4.11",
                       EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///             φMsy = φfy*tp*h2p/4
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="phi">On the column flange or beam connecting face = 1 NP if Mb/Ms does not exceed 1.0</param>
        /// <param name="f_y">Yield stress</param>
        /// <param name="t_p">Gusset plate thickness</param>
        /// <param name="h_p">Height of gusset plate</param>
        /// <returns>Capacity of Critical Section</returns>
        public static double Calc(double TimesFactor, double phi, double f_y, double t_p, double h_p)
        {
            // The factor scales the whole capacity. Example: φ 0.9, fy 250, tp 10, hp 300 gives
            // 0.9*250*10*300²/4 = 50,625,000, which is N·mm with MPa and mm. hp is squared, so
            // doubling it quadruples the result.
            double _result =TimesFactor* (phi * f_y * t_p * Math.Pow(h_p, 2) / 4);

            if (IsLogginActive())
            {
                // Logging runs after the value is computed and never changes what is returned.
                WriteToLog(TimesFactor, phi, f_y, t_p, h_p, _result);
            }
            return _result;
        }
        /// <summary>
        ///             φMsy = φfy*tp*h2p/4
        /// </summary>
        /// <param name="phi">On the column flange or beam connecting face = 1 NP if Mb/Ms does not exceed 1.0</param>
        /// <param name="f_y">Yield stress</param>
        /// <param name="t_p">Gusset plate thickness</param>
        /// <param name="h_p">Height of gusset plate</param>
        /// <returns>Capacity of Critical Section</returns>
        public static double Calc(double phi, double f_y, double t_p, double h_p)
        {
            // Same expression with no factor. The logger is given 1 so the report matches this
            // unscaled value.
            double _result = phi * f_y * t_p * Math.Pow(h_p, 2) / 4;

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_y, t_p, h_p, _result);
            }

            return _result;
        } 
        #endregion
    }
}
