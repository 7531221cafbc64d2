/*
 * Computes a tension rupture capacity with shear lag as the sum of two parts. The first is 0.9
 * times the net area of the connected part times its ultimate strength, divided by gamma_M1. The
 * second is beta times the gross area of the outstanding leg times the yield strength, divided by
 * gamma_M0. An optional TimesFactor scales the whole sum. Both Calc overloads return the same
 * arithmetic result and, when logging is active, pass every input and the result to WriteToLog,
 * which writes the symbolic and substituted forms at High priority.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// ID = N661
    /// [IS800:2007, Cl.6.3.3, P38]
    /// </summary>
    public class EqTensionRuptureShearLagForAnglesChannelsAndWideFlangeSections : EqEquation
    {
        /// <summary>
        /// Labels come from NomenclatureBracing IDs rather than from the parameter names: A_nc is
        /// shown under A_net, beta under B and A_go under A_g. The result is shown under N and
        /// formatted as a force. The areas are formatted with DataType.Dimension, the stresses with
        /// DataType.Stress, and the two safety factors and beta with no data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_nc, double f_u, double gamma_M1, double beta, double A_go, double f_y, 
            double gamma_M0, double Result)
        {
            // The scaled template wraps the whole sum in TimesFactor * (...), which shifts every
            // later placeholder up by one compared with the plain template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}/{10} + {11}*{12}*{13}/{14}) = {7} * (0.9*{15}*{16}/{17} + {18}*{19}*{20}/{21}) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.N),
                        TimesFactor.ToSmartString(),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.A_net),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_u),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.gamma_M1),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.B),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.A_g),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_y),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.gamma_M0),
                        A_nc.ToSmartString(DataType.Dimension),
                        f_u.ToSmartString(DataType.Stress),
                        gamma_M1.ToSmartString(),
                        beta.ToSmartString(),
                        A_go.ToSmartString(DataType.Dimension),
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "Cl. 6.3.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}/{9} + {10}*{11}*{12}/{13} = 0.9*{14}*{15}/{16} + {17}*{18}*{19}/{20} = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.N),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.A_net),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_u),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.gamma_M1),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.B),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.A_g),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.f_y),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.ID.gamma_M0),
                        A_nc.ToSmartString(DataType.Dimension),
                        f_u.ToSmartString(DataType.Stress),
                        gamma_M1.ToSmartString(),
                        beta.ToSmartString(),
                        A_go.ToSmartString(DataType.Dimension),
                        f_y.ToSmartString(DataType.Stress),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "Cl. 6.3.3", EQuationPriority.High);
        }

        /// <param name="A_nc">The net area of the connected part.</param>
        /// <param name="f_u">The ultimate strength of the material of the connected part.</param>
        /// <param name="gamma_M1">The partial safety factor.</param>
        /// <param name="beta">Reduction factor depending on the number of bolts.</param>
        /// <param name="A_go">The gross area of the outstanding leg.</param>
        /// <param name="f_y">The yield strength of the material.</param>
        /// <param name="gamma_M0">Partial safety factor.</param>
        public static double Calc(double TimesFactor, double A_nc, double f_u, double gamma_M1, double beta, double A_go, double f_y, double gamma_M0)
        {
            // Example: A_nc 1000, f_u 410, gamma_M1 1.25, beta 1.0, A_go 500, f_y 250 and gamma_M0
            // 1.1 give 295200 + 113636.36 = 408836.36 before scaling. A zero gamma_M1 or gamma_M0
            // makes the double division yield infinity or NaN instead of throwing.
            var Var_Result = TimesFactor * ((0.9 * A_nc * f_u) / gamma_M1 + (beta * A_go * f_y) / gamma_M0);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_nc, f_u, gamma_M1, beta, A_go, f_y, gamma_M0, Var_Result);
            return Var_Result;
        }

        public static double Calc(double A_nc, double f_u, double gamma_M1, double beta, double A_go, double f_y, double gamma_M0)
        {
            // Same sum without the factor. The outer brackets keep both terms added together, so
            // the result matches the scaled overload called with TimesFactor 1.
            var Var_Result = ((0.9 * A_nc * f_u) / gamma_M1 + (beta * A_go * f_y) / gamma_M0);
            if (IsLogginActive()) WriteToLog(1, A_nc, f_u, gamma_M1, beta, A_go, f_y, gamma_M0, Var_Result);
            return Var_Result;
        }
        
    }
}
