/*
 * Read-only force series of a design beam, MLT and Mmax, each returned as an IDoubleArray through
 * a dual COM interface.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Runtime.InteropServices;
    using ConnectionDesignFramework.Framework;

    [Guid("047556E1-6C27-47B0-BA93-085D08508056")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDesignForces
    {
        [DispId(1)]
        IDoubleArray MLT { get; }

        [DispId(2)]
        IDoubleArray Mmax { get; }
    }
}
