/*
 * Groups the national annex settings exposed to COM: description, partial and fastener safety
 * factors, lateral torsional buckling data, bolt grades, bolt row method, preload reduction,
 * buckling curve limits and alpha cc. The nested factor objects are get-only, so callers change
 * them through their own setters rather than replacing them.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;
    using ConnectionDesignFramework.Database;

    [Guid("5491F1E6-E540-4A34-B7E2-2B1A5A8572D4")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INationalAnnexParameters
    {
        [DispId(1)]
        string Description { get; set; }

        [DispId(2)]
        IPartialSafetyFactors PartialSafetyFactorsData { get; }

        [DispId(3)]
        IFastenersGammaFactors FastenersGammaFactorsData { get; }

        [DispId(4)]
        BoltGrade[] AllowedBoltGrades { get; set; }

        [DispId(5)]
        TriangularLimitMethod EffectiveResistancesOfBoltRows { get; set; }

        [DispId(6)]
        ILateralTorsionBuckling LateralTorsionBucklingData { get; }

        [DispId(7)]
        double BoltPreloadReductionFactor { get; set; }

        [DispId(8)]
        double[] BucklingCurveLimits { get; set; }
        
        [DispId(9)]
        double AlphaCCFactor { get; set; }

        /// <summary>
        /// String-typed companions to AllowedBoltGrades and BucklingCurveLimits, hidden from COM
        /// clients.
        /// </summary>
        [ComVisible(false)]
        string AllowedBoltGradesStr { get; set; }

        [ComVisible(false)]
        string BucklingCurveLimitsStr { get; set; }
    }
}
