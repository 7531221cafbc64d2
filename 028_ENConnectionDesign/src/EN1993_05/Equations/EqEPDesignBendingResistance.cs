/*
 * Computes the end plate's design bending resistance as W_elmin·f_y/gamma_M0, optionally scaled by
 * a factor. When logging is on, it records the worked equation in the calculation log. Both static
 * Calc overloads compute first and then pass the inputs and result to the private writer; no state
 * is kept between calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
    /// Computes the design bending resistence of the end plate
    /// </summary>
    public class EqEPDesignBendingResistance :EqEquation
	{
		#region Methods
        /// <summary>
        /// Builds one of two log templates. Unlike the block tearing writers, it passes
        /// EQuationPriority.High as well as the clause reference. The result is formatted as a
        /// moment, W_elmin as a cubic length and f_y as a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_elmin, double f_y, double gamma_M0, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it becomes entry 7 and wraps the
            // bracket, so every symbol and value after it sits one index higher than in the else
            // branch. Each array must stay in step with its own template.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",      new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~",  //5
                                            Nomenclature.DisplayName(344), //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial), //7
                                            Nomenclature.DisplayName(514), //8
                                            Nomenclature.DisplayName(194), //9
                                            Nomenclature.DisplayName(212), //10
                                            DoubleExtension.ToSmartString(W_elmin, DataType.Area_Cubic, "{2}[", "]{2}"), //11
                                            DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"), //12
                                            DoubleExtension.ToSmartString(gamma_M0, DataType.NoSpecial), //13
                                            DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}, //14
                                            "pt. 1-1 Eq. 6.14", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",      new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~",  //5
                                            Nomenclature.DisplayName(344), //6
                                            Nomenclature.DisplayName(514), //7
                                            Nomenclature.DisplayName(194), //8
                                            Nomenclature.DisplayName(212), //9
                                            DoubleExtension.ToSmartString(W_elmin, DataType.Area_Cubic, "{2}[", "]{2}"), //10
                                            DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"), //11
                                            DoubleExtension.ToSmartString(gamma_M0, DataType.NoSpecial), //12
                                            DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}, //13
                                            "pt. 1-1 Eq. 6.14", EQuationPriority.High);                                
            }
        }
        #endregion


		#region Static methods
        /// <summary>
        /// Multiplies the plain resistance by TimesFactor. For example, W_elmin = 300000, f_y = 275
        /// and gamma_M0 = 1.0 give 82500000, and a factor of 0.5 halves it to 41250000. A gamma_M0
        /// of zero yields an infinite or NaN result, not an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double W_elmin, double f_y, double gamma_M0)
        {
            //calculate the result
            double Result = TimesFactor*(W_elmin * f_y / gamma_M0);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, W_elmin, f_y, gamma_M0, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Unfactored overload; it logs with a factor of 1.0 so the writer can fall back to the
        /// template without the factor.
        /// </summary>
        public static  double Calc(double  W_elmin, double f_y, double gamma_M0)
        {
            //calculate the result
            double  Result = W_elmin * f_y / gamma_M0;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, W_elmin, f_y, gamma_M0, Result);

            //return the result
            return Result;
        }
        #endregion
	}
}
