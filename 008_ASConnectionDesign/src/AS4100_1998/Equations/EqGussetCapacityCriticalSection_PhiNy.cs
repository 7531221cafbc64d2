/*
 * Computes the axial capacity of a gusset's critical section as phi × h_p × t_p × f_y, optionally
 * scaled by a TimesFactor, and writes the working to the equation log when logging is active. Each
 * Calc overload computes its result first and only then, if IsLogginActive reports true, hands the
 * inputs and result to WriteToLog. The overload without a factor passes 1 to WriteToLog. Nothing
 * is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gusset Design - Capacity of Critical Section Equation
    /// </summary>
    public class EqGussetCapacityCriticalSection_PhiNy : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// The parameter order here is phi, h_p, t_p, f_y, which matches Calc but differs from the
        /// shear equation's f_y, h_p, t_p. Because every argument is a double, a swapped argument
        /// still compiles and the product stays the same, but the log would print each value under
        /// the wrong name.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double h_p, double t_p, double f_y, double Result)
        {
            // When the factor must be shown, the template wraps the base product in "{7} * (...)",
            // so the printed working multiplies out to the scaled result. The other branch prints
            // the bare product.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array entries 0–5 are fixed markup tokens that the template reuses: {5} brackets
                // the result, and each "{2}[" … "]{2}" prefix and suffix given to ToSmartString
                // points back at entry 2. Named entries start at index 6, followed by TimesFactor,
                // the symbol names and then the formatted values, in formula order.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int) NomenclatureMembers.CapacityAxialGusset),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName((int)NomenclatureMembers.BlockShearMobilisationFactor),
                    Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                    Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                    Nomenclature.DisplayName((int)NomenclatureMembers.YieldStress1),
                    phi.ToSmartString(),h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG22 Sec. 4.11",
                    EQuationPriority.Medium
                   );
            }
            else
            {
                // Without TimesFactor in the array, every later index shifts down by one: the
                // values fill {11}–{14} and the result fills {15}.
                AddEquationToLog(
                "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)NomenclatureMembers.CapacityAxialGusset),
                        Nomenclature.DisplayName((int)NomenclatureMembers.BlockShearMobilisationFactor),
                        Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                        Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                        Nomenclature.DisplayName((int)NomenclatureMembers.YieldStress1),
                        phi.ToSmartString(),
                        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                 );
            }

            
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///  φNyg = φ*tp*hp*fy
        /// </summary>
        /// <param name="phi">1.0</param>
        /// <param name="h_p">Height of gusset plate</param>
        /// <param name="t_p">Gusset plate thickness</param>
        /// <param name="f_y">Yield stress</param>
        /// <returns>Capacity of Critical Section</returns>
        public static double Calc(double TimesFactor, double phi, double h_p, double t_p, double f_y)
        {
            // Example: phi 1.0, h_p 300, t_p 10 and f_y 250 give 750000, and TimesFactor 2 gives
            // 1500000. The factor scales the returned capacity itself, not just the log.
            double _result = TimesFactor*(phi * h_p * t_p * f_y);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, h_p, t_p, f_y, _result);
            }

            return _result;
        }
        /// <summary>
        ///  φNyg = φ*tp*hp*fy
        /// </summary>
        /// <param name="phi">1.0</param>
        /// <param name="h_p">Height of gusset plate</param>
        /// <param name="t_p">Gusset plate thickness</param>
        /// <param name="f_y">Yield stress</param>
        /// <returns>Capacity of Critical Section</returns>
        public static double Calc(double phi, double h_p, double t_p, double f_y)
        {
            // This is the same product with an implied factor of 1, so a zero height, thickness or
            // yield stress gives a capacity of zero rather than an error.
            double _result = phi * h_p * t_p * f_y;

            if (IsLogginActive())
            {
                WriteToLog(1, phi, h_p, t_p, f_y, _result);
            }

            return _result;
        } 
        #endregion
    }
}
