/*
 * Declares the option sets for anchor design under ACI 318: the clause or steel behaviour that
 * governs anchor tension under seismic loading, the one that governs anchor shear, and the code
 * edition. Members are numbered from zero in declaration order, so None and ACI318_08 are the
 * defaults.
 */
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign
{
    public enum ACI318_11_AnchorTensionSeismicRequirements
    {
        None,
        D_3_3_4_3_a,
        D_3_3_4_3_b,
        D_3_3_4_3_c,
        D_3_3_4_3_d,
        DuctileSteel,
        BrittleSteel,
        DuctileSteelElementsNonDuctileConcretefer221,
        DuctileSteelElementsNonDuctileConcretefer223
    }

    public enum ACI318_11_AnchorShearSeismicRequirements
    {
        None,
        D_3_3_5_3_a,
        D_3_3_5_3_b,
        D_3_3_5_3_c,
        DuctileSteel,
        BrittleSteel,
        DuctileSteelElementsNonDuctileConcrete
    }

    public enum ACIDesignCode
    {
        ACI318_08,
        ACI318_11,
    }
}
