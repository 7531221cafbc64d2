/*
 * Computes the gross shear area of the end plate as 2·h_p·t_p with an optional factor, and writes
 * the worked equation to the calculation log when logging is on. Both Calc overloads take h_p
 * before t_p, the reverse of the elastic modulus and net area classes. Positional arguments copied
 * from those calls must therefore be swapped.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Computes the shear area of the end plate in the connection
    /// </summary>
    public class EqEPShearArea : EqEquation
    {
        #region Methods
        /// <summary>
        /// Uses the same nomenclature entries for h_p and t_p as the elastic modulus log and
        /// formats the result as an area. Like the net area writers, it passes 1 and
        /// EQuationPriority.High.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double t_p, double Result)
        {
            // The factor branch shows the factor at index 7, outside the bracket. The else branch
            // removes it, so the h_p and t_p symbols drop from 8–9 to 7–8 and their values from
            // 10–11 to 9–10.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(22), //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial), //7
                                            Nomenclature.DisplayName(235), //8
                                            Nomenclature.DisplayName(460), //9
                                            DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"), //10
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"), //11
                                            DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")}, //12
                                            1, EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(22), //6
                                            Nomenclature.DisplayName(235),  //7
                                            Nomenclature.DisplayName(460), //8
                                            DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"), //9
                                            DoubleExtension.ToSmartString(t_p, DataType.DistanceSmall, "{2}[", "]{2}"), //10
                                            DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")}, //11
                                            1, EQuationPriority.High);                        

            }
        }
        #endregion

        #region Static methods
        /// <summary>
        /// Returns Shear Area of End Plate
        /// </summary>
        /// <param name="h_p">height of End Plate</param>
        /// <param name="t_p">thickness of End Plate</param>
        /// <returns>Shear Area of End Plate = 2.0 * h_p * t_p</returns>
        public static double Calc(double TimesFactor, double h_p, double t_p)
        {
            //calculate the area
            double Result = TimesFactor*(2.0 * h_p * t_p);

            // TimesFactor, which the parameter notes above leave out, multiplies the product. For
            // h_p = 300 and t_p = 15, the plain area is 9000, and a factor of 0.9 gives 8100. The
            // real factor is forwarded so the log can show it.
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, h_p, t_p, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Returns Shear Area of End Plate
        /// </summary>
        /// <param name="h_p">height of End Plate</param>
        /// <param name="t_p">thickness of End Plate</param>
        /// <returns>Shear Area of End Plate = 2.0 * h_p * t_p</returns>
        public static  double Calc(double h_p, double t_p)
        {
            //calculate the area
            double Result = 2.0 * h_p * t_p;

            // Logs with 1.0 so the writer can use the template without a factor. For the same t_p
            // and h_p, the area from EqEPNetAreaSubjectToShear equals this value minus 2·t_p·(e_1
            // + (n_1 − 0.5)·d_0).
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, h_p, t_p, Result);

            //return the result
            return Result;
        }
        #endregion
    }
}
