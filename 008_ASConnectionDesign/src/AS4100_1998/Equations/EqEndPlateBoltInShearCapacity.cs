/*
 * Computes a per-bolt shear capacity by passing phi_V_f and phi_V_bi to MathEx.Min, with an
 * optional multiplying factor, and the log writes that step as Min. Each overload builds a
 * two-element array, applies the factor where one is given, and calls WriteToLog only while
 * IsLogginActive reports true. The result carries the phi_V_df_ep symbol, which
 * EqEndPlateBoltGroupCapacity takes as its per-bolt input.
 */
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// phi_V_df_ep = F * Min( phi_V_f, phi_V_bi)
    /// </summary>
    public class EqEndPlateBoltInShearCapacity : Design.EqEquation
    {
        /// <summary>
        /// The factored template shows the factor at {7} in both halves of the equation. The plain
        /// template omits it, so labels start at {7} and values at {9}. The inputs and the result
        /// are all formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_f, double phi_V_bi, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_df_ep ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.phi_V_f ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_bi ), // 9
                    DoubleExtension.ToSmartString( phi_V_f, DataType.Force, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( phi_V_bi, DataType.Force, "{2}[", "]{2}"), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Force, "{2}[", "]{2}") // 12
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_df_ep ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.phi_V_f ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.phi_V_bi ), // 8
                    DoubleExtension.ToSmartString( phi_V_f, DataType.Force, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( phi_V_bi, DataType.Force, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Force, "{2}[", "]{2}") // 11
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);

        }

        public static double Calc( double TimesFactor, double phi_V_f, double phi_V_bi)
        {
            // The factor scales the selected value. Example: phi_V_f = 92.6 kN and phi_V_bi = 120
            // kN select 92.6 kN, and a factor of 2 returns 185.2 kN. Equal inputs return that
            // shared value.
            var result = TimesFactor * MathEx.Min(  new double[]{ phi_V_f, phi_V_bi} );
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_V_f, phi_V_bi, result);
            return result;
        }

        public static double Calc(double phi_V_f, double phi_V_bi)
        {
            // Same selection with no factor. WriteToLog receives 1 as the factor.
            var result = MathEx.Min( new double[] { phi_V_f, phi_V_bi });
            if (IsLogginActive())
                WriteToLog(1, phi_V_f, phi_V_bi, result);
            return result;
        }
    }
}
