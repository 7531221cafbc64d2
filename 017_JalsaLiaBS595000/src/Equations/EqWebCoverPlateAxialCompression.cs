/*
 * Computes the compression share F_c*(A_sec - 2*A_f)/A_sec, which is F_c scaled by the fraction of
 * the section area left after removing two A_f areas, with an optional multiplier. When logging is
 * active, it logs the formula at high priority, with forces and areas formatted by their data
 * type.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqWebCoverPlateAxialCompression : EqEquation
    {
        /// <summary>
        /// In both templates the value passed as A_sec is displayed under the A_g symbol. The
        /// multiplier appears only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double F_c,double A_sec,double A_f,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} - 2*{10})/{9}) = {7} * ({11}*({12} - 2*{13})/{12}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.F_c_cover_plate_alt4), TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(NomenclatureId.F_c), Nomenclature.DisplayName(NomenclatureId.A_g), Nomenclature.DisplayName(NomenclatureId.A_f), F_c.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                    A_sec.ToSmartString(DataType.AREA, "{2}[", "]{2}"), A_f.ToSmartString(DataType.AREA, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "BCSA-JSCSC p224", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} - 2*{9})/{8} = {10}*({11} - 2*{12})/{11} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.F_c_cover_plate_alt4),
                    Nomenclature.DisplayName(NomenclatureId.F_c), Nomenclature.DisplayName(NomenclatureId.A_g), Nomenclature.DisplayName(NomenclatureId.A_f), F_c.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                    A_sec.ToSmartString(DataType.AREA, "{2}[", "]{2}"), A_f.ToSmartString(DataType.AREA, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "BCSA-JSCSC p224", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double F_c, double A_sec, double A_f)
        {
            // Example: F_c 1000, A_sec 100 and A_f 25 give 1000*50/100 = 500. The result is
            // negative when 2*A_f exceeds A_sec, and A_sec 0 gives an infinity or NaN under double
            // division.
            var Result = TimesFactor * (F_c * (A_sec - 2 * A_f) / A_sec);

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_c, A_sec, A_f, Result);
            return Result;
        }

        public static double Calc(double F_c, double A_sec, double A_f)
        {
            // Unscaled form; logs with a factor of 1.
            var Result = F_c * (A_sec - 2 * A_f) / A_sec;

            if (IsLogginActive())
                WriteToLog(1, F_c, A_sec, A_f, Result);
            return Result;
        }
    }
}
