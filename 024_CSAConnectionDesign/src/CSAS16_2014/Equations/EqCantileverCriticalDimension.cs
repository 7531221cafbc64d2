/*
 * Picks the governing base-plate cantilever length as the largest of three candidate lengths,
 * optionally multiplied by TimesFactor, and logs the substituted max expression when logging is
 * active. The log labels the inputs with the symbol for a column-flange cantilever length, the
 * symbol the EqCantDimPerpMom classes give their results, and the symbol
 * EqCantDistFromColWebColFlange gives its result. Those three values therefore correspond to this
 * equation's inputs.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantileverCriticalDimension : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double m_cantilever, double n_cantilever, double n_cantileverDistance, double Result)
        {

            // The factored branch prints the factor in slot {7}, which shifts the three input
            // names and values up by one compared with the plain branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (max({8}, {9}, {10})) = {7} * (max({11}, {12}, {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eLcant),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.em_cantileverColFlange),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eN_cantileverSidePlate),m_cantilever.ToSmartString(),
                               n_cantilever.ToSmartString(), n_cantileverDistance.ToSmartString(), Result.ToSmartString()}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Low);

            }

            else
            {
                AddEquationToLog(@"{6} = max({7}, {8}, {9}) = max({10}, {11}, {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eLcant),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.em_cantileverColFlange),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eN_cantileverSidePlate),m_cantilever.ToSmartString(),
                               n_cantilever.ToSmartString(), n_cantileverDistance.ToSmartString(), Result.ToSmartString()}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Low);
            }
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double m_cantilever, double n_cantilever, double n_cantileverDistance)
        {
            // The three inputs are placed in a new array and reduced with LINQ Max, so argument
            // order does not affect the result. Example: 50, 105 and 61.24 give 105, and
            // TimesFactor 2 gives 210. Max passes over a NaN entry unless all three entries are
            // NaN.
            double result = TimesFactor * (new double[] { m_cantilever,n_cantilever,n_cantileverDistance }).Max();
            if (IsLogginActive())
                WriteToLog(TimesFactor, m_cantilever, n_cantilever, n_cantileverDistance, result);
            return result;
        }

        public static double Calc(double m_cantilever, double n_cantilever, double n_cantileverDistance)
        {
            // Unscaled form; the factor 1.0 is passed on to WriteToLog only for the log line.
            double result = (new double[] { m_cantilever, n_cantilever, n_cantileverDistance }).Max();
            if (IsLogginActive())
                WriteToLog(1.0, m_cantilever, n_cantilever, n_cantileverDistance, result);
            return result;
        }

        #endregion
    }
}
