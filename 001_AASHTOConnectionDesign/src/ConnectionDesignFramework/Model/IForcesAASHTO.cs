/*
 * Gives COM clients, through a dual interface, a beam's AASHTO load data as array objects: two
 * integer arrays for load type and composite state, and double arrays for eta, minimum and maximum
 * load factors, section force results and alpha values. Every member is getter-only, so clients
 * reach the data through the returned array objects and cannot replace them through this
 * interface.
 */
using ConnectionDesignFramework.Framework;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    [Guid("6CEC59EE-D90B-4439-A31A-4C1F916F18CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IForcesAASHTO
    {
        /// <summary>
        /// One of only two integer arrays here; every other member holds doubles.
        /// </summary>
        [DispId(1)]
        IIntArray LoadType { get; }

        /// <summary>
        /// Dispatch IDs are part of the COM contract; append new members with new IDs rather than
        /// renumbering.
        /// </summary>
        [DispId(2)]
        IDoubleArray Eta { get; }

        /// <summary>
        /// Factors come in minimum and maximum pairs for five load components (DC1, DC2, DW, FSW
        /// and LL), and LL has one pair even though its results are split into positive and
        /// negative.
        /// </summary>
        [DispId(3)]
        IDoubleArray MinFactorDC1 { get; }

        [DispId(4)]
        IDoubleArray MaxFactorDC1 { get; }

        [DispId(5)]
        IDoubleArray MinFactorDC2 { get; }

        [DispId(6)]
        IDoubleArray MaxFactorDC2 { get; }

        [DispId(7)]
        IDoubleArray MinFactorDW { get; }

        [DispId(8)]
        IDoubleArray MaxFactorDW { get; }

        [DispId(9)]
        IDoubleArray MinFactorFSW { get; }

        [DispId(10)]
        IDoubleArray MaxFactorFSW { get; }

        [DispId(11)]
        IDoubleArray MinFactorLL { get; }

        [DispId(12)]
        IDoubleArray MaxFactorLL { get; }

        /// <summary>
        /// Each result group from here to ID 36 reports four arrays in the same order: shear V2,
        /// top M22, bottom M22, then M33.
        /// </summary>
        [DispId(13)]
        IDoubleArray V2DC1 { get; }

        [DispId(14)]
        IDoubleArray M22TopDC1 { get; }

        [DispId(15)]
        IDoubleArray M22BottomDC1 { get; }

        [DispId(16)]
        IDoubleArray M33DC1 { get; }

        [DispId(17)]
        IDoubleArray V2DC2 { get; }

        [DispId(18)]
        IDoubleArray M22TopDC2 { get; }

        [DispId(19)]
        IDoubleArray M22BottomDC2 { get; }

        [DispId(20)]
        IDoubleArray M33DC2 { get; }

        [DispId(21)]
        IDoubleArray V2DW { get; }

        [DispId(22)]
        IDoubleArray M22TopDW { get; }

        [DispId(23)]
        IDoubleArray M22BottomDW { get; }

        [DispId(24)]
        IDoubleArray M33DW { get; }

        [DispId(25)]
        IDoubleArray V2FSW { get; }

        [DispId(26)]
        IDoubleArray M22TopFSW { get; }

        [DispId(27)]
        IDoubleArray M22BottomFSW { get; }

        [DispId(28)]
        IDoubleArray M33FSW { get; }

        /// <summary>
        /// Live load has separate positive and negative result sets, giving six result groups
        /// against five factor pairs.
        /// </summary>
        [DispId(29)]
        IDoubleArray V2LLPos { get; }

        [DispId(30)]
        IDoubleArray M22TopLLPos { get; }

        [DispId(31)]
        IDoubleArray M22BottomLLPos { get; }

        [DispId(32)]
        IDoubleArray M33LLPos { get; }

        [DispId(33)]
        IDoubleArray V2LLNeg { get; }

        [DispId(34)]
        IDoubleArray M22TopLLNeg { get; }

        [DispId(35)]
        IDoubleArray M22BottomLLNeg { get; }

        [DispId(36)]
        IDoubleArray M33LLNeg { get; }

        [DispId(37)]
        IIntArray Composite { get; }

        /// <summary>
        /// Alpha values come in four arrays, top and bottom crossed with positive and negative.
        /// </summary>
        [DispId(38)]
        IDoubleArray AlphaTopPos { get; }

        [DispId(39)]
        IDoubleArray AlphaBottomPos { get; }

        [DispId(40)]
        IDoubleArray AlphaTopNeg { get; }

        [DispId(41)]
        IDoubleArray AlphaBottomNeg { get; }

        /// <summary>
        /// M11 results were appended as IDs 42 to 46 rather than grouped with their load
        /// components, which keeps the earlier IDs unchanged.
        /// </summary>
        [DispId(42)]
        IDoubleArray M11DC1 { get; }

        [DispId(43)]
        IDoubleArray M11DC2 { get; }

        /// <summary>
        /// The M11 set has no FSW entry, so it covers five of the six result groups.
        /// </summary>
        [DispId(44)]
        IDoubleArray M11DW { get; }

        [DispId(45)]
        IDoubleArray M11LLPos { get; }

        [DispId(46)]
        IDoubleArray M11LLNeg { get; }
    }
}
