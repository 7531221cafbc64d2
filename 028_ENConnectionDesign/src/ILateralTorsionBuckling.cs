/*
 * Lateral torsional buckling settings for COM: get-only lambda_LT and alpha_LT coefficient pairs,
 * a selector for alpha, a selector and value for the modification factor, and a beta factor.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;
    
    [Guid("9F2801BD-8053-44A1-B007-733621BF0573")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILateralTorsionBuckling
    {
        [DispId(1)]
        ILinearEquation lambda_LT { get; }

        [DispId(2)]
        ModificationFactor alphaLTFactorType { get; set; }

        [DispId(3)]
        ILinearEquation alpha_LT { get; }

        [DispId(4)]
        ModificationFactor ModificationFactorType { get; set; }

        [DispId(5)]
        double ModificationFactorValue { get; set; }

        [DispId(6)]
        double BetaFactor { get; set; }
    }
}
