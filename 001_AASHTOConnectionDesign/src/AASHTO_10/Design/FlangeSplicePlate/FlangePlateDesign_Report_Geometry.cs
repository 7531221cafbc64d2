/*
 * Writes the geometry part of the flange splice plate design report and keeps the lists of load
 * IDs already logged. For the top flange splice and then the bottom, it opens a geometry-check
 * paragraph and nests a text paragraph inside it. The text paragraph lists the splice plate
 * length, the outer and inner plate sizes, any filler plates and the bolts' polar moment. The text
 * paragraph closes before the bolt-count, spacing and edge-distance checks are reported. The
 * helpers record each critical load ID in permanent positive or negative lists, and the working
 * lists are reset by copying from those permanent lists.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using LanguageReport = LanguageStrings.LanguageReport;
using ConnectionDesignFramework.Design;
using JetBrains.Annotations;

internal partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
{
    #region reports
    /// <summary>
    /// Reports both flange splices in the same order: plate description first, then the geometry
    /// checks, each inside its own geometry-check paragraph.
    /// </summary>
    private void ReportGeometryChecks()
    {
        //
        // Top Flange Splice
        // 

        m_designer.ReportBegin(EParagraphType.GeometryCheck, "Top Flange Splice");
        // The try starts only after ReportBegin, so the finally ends only a paragraph that was
        // actually begun, even when a check throws.
        try
        {
            // This text paragraph is nested in the geometry-check paragraph and is closed again
            // before the checks are reported.
            m_designer.ReportBegin(EParagraphType.Text, $"Splice Plates:");
            // The reported length is twice TopSplicePlateLength, so that value is one half of the
            // plate; a half of 300 mm is reported as 600 mm.
            m_designer.ReportText($"Length: {Quantity.FromL(2*TopSplicePlateLength, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            m_designer.ReportText($"Outer: Plate Width: {Quantity.FromL(TopOuterSplicePlateWidth, GlobalUnitSystem.Length.Unit).ToSmartString()}" + " " + $"Thickness: {Quantity.FromL(TopOuterPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            // On the top flange, any filler thicker than ZERO is listed.
            if (TopOuterFillerPlateThickness > MathExtensions.MathEx.ZERO)
            {
                // Filler length is the half plate length minus half of LeftBeam.Gap; with a half
                // length of 300 mm and a 10 mm gap it is 295 mm.
                m_designer.ReportText($"Filler Plate (Left): {PlateTools.BuildPlateDescription(TopSplicePlateLength - LeftBeam.Gap / 2, TopOuterSplicePlateWidth, TopOuterFillerPlateThickness)} ({TopPlate.NameOuterPlate})");
                m_designer.ReportText($"Filler Thickness (Left): {Quantity.FromL(TopOuterFillerPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            if (TopOuterFillerPlateThicknessOS > MathExtensions.MathEx.ZERO)
            {
                // The right-hand filler uses the same length expression as the left one, with its
                // own thickness.
                m_designer.ReportText($"Filler Plate (Right): {PlateTools.BuildPlateDescription(TopSplicePlateLength - LeftBeam.Gap / 2, TopOuterSplicePlateWidth, TopOuterFillerPlateThicknessOS)} ({TopPlate.NameOuterPlate})");
                m_designer.ReportText($"Filler Thickness (Right): {Quantity.FromL(TopOuterFillerPlateThicknessOS, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            m_designer.ReportText($"Inner: Plate Width: {Quantity.FromL(TopInnerSplicePlateWidth, GlobalUnitSystem.Length.Unit).ToSmartString()}" + " " + $"Thickness: {Quantity.FromL(TopInnerPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            if (TopInnerFillerPlateThickness > MathExtensions.MathEx.ZERO)
            {
                m_designer.ReportText($"Filler Plate (Left): {PlateTools.BuildPlateDescription(TopSplicePlateLength - LeftBeam.Gap / 2, TopInnerSplicePlateWidth, TopInnerFillerPlateThickness)} ({TopPlate.NameInnerPlate})");
                m_designer.ReportText($"Filler Thickness (Left): {Quantity.FromL(TopInnerFillerPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            if (TopInnerFillerPlateThicknessOS > MathExtensions.MathEx.ZERO)
            {
                m_designer.ReportText($"Filler Plate (Right): {PlateTools.BuildPlateDescription(TopSplicePlateLength - LeftBeam.Gap / 2, TopInnerSplicePlateWidth, TopInnerFillerPlateThicknessOS)} ({TopPlate.NameInnerPlate})");
                m_designer.ReportText($"Filler Thickness (Right): {Quantity.FromL(TopInnerFillerPlateThicknessOS, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            // The polar moment is computed for the left top flange bolt group and reported as a
            // length-squared quantity through FromL2.
            m_designer.ReportText($"Polar MOI of the Bolts: {Quantity.FromL2(PolarMomentOfInertia(FlangeLocation.LeftTopFlange), GlobalUnitSystem.Length.Unit).ToSmartString()}");

            // Closes the text paragraph opened above, so the checks that follow sit directly under
            // the geometry-check paragraph.
            m_designer.ReportEnd();
            // Bolt counts are plain integers and are reported with IntDataType.None; the spacing
            // and distance checks below are lengths.
            m_designer.ReportCheck(LanguageReport.NumberOfBoltRows, CheckNumberOfBoltRowsTop, IntDataType.None);
            m_designer.ReportCheck(LanguageReport.NumberOfBoltCols, CheckNumberOfBoltColumnsTop, IntDataType.None);
            // Longitudinal spacing exists only between columns, so with a single column this check
            // is not reported.
            if (TopBoltsCols > 1)
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltLongSpacingTop, DataType.Length);
            }
            // Transverse spacing is likewise reported only when there are at least two bolt rows.
            if (TopBoltsRows > 1)
            {
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransvSpacingTop, DataType.Length);
            }
            // The end-distance and beam-edge checks are reported whatever the bolt counts are.
            m_designer.ReportCheck(LanguageReport.HorizontalEndDistance, CheckLongEndDistanceTop, DataType.Length);
            m_designer.ReportCheck(LanguageReport.VerticalEndDistance, CheckTransvEndDistanceTop, DataType.Length);
            m_designer.ReportCheck(LanguageReport.DistanceFromLastBoltRowToEdgeOfBeam, CheckDistanceFromLastBoltRowToEdgeOfBeamTop, DataType.Length);
        }
        finally
        {
            // Ends the top geometry-check paragraph on both normal and exceptional exit, keeping
            // its ReportBegin paired with a ReportEnd.
            m_designer.ReportEnd();
        }
        // 
        // Bottom Flange Splice
        // 

        m_designer.ReportBegin(EParagraphType.GeometryCheck, "Bottom Flange Splice");
        try
        {
            m_designer.ReportBegin(EParagraphType.Text, $"Splice Plates:");
            // Same steps as the top splice, using the bottom plate values and the bottom flange
            // bolt group.
            m_designer.ReportText($"Length: {Quantity.FromL(2*BottomSplicePlateLength, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            m_designer.ReportText($"Outer: Plate Width: {Quantity.FromL(BottomOuterSplicePlateWidth, GlobalUnitSystem.Length.Unit).ToSmartString()}" + " " + $"Thickness: {Quantity.FromL(BottomOuterPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            // On the bottom flange, only fillers thicker than 0.0625 in are listed, so a 1/16 in
            // filler is left out, whereas on the top flange any thickness above ZERO is shown.
            if (BottomOuterFillerPlateThickness > 0.0625 * GlobalUnitSystem.Length.In)
            {
                m_designer.ReportText($"Filler Plate (Left): {PlateTools.BuildPlateDescription(BottomSplicePlateLength - LeftBeam.Gap / 2, BottomOuterSplicePlateWidth, BottomOuterFillerPlateThickness)} ({BottomPlate.NameOuterPlate})");
                m_designer.ReportText($"Filler Thickness (Letf): {Quantity.FromL(BottomOuterFillerPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            if (BottomOuterFillerPlateThicknessOS > 0.0625 * GlobalUnitSystem.Length.In)
            {
                m_designer.ReportText($"Filler Plate (Right): {PlateTools.BuildPlateDescription(BottomSplicePlateLength - LeftBeam.Gap / 2, BottomOuterSplicePlateWidth, BottomOuterFillerPlateThicknessOS)} ({BottomPlate.NameOuterPlate})");
                m_designer.ReportText($"Filler Thickness (Right): {Quantity.FromL(BottomOuterFillerPlateThicknessOS, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            m_designer.ReportText($"Inner: Plate Width: {Quantity.FromL(BottomInnerSplicePlateWidth, GlobalUnitSystem.Length.Unit).ToSmartString()}" + " " + $"Thickness: {Quantity.FromL(BottomInnerPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            if (BottomInnerFillerPlateThickness > 0.0625 * GlobalUnitSystem.Length.In)
            {
                m_designer.ReportText($"Filler Plate (Left): {PlateTools.BuildPlateDescription(BottomSplicePlateLength - LeftBeam.Gap / 2, BottomInnerSplicePlateWidth, BottomInnerFillerPlateThickness)} ({BottomPlate.NameInnerPlate})");
                m_designer.ReportText($"Filler Thickness (Left): {Quantity.FromL(BottomInnerFillerPlateThickness, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            if (BottomInnerFillerPlateThicknessOS > 0.0625 * GlobalUnitSystem.Length.In)
            {
                m_designer.ReportText($"Filler Plate (Right): {PlateTools.BuildPlateDescription(BottomSplicePlateLength - LeftBeam.Gap / 2, BottomInnerSplicePlateWidth, BottomInnerFillerPlateThicknessOS)} ({BottomPlate.NameInnerPlate})");
                m_designer.ReportText($"Filler Thickness (Right): {Quantity.FromL(BottomInnerFillerPlateThicknessOS, GlobalUnitSystem.Length.Unit).ToSmartString()}");
            }
            // The polar moment here is computed for the left bottom flange bolt group.
            m_designer.ReportText($"Polar MOI of the Bolts: {Quantity.FromL2(PolarMomentOfInertia(FlangeLocation.LeftBottomFlange), GlobalUnitSystem.Length.Unit).ToSmartString()}");

            m_designer.ReportEnd();
            m_designer.ReportCheck(LanguageReport.NumberOfBoltRows, CheckNumberOfBoltRowsBottom, IntDataType.None);
            m_designer.ReportCheck(LanguageReport.NumberOfBoltCols, CheckNumberOfBoltColumnsBottom, IntDataType.None);
            if (BottomBoltsCols > 1)
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltLongSpacingBottom, DataType.Length);
            }
            if (BottomBoltsRows > 1)
            {
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransvSpacingBottom, DataType.Length);
            }
            m_designer.ReportCheck(LanguageReport.HorizontalEndDistance, CheckLongEndDistanceBottom, DataType.Length);
            m_designer.ReportCheck(LanguageReport.VerticalEndDistance, CheckTransvEndDistanceBottom, DataType.Length);
            m_designer.ReportCheck(LanguageReport.DistanceFromLastBoltRowToEdgeOfBeam, CheckDistanceFromLastBoltRowToEdgeOfBeamBottom, DataType.Length);
        }
        finally
        {
            // Closes the bottom geometry-check paragraph in the same way as the top one.
            m_designer.ReportEnd();
        }
    }
    #endregion

    /// <summary>
    /// Resets the working logged load id lists from the permanent ones, one list each for positive
    /// and negative. Each list is cleared first so it holds exactly the permanent IDs.
    /// </summary>
    private void CopyAlreadyLoggedLoadIs()
    {
        // Each working list is cleared before copying, so IDs left over from an earlier pass are
        // dropped and only the permanent IDs remain, in their enumeration order.
        LoadIdsAlreadyLoggedPos.Clear();
        foreach (var id in PermLoadIdsAlreadyLoggedPos)
        {
            LoadIdsAlreadyLoggedPos.Add(id);
        }
        LoadIdsAlreadyLoggedNeg.Clear();
        foreach (var id in PermLoadIdsAlreadyLoggedNeg)
        {
            LoadIdsAlreadyLoggedNeg.Add(id);
        }
    }
    /// <summary>
    /// Records the critical load id of a positive capacity in the permanent list so it counts as
    /// already logged. Nothing is stored for a null capacity or while ReferencesStorage is
    /// disabled. The Contains check keeps the list free of duplicate IDs.
    /// </summary>
    private void SaveOnlyCriticalLoadIdAsLoggedToPositive([CanBeNull] ConnectionDesignFramework.Design.RCapacity cap)
    {
        // A null capacity has no critical load to record, so the method returns without changes.
        if (cap == null)
            return;
        // While reference storage is disabled, nothing is added, so a later
        // CopyAlreadyLoggedLoadIs restores the working lists without this ID.
        if (!ConnectionDesignFramework.Design.ReferencesStorage.Enabled)
            return;

        var id = cap.CriticLoadID;
        // An ID reported by several capacities is stored once, so copying into the working list
        // never duplicates it.
        if (!PermLoadIdsAlreadyLoggedPos.Contains(id))
        {
            PermLoadIdsAlreadyLoggedPos.Add(id);
        }
    }
    /// <summary>
    /// Counterpart of the positive method for negative capacities: it skips null input and disabled
    /// reference storage, then adds the critical load ID to the permanent negative list only if the
    /// ID is not already present.
    /// </summary>
    private void SaveOnlyCriticalLoadIdAsLoggedToNegative([CanBeNull] ConnectionDesignFramework.Design.RCapacity cap)
    {
        if (cap == null)
            return;
        if (!ConnectionDesignFramework.Design.ReferencesStorage.Enabled)
            return;

        // Positive and negative IDs are kept apart, so the same load ID can be logged once in each
        // list.
        var id = cap.CriticLoadID;
        if (!PermLoadIdsAlreadyLoggedNeg.Contains(id))
        {
            PermLoadIdsAlreadyLoggedNeg.Add(id);
        }
    }
}
