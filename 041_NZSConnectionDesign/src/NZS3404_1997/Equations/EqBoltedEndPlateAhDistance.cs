/*
 * Computes a length a_h as half the square root of b_fc times s_g, with an optional outer
 * TimesFactor. Each Calc computes the value, logs it through WriteToLog only while logging is
 * active, and returns it. The log writes the root as a power of 1/2, wrapped in the slot 1 token,
 * next to the symbolic and numeric terms, at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; the logging switch and sink come from EqEquation.
    /// </summary>
    public class EqBoltedEndPlateAhDistance : EqEquation
    {
        #region Private Methods
        // (DG12 p.63)(𝑎_h=0.5((𝑏_𝑓𝑐 )𝑠_𝑔 )1/2)
        private static void WriteToLog(double TimesFactor, double b_fc, double s_g, double Result)
        {
            // In both branches, {1}1/2{1} shows the square root as a power of one half placed
            // after the bracketed product. In the code, System.Math.Sqrt performs the same
            // operation.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8}*{9}){1}1/2{1}) = {7} * (0.5*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.id.BoltedEndPlateAhDistance), //6
                        TimesFactor.ToSmartString(), //7
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.id.FlngDistanceCorrSize), //8
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.id.PitchDistanceGages), //9
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 12
                    }, "ASI DG12 p. 63", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.5*({7}*{8}){1}1/2{1} = 0.5*({9}*{10}){1}1/2{1} = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.id.BoltedEndPlateAhDistance), //6
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.id.FlngDistanceCorrSize), //7
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.id.PitchDistanceGages), //8
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),//9
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 11
                    }, "ASI DG12 p. 63", EQuationPriority.High);
        }
        #endregion
        #region Public Methods
        // (DG12 p.63)(𝑎_h=0.5((𝑏_𝑓𝑐 )𝑠_𝑔 )1/2)
        public static double Calc(double TimesFactor, double b_fc, double s_g)
        {
            // Example: b_fc=190 and s_g=90 give 0.5*sqrt(17100)=65.4.
            double Result = TimesFactor * (0.5 * System.Math.Sqrt(b_fc * s_g));

            // Logging follows the calculation, so the logged figure equals the returned one. If
            // the product b_fc*s_g is negative, Math.Sqrt returns NaN, and that NaN is both logged
            // and returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc, s_g, Result);

            return (Result);
        }

        /// <summary>
        /// Unfactored overload.
        /// </summary>
        public static double Calc(double b_fc, double s_g)
        {
            // Unfactored form of the same root. WriteToLog receives 1.0 as the factor so both
            // overloads share one logging routine.
            double Result = 0.5 * System.Math.Sqrt(b_fc * s_g);

            if (IsLogginActive())
                WriteToLog(1.0, b_fc, s_g, Result);

            return (Result);
        }
        #endregion
    }
}
