using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11.9.2a
    /// </summary>
    public class EqGussetEndPlateBoltInteraction : EqEquation
    {
        /// <summary>
        /// Logged at High priority, like the bolt shear and tension equations, while the gusset
        /// plate equations use Low.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_xx, double phi_V_f, double T_x, double phi_N_tf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Interaction), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Vxx), // Shear force on extreme bolt
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phiVf), // Design shear capacity of bolt
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Tx), // Tension force on extreme bolt
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phiNtf), // Design tension capacity of bolt
                    V_xx.ToSmartString(DataType.Force), // Shear force on extreme bolt
                    phi_V_f.ToSmartString(DataType.Force), // Design shear capacity of bolt
                    T_x.ToSmartString(DataType.Force), // Tension force on extreme bolt
                    phi_N_tf.ToSmartString(DataType.Force), // Design tension capacity of bolt
                    Result.ToSmartString() }, // Result
                    "SCNZ CON1303", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Interaction), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Vxx), // Shear force on extreme bolt
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phiVf), // Design shear capacity of bolt
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.Tx), // Tension force on extreme bolt
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.phiNtf), // Design tension capacity of bolt
                    V_xx.ToSmartString(DataType.Force), // Shear force on extreme bolt
                    phi_V_f.ToSmartString(DataType.Force), // Design shear capacity of bolt
                    T_x.ToSmartString(DataType.Force), // Tension force on extreme bolt
                    phi_N_tf.ToSmartString(DataType.Force), // Design tension capacity of bolt
                    Result.ToSmartString() }, // Result
                    "SCNZ CON1303", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double V_xx, double phi_V_f, double T_x, double phi_N_tf)
        {
            // TimesFactor multiplies the whole sum, not each term. Because both ratios are
            // squared, the sign of either force does not change the result.
            double Result = TimesFactor * (Math.Pow(V_xx / phi_V_f, 2) + Math.Pow(T_x / phi_N_tf, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_xx, phi_V_f, T_x, phi_N_tf, Result);
            }
            return Result;
        }

        public static double Calc(double V_xx, double phi_V_f, double T_x, double phi_N_tf)
        {
            // Example: V_xx 30 kN against phi_V_f 60 kN, and T_x 40 kN against phi_N_tf 80 kN,
            // give 0.25 + 0.25 = 0.5. A capacity of zero gives an infinite or NaN result.
            double Result = Math.Pow(V_xx / phi_V_f, 2) + Math.Pow(T_x / phi_N_tf, 2);

            if (IsLogginActive())
            {
                WriteToLog(1, V_xx, phi_V_f, T_x, phi_N_tf, Result);
            }
            return Result;
        }
    }
}
