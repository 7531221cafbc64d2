/*
 * Computes a factored moment for an end plate splice from the force N_ty, the factor phi_b and
 * three lengths d_prima, e_1prima and e_2. The formula is phi_b·N_ty·(2·d′ + 4·(e_1′ + e_2))/(d′ +
 * e_1′ + e_2)·d′, with an optional outer scale factor. Unlike the other equation classes here, its
 * symbols come from NomenclatureEPSpliceEN rather than Nomenclature. The two static Calc overloads
 * compute first and then, when logging is on, pass all inputs to one writer that records the
 * symbolic and substituted forms.
 */
using General.Core;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqEndPlateSpliceMoment4SideBoltsAxialTension : EqEquation
	{
		#region Methods

        /// <summary>
        /// Formats phi_b as a plain number, N_ty as a force, the three lengths as small distances
        /// and the result as a moment. d_prima appears three times in each half of a template, so
        /// in the factor form a single entry is repeated at index 10 for the symbol and at index 15
        /// for the value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima,
                                       double e_2, double Result)
        {
            // The factor form puts the factor at index 7 and brackets the whole product. The else
            // branch starts phi_b at 7 instead, shifting each later entry down by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(({9}*(2*{10} + 4*({11} + {12})))/({10} + {11} + {12}))*{10}) = {7} * ({13}*(({14}*(2*{15} + 4*({16} + {17})))/({15} + {16} + {17}))*{15}) = {5}{18}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~",  //5
                                            NomenclatureEPSpliceEN.DisplayName(27),  //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial),  //7
                                            NomenclatureEPSpliceEN.DisplayName(19),  //8
                                            NomenclatureEPSpliceEN.DisplayName(28),  //9
                                            NomenclatureEPSpliceEN.DisplayName(23),  //10
                                            NomenclatureEPSpliceEN.DisplayName(25),  //11
                                            NomenclatureEPSpliceEN.DisplayName(29),  //12
                                            DoubleExtension.ToSmartString(phi_b, DataType.NoSpecial),  //13
                                            DoubleExtension.ToSmartString(N_ty, DataType.Force, "{2}[", "]{2}"),  //14
                                            DoubleExtension.ToSmartString(d_prima, DataType.DistanceSmall, "{2}[", "]{2}"),  //15
                                            DoubleExtension.ToSmartString(e_1prima, DataType.DistanceSmall, "{2}[", "]{2}"),  //16
                                            DoubleExtension.ToSmartString(e_2, DataType.DistanceSmall, "{2}[", "]{2}"),  //17
                                            DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")},  //18
                                            "ASI DG24 Sec. 4.11.3");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*(({8}*(2*{9} + 4*({10} + {11})))/({9} + {10} + {11}))*{9} = {12}*(({13}*(2*{14} + 4*({15} + {16})))/({14} + {15} + {16}))*{14} = {5}{17}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~",  //5
                                            NomenclatureEPSpliceEN.DisplayName(27),  //6
                                            NomenclatureEPSpliceEN.DisplayName(19),  //7
                                            NomenclatureEPSpliceEN.DisplayName(28),  //8
                                            NomenclatureEPSpliceEN.DisplayName(23),  //9
                                            NomenclatureEPSpliceEN.DisplayName(25),  //10
                                            NomenclatureEPSpliceEN.DisplayName(29),  //11
                                            DoubleExtension.ToSmartString(phi_b, DataType.NoSpecial),  //12
                                            DoubleExtension.ToSmartString(N_ty, DataType.Force, "{2}[", "]{2}"),  //13
                                            DoubleExtension.ToSmartString(d_prima, DataType.DistanceSmall, "{2}[", "]{2}"),  //14
                                            DoubleExtension.ToSmartString(e_1prima, DataType.DistanceSmall, "{2}[", "]{2}"),  //15
                                            DoubleExtension.ToSmartString(e_2, DataType.DistanceSmall, "{2}[", "]{2}"),  //16
                                            DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")},  //17
                                            "ASI DG24 Sec. 4.11.3");

            }
        }

        #endregion

		#region Static methods

        /// <summary>
        /// N_ty is multiplied by a ratio that weighs d_prima twice and the two edge lengths four
        /// times against their plain sum; the result is then scaled by phi_b and multiplied by
        /// d_prima. For phi_b = 0.8, N_ty = 100, d_prima = 400, e_1prima = 50 and e_2 = 50: 2·400 +
        /// 4·100 = 1200, divided by 500 gives 2.4. Times 100 is 240, times 0.8 is 192, and times
        /// 400 is 76800. With all lengths positive, the ratio lies between 2 and 4. A zero sum of
        /// the lengths gives an infinite or NaN result rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            //compute the result
            double Result = TimesFactor * (phi_b * (N_ty * (2.0 * d_prima + 4.0 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi_b, N_ty, d_prima, e_1prima, e_2, Result);

            //return the result
            return Result;
        }

        /// <summary>
        /// Unfactored overload with the same arithmetic; it forwards 1.0 so the writer can choose
        /// the template without the factor.
        /// </summary>
        public static double Calc(double phi_b, double N_ty, double d_prima, double e_1prima, double e_2 )
        {
            //compute the result
            double Result = phi_b * (N_ty * (2.0 * d_prima + 4.0 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, phi_b, N_ty, d_prima, e_1prima, e_2, Result);

            //return the result
            return Result;
        }
		#endregion
	}
}
