/*
 * Computes a bolt tension demand as 1.4 times H_cUFM divided by the number of bolt rows n_p,
 * optionally multiplied by a times factor. When logging is active it logs the working under SCNZ
 * CON1303 with high priority. Each Calc overload computes before logging, so logging never changes
 * the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11.9.2a-T_x
    /// </summary>
    public class EqGussetEndPlateBoltTension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_cUFM, double n_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 1.4 coefficient is written literally into both templates, so changing it in
                // Calc also means updating these strings to keep the log consistent.
                AddEquationToLog("{6} = {7} * (1.4*{8}/{9}) = {7} * (1.4*{10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Tx), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Hc), // Horizontal shear force
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.n_p), // Number of rows of bolts
                    H_cUFM.ToSmartString(DataType.Force), // Horizontal shear force
                    n_p.ToSmartString(), // Number of rows of bolts
                    Result.ToSmartString(DataType.Force) }, // Result
                    "SCNZ CON1303", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 1.4*{7}/{8} = 1.4*{9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Tx), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Hc), // Horizontal shear force
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.n_p), // Number of rows of bolts
                    H_cUFM.ToSmartString(DataType.Force), // Horizontal shear force
                    n_p.ToSmartString(), // Number of rows of bolts
                    Result.ToSmartString(DataType.Force) }, // Result
                    "SCNZ CON1303", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double H_cUFM, double n_p)
        {
            // Example: H_cUFM = 100 kN and n_p = 4 give 1.4·100/4 = 35 kN. n_p = 0 gives an
            // infinite or NaN result, since nothing checks it.
            double Result = TimesFactor * (1.4 * H_cUFM / n_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_cUFM, n_p, Result);
            }
            return Result;
        }

        public static double Calc(double H_cUFM, double n_p)
        {
            // Multiplying before dividing differs from 1.4·(H_cUFM/n_p) only by floating-point
            // rounding.
            double Result = 1.4 * H_cUFM / n_p;

            if (IsLogginActive())
            {
                WriteToLog(1, H_cUFM, n_p, Result);
            }
            return Result;
        }
    }
}
