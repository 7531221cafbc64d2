using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11(6) phiVy
    /// </summary>
    public class EqGussetCapacityCriticalSection_PhiVy : EqEquation
    {
        /// <summary>
        /// Writes the worked calculation to the log. Slots {0} to {5} are the brace tokens at the
        /// head of the array, so the symbol starts at {6}. The result is printed between two {5}
        /// tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double h_p, double t_p, double Result)
        {
            // In this form {7} is the factor and is printed twice, so every later slot is one
            // higher than in the plain form below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phiVy), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phi), // Strength reduction factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.fy), // Minimum strength of plate
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.h_p), // Critical depth of plate
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.t_p), // Plate thickness
                    phi.ToSmartString(), // Strength reduction factor
                    f_y.ToSmartString(DataType.Stress), // Minimum strength of plate
                    h_p.ToSmartString(DataType.Length), // Critical depth of plate
                    t_p.ToSmartString(DataType.Length), // Plate thickness
                    Result.ToSmartString(DataType.Force) }, // Result
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                // If the arithmetic in Calc changes, both log forms must be changed to match, or
                // the log will show a different sum from the returned value.
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phiVy), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phi), // Strength reduction factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.fy), // Minimum strength of plate
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.h_p), // Critical depth of plate
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.t_p), // Plate thickness
                    phi.ToSmartString(), // Strength reduction factor
                    f_y.ToSmartString(DataType.Stress), // Minimum strength of plate
                    h_p.ToSmartString(DataType.Length), // Critical depth of plate
                    t_p.ToSmartString(DataType.Length), // Plate thickness
                    Result.ToSmartString(DataType.Force) }, // Result
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_y, double h_p, double t_p)
        {
            // Example: phi 0.9, f_y 250 MPa, h_p 200 mm and t_p 10 mm give 0.9*0.6*250*200*10 =
            // 270000 N. A factor of 1.2 makes that 324000 N.
            double Result = TimesFactor * (phi * 0.6 * f_y * h_p * t_p);

            // The result is computed whether or not logging is on; logging only adds the written
            // calculation.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_y, h_p, t_p, Result);
            }
            return Result;
        }

        public static double Calc(double phi, double f_y, double h_p, double t_p)
        {
            double Result = phi * 0.6 * f_y * h_p * t_p;

            if (IsLogginActive())
            {
                // Passes 1 as the factor. MustApplyTimesFactor decides whether the factor appears
                // in the log.
                WriteToLog(1, phi, f_y, h_p, t_p, Result);
            }
            return Result;
        }
    }
}
