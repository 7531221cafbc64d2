using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Average strip stress on base plate [N/mm2] - Minor Axis
    /// </summary>
    public class EqFlexYieldBearingStripAverStress : EqEquation
    {
        /// <summary>
        /// Writes the mean of the two edge stresses to the report. All three stresses are formatted
        /// as SectionStress, and the first six array entries are the fixed tokens referenced by {2}
        /// and {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double f_p
                                     , double f_pmax
                                     , double Result
                                     )
        {
            // The multiplier appears only when MustApplyTimesFactor says it applies. Otherwise the
            // plain average is shown.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(42)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureBasePlate.DisplayName(41)
                                      , NomenclatureBasePlate.DisplayName(43)
                                      , DoubleExtension.ToSmartString(f_p, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(f_pmax, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.SectionStress, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(42)
                                      , NomenclatureBasePlate.DisplayName(41)
                                      , NomenclatureBasePlate.DisplayName(43)
                                      , DoubleExtension.ToSmartString(f_p, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(f_pmax, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.SectionStress, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Average strip stress on base plate [N/mm2] - Minor Axis
        /// </summary>
        /// <param name="f_p">[N/mm2] - Minimum base plate stress due to common bending moment.Negative value represents a traction stress</param>
        /// <param name="f_pmax">[N/mm2] - Maximum base plate stress due to  common bending moment</param>
        /// <returns>Average strip stress on base plate [N/mm2] - Minor Axis</returns>
        public static double Calc(double TimesFactor, double f_p, double f_pmax)//CSAS16-14 clause 10.8.6.2.3&10.8.6.3.3[B]
        {
            // Plain mean of the minimum and maximum stress. Example: f_p = -2 N/mm² and f_pmax =
            // 10 N/mm² give 4 N/mm². A negative f_p stands for tension; it is not dropped or set
            // to zero, so it lowers the average.
            double Result = TimesFactor * ((f_p + f_pmax) / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_p, f_pmax, Result);
            return Result;
        }
        /// <summary>
        /// Average strip stress on base plate [N/mm2] - Minor Axis
        /// </summary>
        /// <param name="f_p">[N/mm2] - Minimum base plate stress due to common bending moment.Negative value represents a traction stress</param>
        /// <param name="f_pmax">[N/mm2] - Maximum base plate stress due to  common bending moment</param>
        /// <returns>Average strip stress on base plate [N/mm2] - Minor Axis</returns>
        public static double Calc(double f_p, double f_pmax)//CSAS16-14 clause 10.8.6.2.3&10.8.6.3.3[B]
        {
            // Logs a factor of 1 so the report omits it.
            double Result = (f_p + f_pmax) / 2;
            if (IsLogginActive())
                WriteToLog(1, f_p, f_pmax, Result);
            return Result;
        }
    }
}
