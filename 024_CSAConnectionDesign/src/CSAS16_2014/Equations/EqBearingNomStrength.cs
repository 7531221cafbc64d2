using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations 
{
    /// <summary>
    /// Nominal bearing strength as per CSA A23.3 Cl. 10.8.1.
    /// </summary>
    public class EqBearingNomStrength : ConnectionDesignFramework.Design.EqEquation
    {
        #region Internal methods
            /// <summary>
            /// Computes P_cr = 0.85*f_c*min(sqrt(AreaRatio), 2)*A_1. Because the root is capped at
            /// 2, any AreaRatio of 4 or more gives the same result. Example: f_c 25 MPa, AreaRatio
            /// 9, A_1 1.0e5 mm² gives a root of 3, capped to 2, and 0.85*25*2*1.0e5 = 4.25e6 N. A
            /// negative AreaRatio makes Math.Sqrt return NaN.
            /// </summary>
            private static void WriteToLog(double TimesFactor, double f_c, double AreaRatio, double A_1, double Result)
            {
                // Symbol names come from the base plate nomenclature, not the beam nomenclature.
                if (MustApplyTimesFactor(TimesFactor) == true)
                {
                    // AreaRatio is formatted without a DataType because it is a ratio. f_c is a
                    // stress and A_1 an area, which makes the result a force.
                    AddEquationToLog("{6} = {7} * (0.85*{8}*min(({9}){1}1/2{1}, 2)*{10}) = {7} * (0.85*{11}*min(({12}){1}1/2{1}, 2)*{13}) = {5}{14}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.P_cr),
                        TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.f_c_prime), 
                        NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.AreaRatio), NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.A_1),
                        f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        AreaRatio.ToSmartString(), 
                        A_1.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "CSA A23.3 Cl. 10.8.1", ConnectionDesignFramework.Design.EQuationPriority.Medium); 
                }
                else
                {
                    // The 0.85 coefficient and the cap of 2 appear literally here and in Calc, so
                    // keep them in step. TimesFactor is omitted in this form.
                    AddEquationToLog("{6} = 0.85*{7}*min(({8}){1}1/2{1}, 2)*{9} = 0.85*{10}*min(({11}){1}1/2{1}, 2)*{12} = {5}{13}{5}",
                        new string[] {
                        "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.P_cr), NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.f_c_prime), 
                        NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.AreaRatio), NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.A_1),
                        f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        AreaRatio.ToSmartString(), 
                        A_1.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                        "CSA A23.3 Cl. 10.8.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
                };
            }
        #endregion

        #region Public methods
            /// <summary>
            /// Nominal bearing strength as per CSA A23.3 Cl. 10.8.1.
            /// </summary> 
            /// <param name="TimesFactor">Number of cases of method.</param>
            /// <param name="f_c">Specified compressive strength of concrete under the plate.</param>
            /// <param name="AreaRatio">Area ratio of bearing area and contact area of the plate.</param>
            /// <param name="A_1">Bearing area of the plate.</param>
            public static double Calc(double TimesFactor, double f_c, double AreaRatio, double A_1)
            {
                // Calculate the result
                double Result = TimesFactor * ((0.85 *f_c*MathExtensions.MathEx.Min((System.Math.Sqrt(AreaRatio)), 2)*A_1));

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(TimesFactor, f_c, AreaRatio, A_1, Result);
                }

                // Return the result
                return Result;
            }

            /// <summary>
            /// Nominal bearing strength as per CSA A23.3 Cl. 10.8.1.
            /// </summary> 
            /// <param name="f_c">Specified compressive strength of concrete under the plate.</param>
            /// <param name="AreaRatio">Area ratio of bearing area and contact area of the plate.</param>
            /// <param name="A_1">Bearing area of the plate.</param>
            public static double Calc(double f_c, double AreaRatio, double A_1)
            {
                // Calculate the result
                double Result = (0.85 *f_c*MathExtensions.MathEx.Min((System.Math.Sqrt(AreaRatio)), 2)*A_1);

                // Check the logging
                if (IsLogginActive() == true)
                {
                    // Write to log file
                    WriteToLog(1, f_c, AreaRatio, A_1, Result);
                }

                // Return the result
                return Result;
            }
        #endregion
    }
}
