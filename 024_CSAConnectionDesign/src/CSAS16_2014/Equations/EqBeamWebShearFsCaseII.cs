using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case II.
    /// </summary>
    public class EqBeamWebShearFsCaseII : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Computes F_s = 670*sqrt(F_y in MPa)/(d/w). Dividing F_y by 1 N/mm² turns it into a
            /// plain number in MPa whatever the internal units are, so the 670 coefficient applies
            /// to it. Multiplying by 1 N/mm² turns the result back into a stress. Example: F_y 350
            /// MPa, d 500 mm, w 10 mm gives d/w 50 and 670*18.708/50 = 250.7 MPa. A zero w gives
            /// F_s of zero, and a zero d gives infinity.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double F_y, double d, double w, double Result)
            {
                // The log writes "1 MPa" as literal text, while Calc uses 1 N/mm² from the unit
                // system. The two must stay in step.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // Names fill {8}-{10} and values {11}-{13}. {1} brackets the 1/2 exponent and
                    // {2} brackets the unit text, matching how the values are formatted.
                    AddEquationToLog("{6} = {7} * ((670*({8}/(1 {2}[MPa]{2})){1}1/2{1}/({9}/{10}))*(1 {2}[MPa]{2})) = {7} * ((670*({11}/(1 {2}[MPa]{2})){1}1/2{1}/({12}/{13}))*(1 {2}[MPa]{2})) = {5}{14}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.d), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.w), 
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Low); 
                }
                else
                {
                    // Same formula without TimesFactor, with every index one lower.
                    AddEquationToLog("{6} = (670*({7}/(1 {2}[MPa]{2})){1}1/2{1}/({8}/{9}))*(1 {2}[MPa]{2}) = (670*({10}/(1 {2}[MPa]{2})){1}1/2{1}/({11}/{12}))*(1 {2}[MPa]{2}) = {5}{13}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.d), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.w), 
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case II.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="F_y">yield strength of the steel </param>
            /// <param name="d">depth of web </param>
            /// <param name="w">web thickness </param>
            public static double Calc(double TimesFactor, double F_y, double d, double w)
            {
                // Calculate the result
                double Result = TimesFactor * ((670*System.Math.Sqrt(F_y/(1* Bentley.Structural.Units.GlobalUnitSystem.Force.N/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm))/(d/w)*(1* Bentley.Structural.Units.GlobalUnitSystem.Force.N/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm)));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, F_y, d, w, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case II.
            /// </summary> 
            /// <param name="F_y">yield strength of the steel </param>
            /// <param name="d">depth of web </param>
            /// <param name="w">web thickness </param>
            public static double Calc(double F_y, double d, double w)
            {
                // Calculate the result
                double Result = (670*System.Math.Sqrt(F_y/(1* Bentley.Structural.Units.GlobalUnitSystem.Force.N/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm))/(d/w)*(1* Bentley.Structural.Units.GlobalUnitSystem.Force.N/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, F_y, d, w, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
