using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Beam web shear resistance as per Cl. 13.4.1.1.
    /// </summary>
    public class EqBeamWebShear : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Result is V_r = phi*A_w*F_s, times TimesFactor. Example: phi 0.9, A_w 3000 mm², F_s
            /// 231 MPa gives 0.9*3000*231 = 623700 N. Any zero input gives zero resistance.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double phi, double A_w, double F_s, double Result)
            {
                // With the factor shown, {7} is used twice. That leaves the names at {8}-{10}, the
                // values at {11}-{13} and the result at {14}.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // A_w is formatted as Area and F_s as Stress, so their product is logged as a
                    // Force. phi is dimensionless and is shown without a unit.
                    AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.V_r),
                        TimesFactor.ToSmartString(),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.A_w), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        phi.ToSmartString(), 
                        A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        F_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.High); 
                }
                else
                {
                    // No TimesFactor term here; every index is one lower than in the template
                    // above.
                    AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.V_r), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.phi),
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.A_w), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        phi.ToSmartString(), 
                        A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        F_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.High);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Beam web shear resistance as per Cl. 13.4.1.1.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="phi">Resistance factor.</param>
            /// <param name="A_w">Shear area of the web </param>
            /// <param name="F_s">Ultimate shear stress of the web </param>
            public static double Calc(double TimesFactor, double phi, double A_w, double F_s)
            {
                // Calculate the result
                double Result = TimesFactor * ((phi * A_w *F_s));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, phi, A_w, F_s, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Beam web shear resistance as per Cl. 13.4.1.1.
            /// </summary> 
            /// <param name="phi">Resistance factor.</param>
            /// <param name="A_w">Shear area of the web </param>
            /// <param name="F_s">Ultimate shear stress of the web </param>
            public static double Calc(double phi, double A_w, double F_s)
            {
                // Calculate the result
                double Result = (phi * A_w *F_s);;

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, phi, A_w, F_s, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
