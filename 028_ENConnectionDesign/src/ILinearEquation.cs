/*
 * Two coefficients, x1 and x2, read and written through COM; ILateralTorsionBuckling holds two
 * such objects.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;

    [Guid("4D132EFC-F7E1-467D-9083-5225DE8513FA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILinearEquation
    {
        [DispId(1)]
        double x1 { get; set; }

        [DispId(2)]
        double x2 { get; set; }
    }
}
