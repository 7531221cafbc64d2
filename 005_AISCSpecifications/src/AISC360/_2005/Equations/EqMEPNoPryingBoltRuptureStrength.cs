/*
 * Multiplies PhiOmega by the moment M_np, optionally scaled by a factor, and logs the step when
 * logging is on. The M_np symbol, DisplayName(449), is the one the Mnp classes write their results
 * under.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPNoPryingBoltRuptureStrength : EqEquation
    {       
        #region Private Methods
        /// <summary>
        /// PhiOmega is formatted without a DataType because it has no unit, while M_np and the
        /// result are tagged as moments.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double M_np, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576),                
                        TimesFactor.ToSmartString(),                 
                        EquationNomenclatureAISC360.DisplayName(568),
                        EquationNomenclatureAISC360.DisplayName(449),                     
                        PhiOmega.ToSmartString(),
                        M_np.ToSmartString(DataType.Moment, "{2}[", "]{2}"),                 
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, @"DG16 Sec 2.5", EQuationPriority.Medium);
            }
            else
            {
                // Plain layout: result symbol {6}, input symbols {7} and {8}, values {9} and {10},
                // result value {11}.
                EqEquation.AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576),
                        EquationNomenclatureAISC360.DisplayName(568),
                        EquationNomenclatureAISC360.DisplayName(449),                 
                        PhiOmega.ToSmartString(),
                        M_np.ToSmartString(DataType.Moment, "{2}[", "]{2}"),                 
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, @"DG16 Sec 2.5", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The factor and PhiOmega are both plain multipliers, so a factor of 1 reproduces the
        /// unscaled overload exactly.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double M_np)
        {

            // Example: PhiOmega=0.75 and M_np=3600 give 2700; with a factor of 0.9 the result is
            // 2430.
            double Result = TimesFactor * (PhiOmega * M_np);

            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(TimesFactor,PhiOmega, M_np, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload that logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double PhiOmega, double M_np)
        {

            double Result = PhiOmega * M_np;
            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(1.0, PhiOmega, M_np, Result);
            }
            return Result;
        }
        #endregion
    }
}
