using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Beam flexural local buckling capacity as per AISC p. 9-7.
    /// </summary> 
    public class EqBeamFlexuralLocalBuckling : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Called only from Calc when logging is active. Result arrives already multiplied by
            /// TimesFactor, so the log shows the same number Calc returns. Example: phi 0.9, F_y
            /// 350 MPa, F_cr 300 MPa, S_net 1.0e6 mm³, e 150 mm. The smaller stress, 300, governs,
            /// giving 0.9*300*1.0e6/150 = 1.8e6 N. The moment is divided by e, so the result is
            /// logged as a Force. A zero e makes the double division return infinity or NaN instead
            /// of throwing.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi, double F_y, double F_cr, double S_net, double e, double Result)
            {
                // In the factor branch, {7} appears on both sides of the equation. Every name and
                // value index after it therefore sits one higher than in the plain template below.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // The first six array entries fill {0} to {5}. From {6} on come the symbol
                    // names and then the values, in the exact order the template numbers them.
                    // Adding or reordering a term means renumbering both the template and the
                    // array.
                    AddEquationToLog("{6} = {7} * ({8}*min({9}, {10})*{11}/{12}) = {7} * ({13}*min({14}, {15})*{16}/{17}) = {5}{18}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.M_cm),
                        TimesFactor.ToSmartString(),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_cr), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.S_net), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.e),
                        phi.ToSmartString(), 
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_cr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "AISC p. 9-7", ConnectionDesignFramework.Design.EQuationPriority.High); 
                }
                else
                {
                    // The plain form leaves TimesFactor out of the logged equation.
                    AddEquationToLog("{6} = {7}*min({8}, {9})*{10}/{11} = {12}*min({13}, {14})*{15}/{16} = {5}{17}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.M_cm), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_cr), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.S_net), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.e),
                        phi.ToSmartString(), 
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_cr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "AISC p. 9-7", ConnectionDesignFramework.Design.EQuationPriority.High);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Beam flexural local buckling capacity as per AISC p. 9-7.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="phi">Resistance factor.</param>
            /// <param name="F_y">yield strength of the steel </param>
            /// <param name="F_cr">Critical buckling stress </param>
            /// <param name="S_net">net elastic section modulus of the steel member. </param>
            /// <param name="e">Eccentricity. </param>
            public static double Calc(double TimesFactor, double phi, double F_y, double F_cr, double S_net, double e)
            {
                // Calculate the result
                double Result = TimesFactor * ((phi * MathExtensions.MathEx.Min(F_y, F_cr) *S_net)/e);

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, phi, F_y, F_cr, S_net, e, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Beam flexural local buckling capacity as per AISC p. 9-7.
            /// </summary> 
            /// <param name="phi">Resistance factor.</param>
            /// <param name="F_y">yield strength of the steel </param>
            /// <param name="F_cr">Critical buckling stress </param>
            /// <param name="S_net">net elastic section modulus of the steel member. </param>
            /// <param name="e">Eccentricity. </param>
            public static double Calc(double phi, double F_y,  double F_cr, double S_net, double e)
            {
                // Calculate the result
                double Result = (phi * MathExtensions.MathEx.Min(F_y, F_cr) *S_net)/e;
            

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, phi, F_y, F_cr, S_net, e, Result);
                }

                // Return the result
                return Result;
            }
        
        #endregion
    }
}
