using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case I.
    /// </summary>
    public class EqBeamWebShearFsCaseI : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            private static void WriteToLog(double TimesFactor, double F_y, double Result)
            {
                // TimesFactor shows as {7} on both sides. The F_y name is {8} and its value is
                // {9}.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // Result is a stress, so it is formatted as Stress rather than Force.
                    AddEquationToLog("{6} = {7} * (0.66*{8}) = {7} * (0.66*{9}) = {5}{10}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Low); 
                }
                else
                {
                    // The 0.66 coefficient is written literally in both templates. Changing it in
                    // Calc means changing it here too.
                    AddEquationToLog("{6} = 0.66*{7} = 0.66*{8} = {5}{9}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case I.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="F_y">yield strength of the steel </param>
            public static double Calc(double TimesFactor, double F_y)
            {
                // Calculate the result
                double Result = TimesFactor * ((0.66 *F_y));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, F_y, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case I.
            /// </summary> 
            /// <param name="F_y">yield strength of the steel </param>
            public static double Calc(double F_y)
            {
                // Calculate the result
                double Result = (0.66 *F_y);

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, F_y, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
