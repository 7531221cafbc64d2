/*
 * Computes a moment as twice the force P_t times the sum of three distances, optionally scaled by
 * a factor, and records the symbolic and numeric equation in the shared log when logging is on.
 * Both Calc overloads compute first, then pass all inputs plus the result to WriteToLog, which
 * selects the factored or plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// minimum bolt force*boltlever arm:
//e.g. Mnp3 = 2*Pt *(d1 + d2+ d3)

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPMnp3InnerBolts : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Symbols 557, 144, 146 and 147 label P_t and the three distances in that order, and their
        /// values follow in the same order, so both lists must stay aligned with the template
        /// indexes. The entry carries an empty reference string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_1mep, double d_2mep, double d_3mep, double Result)
        {
            // The factored template puts the factor at {7} and the result at {16}; the plain one
            // has no factor slot and ends at {15}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * (2*{8}*({9} + {10} + {11})) = {7} * (2*{12}*({13} + {14} + {15})) = {5}{16}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(449),                 
                        TimesFactor.ToSmartString(),                 
                        EquationNomenclatureAISC360.DisplayName(557),
                        EquationNomenclatureAISC360.DisplayName(144),
                        EquationNomenclatureAISC360.DisplayName(146),
                        EquationNomenclatureAISC360.DisplayName(147),                 
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, @"", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = 2*{7}*({8} + {9} + {10}) = 2*{11}*({12} + {13} + {14}) = {5}{15}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(449),
                        EquationNomenclatureAISC360.DisplayName(557),                 
                        EquationNomenclatureAISC360.DisplayName(144),
                        EquationNomenclatureAISC360.DisplayName(146),                 
                        EquationNomenclatureAISC360.DisplayName(147),
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, @"", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The distances are summed before multiplying, so their order does not matter, and a
        /// negative distance subtracts from the total.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_1mep, double d_2mep, double d_3mep)
        {

            // Example: P_t=40, d_1mep=20, d_2mep=15, d_3mep=10 gives 2*40*45 = 3600, and a factor
            // of 0.9 makes it 3240. The result is logged as a Moment.
            double Result = TimesFactor * (2 * P_t * (d_1mep + d_2mep + d_3mep));

            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, P_t, d_1mep, d_2mep, d_3mep, Result);
            }
            return Result;
        }
        public static double Calc(double P_t, double d_1mep, double d_2mep, double d_3mep)
        {

            double Result = 2 * P_t * (d_1mep + d_2mep + d_3mep);
            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(1.0, P_t, d_1mep, d_2mep, d_3mep, Result);
            }
            return Result;
        }
        #endregion
    }
}
