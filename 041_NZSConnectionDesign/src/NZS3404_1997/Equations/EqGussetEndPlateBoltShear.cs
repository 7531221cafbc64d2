using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear demand of the critical bolt
    /// 4.11.9.2a-V_xx
    /// </summary>
    public class EqGussetEndPlateBoltShear : EqEquation
    {
        /// <summary>
        /// The result is logged under the Vxx symbol, which EqGussetEndPlateBoltInteraction also
        /// uses for its shear term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_cUFM, double n_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Vxx), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Vc), // Vertical shear force
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.n_p), // Number of rows of bolts
                    V_cUFM.ToSmartString(DataType.Force), // Vertical shear force
                    n_p.ToSmartString(), // Number of rows of bolts
                    Result.ToSmartString(DataType.Force) }, // Result
                    "SCNZ CON1303", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Vxx), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Vc), // Vertical shear force
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.n_p), // Number of rows of bolts
                    V_cUFM.ToSmartString(DataType.Force), // Vertical shear force
                    n_p.ToSmartString(), // Number of rows of bolts
                    Result.ToSmartString(DataType.Force) }, // Result
                    "SCNZ CON1303", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double V_cUFM, double n_p)
        {
            // Spreads the shear evenly over the rows. Example: V_cUFM 120 kN over n_p 4 gives 30
            // kN per bolt.
            double Result = TimesFactor * (V_cUFM / n_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_cUFM, n_p, Result);
            }
            return Result;
        }

        public static double Calc(double V_cUFM, double n_p)
        {
            // An n_p of zero gives an infinite or NaN result rather than an exception, and
            // fractional n_p is not rejected.
            double Result = V_cUFM / n_p;

            if (IsLogginActive())
            {
                WriteToLog(1, V_cUFM, n_p, Result);
            }
            return Result;
        }
    }
}
