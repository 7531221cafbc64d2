using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Beam flexural yielding capacity as per AISC p. 9-6.
    /// </summary> 
    public class EqBeamFlexuralYielding : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Same shape as the rupture check, but using F_y and the elastic S_net. Example: phi
            /// 0.9, F_y 350 MPa, S_net 4.0e5 mm³, e 120 mm gives 0.9*350*4.0e5/120 = 1.05e6 N. A
            /// zero e makes the double division return infinity or NaN instead of throwing.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi, double F_y, double S_net, double e, double Result)
            {
                // The factor branch places TimesFactor at {7} and repeats it after the first "=".
                // This shifts the names to {8}-{11] and the values to {12}-{15}.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // Values are formatted with their DataType so the log shows units; phi carries
                    // none. The result is logged as a Force because the moment capacity has been
                    // divided by e.
                    AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.M_cm),
                        TimesFactor.ToSmartString(),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.S_net), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.e),
                        phi.ToSmartString(), 
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "AISC p. 9-6", ConnectionDesignFramework.Design.EQuationPriority.High); 
                }
                else
                {
                    // Plain form without TimesFactor. Each index is one lower than in the branch
                    // above, so any change must be made to both templates.
                    AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.M_cm), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.S_net), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.e),
                        phi.ToSmartString(), 
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "AISC p. 9-6", ConnectionDesignFramework.Design.EQuationPriority.High);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Beam flexural yielding capacity as per AISC p. 9-6.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="phi">Resistance factor.</param>
            /// <param name="F_y">yield strength of the steel </param>
            /// <param name="S_net">net elastic section modulus of the steel member. </param>
            /// <param name="e">Eccentricity. </param>
            public static double Calc(double TimesFactor, double phi, double F_y, double S_net, double e)
            {
                // Calculate the result
                double Result = TimesFactor * ((phi * F_y *S_net)/e);

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, phi, F_y, S_net, e, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Beam flexural yielding capacity as per AISC p. 9-6.
            /// </summary> 
            /// <param name="phi">Resistance factor.</param>
            /// <param name="F_y">yield strength of the steel </param>
            /// <param name="S_net">net elastic section modulus of the steel member. </param>
            /// <param name="e">Eccentricity. </param>
            public static double Calc(double phi, double F_y, double S_net, double e)
            {
                // Calculate the result
                double Result = (phi * F_y *S_net)/e;;

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, phi, F_y, S_net, e, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
