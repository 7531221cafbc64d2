/*
 * Multiplies a length by a thickness to get an area, optionally scaled by a factor, and writes the
 * working to the equation log when logging is active. Each Calc overload computes the value before
 * it logs, so the returned number never depends on the log. The logged result symbol is the same
 * DisplayName entry that the block shear equation shows for its gross tension area term.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCASupportLegBlockGrossTensionAreaAgti : EqEquation
    {

        /// <summary>
        /// Array entries after the six fixed markers fill {6} upward in order. The factored
        /// template carries one extra entry, so every later index shifts by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e3, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7}, the factor, appears in both the symbolic half and the numeric half.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(90),
                        TimesFactor.ToSmartString(DataType.Number),
                        NomenclatureCleatAngle.DisplayName(4),
                        NomenclatureCleatAngle.DisplayName(50),
                        a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(90),
                        NomenclatureCleatAngle.DisplayName(4),
                        NomenclatureCleatAngle.DisplayName(50),
                        a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: factor 2, a_e3 = 35 mm and t_i = 10 mm give 2 * 350 = 700 mm².
        /// </summary>
        public static double Calc(double TimesFactor, double a_e3, double t_i)
        {
            var val = TimesFactor * (a_e3 * t_i);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_e3, t_i, val);
            }

            return val;
        }

        /// <summary>
        /// Passes 1d so the logged factor matches this unscaled value, e.g. 35 mm * 10 mm = 350
        /// mm².
        /// </summary>
        public static double Calc(double a_e3, double t_i)
        {
            var val = a_e3 * t_i;

            if (IsLogginActive())
            {
                WriteToLog(1d, a_e3, t_i, val);
            }

            return val;
        }

    }//End of class
}//End of namespace
