/*
 * Checks and sizes a bolted moment end-plate joint using the DesignCodeIS formulas: beam to
 * column, or beam to beam when no column panel zone designer is set. Two BoltedEndPlateDesignRows
 * models are built lazily and cached. One has the top bolt groups in tension and the other the
 * bottom groups. The sign of the combined moment and axial load decides which model a check uses.
 * Report methods pair a capacity delegate with a demand delegate through the ConnectionDesigner.
 * Optimization edits the shared geometry and clears the cached models so they rebuild from the new
 * values.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;
using ISConnectionDesign.IS800_07.Design.ColumnPanelZone;
using BoltedEndPlateDesignRows = SteelFrameConnectionElements.Design.BoltedEndPlate.BoltedEndPlateDesignRows;
using BoltedEndPlateRowInfo = SteelFrameConnectionElements.Design.BoltedEndPlate.BoltedEndPlateRowInfo;
using BeamDesignRowsInfo = SteelFrameConnectionElements.Design.BoltedEndPlate.BeamDesignRowsInfo;
using BoltsRowsInfo = SteelFrameConnectionElements.Design.BoltedEndPlate.BoltsRowsInfo;

namespace ISConnectionDesign.IS800_07.Design.MomentEndPlate
{
    /// <summary>
    /// Column data and the panel zone designer arrive after construction, through AddColumnInfo and
    /// ColumnPanelZoneDesigner. Every column-side check reads them, so both must be set before a
    /// beam-to-column joint is reported or optimized.
    /// </summary>
    internal class MomentEndPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Reporting

        /// <summary>
        /// Opens a compression-capacity paragraph and reports the beam top and bottom flange,
        /// haunch and, for a column joint, panel zone capacities. The paragraph is closed in
        /// finally, so an exception in any check still leaves the report balanced.
        /// </summary>
        private void ReportCompressionCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CompressionZoneCapacities);
            try
            {
                ReportBeamTopFlangeAndWebCompressionResistance();
                ReportBeamBottomFlangeAndWebCompressionResistance();
                ReportHaunchFlangeAndWebCompressionResistance();
                // A beam splice has no column web, so the panel zone capacities are skipped.
                if (!IsBeamSplice())
                    m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The stiffener demand delegates used here are assigned only by the moment-resistance
        /// methods below, and ReportCapacities calls those first.
        /// </summary>
        private void ReportStiffenerCapacities()
        {   
            m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
        }

        /// <summary>
        /// Each Report method hands the designer a capacity delegate, a demand delegate, a numeric
        /// identifier and the connection location. The capacity delegates return null where the
        /// check does not apply to the current loads.
        /// </summary>
        private RCapacity ReportBeamTopFlangeAndWebCompressionResistance()
        {
            return m_designer.ReportCapacity(GetBeamTopFlangeAndWebCompressionResistance, m_loads.PufTopCompression, 123, m_location);
        }

        private RCapacity ReportBeamBottomFlangeAndWebCompressionResistance()
        {
            return m_designer.ReportCapacity(GetBeamBottomFlangeAndWebCompressionResistance, m_loads.PufBottomCompression, 122, m_location);
        }

        private RCapacity ReportHaunchFlangeAndWebCompressionResistance()
        {
            return m_designer.ReportCapacity(GetHaunchFlangeAndWebCompressionResistance, m_loads.MaxPufCompression, 145, m_location);
        }

        /// <summary>
        /// Vertical shear resistance of the whole bolt group is set against the joint shear force.
        /// </summary>
        private RCapacity ReportShearResistanceOfBoltRows()
        {
            return m_designer.ReportCapacity(GetShearResistanceOfBoltRows, m_loads.Shear, 144, m_location);
        }

        /// <summary>
        /// GetBoltsSlipResistance returns null when slip resistance was not requested or the bolt
        /// grade is not high strength.
        /// </summary>
        protected RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsSlipResistance, m_loads.Shear, 44, m_location);
        }
        /// <summary>
        /// The demand is a combined equivalent weld stress rather than a force, so the capacity
        /// side is a weld design strength as well.
        /// </summary>
        private RCapacity ReportFilletWeldShearResistance()
        {
            return m_designer.ReportCapacity(GetFilletWeldShearResistance, GetFilletWeldStressDemand, 146, m_location);
        }

        /// <summary>
        /// The demand is the top flange weld stress from the transverse force of whichever row
        /// model is in tension.
        /// </summary>
        private RCapacity ReportTopFlangeFilletWeldTransverseForceResistance()
        {
            return m_designer.ReportCapacity(GetFilletTopFlangeWeldTransverseForceResistance, GetTopFlangeFilletWeldStressDemand, 147, m_location);
        }

        private RCapacity ReportBottomFlangeFilletWeldTransverseForceResistance()
        {
            return m_designer.ReportCapacity(GetFilletBottomFlangeWeldTransverseForceResistance, GetBottomFlangeFilletWeldStressDemand, 148, m_location);
        }

        /// <summary>
        /// The capacity delegate yields a value only when the combined moment compresses the top
        /// flange, and it then uses the row model with the bottom bolts in tension. The demand is
        /// the positive combined moment.
        /// </summary>
        public RCapacity ReportPositiveMomentResistance()
        {
            return m_designer.ReportCapacity(GetPositiveMomentResistance, GetInPlanePositiveMoment, 108, m_location);
        }

        /// <summary>
        /// Capacity exists only when the top flange is not compressed, taken from the top-tension
        /// row model and set against the negative combined moment.
        /// </summary>
        public RCapacity ReportNegativeMomentResistance()
        {
            return m_designer.ReportCapacity(GetNegativeMomentResistance, GetInPlaneNegativeMoment, 108, m_location);
        }

        /// <summary>
        /// Reports whichever direction governs for each load. It then reruns the
        /// intermediate-results report for the critical load identifier, so the printed row details
        /// belong to the governing case.
        /// </summary>
        public RCapacity ReportMomentResistance()
        {
            RCapacity result = m_designer.ReportCapacity(GetMomentResistance, GetInPlaneMoment, 108, m_location);
            // A null result means nothing was reported, so there is no critical load to revisit.
            if (result != null)
                m_designer.ExecuteMethodAt(ReportMomentResistanceIntermediateResults, result.CriticLoadID);

            return result;
        }
        #endregion

        #region Private properties
        /// <summary>
        /// A missing panel zone designer is the only marker of a beam splice, so assigning
        /// ColumnPanelZoneDesigner switches the column checks on.
        /// </summary>
        private bool IsBeamSplice()
        {
            return m_columnPanelZoneDesigner == null;
        }

        /// <summary>
        /// Describes the top-tension side: top flange weld first, then the bottom flange and web
        /// welds, the external and internal top bolt groups, and no intermediate group. The splice
        /// form omits the column.
        /// </summary>
        private BoltedEndPlateRowInfo CreatePositiveBoltedEndPlateRowInfo()
        {
            if (IsBeamSplice())
                return new BoltedEndPlateRowInfo(
                m_beam,
                m_geometry.EndPlateMaterial,
                m_geometry.Gauge,
                m_geometry.EndPlateWidth,
                m_geometry.EndPlateThickness,
                m_geometry.Bolt,
                m_geometry.EndDistance,
                m_geometry.BeamsfTop,
                m_geometry.BeamsfBottom,
                m_geometry.Beamsw,
                m_geometry.ExternalBoltsTop,
                m_geometry.InternalBoltsTop,
                null);

            // Column joint: the same arguments with the column added first.
            return new BoltedEndPlateRowInfo(
                m_column,
                m_beam,
                m_geometry.EndPlateMaterial,
                m_geometry.Gauge,
                m_geometry.EndPlateWidth,
                m_geometry.EndPlateThickness,
                m_geometry.Bolt,
                m_geometry.EndDistance,
                m_geometry.BeamsfTop,
                m_geometry.BeamsfBottom,
                m_geometry.Beamsw,
                m_geometry.ExternalBoltsTop,
                m_geometry.InternalBoltsTop,
                null);
        }

        /// <summary>
        /// The fifth value is kTop minus tfTop, clamped at zero. For example, kTop 32 with tfTop 20
        /// gives 12, while kTop 18 gives 0 rather than -2.
        /// </summary>
        private BeamDesignRowsInfo CreatePositiveBeamRowsInfo()
        {
            return new BeamDesignRowsInfo(
                m_beam.Depth,
                m_beam.tfTop,
                m_beam.bfTop,
                m_beam.tw,
                Math.Max(0, m_beam.kTop - m_beam.tfTop),
                m_beam.fyn);
        }

        /// <summary>
        /// Bottom-tension side: the flange weld sizes are passed bottom first, with the external
        /// bottom group. For a haunched beam the haunch bolts become the web tension bolts and the
        /// shifted internal bottom group becomes the intermediate bolts.
        /// </summary>
        private BoltedEndPlateRowInfo CreateNegativeBoltedEndPlateRowInfo()
        {
            if (IsBeamSplice())
                return new BoltedEndPlateRowInfo(
                m_beam,
                m_geometry.EndPlateMaterial,
                m_geometry.Gauge,
                m_geometry.EndPlateWidth,
                m_geometry.EndPlateThickness,
                m_geometry.Bolt,
                m_geometry.EndDistance,
                m_geometry.BeamsfBottom,
                m_geometry.BeamsfTop,
                m_geometry.Beamsw,
                m_geometry.ExternalBoltsBottom,
                GetNegativeWebTensionBolts(),
                GetNegativeIntermediateTensionBolts());

            return new BoltedEndPlateRowInfo(
                m_column,
                m_beam,
                m_geometry.EndPlateMaterial,
                m_geometry.Gauge,
                m_geometry.EndPlateWidth,
                m_geometry.EndPlateThickness,
                m_geometry.Bolt,
                m_geometry.EndDistance,
                m_geometry.BeamsfBottom,
                m_geometry.BeamsfTop,
                m_geometry.Beamsw,
                m_geometry.ExternalBoltsBottom,
                GetNegativeWebTensionBolts(),
                GetNegativeIntermediateTensionBolts());
        }

        /// <summary>
        /// Bottom flange counterpart of CreatePositiveBeamRowsInfo, with the same clamp on kBottom
        /// minus tfBottom.
        /// </summary>
        private BeamDesignRowsInfo CreateNegativeBeamRowsInfo()
        {
            return new BeamDesignRowsInfo(
                m_beam.Depth,
                m_beam.tfBottom,
                m_beam.bfBottom,
                m_beam.tw,
                Math.Max(0, m_beam.kBottom - m_beam.tfBottom),
                m_beam.fyn);
        }

        /// <summary>
        /// Returns null when no transverse stiffener designer exists, so an unstiffened column adds
        /// no stiffened resistance. It reads m_columnPanelZoneDesigner without a null test and is
        /// registered only inside the column-joint branches.
        /// </summary>
        private double? GetColumnWebStiffenedResistanceAtTopFlange()
        {
            if (m_columnPanelZoneDesigner.TransverseStiffenersDesigner != null)
                return m_columnPanelZoneDesigner.TopTransverseStiffenerCompressionResistance;
            return null;
        }

        private double? GetColumnWebStiffenedResistanceAtBottomFlange()
        {
            if (m_columnPanelZoneDesigner.TransverseStiffenersDesigner != null)
                return m_columnPanelZoneDesigner.BottomTransverseStiffenerCompressionResistance;
            return null;
        }

        /// <summary>
        /// Registers the compression-side limits for the top-tension model, all at the bottom
        /// flange. These are panel shear, unstiffened and stiffened column web compression under
        /// the same label, the beam bottom flange and web, and the haunch. Method groups are
        /// stored, so each is evaluated when the rows model calls it.
        /// </summary>
        private void AddPositiveMomentCompressionResistances()
        {   
            if (!IsBeamSplice())
            {
                m_positiveMoment.AddCompressionResistance(LanguageReport.ColumnWebPanelShear, m_columnPanelZoneDesigner.GetColumnWebPanelShearResistance);
                m_positiveMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression, m_columnPanelZoneDesigner.GetColumnWebInTransverseCompressionResistanceAtBottomFlange);
                m_positiveMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression, GetColumnWebStiffenedResistanceAtBottomFlange);
            }
            m_positiveMoment.AddCompressionResistance(LanguageReport.BeamFlangeAndWebCompression, GetBeamBottomFlangeAndWebCompressionResistance);
            m_positiveMoment.AddCompressionResistance(LanguageReport.HaunchFlangeAndWebCompression, GetHaunchFlangeAndWebCompressionResistance);
        }

        /// <summary>
        /// Compression limits at the top flange for the bottom-tension model. No haunch entry is
        /// registered here.
        /// </summary>
        private void AddNegativeMomentCompressionResistances()
        {
            if (!IsBeamSplice())
            {
                m_negativeMoment.AddCompressionResistance(LanguageReport.ColumnWebPanelShear, m_columnPanelZoneDesigner.GetColumnWebPanelShearResistance);
                m_negativeMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression, m_columnPanelZoneDesigner.GetColumnWebInTransverseCompressionResistanceAtTopFlange);
                m_negativeMoment.AddCompressionResistance(LanguageReport.ColumnWebTransverseCompression, GetColumnWebStiffenedResistanceAtTopFlange);
            }
            m_negativeMoment.AddCompressionResistance(LanguageReport.BeamTopFlangeAndWebCompression, GetBeamTopFlangeAndWebCompressionResistance);
        }

        /// <summary>
        /// Builds the bottom-tension model once and caches it in m_negativeMoment. Every optimizer
        /// setter that changes geometry used here sets the field back to null. The haunch, bottom
        /// gusset, stiffener and supplementary web plates are attached only when present.
        /// </summary>
        private BoltedEndPlateDesignRows GetNegativeMoment()
        {
            if (m_negativeMoment == null)
            {
                m_negativeMoment = new BoltedEndPlateDesignRows(EndPlateRowsLanguageReport.Instance, m_loads, m_designer, m_designCode, m_location, CreateNegativeBoltedEndPlateRowInfo(), CreateNegativeBeamRowsInfo());
                if (m_geometry.IsBeamHaunched)
                    m_negativeMoment.AssignHaunch(m_geometry.HaunchInfo, m_geometry.InnerHaunchBolts, m_geometry.OuterHaunchBolts);
                if (m_geometry.EndPlateHasBottomGusset)
                    m_negativeMoment.AssignGusset(m_geometry.BottomGussetThickness, m_geometry.BottomGussetWeldSize);
                if (!IsBeamSplice())
                {
                    // Only a stiffener at Bottom or Both belongs to this model; a Top-only
                    // stiffener goes to the positive model.
                    if (m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Bottom || m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Both)
                        m_negativeMoment.AssignTransverseStiffener(m_geometry.TransverseStiffener);
                    // Web plates are attached only when the panel zone designer has a designer for
                    // them, and their width is read from the panel zone designer.
                    if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null)
                        m_negativeMoment.AssignSupplementaryWebPlates(m_geometry.SupplementaryWebPlateLocation, m_columnPanelZoneDesigner.SupplementaryWebPlateWidth);
                }
                AddNegativeMomentCompressionResistances();
            }
            return m_negativeMoment;
        }

        /// <summary>
        /// Top-tension twin of GetNegativeMoment, cached in m_positiveMoment. It uses the top
        /// gusset and a stiffener at Top or Both.
        /// </summary>
        private BoltedEndPlateDesignRows GetPositiveMoment()
        {
            if (m_positiveMoment == null)
            {
                m_positiveMoment = new BoltedEndPlateDesignRows(EndPlateRowsLanguageReport.Instance, m_loads, m_designer, m_designCode, m_location, CreatePositiveBoltedEndPlateRowInfo(), CreatePositiveBeamRowsInfo());
                if (m_geometry.IsBeamHaunched)
                    m_positiveMoment.AssignHaunch(m_geometry.HaunchInfo, m_geometry.InnerHaunchBolts, m_geometry.OuterHaunchBolts);
                if (m_geometry.EndPlateHasTopGusset)
                    m_positiveMoment.AssignGusset(m_geometry.TopGussetThickness, m_geometry.TopGussetWeldSize);
                if (!IsBeamSplice())
                {
                    if (m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Top || m_geometry.TransverseStiffenerLocation == TransverseStiffenerLocation.Both)
                        m_positiveMoment.AssignTransverseStiffener(m_geometry.TransverseStiffener);
                    if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null)
                        m_positiveMoment.AssignSupplementaryWebPlates(m_geometry.SupplementaryWebPlateLocation, m_columnPanelZoneDesigner.SupplementaryWebPlateWidth);
                }
                AddPositiveMomentCompressionResistances();
            }
            return m_positiveMoment;
        }

        /// <summary>
        /// Picks the row model by the same sign test as GetMomentResistance, so the intermediate
        /// results come from the model whose resistance was reported.
        /// </summary>
        private void ReportMomentResistanceIntermediateResults()
        {
            if (IsMomentCompressingTheTopFlange())
            {   
                GetNegativeMoment().ReportIntermediateResults();
            }
            else
            {
                GetPositiveMoment().ReportIntermediateResults();
            }
        }
        #endregion

        #region Warnings

        /// <summary>
        /// Returns null when the end plate is at least as wide as the wider beam flange, otherwise
        /// a warning code. For example, flanges of 180 and 200 with a 190 plate raise the warning.
        /// </summary>
        private int? WarningCheckPlateWidth()
        {
            if (MathEx.IsGreaterOrEqualThan(m_geometry.EndPlateWidth, Math.Max(m_beam.bfTop, m_beam.bfBottom)))
                return null;
            return 14;
        }
        
        /// <summary>
        /// Measures the clear gap left between the internal top group and the lower group, and
        /// warns when it is not larger than the smallest bolt spacing either row model allows. A
        /// group's extent is its first-row distance plus (Count - 1) steps. For example,
        /// SpacingRow1 50, Count 3 and Spacing 80 give 210.
        /// </summary>
        private int? WarningCheckBoltGroupMinimumSeparationAdequate()
        {   
            double beamHeight;
            double boltsSizes;
            double minimunSpaceRequired = m_geometry.InternalBoltsTop.SpacingRow1 + (m_geometry.InternalBoltsTop.Count - 1) * m_geometry.InternalBoltsTop.Spacing;

            // With a haunch, the available depth adds the haunch initial depth and removes the
            // beam bottom flange and the haunch flange thickness. The lower group is then the
            // outer haunch bolts.
            if (m_geometry.IsBeamHaunched)
            {
                beamHeight = m_beam.Depth - m_beam.tfBottom + m_geometry.HaunchInfo.InitialDepth - m_geometry.HaunchInfo.SectionTf;
                boltsSizes = m_geometry.OuterHaunchBolts.SpacingRow1 + (m_geometry.OuterHaunchBolts.Count - 1) * m_geometry.OuterHaunchBolts.Spacing;
            }
            else
            {
                // Without a haunch, the available depth is the beam depth minus both flanges, for
                // example 500 - 20 - 20 = 460.
                beamHeight = m_beam.Depth - m_beam.tfTop - m_beam.tfBottom;
                boltsSizes = m_geometry.InternalBoltsBottom.SpacingRow1 + (m_geometry.InternalBoltsBottom.Count - 1) * m_geometry.InternalBoltsBottom.SpacingRow1;
            }

            // Example: 460 available, 210 top extent and 100 lower extent leave 150, which must
            // exceed the minimum bolt spacing.
            double minimunSpaceAvailable = beamHeight - minimunSpaceRequired - boltsSizes;
        
            // && binds before ||, so a single row in both internal groups suppresses the warning
            // whatever the gap is.
            if ((m_geometry.InternalBoltsTop.Count == 1) && (m_geometry.InternalBoltsBottom.Count == 1) || MathEx.IsGreaterThan(minimunSpaceAvailable, GetMinimumBoltSpacing()))
                return null;

            return 15;
        }

        /// <summary>
        /// Warns when the inner haunch bolt rows plus half the bolt's width across corners do not
        /// fit in the haunch depth below its flange. Example: InitialDepth 300 and SectionTf 15
        /// give 285. Three rows at 80 give 160, SpacingRow1 60 less 15 gives 45, and a width of 40
        /// adds 20. The total of 225 fits, so null is returned.
        /// </summary>
        private int? CheckAllowableHaunchBoltsRows()
        {   
            var availableLenght = m_geometry.HaunchInfo.InitialDepth - m_geometry.HaunchInfo.SectionTf;
            var requiredLength = (m_geometry.InnerHaunchBolts.Count - 1) * m_geometry.InnerHaunchBolts.Spacing + (m_geometry.InnerHaunchBolts.SpacingRow1 - m_geometry.HaunchInfo.SectionTf) + m_geometry.Bolt.WidthAcrossCorners / 2;

            if (MathEx.IsGreaterThan(availableLenght, requiredLength))
                return null;
            return 4;
        }
        #endregion

        #region Remove repetition

        /// <summary>
        /// Top group row resistances come only from the top-tension model. When the top flange is
        /// compressed, null is returned.
        /// </summary>
        private double[] GetEffectiveTopBoltRowResistance()
        {
            if (IsMomentCompressingTheTopFlange())
                return null;
            return GetPositiveMoment().GetEffectiveBoltRowResistance();
        }

        /// <summary>
        /// Bottom group row resistances are returned only when the top flange is compressed, which
        /// puts the bottom bolts in tension.
        /// </summary>
        private double[] GetEffectiveBottomBoltRowResistance()
        {
            if (IsMomentCompressingTheTopFlange())
            {
                return GetNegativeMoment().GetEffectiveBoltRowResistance();
            }
            return null;
        }

        /// <summary>
        /// The code's minimum yield strength is looked up with the thickest of both flanges and the
        /// web as the governing thickness.
        /// </summary>
        private double GetBeamMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(Math.Max(m_beam.tfTop, Math.Max(m_beam.tfBottom, m_beam.tw)), m_beam.fyn);
        }

        private double GetBeamFu()
        {
            return m_designCode.MinimumTensileStrength(m_beam.fyn);
        }

        /// <summary>
        /// For the column, only the bottom flange and web thicknesses are compared.
        /// </summary>
        private double GetColumnMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(Math.Max(m_column.tfBottom, m_column.tw), m_column.fyn);
        }

        private double GetColumnFu()
        {
            return m_designCode.MinimumTensileStrength(m_column.fyn);
        }

        private double GetEndPlateMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
        }

        private double GetEndPlateFu()
        {
            return m_designCode.MinimumTensileStrength(m_geometry.EndPlateMaterial.Fy);
        }

        private double GetHaunchMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.HaunchInfo.SectionTf, m_geometry.HaunchInfo.SectionTw), m_geometry.HaunchInfo.MaterialFy);
        }

        /// <summary>
        /// Length used for the top tension stiffener demand. With a top extension it adds the
        /// external and internal first-row distances, half the gauge times tan 60, and half the
        /// internal pitch. For example, 50 + 50 + 86.6 + 40 = 226.6 for a 100 gauge and 80 pitch.
        /// Without a top extension, only the internal first-row distance and half the pitch count.
        /// </summary>
        private double GetLwtLengthForTopStiffener()    
        {
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop)
                return m_geometry.ExternalBoltsTop.SpacingRow1 + m_geometry.InternalBoltsTop.SpacingRow1 + (m_geometry.Gauge / 2) * MathEx.TanDeg(60d) + m_geometry.InternalBoltsTop.Spacing / 2;
            return m_geometry.InternalBoltsTop.SpacingRow1 + m_geometry.InternalBoltsTop.Spacing / 2;

        }

        /// <summary>
        /// Bottom counterpart, switched on by ExtendedBoth or ExtendedBottom and using the bottom
        /// groups.
        /// </summary>
        private double GetLwtLengthForBottomStiffener()
        {
            if( m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom)
                return m_geometry.ExternalBoltsBottom.SpacingRow1 + m_geometry.InternalBoltsBottom.SpacingRow1 + (m_geometry.Gauge / 2) * MathEx.TanDeg(60d) + m_geometry.InternalBoltsBottom.Spacing / 2;
            return m_geometry.InternalBoltsBottom.SpacingRow1 + m_geometry.InternalBoltsBottom.Spacing / 2;

        }

        /// <summary>
        /// Outputs the m1, m2L and m2U dimensions for the stiffener force formula. m1 is half the
        /// gauge less half the column web and 0.8 of rBottom, for example 50 - 5 - 12 = 33. m2U is
        /// the internal first-row distance less the stiffener thickness and 0.8 of s. m2L uses the
        /// external first-row distance and is 0 when the plate has no top extension.
        /// </summary>
        private void CalculateTopStiffenerMDimensions(out double m1, out double m2L, out double m2U)
        {   
            m1 = (m_geometry.Gauge / 2) - (m_column.tw / 2) - 0.8 * m_column.rBottom;
            m2U = m_geometry.InternalBoltsTop.SpacingRow1 - m_geometry.TransverseStiffener.Thickness - 0.8 * m_geometry.TransverseStiffener.s;

            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop)
                m2L = m_geometry.ExternalBoltsTop.SpacingRow1 - 0.8 * m_geometry.TransverseStiffener.s;
            else
                m2L = 0;
        }

        /// <summary>
        /// Bottom counterpart using the bottom groups and the ExtendedBottom option; m1 is computed
        /// exactly as in the top case.
        /// </summary>
        private void CalculateBottomStiffenerMDimensions(out double m1, out double m2L, out double m2U)
        {
            m1 = (m_geometry.Gauge / 2) - (m_column.tw / 2) - 0.8 * m_column.rBottom;
            m2U = m_geometry.InternalBoltsBottom.SpacingRow1 - m_geometry.TransverseStiffener.Thickness - 0.8 * m_geometry.TransverseStiffener.s;

            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom)
                m2L = m_geometry.ExternalBoltsBottom.SpacingRow1 - 0.8 * m_geometry.TransverseStiffener.s;
            else
                m2L = 0;
        }

        /// <summary>
        /// Bolts in tension next to the web for the bottom-tension model: the inner haunch bolts
        /// when haunched, otherwise the internal bottom group.
        /// </summary>
        private BoltsRowsInfo GetNegativeWebTensionBolts()
        {
            if (m_geometry.IsBeamHaunched)
                return m_geometry.InnerHaunchBolts;
            return m_geometry.InternalBoltsBottom;
        }

        /// <summary>
        /// Only a haunched beam gets an intermediate group. It is the internal bottom bolts, with
        /// the first-row distance increased by the bottom flange thickness divided by cos of the
        /// slope, for example 50 + 20 / cos 0 = 70. Otherwise the result is null.
        /// </summary>
        private BoltsRowsInfo? GetNegativeIntermediateTensionBolts()
        {
            if (m_geometry.IsBeamHaunched)
                return new BoltsRowsInfo(
                    m_geometry.InternalBoltsBottom.Count,
                    m_geometry.InternalBoltsBottom.SpacingRow1 + (m_beam.tfBottom / MathEx.CosDeg(m_beam.SlopeAngle)),
                    m_geometry.InternalBoltsBottom.Spacing);
            return null;
        }

        /// <summary>
        /// Friction-grip capacity of one bolt on one shear plane, using the smaller kh of the
        /// column and end plate holes.
        /// </summary>
        private double GetSingleBoltFrictionGripShearCapacity()
        {
            double khColumn = m_designCode.ShearSlipFrictionKh(m_column.HoleType, m_column.SlotDirection == SlotDirection.Long);
            double khEndPlate = m_designCode.ShearSlipFrictionKh(m_geometry.EndPlateHoleType, m_geometry.EndPlateSlotDirection == SlotDirection.Long);

            return m_designCode.BoltNominalShearSlipFrictionCapacity(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter, 1, Math.Min(khColumn, khEndPlate));
        }

        /// <summary>
        /// Bearing-type shear capacity of one bolt on one shear plane.
        /// </summary>
        private double GetSingleBoltShearCapacity()
        {
            return m_designCode.BoltNominalShearCapacity(m_geometry.Bolt.Grade, 1, m_geometry.Bolt.Diameter);
        }

        /// <summary>
        /// Builds both row models if they are not cached yet, then takes the smaller of their
        /// minimum bolt spacings.
        /// </summary>
        private double GetMinimumBoltSpacing()
        {
            return Math.Min(GetPositiveMoment().MinimumBoltSpacing(), GetNegativeMoment().MinimumBoltSpacing());
        }

        /// <summary>
        /// Bearing capacity of one bolt in the end plate. The kb factor uses the plate end
        /// distance, hole type, smallest bolt spacing and plate ultimate strength.
        /// </summary>
        private double GetSingleBoltEndPlateVerticalBearingCapacity()
        {
            m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection);

            double kb = m_designCode.BoltBearingKbFactor(m_geometry.Bolt.Grade, m_geometry.EndDistance, m_geometry.Bolt.Diameter,
                m_geometry.EndPlateHoleType, m_geometry.EndPlateSlotDirection, GetMinimumBoltSpacing(), GetEndPlateFu());

            return m_designCode.BoltNominalBearingCapacity(kb, m_geometry.Bolt.Diameter, m_geometry.EndPlateThickness, GetEndPlateFu());
        }

        /// <summary>
        /// For the column side, the end distance enters kb only when the code reports a column end.
        /// Otherwise double.MaxValue is passed, so end distance cannot limit kb.
        /// </summary>
        private double GetSingleBoltVerticalColumnBearingCapacity()
        {
            m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_column.HoleType, true, m_column.SlotDirection);
            double kb = m_designCode.BoltBearingKbFactor(m_geometry.Bolt.Grade, m_designCode.IsColumnEnd ? m_geometry.EndDistance : double.MaxValue, 
                m_geometry.Bolt.Diameter, m_column.HoleType, m_column.SlotDirection, GetMinimumBoltSpacing(), GetColumnFu());

            return m_designCode.BoltNominalBearingCapacity(kb, m_geometry.Bolt.Diameter, m_geometry.EndPlateThickness, GetEndPlateFu());
        }

        /// <summary>
        /// When the top flange is compressed, the bottom rows are the tension rows;
        /// GetCompressionRowsCount returns the opposite count.
        /// </summary>
        private int GetTensionRowsCount()
        {
            if (IsMomentCompressingTheTopFlange())
                return m_geometry.BoltRowsCountBottom;
            return m_geometry.BoltRowsCountTop;
        }

        private int GetCompressionRowsCount()
        {
            if (IsMomentCompressingTheTopFlange())
                return m_geometry.BoltRowsCountTop;
            return m_geometry.BoltRowsCountBottom;
        }

        /// <summary>
        /// Web weld length on both sides of the web, over the depth less both root radii and
        /// flanges. For example, 2 x (400 - (15 + 15 + 20 + 20)) = 660.
        /// </summary>
        private double GetBeamWebWeldLength()
        {
            return 2 * (m_beam.Depth - (m_beam.rTop + m_beam.rBottom + m_beam.tfTop + m_beam.tfBottom));
        }

        /// <summary>
        /// Takes the smaller horizontal outer distance of the two row models, so the tighter side
        /// governs; this builds both models.
        /// </summary>
        private double GetEndPlateHorizontalEndDistance()
        {
            return Math.Min(GetPositiveMoment().HorizontalOuterDistanceEndPlate, GetNegativeMoment().HorizontalOuterDistanceEndPlate);
        }

        /// <summary>
        /// Constraint for the bolt row optimizer: true while T exceeds the summed lengths of the
        /// internal top and bottom groups plus the length tolerance.
        /// </summary>
        private bool CheckBoltsLineLength()
        {
            return m_beam.T > m_geometry.InternalBoltsTop.Length + m_geometry.InternalBoltsBottom.Length + DesignCodeIS.ToleranceForLengths();
        }

        /// <summary>
        /// Finds the load with the largest absolute in-plane moment and, for that load, records
        /// whether the combined moment compresses the top flange. If the callback never runs, the
        /// initial true is returned.
        /// </summary>
        private bool IsMaximumPositiveMoment()
        {
            var isTension = true;
            int criticalLoad;
            m_designer.MaximumValue(() => Math.Abs(m_loads.InPlaneMoment()), out criticalLoad);
            m_designer.ExecuteMethodAt(() => isTension = IsMomentCompressingTheTopFlange(), criticalLoad);
            return isTension;
        }

        private double GetSupportHorizontalEndDistance()
        {
            return Math.Min(GetPositiveMoment().HorizontalOuterDistanceColumn, GetNegativeMoment().HorizontalOuterDistanceColumn);
        }

        /// <summary>
        /// The slip check always counts one shear plane.
        /// </summary>
        private int GetNumberOfShearPlanes()
        {
            return 1;
        }

        /// <summary>
        /// Same smaller-kh rule as the friction-grip capacity, used by the slip check.
        /// </summary>
        private double GetCriticalHoleTypeReductionFactorKh()
        {
            double plateKh = m_designCode.ShearSlipFrictionKh(m_geometry.EndPlateHoleType, m_geometry.EndPlateSlotDirection == SlotDirection.Long);
            double supportKh = m_designCode.ShearSlipFrictionKh(m_column.HoleType, m_column.SlotDirection == SlotDirection.Long);

            return Math.Min(plateKh, supportKh);
        }

        /// <summary>
        /// Value, minimum and maximum for the plate's horizontal edge distance; the maximum depends
        /// on plate thickness and yield strength. InitializeOptimization reads the minimum from
        /// this check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetEndPlateHorizontalEndDistance(),
                m_designCode.MinimumEdgeDistance(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, false, SlotDirection.Short),
                m_designCode.MaximumEdgeDistance(m_geometry.EndPlateThickness, GetEndPlateMinimumYieldStrength()));
        }

        /// <summary>
        /// Vertical edge distance is m_geometry.EndDistance; ReportGeometryConnector reports it
        /// only for plates that are not flush.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.EndDistance,
                m_designCode.MinimumEdgeDistance(m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true, SlotDirection.Short),
                m_designCode.MaximumEdgeDistance(m_geometry.EndPlateThickness, GetEndPlateMinimumYieldStrength()));
        }

        /// <summary>
        /// Gauge against the minimum spacing for the bolt diameter and the maximum tension spacing
        /// for the plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.Gauge,
                m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.Tension, m_geometry.EndPlateThickness));
        }

        /// <summary>
        /// Returns null when the plate extends above the top flange or the top weld is a flare
        /// bevel. Otherwise the flush extension is checked against a minimum from plate thickness
        /// and top weld size, with no maximum supplied.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFlushExtensionLength()
        {
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth || 
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop ||
                m_geometry.TopFlangeWeldType == WeldTypeDraw.FlareBevel)
                return null;
            return new SmallDimensionCheckConstrains(
                m_geometry.FlushExtensionLength,
                m_designCode.MinimumFlushExtensionLenght(m_geometry.EndPlateThickness, m_geometry.BeamsfTop),
                null);
        }

        /// <summary>
        /// Weld size limits depend on the thinner of the flange and the end plate; for example, tf
        /// 20 and tp 16 use 16. Flare bevel welds get no size check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopFlangeWeldSize()
        {
            if (m_geometry.TopFlangeWeldType == WeldTypeDraw.FlareBevel)
                return null;
            var l = Math.Min(m_beam.tfTop, m_geometry.EndPlateThickness);
            return new SmallDimensionCheckConstrains(
                m_geometry.BeamsfTop,
                m_designCode.MinimumWeldSize(l),
                m_designCode.MaximumWeldSize(l));
        }

        private SmallDimensionCheckConstrains CheckBottomFlangeWeldSize()
        {
            if (m_geometry.BottomFlangeWeldType == WeldTypeDraw.FlareBevel)
                return null;
            var l = Math.Min(m_beam.tfBottom, m_geometry.EndPlateThickness);
            return new SmallDimensionCheckConstrains(
                m_geometry.BeamsfBottom,
                m_designCode.MinimumWeldSize(l),
                m_designCode.MaximumWeldSize(l));
        }

        private SmallDimensionCheckConstrains CheckWebWeldSize()
        {
            var l = Math.Min(m_beam.tw, m_geometry.EndPlateThickness);
            return new SmallDimensionCheckConstrains(
                m_geometry.Beamsw,
                m_designCode.MinimumWeldSize(l),
                m_designCode.MaximumWeldSize(l));
        }

        /// <summary>
        /// Returns null for an ExtendedBoth plate or a flare bevel bottom weld.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomFlushExtensionLength()
        {
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth || 
                m_geometry.BottomFlangeWeldType == WeldTypeDraw.FlareBevel)
                return null;
            return new SmallDimensionCheckConstrains(
                m_geometry.BottomFlushExtensionLength,
                m_designCode.MinimumFlushExtensionLenght(m_geometry.EndPlateThickness, m_geometry.BeamsfBottom),
                null);
        }

        /// <summary>
        /// In the plate-side pitch checks the maximum is limited by end plate thickness; in the
        /// support-side checks below it is limited by the column top flange thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckInnerPlateVerticalTopGroupBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.InternalBoltsTop.Spacing,
                m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.Tension, m_geometry.EndPlateThickness));
        }

        private SmallDimensionCheckConstrains CheckInnerPlateVerticalBottomGroupBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.InternalBoltsBottom.Spacing,
                m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.Tension, m_geometry.EndPlateThickness));
        }

        private SmallDimensionCheckConstrains CheckInnerSupportVerticalTopGroupBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.InternalBoltsTop.Spacing,
                m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.Tension, m_column.tfTop));
        }

        private SmallDimensionCheckConstrains CheckInnerSupportVerticalBottomGroupBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.InternalBoltsBottom.Spacing,
                m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.Tension, m_column.tfTop));
        }

        /// <summary>
        /// Column-side gauge check, with the maximum limited by column flange thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_geometry.Gauge,
                m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter),
                m_designCode.MaximumBoltSpacing(StressType.Tension, m_column.tfTop));
        }

        /// <summary>
        /// Column horizontal edge distance against limits for the column hole type and slot
        /// direction, and the column flange thickness and yield.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetSupportHorizontalEndDistance(),
                m_designCode.MinimumEdgeDistance(m_geometry.Bolt.Diameter, m_column.HoleType, true, m_column.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_column.tfTop, GetColumnMinimumYieldStrength()));
        }

        /// <summary>
        /// Lever arm of the axial force for the top side: half of the depth less the top flange,
        /// along the slope. For example, (400 - 20) / 2 / cos 0 = 190.
        /// </summary>
        private double GetTopDistanceOfAxialForceFromCentreOfCompression()
        {
            return (m_beam.Depth - m_beam.tfTop) / 2.0 / MathEx.CosDeg(m_beam.SlopeAngle);
        }

        /// <summary>
        /// A haunched beam adds the haunch initial depth to half the beam depth. It then subtracts
        /// half the haunch flange thickness over the cosine of its bottom flange angle. Otherwise
        /// the result mirrors the top formula.
        /// </summary>
        private double GetBottomDistanceOfAxialForceFromCentreOfCompression()
        {
            if (m_geometry.IsBeamHaunched)
                return m_beam.Depth / 2.0 / MathEx.CosDeg(m_beam.SlopeAngle) + m_geometry.HaunchInfo.InitialDepth - m_geometry.HaunchInfo.SectionTf / 2.0 / MathEx.CosDeg(m_geometry.HaunchInfo.BottomFlangeAngle);
            return (m_beam.Depth - m_beam.tfBottom) / 2.0 / MathEx.CosDeg(m_beam.SlopeAngle);
        }

        /// <summary>
        /// Magnitude of M - N times the bottom lever arm when that sum is negative, zero otherwise.
        /// For example, M 100, N 50 and arm 0.3 give 85, hence 0; M -100 gives -115, hence 115.
        /// </summary>
        private double GetInPlaneNegativeMoment()
        {
            return Math.Abs(Math.Min(0, m_loads.InPlaneMoment() - m_loads.Axial() * (GetBottomDistanceOfAxialForceFromCentreOfCompression())));
        }

        /// <summary>
        /// Positive part of M + N times the top lever arm. For example, M 100, N 50 and arm 0.2
        /// give 110; negative sums give 0.
        /// </summary>
        private double GetInPlanePositiveMoment()
        {
            return Math.Abs(Math.Max(0, m_loads.InPlaneMoment() + m_loads.Axial() * (GetTopDistanceOfAxialForceFromCentreOfCompression())));
        }

        /// <summary>
        /// Sign test behind every tension-side choice. With a moment above tolerance, the answer is
        /// whether the positive combined moment exceeds tolerance. With a negligible moment, an
        /// axial force above the force tolerance returns false and anything else returns true.
        /// </summary>
        private bool IsMomentCompressingTheTopFlange()
        {
            if (Math.Abs(m_loads.InPlaneMoment()) > DesignCodeIS.ToleranceForMoments())
                return GetInPlanePositiveMoment() > DesignCodeIS.ToleranceForMoments();
            if (m_loads.Axial() > DesignCodeIS.ToleranceForForces())
                return false;
            return true;
        }

        /// <summary>
        /// Transverse force from the row model on the tension side, used for the flange weld
        /// stresses.
        /// </summary>
        private double GetTransverseForce()
        {
            if (IsMomentCompressingTheTopFlange())
            {
                return GetNegativeMoment().TransverseForce();
            }
            return GetPositiveMoment().TransverseForce();
        }

        /// <summary>
        /// Combined moment demand in the direction chosen by the sign test; it is paired with
        /// GetMomentResistance.
        /// </summary>
        private double GetInPlaneMoment()
        {
            if (IsMomentCompressingTheTopFlange())
            {
                return GetInPlanePositiveMoment();
            }
            return GetInPlaneNegativeMoment();
        }
        #endregion

        #region Connection capacities collaborator
        #region Compression capacities

        #endregion
        #region Stiffener capacities

        /// <summary>
        /// Reads m_negativeMoment directly. This delegate is assigned only right after
        /// GetNegativeMoment has built that model.
        /// </summary>
        private double? GetTopStiffenerCompressionDemand()
        {
            return m_negativeMoment.GetSumOfEffectiveRowForces();
        }

        /// <summary>
        /// Top stiffener tension demand, which exists only when the top bolts are in tension. With
        /// a top extension the first two row resistances become PTop and PBottom. Otherwise PTop is
        /// 0 and the first row is PBottom. The larger of the column-web force and the
        /// flange-support force is returned.
        /// </summary>
        private double? GetTopStiffenerTensionDemand()
        {
            var rowResistances = GetEffectiveTopBoltRowResistance();
            if (rowResistances == null)
                return null;

            double PTop;
            double PBottom;
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop)
            {   
                PTop = rowResistances[0];
                PBottom = rowResistances[1];
            }
            else
            {
                PTop = 0;
                PBottom = rowResistances[0];
            }

            var forceToEnsureColumnResistance = m_designCode.RequiredTensionStiffenerDesignForceToEnsureAdequateWebColumnResistance
                (PTop, PBottom, GetLwtLengthForTopStiffener(), m_column.tw, GetColumnMinimumYieldStrength());

            double m1, m2L, m2U;
            CalculateTopStiffenerMDimensions(out m1, out m2L, out m2U);
            var forceToEnsurePlasticBeamMechanism = m_designCode.RequiredTensionStiffenerDesignForceDueToTheShareOfSupportThatItProvidesToTheFlange
                (m1, m2L, m2U, PTop, PBottom);

            return new double?(MathExtensions.MathEx.Max(new double[] { forceToEnsureColumnResistance, forceToEnsurePlasticBeamMechanism }));
        }

        /// <summary>
        /// Reads m_positiveMoment directly. The delegate is assigned only after GetPositiveMoment
        /// has built that model.
        /// </summary>
        private double? GetBottomStiffenerCompressionDemand()
        {
            return m_positiveMoment.GetSumOfEffectiveRowForces();
        }

        /// <summary>
        /// Bottom counterpart of the top tension demand, using the bottom row resistances,
        /// ExtendedBottom and the bottom lengths.
        /// </summary>
        private double? GetBottomStiffenerTensionDemand()
        {
            var rowResistances = GetEffectiveBottomBoltRowResistance();
            if (rowResistances == null)
                return null;

            double PTop;
            double PBottom;
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBoth ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedBottom)
            {
                PTop = rowResistances[0];
                PBottom = rowResistances[1];
            }
            else
            {
                PTop = 0;
                PBottom = rowResistances[0];
            }
            var forceToEnsureColumnResistance = m_designCode.RequiredTensionStiffenerDesignForceToEnsureAdequateWebColumnResistance
                (PTop, PBottom, GetLwtLengthForBottomStiffener(), m_column.tw, GetColumnMinimumYieldStrength());

            double m1, m2L, m2U;
            CalculateBottomStiffenerMDimensions(out m1, out m2L, out m2U);   
            var forceToEnsurePlasticBeamMechanism = m_designCode.RequiredTensionStiffenerDesignForceDueToTheShareOfSupportThatItProvidesToTheFlange
                (m1, m2L, m2U, PTop, PBottom);

            return new double?(MathExtensions.MathEx.Max(new double[] { forceToEnsureColumnResistance, forceToEnsurePlasticBeamMechanism }));
        }
        #endregion

        #region Weld capacities

        /// <summary>
        /// Shear and axial forces are each turned into a stress over the web weld size and length,
        /// with 2 passed as the count. The two stresses are then combined into one equivalent
        /// stress.
        /// </summary>
        private double GetFilletWeldStressDemand()
        {
            var shearStress = m_designCode.FilletWeldStressDueToIndividualShearForce(m_loads.Shear(), m_geometry.Beamsw, GetBeamWebWeldLength(), 2);
            var axialStress = m_designCode.FilletWeldStressDueToIndividualAxialForce(m_loads.Axial(), m_geometry.Beamsw, GetBeamWebWeldLength(), 2);
            return m_designCode.EquivalentWeldCombinedStress(axialStress, shearStress);
        }

        /// <summary>
        /// Tension-side transverse force over the top flange width with weld size BeamsfTop.
        /// </summary>
        private double GetTopFlangeFilletWeldStressDemand()
        {   
            return m_designCode.FilletWeldStressDueToIndividualAxialForce(GetTransverseForce(), m_geometry.BeamsfTop, m_beam.bfTop, 2);
        }

        private double GetBottomFlangeFilletWeldStressDemand()
        {
            return m_designCode.FilletWeldStressDueToIndividualAxialForce(GetTransverseForce(), m_geometry.BeamsfBottom, m_beam.bfBottom, 2);
        }

        #endregion
        #endregion

        #region Connection capacities calculations

        #region Compression capacities

        /// <summary>
        /// Beam bending resistance from the top-flange section properties feeds the flange-and-web
        /// compression formula with depth and top flange thickness.
        /// </summary>
        private double GetBeamTopFlangeAndWebCompression()
        {   
            double bendingDesignResistance = m_designCode.BendingDesignResistance(m_beam.Shape, m_beam.bfTop, m_beam.Depth, m_beam.tfTop, m_beam.tw, m_beam.kTop, m_beam.K1, m_beam.SxxTop, m_beam.Zxx, GetBeamMinimumYieldStrength());
            return m_designCode.BeamFlangeAndWebCompression(bendingDesignResistance, m_beam.Depth, m_beam.tfTop);
        }

        private double GetBeamBottomFlangeAndWebCompression()
        {
            var bendingDesignResistance = m_designCode.BendingDesignResistance(m_beam.Shape, m_beam.bfBottom, m_beam.Depth, m_beam.tfBottom, m_beam.tw, m_beam.kBottom, m_beam.K1, m_beam.SxxBot, m_beam.Zxx, GetBeamMinimumYieldStrength());
            return m_designCode.BeamFlangeAndWebCompression(bendingDesignResistance, m_beam.Depth, m_beam.tfBottom);
        }

        /// <summary>
        /// 1.25 times the haunch flange area times its yield strength. For example, 150 x 15 x 250
        /// = 562500, and 1.25 times that gives 703125 in the unit system's force units.
        /// </summary>
        private double GetHaunchFlangeAndWebCompression()
        {
            return 1.25 * m_geometry.HaunchInfo.SectionBf * m_geometry.HaunchInfo.SectionTf * GetHaunchMinimumYieldStrength();
        }
        #endregion

        #region Bolt capacity
        /// <summary>
        /// Friction-grip shear is used only when the code enables it at the support and the bolt
        /// grade is high strength; otherwise ordinary bolt shear applies. Both are converted to a
        /// design strength.
        /// </summary>
        private double GetBoltShearCapacityAtSupportSide()
        {
            if (m_designCode.FrictionGripAtSupportSide && m_designCode.IsHSBolt(m_geometry.Bolt.Grade))
                return m_designCode.BoltDesignShearStrength(GetSingleBoltFrictionGripShearCapacity());
            return m_designCode.BoltDesignShearStrength(GetSingleBoltShearCapacity());
        }

        private double GetBoltEndplateBearingCapacity()
        {
            return m_designCode.BoltDesignBearingStrength(GetSingleBoltEndPlateVerticalBearingCapacity());
        }

        private double GetBoltColumnSideBearingCapacity()
        {
            return m_designCode.BoltDesignBearingStrength(GetSingleBoltVerticalColumnBearingCapacity());
        }
        #endregion

        /// <summary>
        /// Returns the bottom-tension model's resistance only when the top flange is compressed,
        /// otherwise null. As a side effect it points the panel zone designer at the top
        /// compression and bottom tension stiffener demands.
        /// </summary>
        private double? GetPositiveMomentResistance()
        {
            if (IsMomentCompressingTheTopFlange())
            {
                var momentResistance = GetNegativeMoment().CalculateMomentResistance();
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetTopStiffenerCompressionDemand;
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomStiffenerTensionDemand;
                }
                return momentResistance;
            }
            return null;
        }

        /// <summary>
        /// Returns the top-tension model's resistance when the top flange is not compressed. It
        /// also assigns the bottom compression and top tension stiffener demands.
        /// </summary>
        private double? GetNegativeMomentResistance()
        {
            if (IsMomentCompressingTheTopFlange())
                return null;

            var momentResistance = GetPositiveMoment().CalculateMomentResistance();
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetBottomStiffenerCompressionDemand;
                m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopStiffenerTensionDemand;
            }
            return momentResistance;
        }

        /// <summary>
        /// Handles both directions in one call, so ReportMomentResistance and the thickness
        /// optimizer always update the panel zone delegates for the governing direction.
        /// </summary>
        private double? GetMomentResistance()
        {
            if (IsMomentCompressingTheTopFlange())
            {
                var momentResistance = GetNegativeMoment().CalculateMomentResistance();
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetTopStiffenerCompressionDemand;
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomStiffenerTensionDemand;
                }
                return momentResistance;
            }
            else
            {
                var momentResistance = GetPositiveMoment().CalculateMomentResistance();   
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetBottomStiffenerCompressionDemand;
                    m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopStiffenerTensionDemand;
                }
                return momentResistance;
            }
        }

        /// <summary>
        /// Null when the top compression force is within tolerance of zero and the axial force is
        /// not below minus the force tolerance.
        /// </summary>
        private double? GetBeamTopFlangeAndWebCompressionResistance()
        {
            if (Math.Abs(m_loads.PufTopCompression()) < DesignCodeIS.ToleranceForForces() && 
                m_loads.Axial() > -DesignCodeIS.ToleranceForForces())
                return null;
            return GetBeamTopFlangeAndWebCompression();
        }

        /// <summary>
        /// Same test for the bottom flange; it is always null for a haunched beam.
        /// </summary>
        private double? GetBeamBottomFlangeAndWebCompressionResistance()
        {   
            if (Math.Abs(m_loads.PufBottomCompression()) < DesignCodeIS.ToleranceForForces() && 
                m_loads.Axial() > -DesignCodeIS.ToleranceForForces() ||
                m_geometry.IsBeamHaunched)
                return null;
            return GetBeamBottomFlangeAndWebCompression();
        }

        /// <summary>
        /// Applies only to haunched beams with an in-plane moment below the moment tolerance, which
        /// includes any negative moment.
        /// </summary>
        private double? GetHaunchFlangeAndWebCompressionResistance()
        {
            if (m_geometry.IsBeamHaunched && m_loads.InPlaneMoment() < DesignCodeIS.ToleranceForMoments())
                return GetHaunchFlangeAndWebCompression();
            return null;
        }

        /// <summary>
        /// Bolt group vertical shear from per-bolt shear and bearing. A splice uses only end plate
        /// bearing; a column joint uses the smaller of end plate and column bearing. The
        /// compression and tension row counts follow the current sign test.
        /// </summary>
        private double? GetShearResistanceOfBoltRows()
        {   
            var shearCapacity = GetBoltShearCapacityAtSupportSide();
            var endPlateEndCapacity = GetBoltEndplateBearingCapacity();
            if (IsBeamSplice())
                return m_designCode.VerticaShearResistanceOfTheBoltGroup(m_geometry.BoltColumns, GetCompressionRowsCount(), GetTensionRowsCount(), shearCapacity, endPlateEndCapacity);

            var supportWebCapacity = GetBoltColumnSideBearingCapacity();
            var plateCriticalBearingCapacity = Math.Min(endPlateEndCapacity, supportWebCapacity);
            
            return m_designCode.VerticaShearResistanceOfTheBoltGroup(m_geometry.BoltColumns, GetCompressionRowsCount(), GetTensionRowsCount(), shearCapacity, plateCriticalBearingCapacity);
        }

        /// <summary>
        /// Null unless slip resistance was requested at construction and the bolt grade is high
        /// strength.
        /// </summary>
        private double? GetBoltsSlipResistance()
        {
            if (!m_slipResistanceApplicable)
                return null;

            if(!m_designCode.IsHSBolt(m_geometry.Bolt.Grade))
                return null;

            var boltSlipCapacity = m_designCode.BoltNominalShearSlipFrictionCapacity(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter, GetNumberOfShearPlanes(), GetCriticalHoleTypeReductionFactorKh());
            return m_designCode.BoltShearSlipFrictionStrength(boltSlipCapacity);
        }

        /// <summary>
        /// The weakest of end plate, beam and electrode ultimate strengths governs; for example,
        /// 410, 410 and 490 use 410.
        /// </summary>
        private double? GetFilletWeldShearResistance()
        {
            var weakestFu = MathEx.Min(new double[] { GetEndPlateFu(), GetBeamFu(), m_geometry.BeamWebWeldFexx });
            return m_designCode.FilletWeldDesignStrength(weakestFu);
        }

        /// <summary>
        /// Null for a flare bevel weld or when the top flange tension force is within the force
        /// tolerance.
        /// </summary>
        private double? GetFilletTopFlangeWeldTransverseForceResistance()
        {   
            if (m_geometry.TopFlangeWeldType == WeldTypeDraw.FlareBevel)
                return null;

            if (Math.Abs(m_loads.PufTopTension()) < DesignCodeIS.ToleranceForForces())
                return null;

            var weakestFu = MathEx.Min(new double[] { GetEndPlateFu(), GetBeamFu(), m_geometry.BeamTopFlangeWeldFexx });
            return m_designCode.FilletWeldDesignStrength(weakestFu);
        }

        private double? GetFilletBottomFlangeWeldTransverseForceResistance()
        {
            if (m_geometry.BottomFlangeWeldType == WeldTypeDraw.FlareBevel)
                return null;

            if (Math.Abs(m_loads.PufBottomTension()) < DesignCodeIS.ToleranceForForces())
                return null;

            var weakestFu = MathEx.Min(new double[] { GetEndPlateFu(), GetBeamFu(), m_geometry.BeamBottomFlangeWeldFexx });
            return m_designCode.FilletWeldDesignStrength(weakestFu);
        }
        #endregion

        #region Report geometry
        /// <summary>
        /// Plate-side geometry checks in one paragraph, closed in finally. Pitch checks run only
        /// for groups with more than one row, and vertical edge distance only for plates that are
        /// not flush.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ExtendedEndPlate);
            try
            {
                if (m_geometry.InternalBoltsTop.Count > 1)
                    m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckInnerPlateVerticalTopGroupBoltSpacing);
                if (m_geometry.InternalBoltsBottom.Count > 1)
                    m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckInnerPlateVerticalBottomGroupBoltSpacing);
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckPlateHorizontalBoltSpacing);
                if (m_geometry.EndPlateConfiguration != ExtendedPlateConfiguration.Flush)
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckEndPlateVerticalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckEndPlateHorizontalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.FlushExtensionLength, CheckFlushExtensionLength);
                m_designer.ReportCheck(LanguageReport.BottomFlushExtensionLength, CheckBottomFlushExtensionLength);
                m_designer.ReportCheck(LanguageReport.TopFlangeWeldSize, CheckTopFlangeWeldSize);
                m_designer.ReportCheck(LanguageReport.BottomFlangeWeldSize, CheckBottomFlangeWeldSize);
                m_designer.ReportCheck(LanguageReport.WebWeldSize, CheckWebWeldSize);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// A splice still gets the support-side paragraph, but with no checks inside.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
            try
            {
                if (!IsBeamSplice())
                {
                    if (m_geometry.InternalBoltsTop.Count > 1)
                        m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckInnerSupportVerticalTopGroupBoltSpacing);
                    if (m_geometry.InternalBoltsBottom.Count > 1)
                        m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckInnerSupportVerticalBottomGroupBoltSpacing);
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing);
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Stiffener geometry applies only to column joints.
        /// </summary>
        private void ReportGeometryStiffeners()
        {
            if (IsBeamSplice())
                return;

            if (m_columnPanelZoneDesigner != null)
                m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
        }
        #endregion

        #region Optimization

        /// <summary>
        /// The recommended plate width is the wider beam flange.
        /// </summary>
        private double InitializeOptimizationGetRecommendedPlateWidth()
        {
            return Math.Max(m_beam.bfTop, m_beam.bfBottom);
        }

        /// <summary>
        /// Initial gauge is the recommended width minus two minimum horizontal edge distances,
        /// rounded up to a 5 mm multiple. For example, 200 - 2 x 35 = 130 stays 130, and 128 would
        /// become 130.
        /// </summary>
        private void InitializeOptimization()
        {   
            var plateRequiredWidth = InitializeOptimizationGetRecommendedPlateWidth() - 2 * CheckEndPlateHorizontalEdgeDistance().MinValue.Value;
            m_geometry.Gauge = MathExtensions.MathEx.Round(ERoundingType.RoundUp, plateRequiredWidth, 5.0 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Searches the internal top row count against the top-tension moment resistance and bolt
        /// group shear, with CheckBoltsLineLength as the constraint.
        /// </summary>
        private void OptimizeInternalBoltsTop()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportNegativeMomentResistance);
            capacityInfo.AddCapacity(ReportShearResistanceOfBoltRows);

            m_optimizer.OptimizeNRowBolts(null, () => m_geometry.InternalBoltsTop.Count,
                value =>
                {
                    // Top bolts feed only m_positiveMoment, so only that cache is cleared.
                    m_positiveMoment = null;
                    // BoltsRowsInfo is a value type (it is used as BoltsRowsInfo?), so Count is
                    // changed on a copy that must be assigned back.
                    var updatedBolts = m_geometry.InternalBoltsTop;
                    updatedBolts.Count = value;
                    m_geometry.InternalBoltsTop = updatedBolts;
                },
                CheckBoltsLineLength, capacityInfo);
            m_optimizer.Run();
        }

        /// <summary>
        /// Bottom row count search against the bottom-tension moment resistance and bolt group
        /// shear.
        /// </summary>
        private void OptimizeInternalBoltsBottom()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportPositiveMomentResistance);
            capacityInfo.AddCapacity(ReportShearResistanceOfBoltRows);

            m_optimizer.OptimizeNRowBolts(null, () => m_geometry.InternalBoltsBottom.Count,
                value =>
                {
                    // Bottom bolts feed m_negativeMoment, so that cache is cleared.
                    m_negativeMoment = null;
                    var updatedBolts = m_geometry.InternalBoltsBottom;
                    updatedBolts.Count = value;
                    m_geometry.InternalBoltsBottom = updatedBolts;
                },
                CheckBoltsLineLength, capacityInfo);
            m_optimizer.Run();
        }

        /// <summary>
        /// Sizes the top flange weld from the code's allowed weld sizes against its transverse
        /// force check. Both caches are cleared because flange weld sizes enter both row models.
        /// </summary>
        private void OptimizeBeamFlangeWeldTop()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTopFlangeFilletWeldTransverseForceResistance);

            m_optimizer.OptimizeWeldSize(null, () => m_geometry.BeamsfTop,
                value =>
                {
                    m_negativeMoment = null;
                    m_positiveMoment = null;
                    m_geometry.BeamsfTop = value;
                }, null, capacityInfo, m_designCode.AllowedWeldSizes()
            );
        }

        /// <summary>
        /// Same search for the bottom flange weld.
        /// </summary>
        private void OptimizeBeamFlangeWeldBottom()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBottomFlangeFilletWeldTransverseForceResistance);

            m_optimizer.OptimizeWeldSize(null, () => m_geometry.BeamsfBottom,
                value =>
                {
                    m_negativeMoment = null;
                    m_positiveMoment = null;
                    m_geometry.BeamsfBottom = value;
                }, null, capacityInfo, m_designCode.AllowedWeldSizes()
            );
            m_optimizer.Run();
        }

        /// <summary>
        /// Web weld sized against the combined web weld stress check, clearing both caches.
        /// </summary>
        private void OptimizeBeamFlangeWeldWeb()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportFilletWeldShearResistance);

            m_optimizer.OptimizeWeldSize(null, () => m_geometry.Beamsw,
                value =>
                {
                    m_negativeMoment = null;
                    m_positiveMoment = null;
                    m_geometry.Beamsw = value;
                }, null, capacityInfo, m_designCode.AllowedWeldSizes()
            );
            m_optimizer.Run();
        }

        /// <summary>
        /// Searches end plate thickness, named tp for the optimizer, with range values of 50, 6 and
        /// 2 mm. The candidates are checked against governing moment resistance and the gauge
        /// spacing check, whose maximum depends on thickness.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            var dimInfo = new DimensionInfo(
                "tp",
                50.0 * GlobalUnitSystem.Length.mm,
                6.0 * GlobalUnitSystem.Length.mm,
                2.0 * GlobalUnitSystem.Length.mm);
            capacityInfo.AddCapacity(ReportMomentResistance);
            capacityInfo.AddCheck(CheckPlateHorizontalBoltSpacing);

            m_optimizer.OptimizeDimension(null, () => m_geometry.EndPlateThickness,
                value =>
                {
                    m_positiveMoment = null;
                    m_negativeMoment = null;
                    m_geometry.EndPlateThickness = value;
                }, capacityInfo, dimInfo);
            m_optimizer.Run();
        }

        /// <summary>
        /// A flush plate takes the minimum allowed top flush extension.
        /// </summary>
        private void OptimizeTopFlushExtensionLength()
        {
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.Flush)
                m_geometry.FlushExtensionLength = CheckFlushExtensionLength().MinValue.Value;
        }

        /// <summary>
        /// The bottom flush extension is set to its minimum when the plate has no bottom extension,
        /// that is, for ExtendedTop or Flush.
        /// </summary>
        private void OptimizeBottomFlushExtensionLength()
        {
            if (m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.ExtendedTop ||
                m_geometry.EndPlateConfiguration == ExtendedPlateConfiguration.Flush)
                m_geometry.BottomFlushExtensionLength = CheckBottomFlushExtensionLength().MinValue.Value;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Stores collaborators only; column info and the panel zone designer stay unset, so the
        /// object acts as a splice until ColumnPanelZoneDesigner is assigned.
        /// </summary>
        public MomentEndPlateDesign(SupportBeamDesignLoadsMomentConnectionsIS loads, DesignCodeIS designCode,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, MomentEndPlateInfo geometry,
            BeamInfo beamInfo, bool slipResistanceApplicable, int location)
        {
            m_loads = loads;
            m_designCode = designCode;
            m_designer = designer;
            m_optimizer = optimizer;
            m_geometry = geometry;
            m_beam = beamInfo;
            m_location = location;
            m_slipResistanceApplicable = slipResistanceApplicable;
        }

        /// <summary>
        /// Column-side checks read m_column, so this must be called before them.
        /// </summary>
        public void AddColumnInfo(ColumnDesignInfo columnInfo)
        {
            m_column = columnInfo;
        }
        #endregion

        #region IDesign Members

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Writes the design code line and a blank line. When loads exist, a DesignTemplate then
        /// drives the report with this object; with no loads only the header appears.
        /// </summary>
        public void Report()
        {   
            m_designer.ReportText("\t" + LanguageReport.DesignCode + ": " + m_designCode.Description);
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new DesignTemplate(
                m_designer,
                this,
                new EquationNomenclature(),
                m_loads.DataTable).Report();
        }

        /// <summary>
        /// Runs in order: gauge, top then bottom internal rows, plate thickness, both flange welds,
        /// the web weld, and finally the flush extensions.
        /// </summary>
        public virtual void Optimize()
        {
            InitializeOptimization();
            OptimizeInternalBoltsTop();
            OptimizeInternalBoltsBottom();
            OptimizeEndPlateThickness();
            // When the governing moment compresses the top flange, the bottom weld is sized first;
            // otherwise the top one is.
            if (IsMaximumPositiveMoment())
            {
                OptimizeBeamFlangeWeldBottom();
                OptimizeBeamFlangeWeldTop();
            }
            else
            {
                OptimizeBeamFlangeWeldTop();
                OptimizeBeamFlangeWeldBottom();
            }
            OptimizeBeamFlangeWeldWeb();
            OptimizeTopFlushExtensionLength();
            OptimizeBottomFlushExtensionLength();
        }

        public int Location
        {
            get { return m_location; }
        }

        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometrySupportSide();
            ReportGeometryStiffeners();
        }

        /// <summary>
        /// Setting this to null turns the joint into a beam splice for every check.
        /// </summary>
        public ColumnPanelZoneDesign ColumnPanelZoneDesigner
        {
            get
            {
                return m_columnPanelZoneDesigner;
            }
            set
            {
                m_columnPanelZoneDesigner = value;
            }
        }

        /// <summary>
        /// Moment resistance is reported first, which assigns the panel zone stiffener demand
        /// delegates before ReportStiffenerCapacities runs.
        /// </summary>
        public virtual void ReportCapacities()
        {
            ReportMomentResistance();
            ReportCompressionCapacities();
            ReportShearResistanceOfBoltRows();
            ReportBoltsSlipCapacity();
            if (!IsBeamSplice())
                ReportStiffenerCapacities();
            ReportFilletWeldShearResistance();
            ReportTopFlangeFilletWeldTransverseForceResistance();
            ReportBottomFlangeFilletWeldTransverseForceResistance();
        }

        /// <summary>
        /// Each warning method returns null when satisfied. The haunch bolt check reads haunch
        /// data, so it runs only for haunched beams.
        /// </summary>
        public virtual void CollectWarnings()
        {
            m_designer.AddWarning(this, WarningCheckBoltGroupMinimumSeparationAdequate(), WarningTypes.FinalDesign);
            m_designer.AddWarning(this, WarningCheckPlateWidth(), WarningTypes.FinalDesign);
            
            if (m_geometry.IsBeamHaunched)
                m_designer.AddWarning(this, CheckAllowableHaunchBoltsRows(), WarningTypes.FinalDesign);
        }

        /// <summary>
        /// No notes are produced for this connection.
        /// </summary>
        public void CollectNotes()
        {
        }
        #endregion

        #region IOptimizationNotification

        /// <summary>
        /// Read-only views of the current geometry, reflecting whatever the optimizer setters last
        /// wrote.
        /// </summary>
        public double Gauge
        {
            get { return m_geometry.Gauge; }
        }

        public int InternalBoltsTopCount
        {
            get { return m_geometry.InternalBoltsTop.Count; }
        }

        public int InternalBoltsBottomCount
        {
            get { return m_geometry.InternalBoltsBottom.Count; }
        }

        public double Beamsw
        {
            get { return m_geometry.Beamsw; }
        }

        public double BeamsfTop
        {
            get { return m_geometry.BeamsfTop; }
        }

        public double BeamsfBottom
        {
            get { return m_geometry.BeamsfBottom; }
        }
        public double EndPlateThickness
        {
            get { return m_geometry.EndPlateThickness; }
        }

        public double FlushExtensionLength
        {
            get { return m_geometry.FlushExtensionLength; }
        }

        public double BottomFlushExtensionLength
        {
            get { return m_geometry.BottomFlushExtensionLength; }
        }
        #endregion
        #region Private fields

        /// <summary>
        /// Location passed to every report call and exposed by Location.
        /// </summary>
        private int m_location;
        private readonly ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsMomentConnectionsIS m_loads;
        private readonly DesignCodeIS m_designCode;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly MomentEndPlateInfo m_geometry;
        private readonly BeamInfo m_beam;
        /// <summary>
        /// Null until AddColumnInfo is called.
        /// </summary>
        private ColumnDesignInfo m_column;
        /// <summary>
        /// Cache of the top-tension rows model; null means it is rebuilt on the next
        /// GetPositiveMoment.
        /// </summary>
        private BoltedEndPlateDesignRows m_positiveMoment;
        /// <summary>
        /// Cache of the bottom-tension rows model, under the same rule.
        /// </summary>
        private BoltedEndPlateDesignRows m_negativeMoment;
        /// <summary>
        /// Null marks a beam splice.
        /// </summary>
        private ColumnPanelZoneDesign m_columnPanelZoneDesigner;
        /// <summary>
        /// Enables the bolt slip check.
        /// </summary>
        private readonly bool m_slipResistanceApplicable;
        #endregion
    }
}
