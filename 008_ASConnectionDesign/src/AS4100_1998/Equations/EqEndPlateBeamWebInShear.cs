/*
 * Computes a beam web shear capacity as phi times 0.6 times the web yield stress, the web
 * thickness and the depth d_i_ep, with an optional multiplying factor. Each Calc overload computes
 * the product, then calls WriteToLog only while IsLogginActive reports true. WriteToLog records
 * the equation with symbol names and values formatted by type: phi as a plain number, f_yw as a
 * stress, the two lengths as thicknesses and the result as a force.
 */
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// V_bv = F * phi * (0.6*f_yw*t_web*d_i_ep)
    /// </summary>
    public class EqEndPlateBeamWebInShear : Design.EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template. The factored template takes seventeen
        /// entries, with the factor at {7} shown twice. The plain template takes sixteen, so each
        /// label and value sits one index lower. Both keep the literal 0.6 in the text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yw, double t_web, double d_i_ep, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*(0.6*{9}*{10}*{11})) = {7} * ({12}*(0.6*{13}*{14}*{15})) = {5}{16}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureCommon.V_bv ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.phi ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureCommon.f_yw ), // 9
                    Nomenclature.DisplayName( (int)NomenclatureCommon.t_web ), // 10
                    Nomenclature.DisplayName( (int)NomenclatureDG10BACB2FullCover.d_i_ep ), // 11
                    DoubleExtension.ToSmartString( phi, DataType.DefaultLarge), // 12
                    DoubleExtension.ToSmartString( f_yw, DataType.Stress, "{2}[", "]{2}"), // 13
                    DoubleExtension.ToSmartString( t_web, DataType.Thickness, "{2}[", "]{2}"), // 14
                    DoubleExtension.ToSmartString( d_i_ep, DataType.Thickness, "{2}[", "]{2}"), // 15
                    DoubleExtension.ToSmartString( Result, DataType.Force, "{2}[", "]{2}") // 16
                    }, "DG4 Sec. 10.5", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7}*(0.6*{8}*{9}*{10}) = {11}*(0.6*{12}*{13}*{14}) = {5}{15}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureCommon.V_bv ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureCommon.phi ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.f_yw ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureCommon.t_web ), // 9
                    Nomenclature.DisplayName( (int)NomenclatureDG10BACB2FullCover.d_i_ep ), // 10
                    DoubleExtension.ToSmartString( phi, DataType.DefaultLarge), // 11
                    DoubleExtension.ToSmartString( f_yw, DataType.Stress, "{2}[", "]{2}"), // 12
                    DoubleExtension.ToSmartString( t_web, DataType.Thickness, "{2}[", "]{2}"), // 13
                    DoubleExtension.ToSmartString( d_i_ep, DataType.Thickness, "{2}[", "]{2}"), // 14
                    DoubleExtension.ToSmartString( Result, DataType.Force, "{2}[", "]{2}") // 15
                    }, "DG4 Sec. 10.5", Design.EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double phi, double f_yw, double t_web, double d_i_ep)
        {
            // Stress times thickness times depth gives a force in the unit system's own units, so
            // no conversion is needed. Example: phi = 0.9, f_yw = 300 MPa, t_web = 8 mm and d_i_ep
            // = 200 mm give 0.6 × 300 × 8 × 200 = 288000 N, times 0.9 = 259.2 kN. The factor
            // scales that product. A zero in any input makes the capacity zero.
            var result = TimesFactor * ( phi * (0.6 * f_yw * t_web * d_i_ep));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yw, t_web, d_i_ep, result);
            return result;
        }

        public static double Calc( double phi, double f_yw, double t_web, double d_i_ep)
        {
            // Same product with no factor. WriteToLog receives 1 as the factor.
            var result = phi * (0.6 * f_yw * t_web * d_i_ep);
            if (IsLogginActive())
                WriteToLog(1, phi, f_yw, t_web, d_i_ep, result);
            return result;
        }
    }
}
