/*
 * Computes the net shear area of the end plate as 2·t_p·(h_p − e_1 − (n_1 − 0.5)·d_0), with an
 * optional scale factor. The logged result uses the same nomenclature entry as A_nv in the block
 * tearing formulas. t_p and h_p use the same entries as in the elastic modulus. Both Calc
 * overloads compute first and then, when logging is on, hand every input to one writer.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	 /// <summary>
    /// Computes the net area of the end plate subjected to shear
    /// </summary>
    public class EqEPNetAreaSubjectToShear : EqEquation
	{
		#region Methods
        /// <summary>
        /// Formats t_p, h_p, e_1 and d_0 as small distances and the result as an area; n_1 is
        /// printed with Convert.ToString as a whole number. The final arguments pass 1 and
        /// EQuationPriority.High instead of a clause reference string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double h_p, double e_1, int n_1, double d_0, double Result)
        {
            // With the factor shown at index 7, the symbols run from 8 to 12 and the values from
            // 13 to 17. The else branch drops the factor, so every later index is one lower.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}*({9} - {10} - ({11} - 0.5)*{12})) = {7} * (2.0*{13}*({14} - {15} - ({16} - 0.5)*{17})) = {5}{18}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(12), //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial),  //7
                                            Nomenclature.DisplayName(460),  //8
                                            Nomenclature.DisplayName(235), //9
                                            Nomenclature.DisplayName(113), //10
                                            Nomenclature.DisplayName(369),  //11
                                            Nomenclature.DisplayName(94), //12
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"), //13
                                            DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"), //14
                                            DoubleExtension.ToSmartString(e_1, DataType.DistanceSmall, "{2}[", "]{2}"), //15
                                            Convert.ToString(n_1), //16
                                            DoubleExtension.ToSmartString(d_0, DataType.DistanceSmall, "{2}[", "]{2}"), //17
                                            DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")}, //18
                                            1, EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.0*{7}*({8} - {9} - ({10} - 0.5)*{11}) = 2.0*{12}*({13} - {14} - ({15} - 0.5)*{16}) = {5}{17}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(12), //6
                                            Nomenclature.DisplayName(460),  //7
                                            Nomenclature.DisplayName(235), //8
                                            Nomenclature.DisplayName(113), //9
                                            Nomenclature.DisplayName(369),  //10
                                            Nomenclature.DisplayName(94), //11
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"), //12
                                            DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"), //13
                                            DoubleExtension.ToSmartString(e_1, DataType.DistanceSmall, "{2}[", "]{2}"), //14
                                            Convert.ToString(n_1),  //15
                                            DoubleExtension.ToSmartString(d_0, DataType.DistanceSmall, "{2}[", "]{2}"),  //16
                                            DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")}, //17
                                            1, EQuationPriority.High);
                                                
            }
        }
        #endregion

		#region Static methods
        /// <summary>
        /// The subtraction (n_1 − 0.5) promotes the integer n_1 to double. For t_p = 15, h_p = 300,
        /// e_1 = 50, n_1 = 3 and d_0 = 22: (3 − 0.5)·22 = 55, then 300 − 50 − 55 = 195, and
        /// 2·15·195 = 5850, which is then scaled by TimesFactor. Nothing clamps the bracket, so the
        /// area comes out negative when e_1 and the deductions exceed h_p, and n_1 = 0 adds half of
        /// d_0 back.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double h_p, double e_1, int n_1, double d_0)
        {
            //calculate the area
            double Result = TimesFactor*(2.0 * t_p * (h_p - e_1 - (n_1 - 0.5) * d_0));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, t_p, h_p, e_1, n_1, d_0, Result);

            //return the result
            return Result;

        }
        /// <summary>
        /// Unfactored overload with the same arithmetic and edge cases, logged with a factor of
        /// 1.0.
        /// </summary>
        public static double Calc( double t_p, double h_p, double e_1, int n_1, double d_0)
        {
            //calculate the area
            double Result = 2.0 * t_p * (h_p - e_1 - (n_1 - 0.5) * d_0);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, t_p, h_p, e_1, n_1, d_0, Result);

            //return the result
            return Result;
        }
		#endregion
	}
}
