/*
 * Computes two horizontal distances used as equivalent yield-line spacings: half the difference
 * between a flange width and a bolt gauge, and half the difference between the gauge and a web
 * thickness. Both classes have the same shape. Each Calc overload works out the value, optionally
 * multiplied by a factor. Then, only when logging is active, it passes the inputs and result to
 * its own private WriteToLog, which writes one of two templated lines tagged with 12.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equivalent yield lines
    /// </summary>
    //b_cf = column flange width
    //g = bolt gauge 
    //eBS = exterior bolt spacing
    //mBS = middle bolt spacing

    //////////////////////////////////////////////////
    // eBS
    ////////////////////////////////////////////////// 

    public class EqMEPEquivalentYieldLine_eBS : EqEquation
    {
        /// <summary>
        /// Equation as variables
        /// </summary>
        /// <param name="Result">eBS</param>
        /// <param name="b_cf">b_cf</param>
        /// <param name="g">g</param>
        /// <param name="TimesFactor">Make Positive</param>
        private static void WriteToLog(double TimesFactor, double b_cf, double g, double Result)
        {
            // The base class helper decides whether the factor is shown; the multiplication itself
            // has already happened in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Format indices start at {6} because the first six array entries are fixed
                // markers; {5} surrounds the formatted result, and every value uses the large
                // distance format.
                AddEquationToLog("{6} = {7} * ({8}/2 - {9}/2) = {7} * ({10}/2 - {11}/2) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(195), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.Distance_Large), g.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Distance_Large) }, 12, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 - {8}/2 = {9}/2 - {10}/2 = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(195), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.Distance_Large), g.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Distance_Large) }, 12, EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// MEP equivalent 4-Bolts eBS
        /// </summary>
        /// <param name="b_cf">b_cf</param>
        /// <param name="g">g</param>
        /// <param name="TimesFactor">Make Positive</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_cf, double g)
        {
            // Example: b_cf 8 and g 5.5 give 4 - 2.75 = 1.25. A gauge wider than the flange yields
            // a negative value: b_cf 5 and g 6 give -0.5, and a factor of -1 turns that into 0.5.
            double Result = TimesFactor * ((b_cf / 2) - (g / 2));
            // The value is computed before logging, so the logged figure matches what is returned,
            // and with logging off nothing else happens.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_cf, g, Result);
            }
            return Result;
        }

        /// <summary>
        /// MEP equivalent 4-Bolts
        /// </summary>
        /// <param name="b_cf">b_cf</param>
        /// <param name="g">g</param>
        public static double Calc(double b_cf, double g)
        {
            // Same expression without scaling; there is no range check, so the result is zero when
            // g equals b_cf and negative when g is larger.
            double Result = (b_cf / 2) - (g / 2);
            if (IsLogginActive())
            {
                // A factor of 1 is passed, matching the unscaled result computed above.
                WriteToLog(1, b_cf, g, Result);
            }
            return Result;
        }
    }
    //////////////////////////////////////////////////
    // eBS
    ////////////////////////////////////////////////// 

    //////////////////////////////////////////////////
    // mBS
    ////////////////////////////////////////////////// 
    
    public class EqMEPEquivalentYieldLine_mBS : EqEquation
    {
        /// <summary>
        /// Equation as variables
        /// </summary>
        /// <param name="Result">mBS</param>
        /// <param name="g">g</param>
        /// <param name="t_wc">t_wc</param>
        /// <param name="TimesFactor">Make Positive</param>
        private static void WriteToLog(double TimesFactor, double g, double t_wc, double Result)
        {
            // Same two-template choice as the eBS class, but with the gauge and web thickness in
            // place of flange width and gauge.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2 - {9}/2) = {7} * ({10}/2 - {11}/2) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(437), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(743), g.ToSmartString(DataType.Distance_Large), t_wc.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Distance_Large) }, 12, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 - {8}/2 = {9}/2 - {10}/2 = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(437), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(743), g.ToSmartString(DataType.Distance_Large), t_wc.ToSmartString(DataType.Distance_Large), Result.ToSmartString(DataType.Distance_Large) }, 12, EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// MEP equivalent 4-Bolts mBS
        /// </summary>
        /// <param name="g">g</param>
        /// <param name="t_wc">t_wc</param>
        /// <param name="TimesFactor">Make Positive</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double g, double t_wc)
        {
            // Example: g 5.5 and t_wc 0.5 give 2.75 - 0.25 = 2.5; the value goes negative only
            // when the web thickness exceeds the gauge.
            double Result = TimesFactor * ((g / 2) - (t_wc / 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, g, t_wc, Result);
            }
            return Result;
        }

        /// <summary>
        /// MEP  equivalent 4-Bolts mBS
        /// </summary>
        /// <param name="g">g</param>
        /// <param name="t_wc">t_wc</param>
        public static double Calc(double g, double t_wc)
        {
            // Unscaled form; with g 4 and t_wc 4 the result is zero, which is returned and logged
            // as is.
            double Result = (g / 2) - (t_wc / 2);
            if (IsLogginActive())
            {
                WriteToLog(1, g, t_wc, Result);
            }
            return Result;
        }
    }
    //////////////////////////////////////////////////
    // mBS
    ////////////////////////////////////////////////// 
}
