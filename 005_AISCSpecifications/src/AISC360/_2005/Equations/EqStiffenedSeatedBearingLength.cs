namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Length of bearing on a stiffened seat: W less the setback and a further 1/4 in.
    /// </summary>
    public class EqStiffenedSeatedBearingLength : EqEquation
    {
        /// <summary>
        /// Equation p. 10-95
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="W">[1-1]  Beam flange width.</param>
        /// <param name="c_setback">Stiffened seat setback</param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double W, double c_setback, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Values {10} and {11} carry no index comment; they are W and c_setback, and {12}
                // is the result.
                AddEquationToLog(@"{6} = {7} * ({8} - ({9} + 1/4 {2}[in]{2})) = {7} * ({10} - ({11} + 1/4 {2}[in]{2})) = {5}{12}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(488),  //6	Length of bearing on seat
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7
                                                      EquationNomenclatureAISC360.DisplayName(778),  //8	[1-32]  Outstanding leg of double angle framing beam
                                                      EquationNomenclatureAISC360.DisplayName(119),  //9	Stiffened seat setback
                                                      W.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), 
                                                      c_setback.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), 
                                                      Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")  //12
                                               },
                                                "p. 10-95",
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                AddEquationToLog(@"{6} = {7} - ({8} + 1/4 {2}[in]{2}) = {9} - ({10} + 1/4 {2}[in]{2}) = {5}{11}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(488),  //6	Length of bearing on seat
                                                      EquationNomenclatureAISC360.DisplayName(778),  //7	[1-32]  Outstanding leg of double angle framing beam
                                                      EquationNomenclatureAISC360.DisplayName(119),  //8	Stiffened seat setback
                                                      W.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), 
                                                      c_setback.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), 
                                                      Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")  //11
                                               },
                                                "p. 10-95",
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// LRFD p. 10-95
        /// Length of bearing on seat (in, mm).
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="W">[1-1]  Beam flange width.</param>
        /// <param name="c_setback">Stiffened seat setback</param>
        public static double Calc(double TimesFactor, double W, double c_setback)
        {
            // The 1/4 in is added to the setback before subtracting from W. Example: W = 6 in and
            // c_setback = 0.5 in give 6 - 0.75 = 5.25 in. The result is not clamped, so a setback
            // of W - 0.25 in or more returns zero or a negative length. W and c_setback must be in
            // the active length unit.
            var result = TimesFactor * (W - (c_setback + 0.25 * GlobalUnitSystem.Length.In));

            if (IsLogginActive()) WriteToLog(TimesFactor, W, c_setback, result);

            return result;
        }

        /// <summary>
        /// LRFD p. 10-95
        /// Length of bearing on seat (in, mm).
        /// </summary>
        /// <param name="W">[1-1]  Beam flange width.</param>
        /// <param name="c_setback">Stiffened seat setback</param>
        public static double Calc(double W, double c_setback)
        {
            var dTimesFactor = 1;

            // Same value as the scaled overload with factor 1.
            var result = W - (c_setback + 0.25 * GlobalUnitSystem.Length.In);

            if (IsLogginActive()) WriteToLog(dTimesFactor, W, c_setback, result);

            return result;
        }
    }
}
