/*
 * Computes a bolt group capacity as the bolt count n_b times the single-bolt capacity phi_V_df_ep,
 * with an optional multiplying factor. phi_V_df_ep is the symbol that
 * EqEndPlateBoltInShearCapacity computes, so that result can be passed in here. Each overload
 * calls WriteToLog only while IsLogginActive reports true. WriteToLog writes the equation with n_b
 * as a plain number and both capacities formatted as forces.
 */
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// phi_V_bg = F * n_b*phi_V_df_ep
    /// </summary>
    public class EqEndPlateBoltGroupCapacity : Design.EqEquation
    {
        /// <summary>
        /// The factored template places the factor at {7} and repeats it in the numeric half. The
        /// plain template drops it and renumbers the later entries down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_b, double phi_V_df_ep, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_bg ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.n_b ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_df_ep ), // 9
                    DoubleExtension.ToSmartString( n_b, DataType.DefaultLarge), // 10
                    DoubleExtension.ToSmartString( phi_V_df_ep, DataType.Force, "{2}[", "]{2}"), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Force, "{2}[", "]{2}") // 12
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_bg ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureCommon.n_b ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_df_ep ), // 8
                    DoubleExtension.ToSmartString( n_b, DataType.DefaultLarge), // 9
                    DoubleExtension.ToSmartString( phi_V_df_ep, DataType.Force, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Force, "{2}[", "]{2}") // 11
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);

        }

        public static double Calc( double TimesFactor, double n_b, double phi_V_df_ep)
        {
            // n_b is a double, so a fractional count is accepted and multiplied as given. Example:
            // 6 bolts at 50 kN give 300 kN, and a factor of 0.5 gives 150 kN. n_b = 0 gives zero
            // capacity.
            var result = TimesFactor *  (n_b * phi_V_df_ep);
            if (IsLogginActive())
                WriteToLog(TimesFactor, n_b, phi_V_df_ep, result);
            return result;
        }

        public static double Calc(double n_b, double phi_V_df_ep)
        {
            // Same product with no factor. WriteToLog receives 1 as the factor.
            var result = n_b * phi_V_df_ep;
            if (IsLogginActive())
                WriteToLog(1, n_b, phi_V_df_ep, result);
            return result;
        }
    }
}
