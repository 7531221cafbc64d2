/*
 * Computes half the difference between b_i and s_g, optionally scaled by a factor, and, when
 * equation logging is active, records the substituted formula against the SCNZ X.D.5 reference.
 * Both Calc overloads compute the value first and only then hand it to WriteToLog, so logging
 * never changes the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEdgeDistForStiffenedEndPlates : EqEquation
    {

        #region Write the log

        #region Calc

        /// <summary>
        /// Uses the layout that prints the factor in front of the bracket when MustApplyTimesFactor
        /// accepts TimesFactor, and the plain formula otherwise.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double s_g, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index into the array below: the first six entries are fixed tokens
                // shared by every log call, so symbols and values begin at index 6, and entry 5 is
                // written on both sides of the result.
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),      //6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.b_i),    //8
                    NomenclatureBEP.DisplayName(NomenclatureBEP.s_g),    //9
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
                    s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //11
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}              //12
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),      //6
                    NomenclatureBEP.DisplayName(NomenclatureBEP.b_i),    //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.s_g),    //8
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //9
                    s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}              //11
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
        }

        #endregion

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double b_i, double s_g)
        {
            // The factor scales the whole half-difference: b_i = 200 and s_g = 120 give 40, and
            // TimesFactor 0.9 gives 36. An s_g larger than b_i yields a negative value, which is
            // returned as is.
            double aResult = TimesFactor * ((b_i - s_g) / 2D);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, s_g, aResult);
            }

            return aResult;
        }

        public static double Calc(double b_i, double s_g)
        {
            double aResult = ((b_i - s_g) / 2D);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1D, b_i, s_g, aResult);
            }

            return aResult;
        }

        #endregion

    }
}
