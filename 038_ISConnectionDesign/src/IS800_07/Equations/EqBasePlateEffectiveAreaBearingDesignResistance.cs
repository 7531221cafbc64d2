/*
 * Computes a bearing force as effective area times maximum bearing stress, optionally scaled by a
 * factor, and logs the equation when logging is active. Each Calc works out the product itself and
 * passes inputs and result to WriteToLog. The log entry is labelled with the f_c display name and
 * formats the values as area, stress and force.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBasePlateEffectiveAreaBearingDesignResistance : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses between the factored and plain templates; in both, the
        /// result appears under the f_c symbol rather than under A_eff or f_pmax.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_eff, double f_pmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.f_c),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.f_pmax),
                    A_eff.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"), "Cl. 7.4.1.1",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.f_c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.f_pmax),
                    A_eff.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"), "Cl. 7.4.1.1",EQuationPriority.Medium);
        }
        /// <summary>
        /// Example: TimesFactor 0.9, A_eff 10000 and f_pmax 0.6 give 0.9 * 6000 = 5400. Units
        /// follow the inputs; no conversion happens here.
        /// </summary>
        public static double Calc(double TimesFactor, double A_eff, double f_pmax)
        {
            double Result = TimesFactor * (A_eff * f_pmax);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_eff, f_pmax, Result);
            return Result;

        }

        /// <summary>
        /// Unfactored product; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double A_eff, double f_pmax)
        {
            double Result = A_eff * f_pmax;
            if (IsLogginActive())
                WriteToLog(1, A_eff, f_pmax, Result);
            return Result;
        }
    }
}
