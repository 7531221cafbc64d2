/*
 * Computes a moment as twice the force P_t times the sum of four distances, the four-distance
 * counterpart of EqMEPMnp3InnerBolts, optionally scaled by a factor. Each Calc overload fixes its
 * result first. Then, if the shared logging switch is on, it passes the inputs and the result to
 * WriteToLog, which writes either a factored or a plain template to the equation log. No state is
 * held between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// minimum bolt force*boltlever arm:
//e.g. Mnp4 = 2*Pt *(d1 + d2+ d3 + d4)

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPMnp4InnerBolts : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Uses the same symbol indexes as the three-distance class, plus DisplayName(148) for
        /// d_4mep, so both classes write the result under the same symbol, DisplayName(449).
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_1mep, double d_2mep, double d_3mep, double d_4mep, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Factored layout: factor {7}, symbols {8}-{12}, values {13}-{17}, result {18}.
                // Removing the factor shifts each later index down by one, as in the template
                // below.
                EqEquation.AddEquationToLog(@"{6} = {7} * (2*{8}*({9} + {10} + {11} + {12})) = {7} * (2*{13}*({14} + {15} + {16} + {17})) = {5}{18}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(449),                 
                        TimesFactor.ToSmartString(),                 
                        EquationNomenclatureAISC360.DisplayName(557),
                        EquationNomenclatureAISC360.DisplayName(144),
                        EquationNomenclatureAISC360.DisplayName(146),
                        EquationNomenclatureAISC360.DisplayName(147),
                        EquationNomenclatureAISC360.DisplayName(148),                 
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, @"", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = 2*{7}*({8} + {9} + {10} + {11}) = 2*{12}*({13} + {14} + {15} + {16}) = {5}{17}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(449),
                        EquationNomenclatureAISC360.DisplayName(557),                 
                        EquationNomenclatureAISC360.DisplayName(144),
                        EquationNomenclatureAISC360.DisplayName(146),                 
                        EquationNomenclatureAISC360.DisplayName(147),
                        EquationNomenclatureAISC360.DisplayName(148),                     
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        d_4mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, @"", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        public static double Calc(double TimesFactor, double P_t, double d_1mep, double d_2mep, double d_3mep, double d_4mep)
        {

            // Example: P_t=30 with distances 24, 18, 12 and 6 sums to 60, so 2*30*60 = 3600. Each
            // extra distance adds 2*P_t times it, here 2*30*6 = 360 more than the first three
            // alone.
            double Result = TimesFactor * (2 * P_t * (d_1mep + d_2mep + d_3mep + d_4mep));

            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, P_t, d_1mep, d_2mep, d_3mep, d_4mep, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; logging receives 1.0 as the factor, and the arithmetic equals the
        /// factored overload with a factor of 1.
        /// </summary>
        public static double Calc(double P_t, double d_1mep, double d_2mep, double d_3mep, double d_4mep)
        {

            double Result = 2 * P_t * (d_1mep + d_2mep + d_3mep + d_4mep);
            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(1.0, P_t, d_1mep, d_2mep, d_3mep, d_4mep, Result);
            }
            return Result;
        }
        #endregion
    }
}
