using ConnectionDesignFramework.Design;
using General.Core;
using ConnectionDesignFramework;

namespace AISCSpecifications.AISC341._2010.Equations
{
    /// <summary>
    /// AISC 341-10 F2.4(b)
    /// </summary>
    public class EqBraceRequiredSeismicOCBFTensileStrength : EqEquation
    {
        /// <summary>
        /// Both layouts attach the same section reference to the log entry, whichever overload was
        /// called.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The outer factor {7} appears in both the symbolic and numeric halves. Values
                // start at {12}, four places after the symbols they replace.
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
                "AISC 341 Sec. F1.a.");
            }
            else
            {
                // With no factor, symbols run {7} to {10} and values {11} to {14}; the array must
                // keep that order.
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
                "AISC 341 Sec. F1.a.");
            }
        }

        /// <summary>
        /// AISC 341-10 F2.4(b)
        /// Calculates the required tensile strength of a SCBF or EBF brace, where V_brace is the force due to gravity loads,and the brace forces at the beam-to-brace intersection resulting from brace ﬂexural strength tensm Vbrace = PhiOmega*R_y*F_y*A_g
        /// </summary>
        /// <param name="TimesFactor">Calculation factor (Phi or Omega)</param>
        /// <param name="PhiOmega">Strength factor.</param>
        /// <param name="R_y">Yield strength expected factor.</param>
        /// <param name="F_y">Brace nominal yield strength.</param>
        /// <param name="A_g">Brace gross area.</param>
        /// <returns>The required tensile strength of a SCBF or EBF brace, where V_brace is the force due to gravity loads,and the brace forces at the beam-to-brace intersection resulting from brace ﬂexural</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g)
        {
            // No cap or minimum applies, so the result is linear in every input. For example,
            // PhiOmega 1, R_y 1.1, F_y 50 and A_g 10 give 550, and TimesFactor 0.9 gives 495.
            double result = TimesFactor * (PhiOmega * R_y * F_y * A_g);
            // A zero area or factor yields zero, and nothing here throws.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, R_y, F_y, A_g, result);
            }

            return result;
        }

        /// <summary>
        /// AISC 341-10 F1.(a)
        /// Calculates the required nominal tensile strength of a SCBF or EBF brace, where V_brace is the force due to gravity loads,and the brace forces at the beam-to-brace intersection resulting from brace ﬂexural strength tensm Vbrace = PhiOmega*R_y*F_y*A_g
        /// </summary>
        /// <param name="PhiOmega">Strength factor.</param>
        /// <param name="R_y">Yield strength expected factor.</param>
        /// <param name="F_y">Brace nominal yield strength.</param>
        /// <param name="A_g">Brace gross area.</param>
        /// <returns>The required tensile strength of a SCBF or EBF brace, where V_brace is the force due to gravity loads,and the brace forces at the beam-to-brace intersection resulting from brace ﬂexural</returns>
        public static double Calc(double PhiOmega, double R_y, double F_y, double A_g)
        {
            // Identical to Calc(1, PhiOmega, R_y, F_y, A_g), including the log written with a
            // factor of 1.
            double result = PhiOmega * R_y * F_y * A_g;
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, R_y, F_y, A_g, result);
            }
            return result;
        }
    }
}
