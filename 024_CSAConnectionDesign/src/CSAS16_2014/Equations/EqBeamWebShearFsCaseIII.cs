using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case III.
    /// </summary>
    public class EqBeamWebShearFsCaseIII : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Computes F_s = 961200/(d/w)² in MPa, so F_s falls with the square of web
            /// slenderness; F_y is not a parameter. Example: d 600 mm, w 6 mm gives d/w 100 and
            /// 961200/10000 = 96.12 MPa. A zero w gives zero, and a zero d gives infinity.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double d, double w, double Result)
            {
                // Multiplying by 1 N/mm² in Calc turns the dimensionless quotient into a stress in
                // the internal unit system. The log shows that factor as "1 MPa".
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // {1} brackets the squared exponent. Names are {8}-{9}, values {10}-{11} and
                    // the result {12}.
                    AddEquationToLog("{6} = {7} * ((961200/({8}/{9}){1}2{1})*(1 {2}[MPa]{2})) = {7} * ((961200/({10}/{11}){1}2{1})*(1 {2}[MPa]{2})) = {5}{12}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.d), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.w), 
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Low); 
                }
                else
                {
                    // Template without TimesFactor, with indices one lower. The log shows d and w
                    // separately, not their ratio.
                    AddEquationToLog("{6} = (961200/({7}/{8}){1}2{1})*(1 {2}[MPa]{2}) = (961200/({9}/{10}){1}2{1})*(1 {2}[MPa]{2}) = {5}{11}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.F_s), 
                        NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.d), NomenclatureBeam.DisplayName((int)NomenclatureBeam.Symbol.w), 
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                        "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case III.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="d">depth of web </param>
            /// <param name="w">web thickness </param>
            public static double Calc(double TimesFactor, double d, double w)
            {
                // Calculate the result
                double Result = TimesFactor * ((961200/System.Math.Pow(d/w, 2)* (1* Bentley.Structural.Units.GlobalUnitSystem.Force.N/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm)));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, d, w, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Ultimate shear stress of the beam web as per Cl. 13.4.1.1, case III.
            /// </summary> 
            /// <param name="d">depth of web </param>
            /// <param name="w">web thickness </param>
            public static double Calc(double d, double w)
            {
                // Calculate the result
                double Result = (961200/System.Math.Pow(d/w, 2)* (1* Bentley.Structural.Units.GlobalUnitSystem.Force.N/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm/ Bentley.Structural.Units.GlobalUnitSystem.Length.mm));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, d, w, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
