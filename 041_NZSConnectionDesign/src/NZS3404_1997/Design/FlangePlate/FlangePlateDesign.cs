/*
 * Checks a flange-plate beam-to-support connection. The beam moment and axial load are turned into
 * forces in the top and bottom plates, and each force is compared with the capacities of the
 * bolts, welds, plates and beam flanges. The results are sent to the ConnectionDesigner as
 * capacity reports, geometry checks and detailing notes. The same capacity delegates are handed to
 * the SteelFrameConnectionOptimizer, which changes plate thicknesses, bolt rows and weld sizes
 * through setter lambdas and then reads them back when it re-runs the checks. Call
 * AssignBoltedInfo or AssignWeldedInfo before any check, since m_isBolted picks the branch. Assign
 * ColumnPanelZoneDesigner before moment-joint reporting and before the support-weld optimization
 * runs, because their callbacks use it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlate
{
    internal class FlangePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {

        readonly DesignCodeNZS m_designCode;
        readonly MemberDesignMomentConnectionLoadsNZS m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly JointType m_jointType;
        readonly DesignParametersNZS m_designParameters;

        RGeometricLimits m_limits;
        readonly GetBooleanDelegate m_fitInSupportMethod;
        /// <summary>
        /// Passed to every ReportCapacity call so that each result is filed under this connection
        /// end; it is also exposed through Location.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Stays false until AssignBoltedInfo sets it. It chooses between the bolt checks (bearing,
        /// tearing, block shear, net areas) and the beam-weld checks.
        /// </summary>
        bool m_isBolted;
        /// <summary>
        /// The bolt and hole records are filled only by AssignBoltedInfo. Only the bolted branches
        /// read them, so the welded path never touches them.
        /// </summary>
        BoltInfo m_bolts;
        /// <summary>
        /// Set only by AssignWeldedInfo. Only the welded beam-side checks and weld-length sums read
        /// it.
        /// </summary>
        BeamFilletWeldsInfo m_beamWelds;
        SupportWeldsInfo m_supportWelds;
        HoleInfo m_topPlateHoles;
        HoleInfo m_bottomPlateHoles;
        HoleInfo m_beamHoles;
        PlateInfo m_topPlate;
        PlateInfo m_bottomPlate;
        readonly BeamInfo m_beam;
        readonly SupportInfo m_support;

        //optimized variables 
        double m_topPlateThickness;
        double m_bottomPlateThickness;
        /// <summary>
        /// Number of bolt rows along the plate. The optimizer writes it through the lambda in
        /// OptimizeBoltRows, and TotalBoltNumber doubles it.
        /// </summary>
        int m_boltRows;
        double m_topWeldSizeBeam;
        double m_bottomWeldSizeBeam;
        double m_topWeldSizeSupport;
        double m_bottomWeldSizeSupport;
        /// <summary>
        /// Null until the ColumnPanelZoneDesigner property is assigned. The stiffener reports, the
        /// weld-size synchronizers and AssignWeldOptimizableParametersToColumnPanelDesigner all
        /// read it.
        /// </summary>
        ColumnPanelZoneDesign m_columnPanelZoneDesigner;


        /// <summary>
        /// Counts two bolts per row, read through BoltRows so the optimizer's current trial is
        /// used. For example, 3 rows give 6 bolts for the group shear, bearing and tear-out
        /// formulas.
        /// </summary>
        private int TotalBoltNumber()
        {
            return BoltRows * 2;
            
        }

        /// <summary>
        /// Adds two longitudinal fillets along the plate length beyond the setback, plus one
        /// transverse fillet across the width when the beam side is fully welded. For example,
        /// length 400, setback 10 and width 200 give 2*390 = 780, or 980 when fully welded.
        /// </summary>
        private double BeamTopFlangeTotalWeldLength()
        {
            double timesVertical = 2 * (m_topPlate.Length - m_beam.Setback);
            if (m_beamWelds.IsBeamSideFullyWelded)
            {
                return timesVertical + m_topPlate.Width;
            }
            else
            {
                return timesVertical;
            }
        }

        /// <summary>
        /// Counts only the two longitudinal fillets along the bottom plate past the setback; no
        /// transverse run is added here. For example, length 400 and setback 10 give 780.
        /// </summary>
        private double BeamBottomFlangeTotalWeldLength()
        {
            const int numberOfWelds = 2;
            double timesVertical = m_bottomPlate.Length - m_beam.Setback;
            return numberOfWelds * timesVertical;
        }

        /// <summary>
        /// When the support is connected at its web, each of the two welds covers the plate width
        /// plus the support's inner flange depth. The subtracted term is multiplied by a local that
        /// is 0, so it contributes nothing. For example, width 200 and inner depth 300 give 2*500 =
        /// 1000; otherwise the result is 2*200 = 400.
        /// </summary>
        private double SupportTopFlangeTotalWeldLength()
        {
            double supportTfTimesFlanges = 0;
            const int numberOfWelds = 2;
            const double flangeMultiplier = 2;
            if (m_support.IsConnectedAtWeb)
            {
                return numberOfWelds * (m_topPlate.Width + m_support.InnerFlangeDepth - flangeMultiplier * supportTfTimesFlanges);
            }
            else
            {
                return numberOfWelds * (m_topPlate.Width);
            }
        }

        /// <summary>
        /// Always returns two runs of the bottom plate width, whether or not the support is
        /// connected at its web.
        /// </summary>
        private double SupportBottomFlangeTotalWeldLength()
        {
            const int numberOfWelds = 2;
            double timesPlateWidth = m_bottomPlate.Width;
            return numberOfWelds * (timesPlateWidth);
        }


        /// <summary>
        /// Asks the design code for the hole size measured across the load direction, for the
        /// current bolt diameter, hole type and slot direction. Net-area and block-shear formulas
        /// deduct this value. It reads m_bolts, so it is only meaningful once bolt data has been
        /// assigned.
        /// </summary>
        private double TransversalHoleDimension(HoleInfo holeInfo)
        {
            bool transverseDirection = true;
            double holeExtraDiameter = m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, transverseDirection, holeInfo.SlotDirection);
            return holeExtraDiameter;
        }

        /// <summary>
        /// Uses the TopPlateThickness property, so the area follows the optimizer's current
        /// thickness.
        /// </summary>
        private double TopPlateSectionGrossArea()
        {
            return m_topPlate.Width * TopPlateThickness;
        }

        private double BottomPlateSectionGrossArea()
        {
            return m_bottomPlate.Width * BottomPlateThickness;
        }

        /// <summary>
        /// On the bolted path, deducts two holes from each flange: hole size times that flange's
        /// thickness. For example, a 22 hole with 12 thick flanges removes 2*22*12 = 528 per
        /// flange, 1056 in all. The welded path returns the gross beam area. The result feeds the
        /// seismic capacity calculator.
        /// </summary>
        private double MemberTensionNetArea()
        {
            if (m_isBolted)
            {
                double extraDiameter = TransversalHoleDimension(m_beamHoles);
                double topHoleArea = extraDiameter * 2 * m_beam.TopFlangeThickness;
                double bottomHoleArea = extraDiameter * 2 * m_beam.BottomFlangeThickness;
                return m_beam.Area - topHoleArea - bottomHoleArea;
            }
            else
            {
                return m_beam.Area;
            }

        }

        /// <summary>
        /// The constant 2 gives two holes across the plate width for the code's net-area formula.
        /// When the plate is welded to the beam, the gross section is used instead.
        /// </summary>
        private double TopPlateTensionNetArea()
        {
            if (m_isBolted)
            {
                const int rows = 2;
                double extraDiameter = TransversalHoleDimension(m_topPlateHoles);
                return m_designCode.NetAreaTension(m_topPlate.Width, rows, extraDiameter, TopPlateThickness);
            }
            else
            {
                return TopPlateSectionGrossArea();
            }

        }

        private double BottomPlateTensionNetArea()
        {
            if (m_isBolted)
            {
                const int rows = 2;
                double extraDiameter = TransversalHoleDimension(m_bottomPlateHoles);
                return m_designCode.NetAreaTension(m_bottomPlate.Width, rows, extraDiameter, BottomPlateThickness);
            }
            else
            {
                return BottomPlateSectionGrossArea();
            }

        }

        /// <summary>
        /// Joint length is the spacing times one less than the row count. For example, 4 rows at 70
        /// give 210, and a single row gives 0. The design code turns that length into the
        /// lap-splice reduction factor used for bolt group shear.
        /// </summary>
        private double BoltShearKrFactor()
        {
            double longitudinalLength = (m_boltRows - 1) * m_bolts.LongitudinalSpacing;
            return m_designCode.SingleBoltKrFactorLapSplice(longitudinalLength);
        }




        /// <summary>
        /// The bolted path reports bolt shear, bearing, block shear and end tearing, and reports
        /// internal-bolt tearing only when there is more than one row. The welded path reports the
        /// plate-to-beam weld instead. The support weld, tension yielding, rupture and compression
        /// are reported in both cases.
        /// </summary>
        private void ReportTopFlangePlateCapacities()
        {
            if (m_isBolted)
            {
                ReportTopPlateBoltShearCapacity();
                ReportTopPlateBearingCapacity();
                ReportTopPlateBlockShearCapacity();
                if (BoltRows > 1)
                {
                    ReportTopPlateInternalBoltTearingCapacity();
                }

                ReportTopPlateEndBoltTearingCapacity();
            }
            else
            {
                ReportTopPlateWeldToBeamCapacity();
            }
            ReportTopPlateWeldToSupportCapacity();
            ReportTopPlateTensionYieldingCapacity();
            ReportTopPlateTensionRuptureCapacity();
            ReportTopPlateCompressionCapacity();
        }

        /// <summary>
        /// Beam flange checks concern only bolt holes in the flange, so the welded path returns
        /// without reporting anything.
        /// </summary>
        private void ReportTopFlangeBeamCapacities()
        {
            if (!m_isBolted)
                return;
            ReportTopBeamFlangeBearingCapacity();
            if (BoltRows > 1)
            {
                ReportTopBeamFlangeInternalBoltTearingCapacity();
            }

            ReportTopBeamFlangeEndBoltTearingCapacity();
            ReportTopBeamFlangeBlockShearCapacity();
        }

        private void ReportBottomFlangePlateCapacities()
        {
            if (m_isBolted)
            {
                ReportBottomPlateBoltShearCapacity();
                ReportBottomPlateBearingCapacity();
                ReportBottomPlateBlockShearCapacity();
                if (BoltRows > 1)
                {
                    ReportBottomPlateInternalBoltTearingCapacity();
                }

                ReportBottomPlateEndBoltTearingCapacity();
            }
            else
            {
                ReportBottomPlateWeldToBeamCapacity();
            }
            ReportBottomPlateWeldToSupportCapacity();
            ReportBottomPlateTensionYieldingCapacity();
            ReportBottomPlateTensionRuptureCapacity();
            ReportBottomPlateCompressionCapacity();
        }

        private void ReportBottomFlangeBeamCapacities()
        {
            if (!m_isBolted)
                return;
            ReportBottomBeamFlangeBearingCapacity();
            if (BoltRows > 1)
            {
                ReportBottomBeamFlangeInternalBoltTearingCapacity();
            }

            ReportBottomBeamFlangeEndBoltTearingCapacity();
            ReportBottomBeamFlangeBlockShearCapacity();
        }

        /// <summary>
        /// Dereferences m_columnPanelZoneDesigner directly. ReportCapacities calls it only for
        /// moment joints.
        /// </summary>
        private void ReportCompressionZoneCapacities()
        {
            m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
        }

        /// <summary>
        /// Uses the load case with the largest absolute moment to decide which flange is in
        /// compression. It then wires the matching compression and tension force delegates into the
        /// panel zone designer. Delegates are assigned rather than values, so the designer can
        /// evaluate them for each load case itself. Both stiffener reports run after the wiring.
        /// </summary>
        private void ReportStiffenerCapacities()
        {
            if (IsMaximumPositiveMoment())
            {
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetCompressionTopFlangeForceDueBending;
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomTensionFlangeForceDueBending;
                    m_columnPanelZoneDesigner.DesignMomentStrength = GetDesignMoment;
                }
            }
            else
            {
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetCompressionBottomFlangeForceDueBending;
                    m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopTensionFlangeForceDueBending;
                    m_columnPanelZoneDesigner.DesignMomentStrength = GetDesignMoment;
                }
            }
            m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
            m_columnPanelZoneDesigner.ReportDiagonalStiffenersCapacities();
        }

        /// <summary>
        /// With seismic provisions, builds the beam section dimensions and properties on each call
        /// and asks the capacity calculator for Ms from the applied Mx. The negated top-flange
        /// compression flag is passed to the calculator. Without seismic provisions, the applied Mx
        /// is used unchanged.
        /// </summary>
        private double GetDesignMoment()
        {
            if (m_designParameters.SeismicProvisions)
            {
                var beamSection = new SectionDimensionsInfo(m_beam.Depth, m_beam.SectionInfo.bfTop, m_beam.SectionInfo.bfBot, m_beam.TopFlangeThickness, m_beam.BottomFlangeThickness, m_beam.SectionInfo.kTop,
                    m_beam.SectionInfo.kBot, m_beam.SectionInfo.k1, m_beam.SectionInfo.tw, m_beam.SectionInfo.T);
                var beamProperties = new SectionPropertiesInfo(m_beam.SectionInfo.Shape, m_beam.Area, m_beam.SectionInfo.Ixx, m_beam.SectionInfo.SxxTop, m_beam.SectionInfo.SxxBot, m_beam.SectionInfo.SyyTop, m_beam.SectionInfo.SyyBot,
                    m_beam.SectionInfo.Zxx, m_beam.SectionInfo.Zyy);
                var capCalculator = new BeamSectionICapacitiesCalculator(m_designCode, beamSection, beamProperties, m_beam.MaterialFy, !IsMomentCompressingTheTopFlange(),
                    m_designParameters.SeismicProvisions, MemberTensionNetArea());
                return capCalculator.Ms(m_loads.Mx());
            }

            return m_loads.Mx();

        }

        /// <summary>
        /// Mirrors GetDesignMoment for axial force: Ns from the capacity calculator under seismic
        /// provisions, otherwise the applied Nx_fr.
        /// </summary>
        private double GetDesignAxial()
        {
            if (m_designParameters.SeismicProvisions)
            {
                var beamSection = new SectionDimensionsInfo(m_beam.Depth, m_beam.SectionInfo.bfTop, m_beam.SectionInfo.bfBot, m_beam.TopFlangeThickness, m_beam.BottomFlangeThickness, m_beam.SectionInfo.kTop,
                    m_beam.SectionInfo.kBot, m_beam.SectionInfo.k1, m_beam.SectionInfo.tw, m_beam.SectionInfo.T);
                var beamProperties = new SectionPropertiesInfo(m_beam.SectionInfo.Shape, m_beam.Area, m_beam.SectionInfo.Ixx, m_beam.SectionInfo.SxxTop, m_beam.SectionInfo.SxxBot, m_beam.SectionInfo.SyyTop, m_beam.SectionInfo.SyyBot,
                    m_beam.SectionInfo.Zxx, m_beam.SectionInfo.Zyy);
                var capCalculator = new BeamSectionICapacitiesCalculator(m_designCode, beamSection, beamProperties, m_beam.MaterialFy, !IsMomentCompressingTheTopFlange(),
                    m_designParameters.SeismicProvisions, MemberTensionNetArea());
                return capCalculator.Ns(m_loads.Nx_fr());
            }

            return m_loads.Nx_fr();

        }


        /// <summary>
        /// Lever arm between the mid-planes of the two plates: beam depth plus half of each plate
        /// thickness. For example, depth 400 with plates of 20 and 16 gives 400 + 18 = 418.
        /// </summary>
        private double GetDistanceBetweenFlangePlates()
        {
            return m_beam.Depth + (TopPlateThickness + BottomPlateThickness) / 2;
        }

        /// <summary>
        /// Splits the axial force equally between the plates and turns the moment into a couple
        /// over the plate lever arm, with tension positive. For example, N = 100 and M/d = 200 give
        /// 50 - 200 = -150, so the top plate is in compression under positive moment.
        /// </summary>
        private double PufTopPlate()
        {
            return GetDesignAxial() / 2 - GetDesignMoment() / GetDistanceBetweenFlangePlates();

        }


        /// <summary>
        /// Same split as the top plate with the couple added. With the example above this gives 50
        /// + 200 = 250 of tension.
        /// </summary>
        private double PufBottomPlate()
        {
            return GetDesignAxial() / 2 + GetDesignMoment() / GetDistanceBetweenFlangePlates();

        }

        /// <summary>
        /// Keeps only the tension part of a signed force. For example, -150 becomes 0 and 250 stays
        /// 250.
        /// </summary>
        private double GetTension(double value)
        {
            return Math.Max(value, 0);
        }
        /// <summary>
        /// Keeps only the compression part, so results are zero or negative. For example, -150
        /// stays -150 and 250 becomes 0.
        /// </summary>
        private double GetCompression(double value)
        {
            return Math.Min(value, 0);
        }

        private double PufTopPlateCompression()
        {
            return GetCompression(PufTopPlate());
        }

        private double PufTopPlateTension()
        {
            return GetTension(PufTopPlate());
        }


        private double PufBottomPlateCompression()
        {
            return GetCompression(PufBottomPlate());
        }

        private double PufBottomPlateTension()
        {
            return GetTension(PufBottomPlate());
        }

        /// <summary>
        /// Under seismic provisions, takes Ns and subtracts Ms divided by the beam depth, not by
        /// the plate lever arm. Otherwise it returns the top flange force supplied with the loads.
        /// This is the demand for the bolt-side checks on the top plate and top beam flange.
        /// </summary>
        private double PufOnTopBeamFlange()
        {
            if (m_designParameters.SeismicProvisions)
            {
                var beamSection = new SectionDimensionsInfo(m_beam.Depth, m_beam.SectionInfo.bfTop, m_beam.SectionInfo.bfBot, m_beam.TopFlangeThickness, m_beam.BottomFlangeThickness, m_beam.SectionInfo.kTop,
                    m_beam.SectionInfo.kBot, m_beam.SectionInfo.k1, m_beam.SectionInfo.tw, m_beam.SectionInfo.T);
                var beamProperties = new SectionPropertiesInfo(m_beam.SectionInfo.Shape, m_beam.Area, m_beam.SectionInfo.Ixx, m_beam.SectionInfo.SxxTop, m_beam.SectionInfo.SxxBot, m_beam.SectionInfo.SyyTop, m_beam.SectionInfo.SyyBot,
                    m_beam.SectionInfo.Zxx, m_beam.SectionInfo.Zyy);
                var capCalculator = new BeamSectionICapacitiesCalculator(m_designCode, beamSection, beamProperties, m_beam.MaterialFy, !IsMomentCompressingTheTopFlange(),
                    m_designParameters.SeismicProvisions, MemberTensionNetArea());
                var nsOnBeam = capCalculator.Ns(m_loads.Nx_fr());
                var msOnBeam = capCalculator.Ms(m_loads.Mx());
                return nsOnBeam - msOnBeam / m_beam.Depth;
            }
            return m_loads.Nx_fTop();


        }
        /// <summary>
        /// The bottom-flange counterpart of PufOnTopBeamFlange, adding Ms over the beam depth
        /// instead of subtracting it, or returning the supplied bottom flange force.
        /// </summary>
        private double PufOnBotBeamFlange()
        {
            if (m_designParameters.SeismicProvisions)
            {
                var beamSection = new SectionDimensionsInfo(m_beam.Depth, m_beam.SectionInfo.bfTop, m_beam.SectionInfo.bfBot, m_beam.TopFlangeThickness, m_beam.BottomFlangeThickness, m_beam.SectionInfo.kTop,
                    m_beam.SectionInfo.kBot, m_beam.SectionInfo.k1, m_beam.SectionInfo.tw, m_beam.SectionInfo.T);
                var beamProperties = new SectionPropertiesInfo(m_beam.SectionInfo.Shape, m_beam.Area, m_beam.SectionInfo.Ixx, m_beam.SectionInfo.SxxTop, m_beam.SectionInfo.SxxBot, m_beam.SectionInfo.SyyTop, m_beam.SectionInfo.SyyBot,
                    m_beam.SectionInfo.Zxx, m_beam.SectionInfo.Zyy);
                var capCalculator = new BeamSectionICapacitiesCalculator(m_designCode, beamSection, beamProperties, m_beam.MaterialFy, !IsMomentCompressingTheTopFlange(),
                    m_designParameters.SeismicProvisions, MemberTensionNetArea());
                var nsOnBeam = capCalculator.Ns(m_loads.Nx_fr());
                var msOnBeam = capCalculator.Ms(m_loads.Mx());
                return nsOnBeam + msOnBeam / m_beam.Depth;
            }
            return m_loads.Nx_fBot();

        }
        #region Reports

        #region Top Plate to Support

        /// <summary>
        /// Each report method hands ReportCapacity a capacity delegate, a demand delegate, a text
        /// id and the location, and returns the RCapacity it produces. The bolt checks in this
        /// region take PufOnTopBeamFlange as demand, while the plate tension and weld checks take
        /// the top plate force.
        /// </summary>
        RCapacity ReportTopPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBoltShearCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TopPlateBoltShearCapacity, m_location);
        }
        RCapacity ReportTopPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBearingCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BearingCapacity, m_location);
        }

        RCapacity ReportTopPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBlockShearCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BlockShearCapacity, m_location);
        }
        RCapacity ReportTopPlateInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateInternalBoltTearingCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_InternalBoltTearingCapacity, m_location);
        }
        RCapacity ReportTopPlateEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateEndBoltTearingCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_EndBoltTearingCapacity_s, m_location);
        }

        RCapacity ReportTopPlateWeldToBeamCapacity()
        {
            // The demand here is the signed PufTopPlate, not its tension part, whereas the
            // capacity it is compared with is gated on tension.
            return m_designer.ReportCapacity(GetTopPlateWeldToBeamCapacity, PufTopPlate, (int)LanguageStrings.LanguageConnectionDesign.TopPlateWeldCapacity_s, m_location);
        }

        RCapacity ReportTopPlateWeldToSupportCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateWeldToSupportCapacity, PufTopPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_WeldToSupport, m_location);
        }


        RCapacity ReportTopPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionYieldingCapacity, PufTopPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TopPlateTensionYieldingCapacity, m_location);
        }

        RCapacity ReportTopPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionRuptureCapacity, PufTopPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_TensionRuptureCapacity, m_location);
        }

        RCapacity ReportTopPlateCompressionCapacity()
        {
            // The demand is the clipped compression, zero or negative, which matches the sign test
            // in GetTopPlateCompressionCapacity.
            return m_designer.ReportCapacity(GetTopPlateCompressionCapacity, PufTopPlateCompression, (int)LanguageStrings.LanguageConnectionDesign.TP_CompressionCapacity, m_location);
        }

        #endregion

        #region Top Plate to Beam

        RCapacity ReportTopBeamFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeBearingCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BF_BearingCapacity, m_location);
        }
        RCapacity ReportTopBeamFlangeInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeInternalBoltTearingCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BF_InternalBoltTearingCapacity, m_location);
        }
        RCapacity ReportTopBeamFlangeEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeEndBoltTearingCapacity, PufOnTopBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BF_EndBoltTearingCapacity_s, m_location);
        }
        RCapacity ReportTopBeamFlangeBlockShearCapacity()
        {
            // Unlike the other beam-flange checks, block shear is compared with the top plate
            // tension rather than the supplied top flange force.
            return m_designer.ReportCapacity(GetTopBeamFlangeBlockShearCapacity, PufTopPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_BF_BlockShearCapacity, m_location);
        }
        #endregion

        #region FisrtSavedFunctions Top Plate to Support

        /// <summary>
        /// Returns null, meaning no check, when the supplied top flange force is below the force
        /// tolerance. Otherwise it asks the code for group shear capacity using the total bolt
        /// count and the lap-length reduction factor.
        /// </summary>
        protected double? GetTopPlateBoltShearCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, TotalBoltNumber(),
                BoltShearKrFactor());
        }

        protected double? GetTopPlateBearingCapacity()
        {
            // Same gate as bolt shear. Bearing uses the plate's current thickness and its
            // thickness-dependent tensile strength.
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, TopPlateThickness, TopPlateFu(), TotalBoltNumber());
        }

        protected double? GetTopPlateInternalBoltTearingCapacity()
        {
            // The edge distance is the code's base minimum, computed with the longitudinal bolt
            // spacing as the centre distance and the load-direction flag set.
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_topPlateHoles.HoleType, true, m_topPlateHoles.SlotDirection, m_bolts.Diameter,m_bolts.LongitudinalSpacing);
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, TopPlateThickness, TopPlateFu(), TotalBoltNumber());
        }

        protected double? GetTopPlateEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            // The end edge distance is the plate hole edge distance less the setback and a further
            // 1 mm. For example, 50 - 10 - 1 = 39 mm.
            double edgeDistance = m_topPlateHoles.LongitudinalEdgeDistance - m_beam.Setback - 1 * GlobalUnitSystem.Length.mm;
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, TopPlateThickness, TopPlateFu(), TotalBoltNumber());
        }



        /// <summary>
        /// Tension planes use the smaller of two widths: the two transverse edge distances less one
        /// hole, and the transverse spacing less one hole. Shear planes are two runs along the
        /// plate beyond the setback and the beam-hole edge distance. For example, edge 40, hole 22,
        /// spacing 100 and t 12 give min(696, 936) = 696. Length 300, setback 10 and edge 40 give
        /// 2*250*12 = 6000.
        /// </summary>
        private double InnerAndOuterBlockShear(HoleInfo holes, double plateThickness, double plateLength, double fu, double fy)
        {
            double extraDiameter = TransversalHoleDimension(holes);
            double outerFactor = (holes.TransversalEdgeDistance * 2 - extraDiameter) * plateThickness;
            double innerFactor = (m_bolts.TransversalSpacing - extraDiameter) * plateThickness;
            double longitudinalfactor = 2 * (plateLength - m_beam.Setback - m_beamHoles.LongitudinalEdgeDistance) * plateThickness;
            double critical = Math.Min(outerFactor, innerFactor);
            return m_designCode.PlateBlockShearCapacity(fu, fy, critical, longitudinalfactor);
        }

        /// <summary>
        /// Models a single tear-out to one side: one tension plane of spacing minus half a hole
        /// plus edge distance, and one shear plane. With the numbers above this gives (100 - 11 +
        /// 40)*12 = 1548 in tension and 250*12 = 3000 in shear.
        /// </summary>
        private double LateralBlockShear(HoleInfo holes, double plateThickness, double plateLength, double fu, double fy)
        {
            double extraDiameter = TransversalHoleDimension(holes);
            double lateralfactor = (m_bolts.TransversalSpacing - 0.5 * extraDiameter + holes.TransversalEdgeDistance) * plateThickness;
            double longitudinalfactor = (plateLength - m_beam.Setback - m_beamHoles.LongitudinalEdgeDistance) * plateThickness;
            return m_designCode.PlateBlockShearCapacity(fu, fy, lateralfactor, longitudinalfactor);
        }

        /// <summary>
        /// The plate's block shear is the lower of the two failure paths.
        /// </summary>
        protected double? GetTopPlateBlockShearCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;

            double result = InnerAndOuterBlockShear(m_topPlateHoles, TopPlateThickness, m_topPlate.Length, TopPlateFu(), TopPlateFy());
            double lateralCondition = LateralBlockShear(m_topPlateHoles, TopPlateThickness, m_topPlate.Length,
                 TopPlateFu(), TopPlateFy());
            return Math.Min(result, lateralCondition);
        }

        /// <summary>
        /// Skipped unless the top plate carries tension above the tolerance. Capacity comes from
        /// the fillet formula with the beam-side weld strength, current weld size and total weld
        /// length.
        /// </summary>
        protected double? GetTopPlateWeldToBeamCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
                return null;

            double length = BeamTopFlangeTotalWeldLength();
            double weld = m_beamWelds.TopPlateWeldStrength;
            return m_designCode.WeldCapacityForFillets(weld, TopWeldSizeBeam, length);
        }

        /// <summary>
        /// The support-side weld uses the support weld strength and its own optimized size, over
        /// the length from SupportTopFlangeTotalWeldLength.
        /// </summary>
        protected double? GetTopPlateWeldToSupportCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
                return null;
            double length = SupportTopFlangeTotalWeldLength();
            double weld = m_supportWelds.TopPlateWeldStrength;
            return m_designCode.WeldCapacityForFillets(weld, TopWeldSizeSupport, length);
        }

        /// <summary>
        /// Gross-section yielding uses the plate's current thickness and its thickness-dependent
        /// yield stress.
        /// </summary>
        protected double? GetTopPlateTensionYieldingCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
                return null;

            double area = TopPlateSectionGrossArea();
            return m_designCode.TensionYieldingGrossSection(area, TopPlateFy());
        }

        protected double? GetTopPlateTensionRuptureCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
                return null;

            // The bolted path deducts holes from the area; the welded path uses the gross area.
            // The constant 1 is passed as the distribution factor.
            double area = TopPlateTensionNetArea();
            const double distribution = 1;
            return m_designCode.TensionRuptureNetSection(distribution, area, TopPlateFu());
        }



        protected double? GetTopPlateCompressionCapacity()
        {
            // Demand is negative in compression, so the check runs only when the force is more
            // negative than the tolerance.
            if (PufTopPlateCompression() > -DesignTolerances.Force)
                return null;

            // The effective length is the beam-hole longitudinal edge distance plus the setback.
            // For example, 40 + 10 = 50.
            double effectiveLength = m_beamHoles.LongitudinalEdgeDistance + m_beam.Setback;
            return m_designCode.DesignPlateCompressiveStrength(m_topPlate.Width, TopPlateThickness, TopPlateFy(),
                effectiveLength, .6, 1, 1, false);
        }
        #endregion

        #region SecondSavedFunctions Top Plate to Beam

        /// <summary>
        /// The same bearing formula as the plate, but with the beam top flange thickness and the
        /// member tensile strength.
        /// </summary>
        protected double? GetTopBeamFlangeBearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_beam.TopFlangeThickness, BeamTopFlangeFu(), TotalBoltNumber());
        }

        protected double? GetTopBeamFlangeInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.TopFlangeThickness, BeamTopFlangeFu(), TotalBoltNumber());
        }

        protected double? GetTopBeamFlangeEndBoltTearingCapacity()
        {
            // Gated on the supplied top flange force, not on the plate tension.
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            // Unlike the plate end check, this asks the code for a base edge distance, passing the
            // beam-hole longitudinal edge distance as the centre distance.
            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.LongitudinalEdgeDistance);
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.TopFlangeThickness, BeamTopFlangeFu(), TotalBoltNumber());
        }

        protected double? GetTopBeamFlangeBlockShearCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
                return null;
            return BeamFlangeBlockShear(m_beam.TopFlangeThickness, m_topPlate.Length, m_topPlateHoles.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// Two tension planes, each a transverse edge distance less half a hole, and two shear
        /// planes along the plate length beyond the given edge distance. For example, edge 35, hole
        /// 22 and t 10 give 2*24*10 = 480. Length 300 and edge 40 give 2*260*10 = 5200.
        /// </summary>
        private double BeamFlangeBlockShear(double flangeThickness, double plateLength, double longitundinalEdgeDistance)
        {
            double extraLength = TransversalHoleDimension(m_beamHoles);
            double transversalFactor = 2.0 * (m_beamHoles.TransversalEdgeDistance - extraLength / 2) * flangeThickness;
            double longitudinalfactor = 2*(plateLength - longitundinalEdgeDistance)*flangeThickness;
            return m_designCode.PlateBlockShearCapacity(BeamTopFlangeFu(), BeamTopFlangeFy(), transversalFactor, longitudinalfactor);
        }
        #endregion


        #region Report Functions : Bottom Plate to Support

        /// <summary>
        /// The bottom-side reports mirror the top ones, with PufOnBotBeamFlange and the bottom
        /// plate forces as demands.
        /// </summary>
        RCapacity ReportBottomPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBoltShearCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BottomPlateBoltShearCapacity, m_location);
        }

        RCapacity ReportBottomPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBearingCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_BearingCapacity, m_location);
        }

        RCapacity ReportBottomPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBlockShearCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_BlockShearCapacity, m_location);
        }
        RCapacity ReportBottomPlateInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateInternalBoltTearingCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_InternalBoltTearingCapacity, m_location);
        }
        RCapacity ReportBottomPlateEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateEndBoltTearingCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_EndBoltTearingCapacity_s, m_location);
        }

        RCapacity ReportBottomPlateWeldToBeamCapacity()
        {
            // The demand is the signed PufBottomPlate, mirroring the top plate weld-to-beam
            // report.
            return m_designer.ReportCapacity(GetBottomPlateWeldToBeamCapacity, PufBottomPlate, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_WeldToPlateCapacity_s, m_location);
        }

        RCapacity ReportBottomPlateWeldToSupportCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateWeldToSupportCapacity, PufBottomPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_WeldToSupport, m_location);
        }

        RCapacity ReportBottomPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionYieldingCapacity, PufBottomPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_TensionYieldingCapacity, m_location);
        }

        RCapacity ReportBottomPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionRuptureCapacity, PufBottomPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_TensionRuptureCapacity, m_location);
        }
        RCapacity ReportBottomPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateCompressionCapacity, PufBottomPlateCompression, (int)LanguageStrings.LanguageConnectionDesign.TP_BP_CompressionCapacity, m_location);
        }

        #endregion

        #region Report Functions : Bottom Plate to Beam

        RCapacity ReportBottomBeamFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeBearingCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BottomBeamFlangeBearingCapacity, m_location);
        }
        RCapacity ReportBottomBeamFlangeInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeInternalBoltTearingCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BottomBeamFlangeInternalBoltTearingCapacity, m_location);
        }
        RCapacity ReportBottomBeamFlangeEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeEndBoltTearingCapacity, PufOnBotBeamFlange, (int)LanguageStrings.LanguageConnectionDesign.TP_BottomBeamFlangeEndBoltTearingCapacity_s, m_location);
        }
        RCapacity ReportBottomBeamFlangeBlockShearCapacity()
        {
            // As on the top side, beam flange block shear is compared with plate tension rather
            // than the supplied flange force.
            return m_designer.ReportCapacity(GetBottomBeamFlangeBlockShearCapacity, PufBottomPlateTension, (int)LanguageStrings.LanguageConnectionDesign.TP_BottomBeamFlangeBlockShearCapacity, m_location);
        }
        #endregion

        protected double? GetBottomPlateBoltShearCapacity()
        {
            // Bottom bolt checks are gated on the supplied bottom flange force, Nx_fBot, against
            // the same tolerance.
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, TotalBoltNumber(), BoltShearKrFactor());
        }

        protected double? GetBottomPlateBearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, BottomPlateThickness, BottomPlateFu(), TotalBoltNumber());
        }

        protected double? GetBottomPlateInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_bottomPlateHoles.HoleType, true, m_bottomPlateHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, BottomPlateThickness, BottomPlateFu(), TotalBoltNumber());
        }

        protected double? GetBottomPlateEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            // Same rule as the top plate: the edge distance less the setback less 1 mm.
            double edgeDistance = m_bottomPlateHoles.LongitudinalEdgeDistance - m_beam.Setback - 1 * GlobalUnitSystem.Length.mm;
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, BottomPlateThickness, BottomPlateFu(), TotalBoltNumber());
        }

        protected double? GetBottomPlateBlockShearCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;

            // The bottom plate uses the same two block shear paths, with the bottom plate holes,
            // thickness and strengths.
            double result = InnerAndOuterBlockShear(m_bottomPlateHoles, BottomPlateThickness, m_bottomPlate.Length, BottomPlateFu(), BottomPlateFy());
            double lateralCondition = LateralBlockShear(m_bottomPlateHoles, BottomPlateThickness, m_bottomPlate.Length,
                 BottomPlateFu(), BottomPlateFy());
            return Math.Min(result, lateralCondition);
        }

        protected double? GetBottomPlateWeldToBeamCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
                return null;

            // Uses the bottom weld length, which never adds a transverse run.
            double length = BeamBottomFlangeTotalWeldLength();
            double weld = m_beamWelds.BottomPlateWeldStrength;
            return m_designCode.WeldCapacityForFillets(weld, BottomWeldSizeBeam, length);
        }

        protected double? GetBottomPlateWeldToSupportCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
                return null;
            double length = SupportBottomFlangeTotalWeldLength();
            double weld = m_supportWelds.BottomPlateWeldStrength;
            return m_designCode.WeldCapacityForFillets(weld, BottomWeldSizeSupport, length);
        }

        protected double? GetBottomPlateTensionYieldingCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
                return null;

            double area = BottomPlateSectionGrossArea();
            return m_designCode.TensionYieldingGrossSection(area, BottomPlateFy());
        }

        protected double? GetBottomPlateTensionRuptureCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
                return null;

            double area = BottomPlateTensionNetArea();
            const double distribution = 1;
            return m_designCode.TensionRuptureNetSection(distribution, area, BottomPlateFu());
        }


        protected double? GetBottomPlateCompressionCapacity()
        {
            // Runs only for bottom plate compression beyond the tolerance. The force is negative
            // in that case.
            if (PufBottomPlateCompression() > -DesignTolerances.Force)
                return null;

            double effectiveLength = m_beamHoles.LongitudinalEdgeDistance + m_beam.Setback;
            return m_designCode.DesignPlateCompressiveStrength(m_bottomPlate.Width, BottomPlateThickness, BottomPlateFy(),
                effectiveLength, .6, 1, 1, false);
        }

        protected double? GetBottomBeamFlangeBearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_beam.BottomFlangeThickness, BeamBottomFlangeFu(), TotalBoltNumber());
        }

        protected double? GetBottomBeamFlangeInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_bolts.LongitudinalSpacing);
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.BottomFlangeThickness, BeamBottomFlangeFu(), TotalBoltNumber());
        }

        protected double? GetBottomBeamFlangeEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            // Like the top flange end check, this passes the beam-hole longitudinal edge distance
            // into the code's base edge distance.
            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.LongitudinalEdgeDistance);
            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.BottomFlangeThickness, BeamBottomFlangeFu(), TotalBoltNumber());
        }

        protected double? GetBottomBeamFlangeBlockShearCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
                return null;
            // Uses the bottom plate length and the bottom plate hole edge distance for the shear
            // planes.
            return BeamFlangeBlockShear(m_beam.BottomFlangeThickness, m_bottomPlate.Length, m_bottomPlateHoles.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// Half the distance between the flange mid-planes. For example, depth 400 with two 12
        /// thick flanges gives (400 - 6 - 6)/2 = 194.
        /// </summary>
        private double GetTopDistanceOfAxialForceFromCentreOfCompression()
        {
            return (m_beam.Depth - m_beam.TopFlangeThickness / 2 - m_beam.BottomFlangeThickness / 2) / 2;
        }

        /// <summary>
        /// Reduces the moment by the axial tension times the half lever arm. The result is clipped to
        /// positive, so a negative result gives 0.
        /// </summary>
        private double GetInPlanePositiveMoment()
        {
            // For example, Mx 100 and N 200 with an arm of 0.194 give 100 - 38.8 = 61.2. With N
            // 600 the difference is negative and the result is 0.
            return Math.Abs(Math.Max(0, m_loads.Mx() - m_loads.Nx_fr() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
        }

        /// <summary>
        /// When the moment is significant, the top flange counts as compressed only if the reduced
        /// moment stays above tolerance, so a negative Mx always gives false. When the moment is
        /// negligible, axial tension gives false and anything else gives true.
        /// </summary>
        private bool IsMomentCompressingTheTopFlange()
        {
            if (Math.Abs(m_loads.Mx()) > DesignCodeNZS.ToleranceForMoments())
            {
                return GetInPlanePositiveMoment() > DesignCodeNZS.ToleranceForMoments();
            }

            if (m_loads.Nx_fr() > DesignCodeNZS.ToleranceForForces())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the load case index with the largest absolute Mx, then evaluates the compression
        /// flag with that case selected. The result stays true if the callback never runs.
        /// </summary>
        private bool IsMaximumPositiveMoment()
        {
            bool result = true;
            m_designer.MaximumValue(() => Math.Abs(m_loads.Mx()), out int index);
            m_designer.ExecuteMethodAt(() => { result = IsMomentCompressingTheTopFlange(); }, index);
            return result;
        }

        /// <summary>
        /// Computed only when Mx is below the positive tolerance, that is negative or near zero;
        /// otherwise it is 0. It uses the design moment and axial force with the top flange
        /// thickness.
        /// </summary>
        private double? GetTopTensionFlangeForceDueBending()
        {
            
            if (m_loads.Mx() < DesignCodeNZS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesTensionFlange(GetDesignMoment(),
                    m_beam.Depth, m_beam.TopFlangeThickness, GetDesignAxial());
            }
            return 0;
        }

        /// <summary>
        /// Computed when Mx is above the negative tolerance, so near-zero moments give forces on
        /// both the top-tension and bottom-tension sides.
        /// </summary>
        private double? GetBottomTensionFlangeForceDueBending()
        {
            
            if (m_loads.Mx() > -DesignCodeNZS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesTensionFlange(GetDesignMoment(),
                    m_beam.Depth, m_beam.BottomFlangeThickness, GetDesignAxial());
            }
            return 0;
        }

        /// <summary>
        /// Shares the bottom-tension condition: a positive or near-zero moment compresses the top
        /// flange.
        /// </summary>
        private double? GetCompressionTopFlangeForceDueBending()
        {
            if (m_loads.Mx() > -DesignCodeNZS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesCompressionFlange(GetDesignMoment(),
                    m_beam.Depth, m_beam.TopFlangeThickness, GetDesignAxial());
            }
            return 0;
        }

        /// <summary>
        /// Shares the top-tension condition, computing the bottom flange compression from the
        /// bottom flange thickness.
        /// </summary>
        private double? GetCompressionBottomFlangeForceDueBending()
        {
            
            if (m_loads.Mx() < DesignCodeNZS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesCompressionFlange(GetDesignMoment(),
                    m_beam.Depth, m_beam.BottomFlangeThickness, GetDesignAxial());
            }
            return 0;
        }
        #endregion

        #region Get Materials

        /// <summary>
        /// Beam strengths come from the member rules, using flange thickness, nominal Fy and the
        /// built-up flag.
        /// </summary>
        private double BeamTopFlangeFy()
        { return m_designCode.MinimumYieldStressMembers(m_beam.TopFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp); }

        private double BeamTopFlangeFu()
        { return m_designCode.TensileStrengthMembers(m_beam.TopFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp); }

        private double BeamBottomFlangeFy()
        { return m_designCode.MinimumYieldStressMembers(m_beam.BottomFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp); }

        private double BeamBottomFlangeFu()
        { return m_designCode.TensileStrengthMembers(m_beam.BottomFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp); }

        /// <summary>
        /// Plate strengths use the connector rules with the current optimized thickness, so Fy and
        /// Fu can change while the optimizer tries thicknesses.
        /// </summary>
        private double TopPlateFy()
        { return m_designCode.MinimumYieldStressConnectors(TopPlateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType); }

        private double TopPlateFu()
        { return m_designCode.TensileStrengthConnectors(TopPlateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType); }

        private double BottomPlateFy()
        { return m_designCode.MinimumYieldStressConnectors(BottomPlateThickness, m_bottomPlate.MaterialFy, m_bottomPlate.PlateType); }

        private double BottomPlateFu()
        { return m_designCode.TensileStrengthConnectors(BottomPlateThickness, m_bottomPlate.MaterialFy, m_bottomPlate.PlateType); }

        #endregion

        /// <summary>
        /// Copies the initial optimizable values into mutable fields that the optimizer later
        /// rewrites. Bolt or weld data and the panel zone designer are not set here and must be
        /// assigned afterwards.
        /// </summary>
        public FlangePlateDesign(MemberDesignMomentConnectionLoadsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCodeAS,
                                DesignParametersNZS designParameters, JointType jointType, PlateInfo topPlateInfo, PlateInfo bottomPlateInfo, BeamInfo beamInfo, SupportInfo supportInfo,
                                SupportWeldsInfo supportWeldsInfo, OptimizableDesignInfo optimizableInfo, RGeometricLimits limits, GetBooleanDelegate fitInSupportMethod, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeAS;
            m_designParameters = designParameters;
            m_jointType = jointType;
            m_location = location;
            m_beam = beamInfo;
            m_support = supportInfo;
            m_topPlate = topPlateInfo;
            m_bottomPlate = bottomPlateInfo;
            m_supportWelds = supportWeldsInfo;
            m_topPlateThickness = optimizableInfo.TopPlateThickness;
            m_bottomPlateThickness = optimizableInfo.BottomPlateThickness;
            m_topWeldSizeBeam = optimizableInfo.TopWeldSizeBeam;
            m_bottomWeldSizeBeam = optimizableInfo.BottomWeldSizeBeam;
            m_topWeldSizeSupport = optimizableInfo.TopWeldSizeSupport;
            m_bottomWeldSizeSupport = optimizableInfo.BottomWeldSizeSupport;
            m_boltRows = optimizableInfo.BoltRows;
            m_limits = limits;
            m_fitInSupportMethod = fitInSupportMethod;
        }

        /// <summary>
        /// Switches to the bolted path. The beam weld record is left as it was.
        /// </summary>
        public void AssignBoltedInfo(BoltInfo boltInfo, HoleInfo topPlateHoleInfo, HoleInfo bottomPlateHoleInfo, HoleInfo beamHoleInfo)
        {
            m_isBolted = true;
            m_bolts = boltInfo;
            m_topPlateHoles = topPlateHoleInfo;
            m_bottomPlateHoles = bottomPlateHoleInfo;
            m_beamHoles = beamHoleInfo;
        }

        /// <summary>
        /// Switches to the welded path. The bolt and hole records are left as they were and are no
        /// longer read by the checks.
        /// </summary>
        public void AssignWeldedInfo(BeamFilletWeldsInfo weldsInfo)
        {
            m_isBolted = false;
            m_beamWelds = weldsInfo;
        }

        /// <summary>
        /// Each detailing helper returns an int? from the design code, which CollectNotes passes to
        /// AddWarningAsNote.
        /// </summary>
        private int? CheckBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
        }

        private int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
        }

        private int? CheckTopPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        private int? CheckBottomPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_bottomPlate.MaterialFy, m_bottomPlate.PlateType);
        }

        private int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.MaterialFy);
        }

        #region IDesign members
        public AfterOptimizationEvent AfterOptimization { get; set; }
        public int Location => m_location;

        /// <summary>
        /// Plate and beam grade notes are always added. The bolt diameter and grade notes are added
        /// only on the bolted path, since they read m_bolts.
        /// </summary>
        public void CollectNotes()
        {

            m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBottomPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
            if (m_isBolted)
            {
                m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
            }

        }

        public void CollectWarnings()
        {

            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing());

        }

        /// <summary>
        /// Registers the plate thickness and support weld size optimizations, then either bolt rows
        /// or beam weld sizes depending on the path, and finally runs them all. The support weld
        /// registrations pass synchronizers that push sizes into the panel zone designer.
        /// </summary>
        public void Optimize()
        {
            OptimizeTopPlateThickness();
            OptimizeBottomPlateThickness();
            OptimizeTopSupportWeldSize(OptimizationSynchronizerTopFlangeWeldSizeSupport);
            OptimizeBottomSupportWeldSize(OptimizationSynchronizerBottomFlangeWeldSizeSupport);

            if (m_isBolted)
                OptimizeBoltRows();
            else
            {
                OptimizeTopBeamWeldSize();
                OptimizeBottomBeamWeldSize();
            }
            m_optimizer.Run();
        }

        /// <summary>
        /// The code line and a blank line are written even when no loads are present. The equation
        /// template is built only when loads exist.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            EquationNomenclature nomenclature = new EquationNomenclature();
            DesignTemplate template = new DesignTemplate(m_designer, this, nomenclature, m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// The finally block closes the capacity paragraph even if a report throws. Panel zone and
        /// stiffener reports follow outside that paragraph, for moment joints only.
        /// </summary>
        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.FP_FlangePlateCapacities);
            try
            {
                ReportTopFlangePlateCapacities();
                ReportTopFlangeBeamCapacities();
                ReportBottomFlangePlateCapacities();
                ReportBottomFlangeBeamCapacities();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
            if (m_jointType == JointType.Moment)
            {
                ReportCompressionZoneCapacities();
                ReportStiffenerCapacities();
            }
        }

        /// <summary>
        /// Wraps all detailing checks in one geometry paragraph, and finally always closes it.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.DC1_DetailingRequirements);
            try
            {

                ReportGeometryConnectorBeamSide();
                ReportGeometryConnectorSupportSide();
                ReportGeometryBeamSide();
                ReportGeometryStiffeners();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region IOptimizationNotification members

        #region Plates optimization

        /// <summary>
        /// The getter and setter lambdas let the optimizer change m_topPlateThickness. The
        /// registered capacities read TopPlateThickness, so each trial thickness is re-checked for
        /// rupture, yielding and compression.
        /// </summary>
        private void OptimizeTopPlateThickness()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTopPlateTensionRuptureCapacity);
            capacities.AddCapacity(ReportTopPlateTensionYieldingCapacity);
            capacities.AddCapacity(ReportTopPlateCompressionCapacity);
            m_optimizer.OptimizePlateThickness(null, () => m_topPlateThickness, value => m_topPlateThickness = value, capacities);
        }

        private void OptimizeBottomPlateThickness()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportBottomPlateTensionRuptureCapacity);
            capacities.AddCapacity(ReportBottomPlateTensionYieldingCapacity);
            capacities.AddCapacity(ReportBottomPlateCompressionCapacity);
            m_optimizer.OptimizePlateThickness(null, () => m_bottomPlateThickness, value => m_bottomPlateThickness = value, capacities);
        }

        #endregion
        #region Bolt optimization

        /// <summary>
        /// Bolt rows are sized against bolt shear and bearing on both plates. The local tightening
        /// callback always answers true.
        /// </summary>
        private void OptimizeBoltRows()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTopPlateBoltShearCapacity);
            capacities.AddCapacity(ReportTopPlateBearingCapacity);
            capacities.AddCapacity(ReportBottomPlateBoltShearCapacity);
            capacities.AddCapacity(ReportBottomPlateBearingCapacity);

            bool GetIsTighteningRequired() { return true; }
            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, value => m_boltRows = value, GetIsTighteningRequired, capacities);
        }

        #endregion

        #region Weld optimization

        /// <summary>
        /// The weld size candidates come from AllowedWeldSizes. The geometry callback always
        /// accepts, so only the minimum-size check and the weld capacity limit the choice.
        /// </summary>
        private void OptimizeTopSupportWeldSize(UpdateDataDelegate update)
        {
            CapacityInfo checks = new CapacityInfo();
            checks.Reset();
            checks.AddCheck(CheckSupportTopFlangePlateWeldSize);
            checks.AddCapacity(ReportTopPlateWeldToSupportCapacity);

            bool fitsInGeometry()
            {
                return true;
            }

            m_optimizer.OptimizeWeldSize(update, () => m_topWeldSizeSupport, value => m_topWeldSizeSupport = value, fitsInGeometry, checks, m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBottomSupportWeldSize(UpdateDataDelegate update)
        {
            CapacityInfo checks = new CapacityInfo();
            checks.Reset();
            checks.AddCheck(CheckSupportBottomFlangePlateWeldSize);
            checks.AddCapacity(ReportBottomPlateWeldToSupportCapacity);

            bool fitsInGeometry()
            {
                return true;
            }

            m_optimizer.OptimizeWeldSize(update, () => m_bottomWeldSizeSupport, value => m_bottomWeldSizeSupport = value, fitsInGeometry, checks, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Beam-side weld sizing checks against both minimum and maximum fillet sizes, and no
        /// update delegate is passed.
        /// </summary>
        private void OptimizeTopBeamWeldSize()
        {
            CapacityInfo checks = new CapacityInfo();
            checks.Reset();
            checks.AddCheck(CheckBeamTopFlangePlateWeldSize);
            checks.AddCapacity(ReportTopPlateWeldToBeamCapacity);

            bool fitsInGeometry()
            {
                return true;
                
            }

            m_optimizer.OptimizeWeldSize(null, () => m_topWeldSizeBeam, value => m_topWeldSizeBeam = value, fitsInGeometry, checks, m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBottomBeamWeldSize()
        {
            CapacityInfo checks = new CapacityInfo();
            checks.Reset();
            checks.AddCheck(CheckBeamBottomFlangePlateWeldSize);
            checks.AddCapacity(ReportBottomPlateWeldToBeamCapacity);

            bool fitsInGeometry()
            {
                return true;
                
            }

            m_optimizer.OptimizeWeldSize(null, () => m_bottomWeldSizeBeam, value => m_bottomWeldSizeBeam = value, fitsInGeometry, checks, m_designCode.AllowedWeldSizes());
        }

        #endregion

        #region Update data methods

        /// <summary>
        /// The optimizer calls this to copy the trial support weld size into the panel zone
        /// designer, which must already be assigned.
        /// </summary>
        private void OptimizationSynchronizerTopFlangeWeldSizeSupport()
        {
            m_columnPanelZoneDesigner.TopFlangeWeldSize = TopWeldSizeSupport;
        }
        private void OptimizationSynchronizerBottomFlangeWeldSizeSupport()
        {
            m_columnPanelZoneDesigner.BottomFlangeWeldSize = BottomWeldSizeSupport;
        }

        #endregion

        #endregion
        #region Optimizable properties

        /// <summary>
        /// Read-only views of the fields the optimizer rewrites. All capacity and geometry checks
        /// read these properties.
        /// </summary>
        public double TopPlateThickness => m_topPlateThickness;

        public double BottomPlateThickness => m_bottomPlateThickness;

        public int BoltRows => m_boltRows;

        public double TopWeldSizeBeam => m_topWeldSizeBeam;

        public double BottomWeldSizeBeam => m_bottomWeldSizeBeam;

        public double TopWeldSizeSupport => m_topWeldSizeSupport;

        public double BottomWeldSizeSupport => m_bottomWeldSizeSupport;

        #endregion

        /// <summary>
        /// Copies the supplied support weld sizes, not the current fields, into the panel zone
        /// designer, which must already be assigned.
        /// </summary>
        public void AssignWeldOptimizableParametersToColumnPanelDesigner(OptimizableDesignInfo optimizableValues)
        {
            m_columnPanelZoneDesigner.TopFlangeWeldSize = optimizableValues.TopWeldSizeSupport;
            m_columnPanelZoneDesigner.BottomFlangeWeldSize = optimizableValues.BottomWeldSizeSupport;
        }

        public ColumnPanelZoneDesign ColumnPanelZoneDesigner
        {
            get { return m_columnPanelZoneDesigner; }
            set { this.m_columnPanelZoneDesigner = value; }
        }

        /// <summary>
        /// The beam-side fillet must lie between the code minimum and maximum for the bottom plate
        /// thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(BottomWeldSizeBeam,
                m_designCode.MinimumFilletWeldSize(BottomPlateThickness),
                m_designCode.MaximumFilletWeldSize(BottomPlateThickness));
        }
        protected SmallDimensionCheckConstrains CheckBeamTopFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(TopWeldSizeBeam,
                m_designCode.MinimumFilletWeldSize(TopPlateThickness),
                m_designCode.MaximumFilletWeldSize(TopPlateThickness));
        }

        /// <summary>
        /// The thinnest of the two plates and the beam flanges. It sets the maximum bolt spacing on
        /// the beam side.
        /// </summary>
        private double MinBeamSideFlangePlateThickness()
        {
            double plateThickness = Math.Min(TopPlateThickness, BottomPlateThickness);
            return Math.Min(m_beam.MinFlangeThickness, plateThickness);

        }

        /// <summary>
        /// The minimum spacing depends on bolt diameter. The maximum depends on the thinnest
        /// beam-side part, whereas CheckPlateSpa considers only the plates.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSpa(double spacing)
        {
            double minSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maxSpacing = m_designCode.GetMaximumBoltSpacing(MinBeamSideFlangePlateThickness());
            return new SmallDimensionCheckConstrains(spacing, minSpacing, maxSpacing);
        }

        private SmallDimensionCheckConstrains CheckPlateSpa(double spacing)
        {
            double minSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maxSpacing = m_designCode.GetMaximumBoltSpacing(Math.Min(m_topPlateThickness, m_bottomPlateThickness));
            return new SmallDimensionCheckConstrains(spacing, minSpacing, maxSpacing);
        }

        private SmallDimensionCheckConstrains CheckPlateLongitudinalSpa()
        {
            return CheckPlateSpa(m_bolts.LongitudinalSpacing);
        }
        private SmallDimensionCheckConstrains CheckPlateTransversalSpa()
        {
            return CheckPlateSpa(m_bolts.TransversalSpacing);
        }
        private SmallDimensionCheckConstrains CheckBeamLongitudinalSpa()
        {
            return CheckBeamSpa(m_bolts.LongitudinalSpacing);
        }
        /// <summary>
        /// Turns the centre-to-edge distance into the code's calculated edge distance and checks it
        /// only against a minimum, with no upper limit. Callers pass m_bolts.Diameter, so both
        /// lookups use the same diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            double held = m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance);
            double min = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(held, min);
        }

        private SmallDimensionCheckConstrains CheckTopPlateTransversalEdgeDistance()
        {
            // Transverse edge checks pass false for the stress flag, while the longitudinal checks
            // pass true.
            return CheckEdgeDistance(m_topPlateHoles.HoleType, false, m_topPlateHoles.SlotDirection, m_bolts.Diameter, m_topPlateHoles.TransversalEdgeDistance);
        }
        private SmallDimensionCheckConstrains CheckTopPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_topPlateHoles.HoleType, true, m_topPlateHoles.SlotDirection, m_bolts.Diameter, m_topPlateHoles.LongitudinalEdgeDistance);
        }
        private SmallDimensionCheckConstrains CheckBottomPlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_bottomPlateHoles.HoleType, false, m_bottomPlateHoles.SlotDirection, m_bolts.Diameter, m_bottomPlateHoles.TransversalEdgeDistance);
        }
        private SmallDimensionCheckConstrains CheckBottomPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_bottomPlateHoles.HoleType, true, m_bottomPlateHoles.SlotDirection, m_bolts.Diameter, m_bottomPlateHoles.LongitudinalEdgeDistance);
        }
        private SmallDimensionCheckConstrains CheckBeamTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_beamHoles.HoleType, false, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.TransversalEdgeDistance);
        }
        private SmallDimensionCheckConstrains CheckBeamLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// The thinner of the plate and the support's connected part. It sets the minimum
        /// support-side fillet, which has no maximum check.
        /// </summary>
        private double SupportMinConnectedThickness(double plateTp)
        {
            return Math.Min(plateTp, m_support.ConnectedThickness);
        }
        private SmallDimensionCheckConstrains CheckSupportTopFlangePlateWeldSize()
        {
            double plateThickness = SupportMinConnectedThickness(TopPlateThickness);
            return new SmallDimensionCheckConstrains(TopWeldSizeSupport, m_designCode.MinimumFilletWeldSize(plateThickness));
        }

        private SmallDimensionCheckConstrains CheckSupportBottomFlangePlateWeldSize()
        {
            double plateThickness = SupportMinConnectedThickness(BottomPlateThickness);
            return new SmallDimensionCheckConstrains(BottomWeldSizeSupport, m_designCode.MinimumFilletWeldSize(plateThickness));
        }

        /// <summary>
        /// The beam longitudinal spacing is reported only when there is more than one row. Plate
        /// spacings and all four plate edge distances are always reported on the bolted path.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportBoltedSide()
        {
            if (BoltRows > 1)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_MemberLongitudinalBoltSpacingSp1, CheckBeamLongitudinalSpa);
            }
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_TransversalBoltSpacingSg4, CheckPlateTransversalSpa);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_LongitudinalBoltSpacingSp1, CheckPlateLongitudinalSpa);

            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_TopPlateLongitudinalEdgeDistanceAe1, CheckTopPlateLongitudinalEdgeDistance);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_TopPlateTransversalEdgeDistanceAe, CheckTopPlateTransversalEdgeDistance);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_BottomPlateLongitudinalEdgeDistanceAe1, CheckBottomPlateLongitudinalEdgeDistance);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_BottomPlateTransversalEdgeDistanceAe, CheckBottomPlateTransversalEdgeDistance);
        }

        private void ReportGeometryConnectorBeamSideReportWeldedSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_TopPlateBeamWeldSize, CheckBeamTopFlangePlateWeldSize);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_BottomPlateBeamWeldSize, CheckBeamBottomFlangePlateWeldSize);
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_TopPlateSupportWeldSize, CheckSupportTopFlangePlateWeldSize);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_BottomPlateSupportWeldSize, CheckSupportBottomFlangePlateWeldSize);
        }

        private void ReportGeometryConnectorBeamSide()
        {
            if (m_isBolted)
            {
                ReportGeometryConnectorBeamSideReportBoltedSide();
            }
            else
            {
                ReportGeometryConnectorBeamSideReportWeldedSide();
            }
        }

        /// <summary>
        /// Beam edge distances apply only to bolt holes in the beam flanges, so the welded path
        /// reports nothing here.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (m_isBolted)
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_BeamLongitudinalEdgeDistanceAe3, CheckBeamLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.FP_BeamTransversalEdgeDsitance, CheckBeamTransversalEdgeDistance);
            }
        }

        /// <summary>
        /// The stiffener and doubler geometry is reported only once a panel zone designer has been
        /// assigned.
        /// </summary>
        private void ReportGeometryStiffeners()
        {
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
                m_columnPanelZoneDesigner.ReportGeometryDoublerWebPlates();
                m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
            }
        }


    }
}
