/*
 * Runs the support-side checks of a shear connection and writes them to the design report. These
 * are a bolt edge-distance check and capacity checks: bolt bearing or weld rupture, web crippling
 * for I-shapes, and chord plastification and punching shear for hollow sections. The constructor
 * fixes the loads, designer, design code, joint type, support data and connector size. AddBoltInfo
 * or AddWeldInfo then sets the connector mode, and AddHssInfo sets the hollow-section data; the
 * report methods read these fields, so the matching Add calls must come first. Each report method
 * opens a designer paragraph and passes getter delegates that the designer evaluates against the
 * load delegates.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    public class ShearSupportDesign
    {
        readonly DesignCodeCSA m_designCode;
        IDesignLoadsShearConnectionsCSA m_loads;
        readonly ConnectionDesigner m_designer;
        readonly int m_location;
        readonly JointType m_jointType;
        readonly ShearSupportDesignInfo m_supportInfo;
        /// <summary>
        /// Selects the bolted or welded branch in every check; whichever of AddBoltInfo or
        /// AddWeldInfo ran last decides it.
        /// </summary>
        bool m_isBolted;
        /// <summary>
        /// A count above one makes the weld eccentricity zero, switches the minimum weld size to
        /// the double-angle formula, and multiplies the web-crippling bearing length.
        /// </summary>
        readonly int m_connectorNumber;
        readonly bool m_isMemberEnd;
        double m_leH;
        double m_connectorWidthOnSupport;
        double m_connectorDepthOnSupport;
        int m_boltRows;
        int m_boltCols;
        DesignWeldInfo m_welds;
        double m_boltDiameter;
        double m_boltLongitudinalSpacing;
        double m_weldEccentricity;
        double m_weldSize;
        double m_connectorThickness;
        double m_angleWithBeam;
        double m_beamCenterOfGravityBoltEccentricity;

        /// <summary>
        /// Check that the edge distance is not smaller than the minimum for the bolt diameter
        /// </summary>
        SmallDimensionCheckConstrains CheckHorizontalEdgeDistance(double boltDiameter, double plateThickness, double edgeDistance)
        {
            double monitorMinDistance;

            // The check pairs the actual edge distance with the code minimum for this bolt
            // diameter; the plate thickness does not enter the result.
            monitorMinDistance = m_designCode.MinimumEdgeDistance(boltDiameter);

            return new SmallDimensionCheckConstrains(edgeDistance, monitorMinDistance, null);
        }

        double SupportVerticalHoleLength()
        {
            return m_designCode.BoltHoleDimension(m_boltDiameter, m_supportInfo.HoleType, true, m_supportInfo.SlotDirection);
        }

        double GetSupportWeldEccentricity()
        {
            // With several connectors the weld group is treated as having no eccentricity.
            if (m_connectorNumber > 1)
                return 0;
            var gcy = m_designCode.WeldGroupXGravCenter(m_welds.Fexx, m_weldSize, m_connectorDepthOnSupport, m_welds.TopWeldLength, m_welds.BottomWeldLength, m_loads.ForceAngle());
            // Eccentricity is the connector width plus the weld offset, minus the weld group
            // centroid from the design code; for example, width 100, offset 10 and centroid 30
            // give 80.
            return m_connectorWidthOnSupport + m_weldEccentricity - gcy;
        }

        double GetSupportWeldMinimumRequired()
        {
            // Two or more connectors use the double-angle minimum weld size, and a single
            // connector uses the general weld-group formula with the eccentricity above.
            if (m_connectorNumber > 1)
            {
                return m_designCode.GetDoubleAngleSupportRequiredMinimumWeldSize(m_connectorWidthOnSupport, m_connectorDepthOnSupport, m_welds.Fexx, m_loads.Shear());
            }
            return m_designCode.GetMinimumRequiredWeldD(m_welds.Weld, m_welds.FilletType, m_connectorDepthOnSupport, m_welds.TopWeldLength, m_welds.BottomWeldLength, m_loads.Shear(), m_loads.ForceAngle(), GetSupportWeldEccentricity());
        }

        /// <summary>
        /// Only the geometry common to bolted and welded cases is set here; the connector-specific
        /// data comes from the Add methods.
        /// </summary>
        public ShearSupportDesign(IDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer,  DesignCodeCSA designCode, JointType jointType
            , ShearSupportDesignInfo supportInfo, double connectorWidthOnSupport, double connectorDepthOnSupport, int connectorNumber, bool isMemberEnd, int location)
        {
            this.m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_jointType = jointType;
            m_supportInfo = supportInfo;
            m_connectorNumber = connectorNumber;
            m_isMemberEnd = isMemberEnd;
            m_location = location;
            m_connectorDepthOnSupport = connectorDepthOnSupport;
            m_connectorWidthOnSupport = connectorWidthOnSupport;
        }

        /// <summary>
        /// Geometric data needed for bearing calculations
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="longitudinalSpacing"></param>
        public void AddBoltInfo(int boltRows, int boltCols
            , double diameter, double longitudinalSpacing, double leH)
        {
            // Marks the support as bolted, so reports use bearing and edge-distance checks; rows,
            // spacing and leH feed the web-crippling length and edge check.
            m_isBolted = true;
            m_boltCols = boltCols;
            m_boltRows = boltRows;
            m_boltDiameter = diameter;
            m_boltLongitudinalSpacing = longitudinalSpacing;
            m_leH = leH;
        }
        public void AddWeldInfo(DesignWeldInfo welds, double weldEccentricity, double weldSize)
        {
            // Marks the support as welded, so ReportSupportCapacities checks weld rupture instead
            // of bolt bearing.
            m_isBolted = false;
            m_welds = welds;
            m_weldEccentricity = weldEccentricity;
            m_weldSize = weldSize;
        }

        public void AddHssInfo(double angleWithBeam, double connectorThickness
            , double beamCenterOfGravityBoltEccentricity)
        {
            // Read only by the hollow-section checks: the thickness and angle by rectangular chord
            // plastification, and the eccentricity by punching shear.
            m_angleWithBeam = angleWithBeam;
            m_connectorThickness = connectorThickness;
            m_beamCenterOfGravityBoltEccentricity = beamCenterOfGravityBoltEccentricity;
        }

        public void ReportGeometricChecks()
        {
            // The finally block closes the report paragraph even if a check throws, keeping
            // ReportBegin and ReportEnd paired.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
            try
            {
                if (m_isBolted)
                {
                    // Only bolted column-flange and double-bolt shear-tab joints get the
                    // horizontal edge-distance check.
                    if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.ShearTableDoubleBoltsAngle)
                        m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportLeH
                            , DataType.Length);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return CheckHorizontalEdgeDistance(m_boltDiameter, m_supportInfo.ConnectedThickness, m_leH);
        }



        public void ReportSupportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                // Exactly one connector check runs here; further checks follow according to joint
                // type and section shape.
                if (m_isBolted)
                    ReportSupportBearingCapacity();
                else
                    ReportSupportRuptureStrengthAtWelds();
                if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.ShearTableDoubleBoltsAngle)
                {
                    if (m_supportInfo.Shape == SectionShapes.I)
                        ReportSupportWebCrippling();
                }
                // Hollow sections add both chord plastification and punching shear, whatever the
                // connector mode.
                if (m_supportInfo.IsHollowSection)
                {
                    ReportSupportChordPlastification();
                    ReportSupportPunchingShear();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public double WeldEccentricity
        {
            get
            {
                // Recomputed on each read from the current weld and load data, so it is valid only
                // after AddWeldInfo.
                return GetSupportWeldEccentricity();
            }
        }

        RCapacity ReportSupportBearingCapacity()
        {
            // The designer compares the bearing capacity delegate with the shear demand delegate
            // for this support location.
            return m_designer.ReportCapacity(GetSupportBearingCapacity, m_loads.Shear, 60, m_location);
        }

        double? GetSupportBearingCapacity()
        {
            // All bolts share the bearing; with 3 rows and 2 columns the code gets 6 bolts.
            return m_designCode.BoltBearing(TotalBoltsNumber(), m_supportInfo.ConnectedThickness, m_boltDiameter
                , m_supportInfo.Fu, m_supportInfo.HoleType, m_supportInfo.SlotDirection);
        }

        int TotalBoltsNumber()
        {
            return m_boltRows * m_boltCols;
        }

        RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            return m_designer.ReportCapacity(GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds, 56, m_location);

        }

        double? GetSupportRuptureStrengthAtWelds()
        {                                                                                                 
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWeldsAISC(m_supportInfo.Fu
                , m_supportInfo.ConnectedThickness);
        }

        double GetSupportRuptureRequiredStrengthAtWelds()
        {
            var angleConnection = false;
            // The web and double-weld-angle joints are treated as angle connections in the
            // required-strength formula.
            if (m_jointType == JointType.BeamToColumnWeb || m_jointType == JointType.ShearTableDoubleWeldsAngle)
                angleConnection = true;
            // The required rupture strength comes from the minimum weld size the load needs, so it
            // follows the single or double connector rule above.
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_welds.Fexx, GetSupportWeldMinimumRequired(), 1, angleConnection);
        }

        RCapacity ReportSupportWebCrippling()
        {
            return m_designer.ReportCapacity(GetSupportWebCrippling, m_loads.AxialCompression, 61, m_location);
        }

        double? GetSupportWebCrippling()
        {
            // Returns null, meaning not applicable, unless the axial compression is negative
            // beyond the zero tolerance.
            if (m_loads.AxialCompression() > -MathEx.ZERO)
                return null;
            return m_designCode.WebCrippling(m_supportInfo.D, m_supportInfo.tw, m_supportInfo.tfBot, m_supportInfo.kTop
                , m_supportInfo.Fy, m_supportInfo.E, m_supportInfo.Shape, m_connectorNumber * GetBearingLengthForSupportWebCrippling(), m_isMemberEnd, false);
        }

        double GetBearingLengthForSupportWebCrippling()
        {
            if (m_isBolted)
                return (m_boltRows - 1) * m_boltLongitudinalSpacing;
            return m_connectorDepthOnSupport;
        }

        RCapacity ReportSupportChordPlastification()
        {
            return m_designer.ReportCapacity(GetSupportChordPlastification, m_loads.Axial, 129, m_location);
        }

        double? GetSupportChordPlastification()
        {
            // With no meaningful axial load the check returns null.
            if (Math.Abs(m_loads.Axial()) < MathEx.ZERO)
                return null;
            var availableStress = m_designCode.GetAvailableStressForHSSChordPlastification(m_supportInfo.Fy);
            // Qf uses the column axial load and the moment about the axis the beam frames into,
            // with Syy for the minor axis and Sxx otherwise.
            var qf = m_designCode.HSSChordStressInteractionParameterQf(m_supportInfo.Shape
                , m_loads.ColumnAxial(), GetMomentAccordingToCurrentAxis(), m_supportInfo.Area, availableStress, IsMinorAxis() ? m_supportInfo.Syy : m_supportInfo.Sxx);
            switch (m_supportInfo.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    {
                        return m_designCode.HSSCircChordPlastification(m_supportInfo.Fy, m_supportInfo.HSSThickness, m_supportInfo.HSSDiameter
                            , m_connectorDepthOnSupport, qf);
                    }
                case SectionShapes.HSS_RECT:
                    {
                        // The rectangular formula is used only when the wall ratio is at most 40;
                        // above that the check returns null.
                        if (GetHSSWallSlendernessApplicabilityLimitStatus().IsLessOrEqualThan(40))
                        {
                            return m_designCode.HSSRectChordPlastification(m_supportInfo.Fy, m_supportInfo.HSSThickness
                                , m_connectorThickness, IsMinorAxis() ? m_supportInfo.HSSRectA : m_supportInfo.HSSRectB, m_connectorDepthOnSupport
                                , qf, m_angleWithBeam);

                        }
                        return null;
                    }
                default:
                    {
                        // Only circular and rectangular hollow sections are handled; any other
                        // shape throws.
                        throw new Exception();
                    }
            }
        }

        double GetHSSWallSlendernessApplicabilityLimitStatus()
        {
            // The wall ratio uses side A on the minor axis and side B otherwise; for example, 200
            // / 6.35 is about 31.5, which passes the limit of 40.
            return (IsMinorAxis() ? m_supportInfo.HSSRectA : m_supportInfo.HSSRectB) / m_supportInfo.HSSThickness;
        }

        double GetMomentAccordingToCurrentAxis()
        {
            // A web joint bends the column about M22 and a flange joint about M33; other joint
            // types throw, so chord plastification supports only these two.
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    {
                        return m_loads.ColumnM22();
                    }
                case JointType.BeamToColumnFlange:
                    {
                        return m_loads.ColumnM33();
                    }
                default:
                    {
                        throw new Exception();
                    }
            }
        }

        bool IsMinorAxis()
        {
            // Mirrors GetMomentAccordingToCurrentAxis: web joints are minor-axis, flange joints
            // major-axis, and anything else throws.
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    {
                        return true;
                    }
                case JointType.BeamToColumnFlange:
                    {
                        return false;
                    }
                default:
                    {
                        throw new Exception();
                    }
            }
        }

        RCapacity ReportSupportPunchingShear()
        {
            return m_designer.ReportCapacity(GetSupportPunchingShear, m_loads.Shear, 130, m_location);
        }

        double? GetSupportPunchingShear()
        {
            // Uses the wall thickness T, the connector depth and the bolt eccentricity from
            // AddHssInfo, so AddHssInfo must run before this check.
            return m_designCode.GetHSSWallPunchingShear(m_supportInfo.Fu, m_supportInfo.T
                , m_connectorDepthOnSupport, m_beamCenterOfGravityBoltEccentricity);
        }
    }
}
