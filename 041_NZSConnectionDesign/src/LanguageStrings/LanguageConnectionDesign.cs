/*
 * Names the flange plate design's capacity checks by fixed numbers: top plate checks from 16,
 * bottom plate checks from 30 and bottom beam flange checks from 40.
 */
namespace NZSConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity numbers of the flange plate design's checks, numbered as the AS 4100 flange plate
    /// design (the sibling of the same family) reports the same checks.
    /// </summary>
    internal enum LanguageConnectionDesign
    {
        /// <summary>
        /// Every value is set explicitly, so adding or reordering members leaves the existing
        /// numbers unchanged; the run from 16 to 43 has no gaps.
        /// </summary>
        TopPlateBoltShearCapacity = 16,
        TP_BearingCapacity = 17,
        TP_BlockShearCapacity = 18,
        TP_InternalBoltTearingCapacity = 19,
        TP_EndBoltTearingCapacity_s = 20,
        TopPlateWeldCapacity_s = 21,
        TP_WeldToSupport = 22,
        TopPlateTensionYieldingCapacity = 23,
        TP_TensionRuptureCapacity = 24,
        TP_CompressionCapacity = 25,
        TP_BF_BearingCapacity = 26,
        TP_BF_InternalBoltTearingCapacity = 27,
        TP_BF_EndBoltTearingCapacity_s = 28,
        TP_BF_BlockShearCapacity = 29,
        /// <summary>
        /// Members 30 to 39 repeat the order of the top plate checks 16 to 25, offset by 14.
        /// </summary>
        TP_BottomPlateBoltShearCapacity = 30,
        TP_BP_BearingCapacity = 31,
        TP_BP_BlockShearCapacity = 32,
        TP_BP_InternalBoltTearingCapacity = 33,
        TP_BP_EndBoltTearingCapacity_s = 34,
        TP_BP_WeldToPlateCapacity_s = 35,
        TP_BP_WeldToSupport = 36,
        TP_BP_TensionYieldingCapacity = 37,
        TP_BP_TensionRuptureCapacity = 38,
        TP_BP_CompressionCapacity = 39,
        /// <summary>
        /// Members 40 to 43 follow the same order as the TP_BF_ group 26 to 29.
        /// </summary>
        TP_BottomBeamFlangeBearingCapacity = 40,
        TP_BottomBeamFlangeInternalBoltTearingCapacity = 41,
        TP_BottomBeamFlangeEndBoltTearingCapacity_s = 42,
        TP_BottomBeamFlangeBlockShearCapacity = 43
    }
}
