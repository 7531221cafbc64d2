using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Beam flange compression/tension force in anchors applied horizontally on half the probable resistance [kN]
    /// </summary>
    public class EqHalfProbableBeamFlangeForce : EqEquation
    {
        /// <summary>
        /// Report entry for half the combined flange force. Both branches pass "MCSA Eq. 6.8" as
        /// the reference, so the label appears whether or not the factor is shown. Forces are
        /// formatted as Force.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double P_cf
                                     , double Result
                                     )
        {
            // The factor is written only when MustApplyTimesFactor returns true.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBEP.DisplayName(44)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureBEP.DisplayName(43)
                                      , DoubleExtension.ToSmartString(P_cf, General.Core.DataType.Force, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
                                 }
                                 , "MCSA Eq. 6.8"
                                 , EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBEP.DisplayName(44)
                                      , NomenclatureBEP.DisplayName(43)
                                      , DoubleExtension.ToSmartString(P_cf, General.Core.DataType.Force, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
                                 }
                                 , "MCSA Eq. 6.8"
                                 , EQuationPriority.Low);
        }
        /// <summary>
        /// Half force at beam flange with probable yield resistance [kN]
        /// </summary>
        /// <param name="P_cf">[kN] - Combined beam flange compression/tension force in anchors applied horizontally</param>
        /// <returns>Beam flange compression/tension force in anchors applied horizontally on half the probable resistance [kN]</returns>
        public static double Calc(double TimesFactor, double P_cf)// MCSA Eq. 6.8
        {
            // Half of the combined flange force. Example: P_cf = 300 kN gives 150 kN. The sign is
            // kept, so a negative input gives a negative half.
            double Result = TimesFactor * (P_cf / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, P_cf, Result);
            return Result;
        }
        /// <summary>
        /// Half force at beam flange with probable yield resistance [kN]
        /// </summary>
        /// <param name="P_cf">[kN] - Combined beam flange compression/tension force in anchors applied horizontally</param>
        /// <returns>Beam flange compression/tension force in anchors applied horizontally on half the probable resistance [kN]</returns>
        public static double Calc(double P_cf)// MCSA Eq. 6.8
        {
            // Logs 1 as the factor so the report uses the form without it.
            double Result = P_cf / 2;
            if (IsLogginActive())
                WriteToLog(1, P_cf, Result);
            return Result;
        }
    }
}
