/*
 * Tension and shear factors for fasteners, each a ModificationFactor selector beside a double
 * value; IBEPBeamSplice and IBEPlateBCF repeat them as flat properties.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;

    [Guid("E430FFE9-A87C-4613-BEA0-60A8AE72D2E7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFastenersGammaFactors
    {
        [DispId(1)]
        ModificationFactor TensionSafetyFactorType { get; set; }

        [DispId(2)]
        double gammaMsTensionValue { get; set; }

        [DispId(3)]
        ModificationFactor ShearSafetyFactorType { get; set; }

        [DispId(4)]
        double gammaMsShearValue { get; set; }        
    }
}
