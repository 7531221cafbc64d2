using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Beam flexural rupture capacity as per AISC p. 9-6.
    /// </summary>
    public class EqBeamFlexuralRupture : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Logged only when logging is active. Result is phi*F_u*Z_net/e times TimesFactor.
            /// Example: phi 0.75, F_u 450 MPa, Z_net 5.0e5 mm³, e 100 mm gives 0.75*450*5.0e5/100 =
            /// 1.6875e6 N. This check pairs F_u with the plastic Z_net, where the yielding check
            /// pairs F_y with the elastic S_net.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi, double F_u, double Z_net, double e, double Result)
            {
                // With the factor shown, {7} is used twice, so names start at {8} and values at
                // {12}. The plain template below numbers them from {7} and {11}.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // The array must follow the placeholder numbers: six markers for {0}-{5}, then
                    // the result symbol, the factor, four names, four values and the result.
                    AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.M_cm),
                        TimesFactor.ToSmartString(),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_u), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.Z_net), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.e),
                        phi.ToSmartString(), 
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Z_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "AISC p. 9-6", ConnectionDesignFramework.Design.EQuationPriority.High); 
                }
                else
                {
                    // TimesFactor is not written in this form, so the log reads as a single case.
                    AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.M_cm), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_u), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.Z_net), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.e),
                        phi.ToSmartString(), 
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Z_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "AISC p. 9-6", ConnectionDesignFramework.Design.EQuationPriority.High);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Beam flexural rupture capacity as per AISC p. 9-6.
            /// </summary>
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="phi">Resistance factor.</param>
            /// <param name="F_u">specified minimum tensile strength of the steel </param>
            /// <param name="Z_net">net plastic section modulus of the steel member. </param>
            /// <param name="e">Eccentricity. </param>
            public static double Calc(double TimesFactor, double phi, double F_u, double Z_net, double e)
            {
                // Calculate the result
                double Result = TimesFactor * ((phi * F_u *Z_net)/e);

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, phi, F_u, Z_net, e, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Beam flexural rupture capacity as per AISC p. 9-6.
            /// </summary>
            /// <param name="phi">Resistance factor.</param>
            /// <param name="F_u">specified minimum tensile strength of the steel </param>
            /// <param name="Z_net">net plastic section modulus of the steel member. </param>
            /// <param name="e">Eccentricity. </param>
            public static double Calc(double phi, double F_u, double Z_net, double e)
            {
                // Calculate the result
                double Result = (phi * F_u *Z_net)/e;;

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, phi, F_u, Z_net, e, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
