/*
 * Computes the elastic section modulus of a rectangular plate section, t_p·h_p²/6, with an
 * optional scale factor, and logs the worked equation when logging is active. The logged result
 * uses the same nomenclature entry as the W_elmin term in EqEPDesignBendingResistance's log. The
 * logged h_p uses the same entry as in the block tearing condition.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEPElasticModulus : EqEquation
    {
        #region Methods
        /// <summary>
        /// In both templates, the exponent 2.0 is wrapped in the index-1 token, the same way the
        /// block tearing log wraps the 0.5 power.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double h_p, double Result)
        {
            // Factor branch: the factor is entry 7, so the t_p and h_p symbols shift to 8 and 9
            // and their values to 10 and 11.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2.0{1}/6.0) = {7} * ({10}*{11}{1}2.0{1}/6.0) = {5}{12}{5}",    new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~",  //5
                                            Nomenclature.DisplayName(514), //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial), //7
                                            Nomenclature.DisplayName(460), //8
                                            Nomenclature.DisplayName(235), //9
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"), //10                                  
                                            DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"), //11
                                            DoubleExtension.ToSmartString(Result, DataType.Area_Cubic, "{2}[", "]{2}")}, //12
                                            "pt. 1-1 Sec. 6.2.5", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2.0{1}/6.0 = {9}*{10}{1}2.0{1}/6.0 = {5}{11}{5}",      new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~",  //5
                                            Nomenclature.DisplayName(514), //6
                                            Nomenclature.DisplayName(460), //7
                                            Nomenclature.DisplayName(235), //8
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"), //9
                                            DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"), //10
                                            DoubleExtension.ToSmartString(Result, DataType.Area_Cubic, "{2}[", "]{2}")}, //11
                                            "pt. 1-1 Sec. 6.2.5", EQuationPriority.High);   
            }
        }
        #endregion


        #region Static methods
        /// <summary>
        /// Squares h_p with Math.Pow, multiplies by the thickness, then divides by 6. For t_p = 20
        /// and h_p = 300, that is 20·90000/6 = 300000. Because h_p is squared, doubling the plate
        /// height quadruples the modulus, while doubling the thickness only doubles it.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double h_p)
        {
            //calculate the result
            double Result = TimesFactor * (t_p * Math.Pow(h_p, 2.0) / 6.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, t_p, h_p, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Unfactored overload; passes 1.0 to the writer for the plain template.
        /// </summary>
        public static double Calc(double t_p, double h_p)
        {
            //calculate the result
            double Result = t_p * Math.Pow(h_p, 2.0) / 6.0;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, t_p, h_p, Result);

            //return the result
            return Result;
        }
        #endregion
    }
}
