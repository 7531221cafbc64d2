/*
 * Computes the bolt capacity reduced for prying as B_bolts times Q, with an optional outer
 * TimesFactor. Each Calc computes the product, then logs it through WriteToLog only when logging
 * is active, and returns it. The log entry is tagged low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; it relies on EqEquation for the logging switch and the log sink.
    /// </summary>
    public class EqBoltAvailableTensileStrengthPryingAction : EqEquation
    {

        #region Private Methods
        //AISC manual page 9-10
        private static void WriteToLog(double TimesFactor, double B_bolts, double Q, double Result)
        {
            // B_bolts and the result are formatted as forces, while Q uses plain ToSmartString
            // with no DataType, so no unit markers are added around Q. The factored template
            // repeats {7} so the factor appears in both the symbolic and the numeric halves.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi_rBpg),//6
                        TimesFactor.ToSmartString(),//7
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.B_bolts), //8
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.Q), //9
                        B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"),//10
                        Q.ToSmartString(),//11
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 12
                    }, "AISC Manual 15th Ed. p. 9-10",
                    EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.phi_rBpg), //6
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.B_bolts), //7
                        NomenclatureBolts.DisplayName(NomenclatureBolts.id.Q), //8
                        B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"),//9
                        Q.ToSmartString(),//10
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 11
                    }, "AISC Manual 15th Ed. p. 9-10",
                    EQuationPriority.Low);
        }
        #endregion

        #region Public Methods
        //AISC manual page 9-10
        public static double Calc(double TimesFactor, double B_bolts, double Q)
        {
            // Example: B_bolts=100000 and Q=0.8 give 80000, and TimesFactor=1.5 makes the result
            // 120000. Q is not clamped, so a Q above 1 increases the capacity.
            double Result = TimesFactor * (B_bolts * Q);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bolts, Q, Result);

            return (Result);
        }

        public static double Calc(double B_bolts, double Q)
        {
            // Plain product. WriteToLog receives 1.0 as the factor so it can use the same routine
            // as the factored overload.
            double Result = B_bolts * Q;

            if (IsLogginActive())
                WriteToLog(1.0, B_bolts, Q, Result);

            return (Result);
        }
        #endregion
    }
}
