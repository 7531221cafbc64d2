using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design tension resistance of the reinforcement steel: the characteristic resistance divided
    /// by the partial factor gamma_Ms, optionally scaled by TimesFactor, logged with reference to
    /// EC2-4 Table 7.1.
    /// </summary>
    public class EqReinforcementTensionSteelDesignResistance : EqEquation

    {
        /// <summary>
        /// Shows N_Rkre as a force and gamma_Ms as a bare number, since the partial factor has no
        /// unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Rkre, double gamma_Ms, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(71), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(79), NomenclatureFasteners.DisplayName(43), N_Rkre.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), gamma_Ms.ToSmartString(), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "[EC2-4] Table 7.1",Priority: EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(71), NomenclatureFasteners.DisplayName(79), NomenclatureFasteners.DisplayName(43), N_Rkre.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), gamma_Ms.ToSmartString(), Result.ToSmartString
                                                   (DataType.Force, lead: "{2}[", trail: "]{2}") }, 
                        "[EC2-4] Table 7.1",Priority: EQuationPriority.Medium);

        }

        /// <summary>
        /// Calculates the design tension resistance of the reinforcement steel
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>        
        /// <param name="N_Rkre">characteristic tension resistance of the reinforcement steel</param>
        /// <param name="gamma_Ms">partial factor for the reinforcement steel</param>
        /// <returns>Design tension resistance of the reinforcement steel</returns>
        public static double Calc(double TimesFactor, double N_Rkre, double gamma_Ms)
        {
            // The division is not guarded; a gamma_Ms of 0 yields infinity or NaN in double
            // arithmetic, not an exception. Example: 2 * (226000 / 1.15) ≈ 393043.
            var result = TimesFactor * (N_Rkre / gamma_Ms);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, N_Rkre, gamma_Ms, result);
            return result;
        }

        /// <summary>
        /// Calculates the design tension resistance of the reinforcement steel
        /// </summary>
        /// <param name="N_Rkre">characteristic tension resistance of the reinforcement steel</param>
        /// <param name="gamma_Ms">partial factor for the reinforcement steel</param>
        /// <returns>Design tension resistance of the reinforcement steel</returns>
        public static double Calc(double N_Rkre, double gamma_Ms)
        {
            // Example: 226000 / 1.15 ≈ 196522.
            var result = N_Rkre / gamma_Ms;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, N_Rkre, gamma_Ms, result);
            return result;
        }

    }
}
