/*
 * Computes a length-type value as 2*m_3 + 0.625*a_e1 + 0.5*s_g, optionally multiplied by a factor,
 * and logs the symbolic and numeric forms of the equation. Each Calc computes the value, then
 * calls WriteToLog only when IsLogginActive is true, and the unscaled overload passes 1.0 as the
 * factor.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGroupEndYieldPlateExtPattern : EqEquation
    {
        /// <summary>
        /// Inputs and result are all formatted with the same data type, so the logged terms share
        /// one unit; which template is used depends on MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_3, double a_e1, double s_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} to {10} are symbol names and {11} to {13} are the same three
                // inputs as numbers, in the order m_3, a_e1, s_g used by Calc.
                AddEquationToLog("{6} = {7} * (2*{8} + 0.625*{9} + 0.5*{10}) = {7} * (2*{11} + 0.625*{12} + 0.5*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(35), //-{6}- "phi_s_gR_p"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}-
                        NomenclatureBEP.DisplayName(46), //-{8}- "m_3"
                        NomenclatureBEP.DisplayName(0), //-{9}- "a_e1"
                        NomenclatureBEP.DisplayName(91), //-{10}- "s_g"
                        m_3.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{11}-
                        a_e1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{12}-
                        s_g.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{13}-
                        Result.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{14}-
                    }, 
                    "SCNZ X.D.5",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + 0.625*{8} + 0.5*{9} = 2*{10} + 0.625*{11} + 0.5*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(35), //-{6}- "phi_s_gR_p"
                        NomenclatureBEP.DisplayName(46), //-{7}- "m_3"
                        NomenclatureBEP.DisplayName(0), //-{8}- "a_e1"
                        NomenclatureBEP.DisplayName(91), //-{9}- "s_g"
                        m_3.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{10}-
                        a_e1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{11}-
                        s_g.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{12}-
                        Result.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{13}-
                    }, 
                    "SCNZ X.D.5",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double m_3, double a_e1, double s_g)
        {
            // The factor scales the whole sum, not each term; with m_3 = 40, a_e1 = 50 and s_g =
            // 100 the sum is 80 + 31.25 + 50 = 161.25, so a factor of 0.5 gives 80.625.
            double ret = TimesFactor * (2.0 * m_3 + 0.625 * a_e1 + 0.5 * s_g);

            if (IsLogginActive())
                WriteToLog(TimesFactor, m_3, a_e1, s_g, ret);

            return ret;
        }
        
        public static double Calc(double m_3, double a_e1, double s_g)
        {
            // Unscaled sum; zero or negative inputs are not checked and simply enter the sum.
            double ret = 2.0 * m_3 + 0.625 * a_e1 + 0.5 * s_g;

            if (IsLogginActive())
                WriteToLog(1.0, m_3, a_e1, s_g, ret);

            return ret;
        }

    }
}
