using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    /// <summary>
    /// AISC 341-10 F2.6b
    /// </summary>
    public class EqBraceRequiredSeismicSCBFTensileStrength : EqEquation
    {

        /// <summary>
        /// Same product as the OCBF tension equation; only the section text in the log entry
        /// differs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g, double Result)
        {

            // The factor is shown only when MustApplyTimesFactor returns true. The logged result
            // already includes it either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} is printed twice, beside the symbols and beside the numbers, so the
                // factor stays visible in the substituted line.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                new string[] { 
	                "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(DataType.Factor),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(654),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(17),
                    PhiOmega.ToSmartString(DataType.Factor),
                    R_y.ToSmartString(DataType.Factor),
                    F_y.ToSmartString(DataType.DesignStress, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.KLRatio, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "AISC 341 Sec. F2.6.c");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                new string[] { 
	                "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(654),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(17),
                    PhiOmega.ToSmartString(DataType.Factor),
                    R_y.ToSmartString(DataType.Factor),
                    F_y.ToSmartString(DataType.DesignStress, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.KLRatio, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "AISC 341 Sec. F2.6.c");
            }
        }

        /// <summary>
        /// AISC 341-10 F2.6b
        /// Calculates the required tensile strength of a SCBF brace, where V_brace is the force due to gravity loads and the brace forces at the beam-to-brace intersection resulting from brace tensile yielding
        /// </summary>
        /// <param name="TimesFactor">Calculation factor (Phi or Omega)</param>
        /// <param name="PhiOmega">Strength factor.</param>
        /// <param name="R_y">Yield strength expected factor.</param>
        /// <param name="F_y">Brace nominal yield strength.</param>
        /// <param name="A_g">Brace gross area.</param>
        /// <returns>The required tensile strength of a SCBF brace</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g)
        {
            // Example: PhiOmega 1, R_y 1.3, F_y 36 and A_g 8 give 374.4, and TimesFactor 2 doubles
            // it to 748.8.
            double result = TimesFactor * (PhiOmega * R_y * F_y * A_g);
            // No input is validated here, so a zero area yields a zero required strength.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, R_y, F_y, A_g, result);
            }

            return result;
        }

        /// <summary>
        /// AISC 341-10 F2.6b
        /// Calculates the required tensile strength of a SCBF brace, where V_brace is the force due to gravity loads and the brace forces at the beam-to-brace intersection resulting from brace tensile yielding
        /// </summary>
        /// <param name="PhiOmega">Strength factor.</param>
        /// <param name="R_y">Yield strength expected factor.</param>
        /// <param name="F_y">Brace nominal yield strength.</param>
        /// <param name="A_g">Brace gross area.</param>
        /// <returns>The required tensile strength of a SCBF brace</returns>
        public static double Calc(double PhiOmega, double R_y, double F_y, double A_g)
        {
            // Equivalent to Calc(1, PhiOmega, R_y, F_y, A_g), logging with a factor of 1.
            double result = PhiOmega * R_y * F_y * A_g;
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, R_y, F_y, A_g, result);
            }

            return result;
        }
    }
}
