using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Bolt bearing resistance on the connection parts as per Cl. 13.12.1.2.
    /// </summary>
    public class EqBearingResistance : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Computes V_Ra = 3.0*phi_br*n_b*t*d_bt*F_u, linear in every input, so any zero gives
            /// zero capacity. Example: phi_br 0.8, n_b 3, t 10 mm, d_bt 20 mm, F_u 450 MPa gives
            /// 3.0*0.8*3*10*20*450 = 648000 N.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi_br, double n_b, double t, double d_bt, double F_u, double Result)
            {
                // Uses the bolts nomenclature. TimesFactor sits at {7} on both sides, with the
                // names at {8}-{12}, the values at {13}-{17} and the result at {18}.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // n_b is a double and is logged without a unit, so a fractional bolt count is
                    // neither rejected nor rounded here.
                    AddEquationToLog("{6} = {7} * (3.0*{8}*{9}*{10}*{11}*{12}) = {7} * (3.0*{13}*{14}*{15}*{16}*{17}) = {5}{18}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.V_Ra), 
                        TimesFactor.ToSmartString(),
                        NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.phi_br), 
                        NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.n_b), NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.t), NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.d_bt), NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.F_u),       
                        phi_br.ToSmartString(), 
                        n_b.ToSmartString(),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "Cl. 13.12.1.2", ConnectionDesignFramework.Design.EQuationPriority.High); 
                }
                else
                {
                    // Without TimesFactor, the five names take {7}-{11} and the values {12}-{16}.
                    // Keep the array in the same order as the template.
                    AddEquationToLog("{6} = 3.0*{7}*{8}*{9}*{10}*{11} = 3.0*{12}*{13}*{14}*{15}*{16} = {5}{17}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.V_Ra), 
                        NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.phi_br), 
                        NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.n_b), NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.t), NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.d_bt), NomenclatureBolts.DisplayName((int)NomenclatureBolts.Symbol.F_u),       
                        phi_br.ToSmartString(), 
                        n_b.ToSmartString(),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "Cl. 13.12.1.2", ConnectionDesignFramework.Design.EQuationPriority.High);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Bolt bearing resistance on the connection parts as per Cl. 13.12.1.2.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="phi_br">Partial factor of bearing.</param>
            /// <param name="n_b">Number of vertical bolts.</param>
            /// <param name="t">Thickness of connection part.</param>
            /// <param name="d_bt">Max bolt diameter.</param>
            /// <param name="F_u">Specified ultimate strength of connection part.</param>
            public static double Calc(double TimesFactor, double phi_br, double n_b, double t, double d_bt, double F_u)
            {
                // Calculate the result
                double Result = TimesFactor * ((3.0 *phi_br*n_b*t*d_bt*F_u));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, phi_br, n_b, t, d_bt, F_u, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Bolt bearing resistance on the connection parts as per Cl. 13.12.1.2.
            /// </summary> 
            /// <param name="phi_br">Partial factor of bearing.</param>
            /// <param name="n_b">Number of vertical bolts.</param>
            /// <param name="t">Thickness of connection part.</param>
            /// <param name="d_bt">Max bolt diameter.</param>
            /// <param name="F_u">Specified ultimate strength of connection part.</param>
            public static double Calc(double phi_br, double n_b, double t, double d_bt, double F_u)
            {
                // Calculate the result
                double Result = (3.0 *phi_br*n_b*t*d_bt*F_u);

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, phi_br, n_b, t, d_bt, F_u, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
