using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// According to Cl. 5.11.4.1 of NZS 3404.
    /// </summary>
    public class EqNominalShearYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_y, double A_w, double Result)
        {
            // Chooses between printing the factor in front of the bracketed product and printing
            // the bare 0.6·f_y·A_w form.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vw),
                                    TimesFactor.ToSmartString(DataType.Dimensionless),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fy),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Aw),
                                    f_y.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.4.1", EQuationPriority.Medium );
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Vw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fy),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Aw),
                                    f_y.ToSmartString(DataType.StressOrPressure, "{2}[", "]{2}"),
                                    A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.4.1", EQuationPriority.Medium );
            }
        }
        /// <summary>
        /// Nominal Shear Yielding
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with.</param>
        /// <param name="f_y">Reduced design strength [MPa].</param>
        /// <param name="A_w">Shear area [mm].</param>
        /// <returns>The shear yield capacity [kN].</returns>
        public static Double Calc(Double TimesFactor, double f_y, double A_w)
        {
            // The factor multiplies the whole product; e.g. TimesFactor = 0.9, f_y = 300, A_w =
            // 2000 gives 0.9 × 0.6 × 300 × 2000 = 324000.
            Double Result = TimesFactor * (0.6 * f_y * A_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_y, A_w, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Yielding
        /// </summary>
        /// <param name="f_y">Reduced design strength [MPa].</param>
        /// <param name="A_w">Shear area [mm].</param>
        /// <returns>The shear yield capacity [kN].</returns>
        public static Double Calc(double f_y, double A_w)
        {
            // Same formula with no factor; e.g. f_y = 300, A_w = 2000 gives 0.6 × 300 × 2000 =
            // 360000. Zero or negative inputs pass through unchecked and give a zero or negative
            // result.
            Double Result = 0.6 * f_y * A_w;

            if (IsLogginActive())
            {
                // A factor of 1 is passed so the shared log writer can pick its form.
                WriteToLog(1, f_y, A_w, Result);
            }

            return Result;
        }
    }
}
