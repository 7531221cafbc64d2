using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2010.Equations
{
    /// <summary>
    /// AISC 341-10 F2.6c.
    /// </summary>
    public class EqBraceRequiredCompressiveStrength : EqEquation
    {
        /// <summary>
        /// Symbols and values are passed as separate entries, so one log line shows the symbolic
        /// form, then the substituted numbers, then the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g, double P_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {13} appears twice because PhiOmega multiplies both terms of the minimum. {7}
                // likewise repeats the outer factor in the symbolic and numeric halves.
                AddEquationToLog("{6} = {7} * (Min({8}*{9}*{10}*{11}, {8}*1.14*{12})) = {7} * (Min({13}*{14}*{15}*{16}, {13}*1.14*{17})) = {5}{18}{5}",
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
                    EquationNomenclatureAISC360.DisplayName(543),
                    PhiOmega.ToSmartString(DataType.Factor),
                    R_y.ToSmartString(DataType.Factor),
                    F_y.ToSmartString(DataType.DesignStress, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.KLRatio, "{2}[", "]{2}"),
                    P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "AISC 341 Sec. F2.6c.");
            }
            else
            {
                // Without the factor every index after {6} shifts down by one, so adding or
                // removing an array entry means renumbering the format string.
                AddEquationToLog("{6} = Min({7}*{8}*{9}*{10}, {7}*1.14*{11}) = Min({12}*{13}*{14}*{15}, {12}*1.14*{16}) = {5}{17}{5}",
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
                    EquationNomenclatureAISC360.DisplayName(543),
                    PhiOmega.ToSmartString(DataType.Factor),
                    R_y.ToSmartString(DataType.Factor),
                    F_y.ToSmartString(DataType.DesignStress, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.KLRatio, "{2}[", "]{2}"),
                    P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "AISC 341 Sec. F2.6c.");
            }
        }

        /// <summary>
        /// AISC 341-10 F2.6c.
        /// Calculates the required compressive strength of a SCBF brace, where V_brace is described in the comment.
        /// </summary>
        /// <param name="TimesFactor">Calculation factor (Phi or Omega)</param>
        /// <param name="PhiOmega">Strength factor.</param>
        /// <param name="R_y">Yield strength expected factor.</param>
        /// <param name="F_y">Brace nominal yield strength.</param>
        /// <param name="A_g">Brace gross area.</param>
        /// <param name="P_n">Brace compressive strength (without strength factor).</param>
        /// <returns>The required compressive strength of a SCBF brace, where V_brace is the maximum of:	The required nominal shear strength of the brace obtained from analysis loads and the force from the gravity loading, without yielding of the bracing members;	The maximum force in the member, which develops as the nominal strength of the brace in tension (R_yF_yA_g) or compression (P_n) is reached, whichever is greater.</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g, double P_n)
        {
            // The factor is applied after the minimum. Example: PhiOmega 1, R_y 1.1, F_y 50, A_g
            // 10 and P_n 400 give Min(550, 456) = 456, and TimesFactor 1.5 makes it 684.
            double result = TimesFactor * (MathEx.Min(new double[] { PhiOmega * R_y * F_y * A_g, PhiOmega * 1.14 * P_n }));
            // Logging runs after the value is fixed and receives it by value, so turning logging
            // on or off cannot change the result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, R_y, F_y, A_g, P_n, result);
            }

            return result;
        }

        /// <summary>
        /// AISC 341-10 F2.6c.
        /// Calculates the required compressive strength of a SCBF brace, where V_brace is described in the comment.
        /// </summary>
        /// <param name="PhiOmega">Strength factor.</param>
        /// <param name="R_y">Yield strength expected factor.</param>
        /// <param name="F_y">Brace nominal yield strength.</param>
        /// <param name="A_g">Brace gross area.</param>
        /// <param name="P_n">Brace compressive strength (without strength factor).</param>
        /// <returns>The required compressive strength of a SCBF brace, where V_brace is the maximum of:	The required nominal shear strength of the brace obtained from analysis loads and the force from the gravity loading, without yielding of the bracing members;	The maximum force in the member, which develops as the nominal strength of the brace in tension (R_yF_yA_g) or compression (P_n) is reached, whichever is greater.</returns>
        public static double Calc(double PhiOmega, double R_y, double F_y, double A_g, double P_n)
        {
            // P_n comes last, after A_g. All five arguments are doubles passed by position, so a
            // misordered call still compiles. MathEx.Min receives exactly two candidates here.
            double result = MathEx.Min(new double[] { PhiOmega * R_y * F_y * A_g, PhiOmega * 1.14 * P_n });
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, R_y, F_y, A_g, P_n, result);
            }

            return result;
        }
    }
}
