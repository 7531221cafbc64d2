using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Critical Dimension of Cantilevered Portions of Base Plate
    /// </summary>
    [Serializable]
    public class EqCantileverDimParallelMomentHSSc : EqEquation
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
        /// The 0.8 in both templates is literal text, not read from the calculation. It must match
        /// the coefficient used in CalcTrue, or the log will disagree with the returned value.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double N_bp, double D, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    TimesFactor.ToSmartString(DataType.Number),                //1
                    EquationNomenclatureAISC360.DisplayName(494),  //2
                    EquationNomenclatureAISC360.DisplayName(139),  //3
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //5
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //6
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    EquationNomenclatureAISC360.DisplayName(494),  //1
                    EquationNomenclatureAISC360.DisplayName(139),  //2
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //3
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //5                    
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
        }
           
        /// <summary>
        /// Writes the same formula and coefficient as WriteCalcTrueToLog, matching CalcFalse, which
        /// also applies 0.8 to D.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double N_bp, double D, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    TimesFactor.ToSmartString(DataType.Number),                //1
                    EquationNomenclatureAISC360.DisplayName(494),  //2
                    EquationNomenclatureAISC360.DisplayName(139),  //3
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //5
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //6
                    "DG1 Sec 3.1.3", 
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    EquationNomenclatureAISC360.DisplayName(494),  //1
                    EquationNomenclatureAISC360.DisplayName(139),  //2
                    N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //3
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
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
        /// <param name="D">Outside depth of HSS or Tube dimension</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcTrue(double N_bp, double D)
        {
            // Example: N_bp = 20 and D = 10 give (20 - 8) / 2 = 6. When 0.8 * D exceeds N_bp the
            // result is negative, since nothing clamps it.
            double result = (N_bp - 0.8 * D) / 2;

            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, N_bp, D, result);

            return result;
        }

        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="TimesFactor">Coefficient of result</param>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="D">Outside depth of HSS or Tube dimension</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcTrue(double TimesFactor, double N_bp, double D)
        {
            // The factor multiplies before the halving, which gives the same value as scaling the
            // half. Example: a factor of 1.5 with N_bp = 20 and D = 10 gives 1.5 * 12 / 2 = 9.
            double result = TimesFactor * (N_bp - 0.8 * D) / 2;

            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, N_bp, D, result);

            return result;
        }
        #endregion

        #region CalcFalse
        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="D">Outside depth of HSS or Tube dimension</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcFalse(double N_bp, double D)
        {
            // Same formula as CalcTrue, with 0.8 applied to the same D. Changing the coefficient
            // in one method and not the other makes the two branches differ.
            double result = (N_bp - 0.8 * D) / 2;


            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, N_bp, D, result);

            return result;
        }

        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="TimesFactor">Coefficient of result</param>
        /// <param name="N_bp">The realized dimension from edge of base plate to edge of web or flange for HSS or TubeRound</param>
        /// <param name="D">Outside depth of HSS or Tube dimension</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double CalcFalse(double TimesFactor, double N_bp, double D)
        {
            // Example: a factor of 2 with N_bp = 20 and D = 10 gives 2 * 12 / 2 = 12. A zero
            // factor returns zero whatever the dimensions.
            double result = TimesFactor * (N_bp - 0.8 * D) / 2;

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, N_bp, D, result);

            return result;
        }
        #endregion
    }
}
