/*
 * Computes the net tension area of the end plate as 2·t_p·(e_2 − d_0/2), optionally scaled, and
 * logs the worked equation when logging is active. The logged result uses the same nomenclature
 * entry as A_nt in the block tearing formulas. t_p and d_0 use the same entries as in the net
 * shear area. Both overloads compute before logging and keep no state.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
	 /// <summary>
    /// Computes the net area subjected to tension
    /// </summary>
    public class EqEPNetAreaSubjectToTension : EqEquation
	{
		#region Methods
        /// <summary>
        /// Writes the equation with t_p, e_2 and d_0 formatted as small distances and the result as
        /// an area. Like the net shear area writer, it passes 1 and EQuationPriority.High after the
        /// array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double e_2, double d_0, double Result)
        {
            // When the factor is shown, it takes index 7, which moves the symbols to 8–10 and the
            // values to 11–13. The else branch holds the same list one index lower.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}*({9} - {10}/2.0)) = {7} * (2.0*{11}*({12} - {13}/2.0)) = {5}{14}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(11),   //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial),  //7
                                            Nomenclature.DisplayName(460),  //8
                                            Nomenclature.DisplayName(119),  //9
                                            Nomenclature.DisplayName(94), //10
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"),   //11
                                            DoubleExtension.ToSmartString(e_2, DataType.DistanceSmall, "{2}[", "]{2}"),  //12
                                            DoubleExtension.ToSmartString(d_0, DataType.DistanceSmall, "{2}[", "]{2}"),  //13
                                            DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")},  //14
                                            1, EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.0*{7}*({8} - {9}/2.0) = 2.0*{10}*({11} - {12}/2.0) = {5}{13}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(11),   //6
                                            Nomenclature.DisplayName(460),  //7
                                            Nomenclature.DisplayName(119),  //8
                                            Nomenclature.DisplayName(94), //9
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"),   //10
                                            DoubleExtension.ToSmartString(e_2, DataType.DistanceSmall, "{2}[", "]{2}"),  //11
                                            DoubleExtension.ToSmartString(d_0, DataType.DistanceSmall, "{2}[", "]{2}"),  //12
                                            DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")},  //13
                                            1, EQuationPriority.High);

            }
        }
        #endregion

		#region Static methods
        /// <summary>
        /// Removes half of d_0 from e_2 and doubles the product with t_p. For t_p = 15, e_2 = 40
        /// and d_0 = 22: 40 − 11 = 29, and 2·15·29 = 870, which is then multiplied by TimesFactor.
        /// When d_0 is more than twice e_2, the bracket and the area turn negative; nothing limits
        /// it.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double e_2, double d_0)
        {
            //calculate the area
            double Result = TimesFactor*(2.0 * t_p * (e_2 - d_0 / 2.0));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, t_p, e_2, d_0, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Unfactored overload with identical arithmetic, logged with a factor of 1.0.
        /// </summary>
        public static double Calc(double t_p, double e_2, double d_0)
        {
            //calculate the area
            double Result = 2.0 * t_p * (e_2 - d_0 / 2.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, t_p, e_2, d_0, Result);

            //return the result
            return Result;
        }
		#endregion
	}

}
