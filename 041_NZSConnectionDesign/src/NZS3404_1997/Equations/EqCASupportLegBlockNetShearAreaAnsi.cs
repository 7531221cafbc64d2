/*
 * Computes a net area by taking a gross area and removing (n_psup - 0.5) hole widths times a
 * thickness, optionally scaled by a factor, and logs the working when logging is active. The A_gsi
 * input is logged under the same DisplayName entry that the block shear equation uses for its
 * gross shear area. The result is logged under the entry that equation uses for its net shear
 * area.
 */
using General.Core;
using General.DataRepository;

using ConnectionDesignFramework.Design;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCASupportLegBlockNetShearAreaAnsi : EqEquation
    {

        /// <summary>
        /// Both templates write the 0.5 as a literal beside the count, matching the arithmetic in
        /// Calc. Only the factored form wraps the expression in {7} * (...).
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gsi, double n_psup, double d_h, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - (({9} - 0.5)*{10})*{11}) = {7} * ({12} - (({13} - 0.5)*{14})*{15}) = {5}{16}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(89),
                        TimesFactor.ToSmartString(DataType.Number),
                        NomenclatureCleatAngle.DisplayName(85),
                        NomenclatureCleatAngle.DisplayName(86),
                        NomenclatureCleatAngle.DisplayName(21),
                        NomenclatureCleatAngle.DisplayName(50),
                        A_gsi.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        n_psup.ToSmartString(DataType.Number),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - (({8} - 0.5)*{9})*{10} = {11} - (({12} - 0.5)*{13})*{14} = {5}{15}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(89),
                        NomenclatureCleatAngle.DisplayName(85),
                        NomenclatureCleatAngle.DisplayName(86),
                        NomenclatureCleatAngle.DisplayName(21),
                        NomenclatureCleatAngle.DisplayName(50),
                        A_gsi.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        n_psup.ToSmartString(DataType.Number),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A_gsi, double n_psup, double d_h, double t_i)
        {
            // Multiplication binds before subtraction, so the hole deduction is (n_psup - 0.5) *
            // d_h * t_i. Example: A_gsi = 2000 mm², n_psup = 3, d_h = 22 mm and t_i = 10 mm give
            // 2000 - 2.5 * 22 * 10 = 1450 mm².
            var val = TimesFactor * (A_gsi - (n_psup - 0.5) * d_h * t_i);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_gsi, n_psup, d_h, t_i, val);
            }

            return val;
        }

        /// <summary>
        /// No lower bound is applied, so enough holes or a large d_h make the result negative.
        /// n_psup = 0.5 leaves A_gsi unchanged. Passes 1d as the logged factor.
        /// </summary>
        public static double Calc(double A_gsi, double n_psup, double d_h, double t_i)
        {
            var val = A_gsi - (n_psup - 0.5) * d_h * t_i;

            if (IsLogginActive())
            {
                WriteToLog(1d, A_gsi, n_psup, d_h, t_i, val);
            }

            return val;
        }

    }//End of class
}//End of namespace
