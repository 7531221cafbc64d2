/*
 * Computes a net area as (a_e3 - d_h/2) * t_i, optionally scaled by a factor, and logs the working
 * when logging is active. The logged result symbol is the DisplayName entry that the block shear
 * equation shows for its net tension area term.
 */
using General.Core;
using General.DataRepository;

using ConnectionDesignFramework.Design;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCASupportLegBlockNetTensionAreaAnti : EqEquation
    {

        /// <summary>
        /// The unfactored template drops the outer brackets. In both templates the hole term is
        /// written over 2 to match the halving in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e3, double d_h, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9}/2)*{10}) = {7} * (({11} - {12}/2)*{13}) = {5}{14}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(88),
                        TimesFactor.ToSmartString(DataType.Number),
                        NomenclatureCleatAngle.DisplayName(4),
                        NomenclatureCleatAngle.DisplayName(21),
                        NomenclatureCleatAngle.DisplayName(50),
                        a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8}/2)*{9} = ({10} - {11}/2)*{12} = {5}{13}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureCleatAngle.DisplayName(88),
                        NomenclatureCleatAngle.DisplayName(4),
                        NomenclatureCleatAngle.DisplayName(21),
                        NomenclatureCleatAngle.DisplayName(50),
                        a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double a_e3, double d_h, double t_i)
        {
            // Example: a_e3 = 35 mm, d_h = 22 mm and t_i = 10 mm give (35 - 11) * 10 = 240 mm². A
            // factor of 0.5 halves that to 120 mm².
            var val = TimesFactor * ((a_e3 - d_h / 2d) * t_i);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_e3, d_h, t_i, val);
            }

            return val;
        }

        /// <summary>
        /// If a_e3 is less than d_h / 2, the result is negative and nothing clamps it. Passes 1d so
        /// the log matches the unscaled value.
        /// </summary>
        public static double Calc(double a_e3, double d_h, double t_i)
        {
            var val = (a_e3 - d_h / 2d) * t_i;

            if (IsLogginActive())
            {
                WriteToLog(1d, a_e3, d_h, t_i, val);
            }

            return val;
        }

    }//End of class
}//End of namespace
