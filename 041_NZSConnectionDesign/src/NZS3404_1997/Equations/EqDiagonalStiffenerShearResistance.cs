using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Diagonal stiffener shear resistance, 0.9·f_ys·A_s, with no slenderness reduction.
    /// EqDiagonalStiffenerBucklingCapacity multiplies this by alpha_c and k_f.
    /// </summary>
    public class EqDiagonalStiffenerShearResistance : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double f_ys, double A_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.90*{8}*{9}) = {7} * (0.90*{10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(113),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(65),
                    NomenclatureStiffeners.DisplayName(5),
                    f_ys.ToSmartString(DataType.AnalDesStress),
                    A_s.ToSmartString(DataType.AnalDesEffectiveArea),
                    Result.ToSmartString(DataType.AnalDesForcePerLength) },
                    "ASI DG12 p. 67", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.90*{7}*{8} = 0.90*{9}*{10} = {5}{11}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(113),
                    NomenclatureStiffeners.DisplayName(65),
                    NomenclatureStiffeners.DisplayName(5),
                    f_ys.ToSmartString(DataType.AnalDesStress),
                    A_s.ToSmartString(DataType.AnalDesEffectiveArea),
                    Result.ToSmartString(DataType.AnalDesForcePerLength) },
                    "ASI DG12 p. 67", EQuationPriority.Medium);
        }

        #endregion

        /// <summary>
        /// ASI DG12 p. 67
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="A_s">Effective area of diagonal stiffeners, according to AISC Seismic Design Manual 2ed Example II.5 usually taken as twice the cross-sectional area (mm^2)</param>
        /// <param name="f_ys">Equivalent stress in the diagonal stiffener design force divided by the effective area, reflecting combined compression and bending (MPa)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double f_ys, double A_s)
        {
            // Example: f_ys 250 MPa and A_s 2000 mm² give 0.9·250·2000 = 450000 N. A zero area or
            // zero stress gives zero capacity.
            double Result = TimesFactor * (0.9 * f_ys * A_s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_ys, A_s, Result);

            return Result;
        }

        /// <summary>
        /// The argument order (f_ys, A_s) is the reverse of EqDiagonalStiffenerBucklingCapacity.
        /// Both are double, so a swapped call compiles with the same result, but the log pairs each
        /// label with the wrong value.
        /// </summary>
        public static double Calc(double f_ys, double A_s)
        {
            double Result = 0.9 * f_ys * A_s;

            if (IsLogginActive())
                WriteToLog(1, f_ys, A_s, Result);

            return Result;
        }

    }
}
