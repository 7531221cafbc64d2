using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Critical Dimension of Cantilevered Portions of Base Plate
    /// </summary>
    [Serializable]
    public class EqCantileverDimParallelMomentHSSr : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Records the branch value with no section reference. {8} is the third entry after the six
        /// leading tokens, which is the converted Result.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(325),        //0
                    IsMajorAxis.ToString(), //1
                    Convert.ToString(Result)}, //2
                    "", 
                    EQuationPriority.High);
        }

        /// <summary>
        /// Depth case. The 0.95 in both templates is literal text and must match CalcTrue. depth_c
        /// is logged under its own nomenclature name.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double N_bp, double depth_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    TimesFactor.ToSmartString(DataType.Number),                //1
                    EquationNomenclatureAISC360.DisplayName(494),  //2
                    EquationNomenclatureAISC360.DisplayName(182),  //3
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //5
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //6
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    EquationNomenclatureAISC360.DisplayName(494),  //1
                    EquationNomenclatureAISC360.DisplayName(182),  //2
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //3
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //5                    
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
               
        }
        
        /// <summary>
        /// Width case. It uses the same 0.95 coefficient as the depth case but applies it to b_c,
        /// which is logged under a different name from depth_c.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double N_bp, double b_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    TimesFactor.ToSmartString(DataType.Number),                //1
                    EquationNomenclatureAISC360.DisplayName(494),  //2
                    EquationNomenclatureAISC360.DisplayName(63),  //3
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //5
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //6
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    EquationNomenclatureAISC360.DisplayName(494),  //1
                    EquationNomenclatureAISC360.DisplayName(63),  //2
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //3
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //5                    
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
        }
        #endregion

        #region Condition
        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="IsMajorAxis">Moment direction of column is in its major axis</param>
        /// <returns>True when the moment direction of the column is in its major axis</returns>
        public static bool Condition(bool IsMajorAxis)
        {
            // The result is just IsMajorAxis. Calling this instead of testing the flag directly
            // adds the branch decision to the log.
            bool result = IsMajorAxis;

            if (EqEquation.IsLogginActive())
                WriteConditionToLog(IsMajorAxis, result);

            return result;
        }
        #endregion

        #region CalcTrue
        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="depth_c">Out to out depth dimension of Round TubeRound or HSS/Tube</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcTrue(double N_bp, double depth_c)
        {
            // Example: N_bp = 20 and depth_c = 10 give (20 - 9.5) / 2 = 5.25. When 0.95 * depth_c
            // exceeds N_bp the result is negative, since nothing clamps it.
            double result = (N_bp - 0.95 * depth_c)/2;


            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, N_bp, depth_c, result);

            return result;
        }

        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="TimesFactor">Coefficient of result</param>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="depth_c">Out to out depth dimension of Round TubeRound or HSS/Tube</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcTrue(double TimesFactor, double N_bp, double depth_c)
        {
            // The factor multiplies before the halving, which gives the same value as scaling the
            // half. Example: a factor of 2 with N_bp = 20 and depth_c = 10 gives 2 * 10.5 / 2 =
            // 10.5.
            double result = TimesFactor * (N_bp - 0.95 * depth_c) / 2;


            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, N_bp, depth_c, result);

            return result;
        }
        #endregion

        #region CalcFalse
        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="b_c">Out to out width dimension of HSS or Tube</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcFalse(double N_bp, double b_c)
        {
            // Example: N_bp = 18 and b_c = 12 give (18 - 11.4) / 2 = 3.3. A b_c above N_bp / 0.95
            // gives a negative result.
            double result = (N_bp - 0.95 * b_c) / 2;

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, N_bp, b_c, result);

            return result;
        }

        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="TimesFactor">Coefficient of result</param>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="b_c">Out to out width dimension of HSS or Tube</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcFalse(double TimesFactor, double N_bp, double b_c)
        {
            // Example: a factor of 1.5 with N_bp = 18 and b_c = 12 gives 1.5 * 6.6 / 2 = 4.95.
            double result = TimesFactor * (N_bp - 0.95 * b_c) / 2;

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, N_bp, b_c, result);

            return result;
        }
        #endregion
    }
}
