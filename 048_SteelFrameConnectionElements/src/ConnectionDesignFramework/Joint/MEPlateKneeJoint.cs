/*
 * Models a bolted moment end-plate knee joint between a sloped, possibly tapered beam and a
 * support. It keeps the beam, support, plate, bolt, weld and stiffener data, and from it builds
 * report records, design records, 3D drawings, DXF drawings and drawing limits. Nearly every
 * derived value branches on PlateAlignment (Vertical, Horizontal or BeamAligned), and a Horizontal
 * plate swaps the roles of beam and support in the plate, weld and design records. The constructor
 * creates the optimizable TValueAlert values, each with an ID constant, before handing them to the
 * plate, bolt and weld data records, so that order must be kept. Nothing derived is cached: each
 * getter rebuilds its record from the current fields, so a setter takes effect on the next read.
 * Render3D and RenderDxf draw the members first and then the connector and stiffeners, and the DXF
 * connector drawing relies on the view positions returned by the member drawing.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.ColumnPanelZone;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.DataReport;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Derived from SteelFrameJoint; overrides GetConnectorOffset, GetBeamOffset, UpdateData,
    /// AssignConnectionElementList, Drawing3DLimits and DesignTag, and exposes Render3D and
    /// RenderDxf through the rendering attributes.
    /// </summary>
    public class MEPlateKneeJoint : SteelFrameJoint
    {
        // Constant IDs values assigned to different connection parameters cycled in the optimization
        const int ID_PLATE_THICKNESS = 0;

        /// <summary>
        /// IDs 1 to 3 are attached in the constructor to the top flange, bottom flange and web weld
        /// size values, in that order, and are passed to POnChangeOptimizableValue when those
        /// values change.
        /// </summary>
        const int ID_BEAM_TOP_FLANGE_WELDSIZE = 1;
        const int ID_BEAM_BOTTOM_FLANGE_WELDSIZE = 2;
        const int ID_BEAM_WEB_WELDSIZE = 3;
        const int ID_HAUNCH_FLANGE_WELDSIZE = 4;
        const int ID_HAUNCH_TO_BEAM_WELDSIZE = 5;

        /// <summary>
        /// Row-count IDs for the outer and inner bolt groups; the flushed variants get their own
        /// IDs because GetInnerTopBoltRows and GetInnerBottomBoltRows choose between the normal and
        /// flushed value objects by BEPlateType.
        /// </summary>
        const int ID_BOLTS_NROW_OUTER_TOP = 6;
        const int ID_BOLTS_NROW_OUTER_BOTTOM = 7;
        const int ID_BOLTS_NROW_INNER_TOP = 8;
        const int ID_BOLTS_NROW_INNER_TOP_FLUSHED = 9;
        const int ID_BOLTS_NROW_INNER_BOTTOM = 10;
        const int ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED = 11;
        const int ID_BOLTS_NROW_INNER_HAUNCH = 12;
        const int ID_BOLTS_NROW_OUTER_HAUNCH = 13;
        /// <summary>
        /// Horizontal spacing and LeH together set the plate width through GetPlateWidth, so both
        /// are registered as optimizable values.
        /// </summary>
        const int ID_BOLTS_HORIZONTAL_SPA = 14;
        const int ID_BOLTS_LEH = 15;
        /// <summary>
        /// Paired in the constructor with m_connectionPlateThickness, which is handed to
        /// m_plateData and to the connection plate record of GetSupportDesignInfo.
        /// </summary>
        const int ID_CONNECTION_PLATE_THICKNESS = 16;

        // Private Variables
        // Joint members

        /// <summary>
        ///  Member Beam Info Data
        /// </summary>
        private RBeamMemberData m_beam;
        /// <summary>
        /// Initial depth, final depth and length of the beam; BeamInitialDepth, BeamFinalDepth and
        /// BeamLength read and write straight through to this record.
        /// </summary>
        private RTaperedMemberData m_beamTaperedData;

        /// <summary>
        ///  Member Support Info Data
        /// </summary>
        private RSupportMemberData m_support;
        /// <summary>
        /// Initial depth, final depth, length and flange position of the support;
        /// SupportInitialDepth drives the connector offset, the support drawing info and the
        /// full-depth transverse stiffener length.
        /// </summary>
        private RTaperedMemberData m_supportTaperedData;

        /// <summary>
        /// Holds the plate material, the support hole type and slot, and the symmetrical inside and
        /// outside bolt distances; Fy and Fu are read from its material.
        /// </summary>
        private RMEPlateConnectorData m_MEPlateConnectorData;
        // Gusset plates
        private bool m_includeTopWebGussetPlate;
        /// <summary>
        /// Gusset plate data
        /// </summary>
        private RWebGussetPlateData m_topWebGussetPlate;

        /// <summary>
        /// Only read and written through IncludeInnerBottomWebGussetPlate; none of the drawing or
        /// design builders in this class consult it.
        /// </summary>
        private bool m_includeBottomWebGussetPlate;

        /// <summary>
        /// Thickness, position and distance of the bottom web gusset, exposed through the
        /// InnerBottomWebGusset properties.
        /// </summary>
        private RWebGussetPlateData m_bottomWebGussetPlate;

        // Beam stiffener plates
        private bool m_includeBeamStiffener;
        /// <summary>
        /// Thickness given to every cropped-triangle flange stiffener built by GetStiffenerInfo,
        /// top, bottom and opposite alike.
        /// </summary>
        private double m_beamStiffenerThickness;
        // Transverse stiffeners 

        private bool m_includeTransverseStiffener;
        /// <summary>
        /// Width, thickness, material, corner clips, weld data, user length and full-depth flag of
        /// the transverse stiffener; when FullDepth is set the length is computed and UserLength is
        /// ignored.
        /// </summary>
        private RStiffenerPlateForKneeData m_transverseStiffener;


        /// <summary>
        /// Central plate record: alignment, BEP type, LeV, flush extensions, thickness, connection
        /// plate thickness, hole type, vertical slot and behaviour; most geometry methods read it
        /// on every call.
        /// </summary>
        private RPlateDataAlert m_plateData;
        /// <summary>
        /// Built from ID_PLATE_THICKNESS and handed to m_plateData; GetPlateGeometryInfo passes
        /// this object itself, while PlateThickness reads m_plateData.Thickness.
        /// </summary>
        private readonly TValueAlertDbl m_plateThickness;
        private readonly TValueAlertDbl m_horizontalSpacing;
        /// <summary>
        /// Read directly by PlateLeH through its Value, and passed as the object itself to the
        /// bolt-hole record in GetPlateGeometryInfo.
        /// </summary>
        private readonly TValueAlertDbl m_plateLeH;
        /// <summary>
        /// Handed to m_plateData and used as the thickness of the connection plate record built in
        /// GetSupportDesignInfo.
        /// </summary>
        private readonly TValueAlertDbl m_connectionPlateThickness;
        /// <summary>
        /// Outer row counts are also written by UpdateOuterBolts through m_boltsData whenever
        /// BEPlateType changes; the alert records use these value objects directly.
        /// </summary>
        private readonly TValueAlertInt m_nrowOuterTop;
        private readonly TValueAlertInt m_nrowOuterBottom;
        private readonly TValueAlertInt m_nrowInnerTop;
        private readonly TValueAlertInt m_nrowInnerBottom;
        /// <summary>
        /// Flushed inner row counts take over from the normal ones when the plate does not extend
        /// on that side; see GetInnerTopBoltRows and GetInnerBottomBoltRows.
        /// </summary>
        private readonly TValueAlertInt m_nrowInnerTopFlushed;
        private readonly TValueAlertInt m_nrowInnerBottomFlushed;
        private TValueAlertInt m_nrowHaunchInner;
        private TValueAlertInt m_nrowHaunchFlushedInner;

        private TValueAlertInt m_nrowHaunchOuter;
        // Bolts


        private RBoltGroupCollectionDataAlert m_boltsData;
        // Welds

        private RWeldDataAlert m_topFlangeWeldData;
        /// <summary>
        /// Size value for the top flange weld, created before m_topFlangeWeldData so the weld
        /// record can wrap it.
        /// </summary>
        private TValueAlertDbl m_topFlangeWeldSize;           // Top flange weld size

        /// <summary>
        /// Web weld record; the constructor sets its type to fillet, unlike the flange welds whose
        /// type comes from the public properties.
        /// </summary>
        private RWeldDataAlert m_webWeldData;
        private TValueAlertDbl m_webWeldSize;                 // Beam web weld size

        private RWeldDataAlert m_bottomFlangeWeldData;
        /// <summary>
        /// Size value for the bottom flange weld; its WeldSize is averaged with the top flange weld
        /// for the opposite connector info.
        /// </summary>
        private TValueAlertDbl m_bottomFlangeWeldSize;     // Bottom flange weld size


        // Other properties 
        private bool m_isColumnEnd;

        /// <summary>
        /// When true the support tapered alignment becomes Center, the opposite beam and opposite
        /// stiffeners are drawn, both support flanges reduce the full-depth stiffener length, and
        /// GetMinX reaches past the opposite beam.
        /// </summary>
        private bool m_hasOppositeBeam;


        /// <summary>
        /// Beam flange position 
        /// </summary>
        private BuiltUpIFlangePosition m_beamFlangePosition;

        /// <summary>
        /// Drawing information of the tapered section
        /// </summary>
        /// <returns></returns>
        private RDataReportTapered GetBeamTaperDataReport()
        {
            // The beam taper is always reported with OuterFlange alignment, whereas the support
            // report switches with HasOppositeBeam.
            return new RDataReportTapered(BeamInitialDepth, BeamFinalDepth, BeamLength, TaperedAlignment.OuterFlange);
        }





        /// <summary>
        /// Returns a list variables containing beam properties depending on whether it is a beam with constant section or a tapered one (RBeamPropList)
        /// </summary>
        /// <returns></returns>
        private RDataReportBeam GetBeamDataReport()
        {
            return new RDataReportBeam(BeamSectionTapered.Name, BeamMaterial.Name, SlopeAngle,
                  0, 0, 0, 0);
        }

        /// <summary>
        /// Drawing information of the tapered section
        /// </summary>
        /// <returns></returns>
        private RDataReportTapered GetSupportTaperDataReport()
        {
            // Alignment comes from GetSupportTaperedAlignment, so the same support report changes
            // from OuterFlange to Center when an opposite beam is present.
            return new RDataReportTapered(SupportInitialDepth, SupportFinalDepth, SupportLength, GetSupportTaperedAlignment());
        }


        /// <summary>
        /// Returns the report data containing the support section and material names
        /// </summary>
        /// <returns></returns>
        private RDataReportSupport GetSupportDataReport()
        {
            return new RDataReportSupport(SupportSectionTapered.Name, SupportMaterial.Name);
        }



        private RDataReportMEPlate GetPlateDataReport()
        {
            // Width is recomputed as horizontal spacing plus twice LeH, and LeH comes from the
            // optimizable m_plateLeH rather than from m_plateData.
            return new RDataReportMEPlate(m_MEPlateConnectorData.Material, m_plateData.BEPType, m_plateData.Alignment, m_plateData.Behaviour, GetPlateWidth(), PlateThickness,
                m_plateData.LeV, PlateLeH, m_plateData.FlushExtension, m_plateData.BottomFlushExtension, m_plateData.ConnectionPlateThickness);

        }





        /// <summary>
        /// Gets the data related to the bolts of the connection
        /// </summary>
        /// <returns></returns>
        private RDataReportBolts GetBoltsDataReport()
        {
            return new RDataReportBolts(m_boltsData);
        }

        /// <summary>
        /// Returns a list containing the weld information
        /// </summary>
        /// <returns></returns>
        private RDataReportWelds GetWeldsDataReport()
        {
            // Argument order is top flange, bottom flange, web; swapping them would mislabel the
            // reported weld sizes.
            return new RDataReportWelds(m_topFlangeWeldData.WeldSize, m_bottomFlangeWeldData.WeldSize, m_webWeldData.WeldSize);
        }
        /// <summary>
        /// Get the length of the transverse stiffener
        /// 
        /// </summary>
        /// <returns></returns>
        private double GetTransverseStiffenerLength()
        {
            // A Horizontal plate takes the support-based length; Vertical and BeamAligned take the
            // beam-based length. Both fall back to the user length when FullDepth is off.
            if (IsPlateHorizontal())
            {
                return GetSupportTransverseStiffenerLength();
            }
            return GetBeamTransverseStiffenerLength();
        }

        /// <summary>
        /// Get the connection plate thickness
        /// </summary>
        /// <returns></returns>
        private double GetConnectionPlateThickness()
        {
            // Stored in m_plateData; it enters the bolt length, the plate and member
            // eccentricities, the panel lengths and the stiffener length reductions.
            return m_plateData.ConnectionPlateThickness;
        }
        private Section GetBeamSectionTapered()
        {
            return m_beam.Section;
        }

        private double GetBeamSlopeAngle()
        {
            return m_beam.SlopeAngle;
        }

        private void POnChangeOptimizableValue(int ID)
        {
        }



        private PlateDirection GetPlateAlignment()
        {
            return m_plateData.Alignment;
        }

        private double GetPlateLeH()
        {
            return m_plateLeH.Value;
        }



        /// <summary>
        /// Alignment is read on demand by almost every geometry method, so changing it reshapes the
        /// eccentricities, rotations, plate records and stiffener geometry from the next call on.
        /// </summary>
        private void SetPlateAlignment(PlateDirection Value)
        {
            m_plateData.Alignment = Value;
        }

        private void SetPlateLeH(double Value)
        {
            // Writes through the optimizable value object, so PlateLeH, GetPlateWidth and the
            // bolt-hole record all see the new LeH.
            m_plateLeH.Value = Value;
        }

        private void SetPlateThickness(double Value)
        {
            // PlateThickness reads this field back; it feeds BoltLength, the beam eccentricities,
            // GetBeamOffset for BeamAligned plates and the flange stiffener offset.
            m_plateData.Thickness = Value;
        }

        private double GetPlateThickness()
        {
            return m_plateData.Thickness;
        }


        private double GetInnerTopBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerTopDistToFlange;
        }





        private int GetInnerTopBoltRow()
        {
            return m_boltsData.InnerTopNrow;
        }






        private void SetInnerTopBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.InnerTopDistToFlange = Value;



        }

        private void SetInnerTopBoltRow(int Value)
        {
            // Sets the non-flushed count in the bolt collection; which of the normal or flushed
            // counts reaches the drawing and alert records is chosen by BEPlateType in
            // GetInnerTopBoltRows.
            m_boltsData.InnerTopNrow = Value;

        }

        private void SetInnerTopBoltRowFlushed(int Value)
        {
            // Used instead of the normal inner top count when BEPlateType is Flush or
            // ExtendedBottom, i.e. when there are no outer top rows.
            m_boltsData.InnerTopFlushedNrow = Value;
        }


        private void SetInnerTopBoltSpaV(double Value)
        {
            m_boltsData.InnerTopSpaV = Value;
        }

        private void SetOuterBottomBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterBottomDistToFlange = Value;
        }

        private void SetOuterTopBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterTopDistToFlange = Value;
        }





        private int GetInnerTopBoltRowFlushed()
        {
            return m_boltsData.InnerTopFlushedNrow;
        }

        private double GetInnerTopBoltSpaV()
        {
            return m_boltsData.InnerTopSpaV;
        }



        private double GetInnerBottomBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerBottomDistToFlange;
        }







        private int GetInnerBottomBoltRow()
        {
            return m_boltsData.InnerBottomNrow;
        }



        private void SetInnerBottomBoltBeamFlangeDistance(double Value)
        {

            m_boltsData.InnerBottomDistToFlange = Value;
        }

        private void SetInnerBottomBoltRow(int Value)
        {
            // Used for the inner bottom group only when BEPlateType is ExtendedBottom or
            // ExtendedBoth; otherwise the flushed count applies.
            m_boltsData.InnerBottomNrow = Value;


        }

        private int GetInnerBottomBoltRowFlushed()
        {
            return m_boltsData.InnerBottomFlushedNrow;
        }

        private double GetInnerBottomBoltSpaV()
        {
            return m_boltsData.InnerBottomSpaV;
        }

        private void SetInnerBottomBoltRowFlushed(int Value)
        {
            m_boltsData.InnerBottomFlushedNrow = Value;
        }

        private void SetInnerBottomBoltSpaV(double Value)
        {
            m_boltsData.InnerBottomSpaV = Value;
        }



        private double GetOuterBottomBeamFlangeDistance()
        {
            return m_boltsData.OuterBottomDistToFlange;
        }



        private double GetOuterTopBoltBeamFlangeDistance()
        {
            return m_boltsData.OuterTopDistToFlange;
        }

        // Support info

        private double GetSupportFinalDepth()
        {
            return m_supportTaperedData.FinalDepth;

        }

        private BuiltUpIFlangePosition GetSupportFlangePosition()
        {
            return m_supportTaperedData.FlangePosition;
        }
        private double GetSupportInitialDepth()
        {
            return m_supportTaperedData.InitialDepth;
        }


        private double GetSupportLength()
        {
            return m_supportTaperedData.Length;
        }

        private Material GetSupportMaterial()
        {
            return m_support.Material;
        }

        private JointType GetSupportPositionType()
        {
            return m_support.PositionType;
        }

        private Section GetSupportSectionTapered()
        {
            return m_support.Section;
        }


        private double GetSupportSpaH()
        {
            // The support spacing is the same HorizontalSpacing that sets the plate width, so
            // changing SupportSpaH also widens or narrows the plate.
            return m_boltsData.HorizontalSpacing;
        }


        private void SetSupportFinalDepth(double Value)
        {
            m_supportTaperedData.FinalDepth = Value;
        }


        private void SetSupportFlangePosition(BuiltUpIFlangePosition Value)
        {
            m_supportTaperedData.FlangePosition = Value;
        }





        private void SetSupportInitialDepth(double Value)
        {
            m_supportTaperedData.InitialDepth = Value;

        }

        private void SetSupportLength(double Value)
        {
            m_supportTaperedData.Length = Value;

        }

        private void SetSupportMaterial(Material Value)
        {
            m_support.Material = Value;
        }

        private void SetSupportPositionType(JointType Value)
        {
            m_support.PositionType = Value;
        }

        private void SetSupportSectionTapered(Section Value)
        {
            m_support.Section = Value;
        }

        private void SetSupportSpaH(double Value)
        {
            // Changing this also changes GetPlateWidth, because the width is spacing plus twice
            // LeH.
            m_boltsData.HorizontalSpacing = Value;
        }

        // Tranverse stiffeners
        private int GetTransverseStiffenerWeldD()
        {

            // Read straight through to the transverse stiffener's weld record.
            return m_transverseStiffener.WeldData.WeldD;
        }

        /// <summary>
        /// Set the weld distance fo the transevrse stiffnener
        /// </summary>
        /// <param name="Value"></param>
        private void SetTransverseStiffenerWeldD(int Value)
        {

            m_transverseStiffener.WeldData.WeldD = Value;
        }







        private int GetBeamBottomFlangeWeldD()
        {
            return m_bottomFlangeWeldData.WeldD;
        }
        private double GetBeamFinalDepth()
        {
            return m_beamTaperedData.FinalDepth;
        }
        private double GetBeamInitialDepth()
        {
            return m_beamTaperedData.InitialDepth;
        }
        private double GetBeamLength()
        {
            return m_beamTaperedData.Length;
        }
        private Material GetBeamMaterial()
        {
            return m_beam.Material;
        }
        private int GetBeamTopFlangeWeldD()
        {
            return m_topFlangeWeldData.WeldD;
        }

        private MemberSectionType GetBeamType()
        {
            return m_beam.MemberType;
        }



        private int GetBeamWebWeldD()
        {
            return m_webWeldData.WeldD;
        }








        private ExtendedPlateConfiguration GetBEPlateType()
        {
            return m_plateData.BEPType;
        }


        private void SetBeamBottomFlangeWeldD(int Value)
        {
            m_bottomFlangeWeldData.WeldD = Value;
        }
        private void SetBeamFinalDepth(double Value)
        {
            m_beamTaperedData.FinalDepth = Value;

        }
        private void SetBeamInitialDepth(double Value)
        {
            m_beamTaperedData.InitialDepth = Value;

        }

        private void SetBeamLength(double Value)
        {
            m_beamTaperedData.Length = Value;

        }


        private void SetBeamMaterial(Material Value)
        {
            m_beam.Material = Value;

        }

        private void SetBeamSectionTapered(Section Value)
        {
            m_beam.Section = Value;
        }
        private void SetBeamSlopeAngle(double Value)
        {
            m_beam.SlopeAngle = Value;
        }



        private void SetBeamTopFlangeWeldD(int Value)
        {
            m_topFlangeWeldData.WeldD = Value;
        }
        private void SetBeamType(MemberSectionType Value)
        {
            m_beam.MemberType = Value;
        }

        private void SetBeamWebWeldD(int Value)
        {
            m_webWeldData.WeldD = Value;
        }



        private void SetBEPlateType(ExtendedPlateConfiguration Value)
        {
            m_plateData.BEPType = Value;
            // Outer row counts are derived from the configuration, so setting BEPlateType after
            // the outer rows overwrites them.
            UpdateOuterBolts();
        }


        private void SetBolts(Bolt Value)
        {
            m_boltsData.Bolts = Value;
        }

        /// <summary>
        /// Gives one outer row on each extended side and none on a flush side. For example,
        /// ExtendedTop yields 1 top and 0 bottom, and ExtendedBoth yields 1 and 1. Any value not
        /// listed leaves the outer rows untouched.
        /// </summary>
        private void UpdateOuterBolts()
        {
            switch (m_plateData.BEPType)
            {
                case ExtendedPlateConfiguration.ExtendedTop:
                    {
                        m_boltsData.OuterTopNrow = 1;
                        m_boltsData.OuterBottomNrow = 0;
                    }
                    break;

                case ExtendedPlateConfiguration.ExtendedBoth:
                    {
                        m_boltsData.OuterTopNrow = 1;
                        m_boltsData.OuterBottomNrow = 1;
                    }
                    break;

                case ExtendedPlateConfiguration.ExtendedBottom:
                    {
                        m_boltsData.OuterTopNrow = 0;
                        m_boltsData.OuterBottomNrow = 1;
                    }
                    break;

                case ExtendedPlateConfiguration.Flush:
                    {
                        m_boltsData.OuterTopNrow = 0;
                        m_boltsData.OuterBottomNrow = 0;
                    }
                    break;
            }

            // Ncol is set to 2 on every call, which matches the fixed BoltColumns property used by
            // the bolt drawing records.
            m_boltsData.Ncol = 2;

        }




        private void SetConnectionPlateThickness(double Value)
        {
            m_plateData.ConnectionPlateThickness = Value;
        }



        private BeamFlangeStiffenerLocation GetFlangeStiffenersLocation()
        {
            // Flange stiffeners are suppressed when they are not requested or when the plate is
            // flush, since a flush plate has no extension for them to brace.
            if (!m_includeBeamStiffener || m_plateData.BEPType == ExtendedPlateConfiguration.Flush)
            {
                return BeamFlangeStiffenerLocation.None;
            }
            else
            {
                // Each extended side gets a stiffener on that side; for example, ExtendedBottom
                // maps to Bottom.
                switch (m_plateData.BEPType)
                {
                    case ExtendedPlateConfiguration.ExtendedBoth:
                        {
                            return BeamFlangeStiffenerLocation.Both;
                        }
                    case ExtendedPlateConfiguration.ExtendedTop:
                        {
                            return BeamFlangeStiffenerLocation.Top;
                        }
                    case ExtendedPlateConfiguration.ExtendedBottom:
                        {
                            return BeamFlangeStiffenerLocation.Bottom;
                        }
                    default:
                        return BeamFlangeStiffenerLocation.None;
                }
            }

        }
        private RCroppedTriangleGeometryInfo GetTopStiffenerInfo()
        {


            // Height of the top stiffener is LeV plus the outer top bolt distance to the flange
            // plus one vertical spacing per extra row. For example, LeV 1.5, distance 2 and a
            // single row give 1.5 + 2 + 0 = 3.5.
            double StiffenerHeight1 = m_plateData.LeV + m_boltsData.OuterTopDistToFlange + ((m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV);
            double Angle = GetTopStiffenerInfoGetSlopeAngle();

            return GetStiffenerInfo(Angle, StiffenerHeight1);
        }

        private RCroppedTriangleGeometryInfo GetOppositeTopStiffenerInfo()
        {
            double StiffenerHeight1 = m_plateData.LeV + m_boltsData.OuterTopDistToFlange + ((m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV);
            // The opposite stiffener uses the same height as the top one, but its angle is negated
            // so that it mirrors the top stiffener.
            double Angle = -GetOppositeTopStiffenerInfoGetSlopeAngle();

            return GetStiffenerInfo(Angle, StiffenerHeight1);
        }



        private double GetBottomStiffenerHeight()
        {
            // Same sum as the top stiffener height, using the outer bottom distance, spacing and
            // row count.
            return m_plateData.LeV + m_boltsData.OuterBottomDistToFlange + ((m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV);
        }

        private RCroppedTriangleGeometryInfo GetBottomStiffenerInfo()
        {
            // The bottom flange slope is negated because the bottom stiffener sits on the opposite
            // side of the plate from the top one.
            return GetStiffenerInfo(-GetBottomStiffenerInfoGetSlopeAngle(), GetBottomStiffenerHeight());
        }


        private RCroppedTriangleGeometryInfo GetStiffenerInfo(double Angle, double StiffenerHeight)
        {
            // The base length is height divided by tan 30°, about 1.732 times the height; for a
            // height of 3.5 it is about 6.06. The last argument is 0.3 in converted to the global
            // length unit.
            return new RCroppedTriangleGeometryInfo(StiffenerHeight / MathEx.TanDeg(30), StiffenerHeight, m_beamStiffenerThickness, Angle, 0.3 * GlobalUnitSystem.Length.In);
        }

        private void Draw3DMembers(Id3d d3d)
        {




            // Members are described once by GetJointMembersDataToDraw and then drawn by the
            // knee-specific 3D drawer.
            TSupportBeamMembersDataToDraw MembersDataToDraw = GetJointMembersDataToDraw();
            TKneeSupportBeamJointDraw3D Draw3D = new TKneeSupportBeamJointDraw3D(d3d, MembersDataToDraw);

            Draw3D.Draw();
        }
        private double GetPlateVerticalEccentricity()
        {
            // Offset of the plate origin along the vertical axis. Vertical plates need none; a
            // Horizontal plate sits half the beam depth down, moved back up by the connection
            // plate thickness (d 20 and connection plate 1 give -9); BeamAligned uses the rotation
            // correction below.
            switch (PlateAlignment)
            {

                case PlateDirection.Vertical:
                    {
                        return 0;
                    }
                case PlateDirection.Horizontal:
                    {
                        return -GetBeamDrawingInfo().d / 2 + ConnectionPlateThickness;

                    }

                case PlateDirection.BeamAligned:
                    {
                        return GetPlateVerticalEccentricityBeamAligned();

                    }
            }

            return 0;
        }



        private double GetPlateVerticalEccentricityBeamAligned()
        {
            // Vertical drop of the plate origin when the plate is rotated by the slope about the
            // beam's lower reference. For example, d 20, lower-border position 3 and slope 10°
            // give -(10 + 3) × (1 - 0.9848), about -0.20.
            return -(GetBeamDrawingInfo().d / 2 + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder) *
                        (1 - MathEx.CosDeg(SlopeAngle));
        }

        private double GetPlateHorizontalEccentricityBeamAligned()
        {
            // Horizontal shift for the same rotation. With the same numbers, -(13) × sin 10° is
            // about -2.26.
            return -(GetBeamDrawingInfo().d / 2 + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder) *
                        MathEx.SinDeg(SlopeAngle);
        }


        private double GetPlateHorizontalEccentricity()
        {

            switch (PlateAlignment)
            {

                case PlateDirection.Vertical:
                    {
                        return 0;
                    }
                case PlateDirection.Horizontal:
                    {
                        // A Horizontal plate is shifted by half the support's connected depth.
                        return -GetSupportDrawingInfo().ConnectedDepth / 2;

                    }

                case PlateDirection.BeamAligned:
                    {
                        return GetPlateHorizontalEccentricityBeamAligned();

                    }
            }
            return 0;
        }
        /// <summary>
        /// Rotation about Z used with the plate translation: -90 for a Horizontal plate, the slope
        /// angle for BeamAligned, and 0 for Vertical.
        /// </summary>
        private double GetPlateRotationAngleAboutZ()
        {
            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return -90;
            }
            else if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return SlopeAngle;
            }
            return 0;
        }

        private double GetPlateRotationAngleAboutY()
        {
            // Only a Horizontal plate is flipped 180° about Y; DrawConnector applies this rotation
            // before the Z rotation.
            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return 180;
            }
            else
            {
                return 0;
            }
        }

        private RStiffenerGeometry GetTransverseStiffenerGeometry(double InsertionPointX, double InsertionPointY)
        {
            // A Horizontal plate uses the beam geometry with the slope angle; other alignments use
            // the support geometry with no angle.
            if (IsPlateHorizontal())
            {
                return GetTransverseStiffenerBeamGeometry(new xyz(InsertionPointX, InsertionPointY));
            }
            else
            {
                return GetTransverseStiffenerSupportGeometry(new xyz(InsertionPointX, InsertionPointY));
            }
        }

        private double GetTransverseStiffenerInsertionPointX()
        {
            if (IsPlateHorizontal())
            {
                // With a Horizontal plate the insertion point stays at the origin, because the 3D
                // drawing moves the stiffener with a translation and a 90° rotation instead.
                return 0.0;
            }
            else
            {
                // For other alignments the offset is carried in the insertion point itself,
                // negated so that the stiffener extends back from the plate.
                return -GetSupportTransverseStiffenerHorizontalEccentricity();
            }
        }

        private double GetTransverseStiffenerInsertionPointY()
        {
            if (IsPlateHorizontal())
            {
                return 0.0;
            }
            else
            {
                return GetSupportTransverseStiffenerVerticalEccentricity();
            }
        }


        /// <summary>
        /// Get the length reduction of the stiffener dues to the slope angle
        /// </summary>
        /// <returns></returns>
        private double GetTranverseStiffenerLengthReductionDueSlopAngle()
        {
            // Half the stiffener thickness times |tan slope|. For example, thickness 0.5 at 10°
            // gives 0.25 × 0.1763, about 0.044; at zero slope there is no reduction.
            return m_transverseStiffener.Thickness / 2 * Math.Abs(MathEx.SinDeg(SlopeAngle)) / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Get the length of the trasnverse stiffener
        /// </summary>
        /// <returns></returns>
        private double GetBeamTransverseStiffenerLength()
        {
            if (m_transverseStiffener.FullDepth)
            {

                // Full-depth stiffeners are computed from the beam geometry; otherwise the
                // user-entered length is used unchanged.
                return GetBeamTransverseStiffenerLengthGetFullDepthStiffenerLength();
            }
            return m_transverseStiffener.UserLength;
        }



        private CornerClip GetTansverseStiffenerCornerClipLocation()
        {
            // A full-depth stiffener is clipped at both corners; otherwise a Horizontal plate
            // clips the right corner and other alignments clip the left.
            if (m_transverseStiffener.FullDepth)
            {
                return CornerClip.Both;
            }
            if (PlateAlignment != PlateDirection.Horizontal)
            {
                return CornerClip.Left;
            }
            return CornerClip.Right;
        }
        private RStiffenerGeometry GetTransverseStiffenerBeamGeometry(xyz InsertionPoint)
        {
            // The same CornerClips value is passed for both clip dimensions, and the slope angle
            // tilts the stiffener with the beam.
            return new RStiffenerGeometry(GetBeamTransverseStiffenerLength(), m_transverseStiffener.Width, m_transverseStiffener.Thickness, m_transverseStiffener.CornerClips, m_transverseStiffener.CornerClips,
                 SlopeAngle, GetTansverseStiffenerCornerClipLocation(), InsertionPoint);

        }
        /// <summary>
        /// Returns the transverse stiffener length
        /// </summary>
        /// <returns></returns>
        private double GetSupportTransverseStiffenerLength()
        {
            if (m_transverseStiffener.FullDepth)
            {
                // Full-depth support stiffeners take the support depth less the reductions in
                // GetSupportTransverseStiffenerLengthGetFullDepthStiffenerLength.
                return GetSupportTransverseStiffenerLengthGetFullDepthStiffenerLength();
            }

            return m_transverseStiffener.UserLength;
        }

        private double GetSupportTransverseStiffenerLengthReduction()
        {
            // For a BeamAligned plate the stiffener is also shortened by the plate-edge distance
            // projected by the slope and by the thickness correction; otherwise only the
            // connection plate thickness is taken off.
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return GetSupportTransverseStiffenerDistanceToPlateEdge() * MathEx.SinDeg(SlopeAngle) + ConnectionPlateThickness + GetTranverseStiffenerLengthReductionDueSlopAngle();
            }
            return ConnectionPlateThickness;
        }

        /// <summary>
        /// Distance to the edge of the plate to the transverse stiffener
        /// </summary>
        /// <returns></returns>
        private double GetSupportTransverseStiffenerDistanceToPlateEdge()
        {
            // Plate lower-border position of the beam plus half the bottom flange thickness,
            // measured vertically (divided by the cosine of the bottom flange slope).
            return GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder + GetBeamDrawingInfo().tfbot / 2 / MathEx.CosDeg(GetBeamDrawingInfo().SlopeAngleBottomFlange);
        }
        private double GetSupportTransverseStiffenerHorizontalEccentricity()
        {
            // The stiffener is placed back from the plate by its own length, plus the projected
            // edge distance and thickness correction when the plate is beam-aligned.
            double InsertionPointX = GetSupportTransverseStiffenerLength();
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                InsertionPointX = InsertionPointX + (GetSupportTransverseStiffenerDistanceToPlateEdge() * MathEx.SinDeg(SlopeAngle)) + GetTranverseStiffenerLengthReductionDueSlopAngle();
            }
            return InsertionPointX;
        }

        private double GetSupportTransverseStiffenerVerticalEccentricity()
        {

            // Starts half the beam depth below the axis, rises by half the vertical bottom flange
            // thickness, and is lowered further by the beam-aligned offset when that alignment
            // applies.
            return -BeamInitialDepth / 2 + GetBeamDrawingInfo().tfbot / 2 / MathEx.CosDeg(GetBeamDrawingInfo().SlopeAngleBottomFlange) - GetSupportTransverseStiffenerVerticalEccentricityGetOffsetForBeamAlignedPlate();
        }

        private RStiffenerGeometry GetTransverseStiffenerSupportGeometry(xyz InsertionPoint)
        {
            return new RStiffenerGeometry(GetSupportTransverseStiffenerLength(), m_transverseStiffener.Width, m_transverseStiffener.Thickness, m_transverseStiffener.CornerClips, m_transverseStiffener.CornerClips,
                 0, GetTansverseStiffenerCornerClipLocation(), InsertionPoint);
        }



        private RWeldInfo GetTransverseWeldInfo()
        {
            return new RWeldInfo(m_transverseStiffener.WeldData.Weld, m_transverseStiffener.WeldData.WeldType, m_transverseStiffener.WeldData.WeldSize);
        }



        private double GetStiffenerSeparation()
        {
            // Gap between the two transverse stiffeners, equal to the web thickness of the member
            // they straddle: the beam web for a Horizontal plate, otherwise the support web.
            if (IsPlateHorizontal())
            {
                return GetBeamDrawingInfo().tw;
            }
            return GetSupportDrawingInfo().SectionTw;
        }
        /// <summary>
        /// Draw the connector nad all the connection elements 
        /// </summary>
        /// <param name="d3d"></param>
        private void Draw3DConnectorAndStiffeners(Id3d d3d)
        {
            // The connector is drawn first; flange stiffeners are drawn only when requested; the
            // transverse stiffener pair is drawn last.
            DrawConnector(d3d);

            if (m_includeBeamStiffener)
            {
                Draw3DConnectorAndStiffenersDrawFlangeStiffeners(d3d);

            }

            Draw3DConnectorAndStiffenersDrawTransverseStiffener(d3d);

        }
        private double GetTransverseStiffenerHorizontalEccentricity()
        {
            // Shift applied to the transverse stiffener for a Horizontal plate: half the support's
            // connected flange thickness measured along the sloped flange, less the sine component
            // of the thickness correction.
            return -GetSupportDrawingInfo().ConnectedThickness / 2 / MathEx.CosDeg(GetSupportTaperedDrawingData().SlopeAngleBottomFlange) - GetTransverseStiffenerHorizontalEccentricityGetOffsetReduction();

        }

        private double GetTransverseStiffenerVerticalEccentricity()
        {
            // Half the beam depth down, back up by the connection plate thickness, then up by the
            // cosine component of the thickness correction.
            return -BeamInitialDepth / 2 + ConnectionPlateThickness + GetTransverseStiffenerVerticalEccentricityGetOffsetReduction();
        }



        /// <summary>
        /// Lever arm between flange centres: depth less half of each flange thickness, each
        /// measured along its own angle. For example, d 20, both flanges 1 and no slope give 20 -
        /// 0.5 - 0.5 = 19. A Vertical plate divides the top half-thickness by cos(slope), e.g. 0.5
        /// / 0.9848 ≈ 0.508 at 10°.
        /// </summary>
        private double GetRightArm()
        {
            double AuxCos = MathEx.CosDeg(GetRightArmGetForceAngle());
            return GetBeamDrawingInfo().d - GetBeamDrawingInfo().tftop / 2 / AuxCos - GetBeamDrawingInfo().tfbot / 2 / MathEx.CosDeg(GetBeamTaperedDrawingData().SlopeAngleBottomFlange);
        }
        private REndPlateInfo GetPlateGeometryInfo()
        {
            // Uses the optimizable thickness object rather than its value, together with the plate
            // height and width computed now.
            RRectangularPlateInfo PlateInfo = new RRectangularPlateInfo(GetPlateHeight(), GetPlateWidth(), m_plateThickness, m_MEPlateConnectorData.Material);
            RBoltHolesOptimizableInfo BoltHoles = new RBoltHolesOptimizableInfo(m_plateLeH, m_plateData.LeV, m_plateData.HoleType, m_plateData.VertSlot);

            return new REndPlateInfo(PlateInfo, BoltHoles, m_plateData.BEPType, m_plateData.FlushExtension, m_plateData.BottomFlushExtension, PlateAlignment);
        }



        /// <summary>
        /// Record of weld information for the plate to beam weld
        /// </summary>
        /// <returns></returns>
        public RWeldsIInfo<RWeldInfoAlert> WeldsIInfoAlert()
        {
            // Always uses the beam section dimensions, whatever the alignment, and wraps each weld
            // data record in an alert record.
            RSectionIDimensions BeamInfo = GetBeamSectionDimensions();
            return new RWeldsIInfo<RWeldInfoAlert>(
                BeamInfo,
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_topFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_bottomFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_webWeldData));
        }
        /// <summary>
        /// If this class is for the support connection it returns relevant bolt information 
        /// </summary>
        /// <returns></returns>
        private RSupportBoltedDesignInfo GetSupportBoltedDesignInfo()
        {
            // Combines the support design record with the shared horizontal spacing, the plate
            // LeV, the support hole and slot settings, and IsColumnEnd.
            return new RSupportBoltedDesignInfo(GetSupportDesignInfo(), SupportSpaH, m_plateData.LeV, SupportHoleType,
                SupportVertSlot, IsColumnEnd);
        }

        private double GetBeamSlopeAngleForDrawing()
        {
            // A BeamAligned plate reports zero slope here; Vertical and Horizontal plates report
            // the beam slope.
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return 0;
            }
            return SlopeAngle;
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {

            // Beam and support drawing data carry their own eccentricities, so they must be
            // computed with the same alignment as the plate drawn later.
            TSupportBeamMembersDataToDraw MembersDataToDraw =
                                         new TSupportBeamMembersDataToDraw(GetJointMembersDataToDrawGetBeamDrawingData(), GetJointMembersDataToDrawGetSupportDrawingData(), SupportPositionType);

            MembersDataToDraw.AssignBeamTapered(GetBeamTaperedDrawingData());
            MembersDataToDraw.AssignSupportTapered(GetSupportTaperedDrawingData());
            MembersDataToDraw.AssignPanelWebExtension(GetPanelWebExtensionDrawingData(), GetPanelWebExtensionVerticesCoordinates());
            if (HasOppositeBeam)
            {
                // The opposite beam reuses this beam's tapered data, so it is drawn the same size
                // as the main beam.
                MembersDataToDraw.AssignOppositeBeamTapered(GetBeamTaperedDrawingData());

            }
            return MembersDataToDraw;
        }
        private RDrawingTaperedData GetBeamTaperedDrawingData()
        {
            // The beam taper is always aligned on its outer flange, with the built-up flange
            // position fixed at BottomFlange for drawing.
            return new RDrawingTaperedData(BeamInitialDepth, BeamFinalDepth, BeamLength, GetBeamSlopeAngleForDrawing(), TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.BottomFlange);
        }
        private RDrawingTaperedData GetSupportTaperedDrawingData()
        {
            return new RDrawingTaperedData(SupportInitialDepth, SupportFinalDepth, SupportLength, 0, GetSupportTaperedAlignment(), SupportFlangePosition);
        }
        private TaperedAlignment GetSupportTaperedAlignment()
        {
            // With an opposite beam the support tapers about its centre; otherwise it tapers on
            // its outer flange.
            if (HasOppositeBeam)
            {
                return TaperedAlignment.Center;
            }
            else
            {
                return TaperedAlignment.OuterFlange;
            }
        }

        private double GetPanelWebExtensionVerticalEccentricity()
        {
            // Starts from the support's vertical drawing offset; a Horizontal plate also adds both
            // plate thicknesses because the panel starts above them.
            double AVecticalEccentricity = GetSupportVerticalEccentricityForDrawing();
            if (IsPlateHorizontal())
            {
                AVecticalEccentricity = AVecticalEccentricity + ConnectionPlateThickness + PlateThickness;
            }

            return AVecticalEccentricity;
        }
        private double GetPanelWebExtensionHorizontalEccentricity()
        {
            if (IsPlateHorizontal())
            {
                // Only a Horizontal plate offsets the panel horizontally, by the plate's
                // lower-border position.
                return GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
            else
            {
                return 0;
            }
        }

        private RDrawingPanelWebExtensionData GetPanelWebExtensionDrawingData()
        {
            return new RDrawingPanelWebExtensionData(GetPanelWebThickness(), GetSupportDrawingInfo().UnconnectedWidth, GetSupportDrawingInfo().UnconnectedThickness,
                BeamSectionTapered.bfTop, BeamSectionTapered.tfTop, SlopeAngle, GetPanelWebExtensionHorizontalEccentricity(), GetPanelWebExtensionVerticalEccentricity(), HasOppositeBeam,
                PlateAlignment, GetPlateHorizontalEccentricity());
        }

        private double GetPanelLengthToColumn()
        {
            // Length of the panel web from the joint to the column side.
            double ALength = 0;
            if (IsPlateHorizontal())
            {
                // Horizontal plate: support depth less the unconnected flange, plus the plate
                // lower-border position.
                ALength = SupportInitialDepth - GetSupportDrawingInfo().UnconnectedThickness + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
            else
            {
                // Other alignments: support depth less the connection plate and the unconnected
                // flange. With an opposite beam that flange is added back, e.g. depth 24,
                // connection plate 1, flange 1 gives 22 without and 23 with an opposite beam.
                ALength = SupportInitialDepth - ConnectionPlateThickness - GetSupportDrawingInfo().UnconnectedThickness;
                if (HasOppositeBeam)
                {
                    ALength += GetSupportDrawingInfo().UnconnectedThickness;
                }
            }
            return ALength;
        }

        private double GetPanelLengthToBeam()
        {
            if (IsPlateHorizontal())
            {
                // Horizontal plate: beam depth less the vertical top flange thickness and the
                // connection plate.
                return BeamInitialDepth - GetPanelLengthToBeamGetSlopedBeamTf() - ConnectionPlateThickness;
            }
            else
            {
                // Other alignments: beam depth less the vertical top flange thickness, plus the
                // plate lower-border position.
                return BeamInitialDepth - GetPanelLengthToBeamGetSlopedBeamTf() + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
        }
        private RPanelWebExtensionGeometry GetPanelWebExtensionDataToVerticesCoordinates()
        {
            return new RPanelWebExtensionGeometry(GetPanelLengthToColumn(), GetPanelLengthToBeam(), GetSupportDrawingInfo().UnconnectedThickness,
            BeamSectionTapered.tfTop, SlopeAngle, PlateAlignment, HasOppositeBeam);
        }

        private RDrawingPanelWebExtensionCoordinates GetPanelWebExtensionVerticesCoordinates()
        {
            // Vertex coordinates come from a TPanelWebExtension built on the two panel lengths,
            // the flange sizes, the slope and the alignment.
            TPanelWebExtension Db = new TPanelWebExtension(GetPanelWebExtensionDataToVerticesCoordinates());
            return Db.VerticesCoordinates;

        }
        private bool IsPlateHorizontal()
        {
            return PlateAlignment == PlateDirection.Horizontal;
        }

        private double GetPanelWebThickness()
        {
            // The panel web belongs to the beam for a Horizontal plate and to the support
            // otherwise.
            if (IsPlateHorizontal())
            {
                return BeamSectionTapered.tw;
            }
            else
            {
                return SupportSectionTapered.tw;
            }
        }
        private RSupportInfo GetSupportDrawingInfo()
        {
            // Drawing view of the support, using its initial depth and flange position with no
            // plate record attached.
            return new RSupportInfo(SupportSectionTapered, SupportMaterial, 0, SupportInitialDepth, SupportFlangePosition);
        }

        private RSupportInfo GetSupportDesignInfo()
        {
            // The connection plate shares the main plate's height and width, takes the optimizable
            // connection plate thickness and is given the support material in both branches.
            RRectangularPlateInfo ConnectionPlateInfo = new RRectangularPlateInfo(GetPlateHeight(), GetPlateWidth(), m_connectionPlateThickness, SupportMaterial);
            // A Horizontal plate bears on the beam, so the beam section, material and depth stand
            // in the support slot of the design record.
            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return new RSupportInfo(BeamSectionTapered, BeamMaterial, 0, BeamInitialDepth, SupportFlangePosition, ConnectionPlateInfo);
            }
            else
            {

                return new RSupportInfo(SupportSectionTapered, SupportMaterial, 0, SupportInitialDepth, SupportFlangePosition, ConnectionPlateInfo);
            }
        }
        private RMomentEndPlateDrawingInfo GetMomentEndPlateDrawingInfo()
        {
            RMomentEndPlateDrawingInfo MomentEndPlateForDrawing;
            // A Horizontal plate is drawn on the support section and welded to the support
            // flanges; other alignments use the beam. Many methods read
            // PlateInfo.BeamPositionFromPlateLowerBorder from this record, so it is rebuilt on
            // each call.
            if (IsPlateHorizontal())
            {
                MomentEndPlateForDrawing = GetMomentEndPlateForSupportDrawingInfo();
            }
            else
            {
                MomentEndPlateForDrawing = GetMomentEndPlateForBeamDrawingInfo();
            }

            // Alignment and slope are added after construction so the drawing can rotate and
            // offset the plate.
            MomentEndPlateForDrawing.AssignPlateAlignmentInfo(PlateAlignment, SlopeAngle);

            return MomentEndPlateForDrawing;
        }

        private RMomentEndPlateDrawingInfo GetMomentEndPlateForBeamDrawingInfo()
        {
            return new RMomentEndPlateDrawingInfo(GetPlateForBeamDrawingInfo(), GetWeldsIBeamInfo(), GetBoltsInfo());
        }


        private RMomentEndPlateDrawingInfo GetMomentEndPlateForSupportDrawingInfo()
        {
            return new RMomentEndPlateDrawingInfo(GetPlateForSupportDrawingInfo(), GetWeldsISupportInfo(), GetBoltsInfo());
        }
        private RPlateDrawingInfo GetPlateForBeamDrawingInfo()
        {
            RBeamIInfo MembersDrawingInfo = GetBeamDrawingInfo();
            // The plate is described against the beam section with the bottom flange as reference,
            // the length below the flange, and the beam's skew and slope.
            RPlateDrawingInfo PlateInfo = new RPlateDrawingInfo(CreateSectionInfo(BeamSectionTapered, BeamFlangePosition),
                GetPlateHeight(), GetPlateWidth(), PlateThickness, GetPlateLengthBelowBeamFlange(),
                MembersDrawingInfo.SkewAngle, MembersDrawingInfo.SlopeAngle, BuiltUpIFlangePosition.BottomFlange,
                 MembersDrawingInfo.BeamType, PlateAlignment);
            // Tapered data are attached afterwards, using the beam initial depth and bottom flange
            // slope.
            PlateInfo.AssignTaperedInfo(BeamInitialDepth, MembersDrawingInfo.SlopeAngleBottomFlange);
            return PlateInfo;
        }

        private RPlateDrawingInfo GetPlateForSupportDrawingInfo()
        {
            RSupportInfo SupportDrawingInfo = GetSupportDrawingInfo();
            // Support-based plate for Horizontal alignment, with zero skew and slope and the
            // support's own flange position.
            RPlateDrawingInfo PlateInfo = new RPlateDrawingInfo(CreateSectionInfo(SupportSectionTapered, SupportFlangePosition),
                GetPlateHeight(), GetPlateWidth(), PlateThickness, GetPlateLengthBelowBeamFlange(),
                0, 0, SupportFlangePosition, SupportDrawingInfo.SupportType, PlateAlignment);

            PlateInfo.AssignTaperedInfo(SupportDrawingInfo.ConnectedDepth, GetSupportTaperedDrawingData().SlopeAngleBottomFlange);
            return PlateInfo;
        }


        private RWeldsIInfo<RWeldInfo> GetWeldsIBeamInfo()
        {
            // Each weld is paired with the thickness of the part it joins: the top flange, bottom
            // flange and web of the beam.
            return new RWeldsIInfo<RWeldInfo>(GetBeamSectionDimensions(),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, GetBeamDrawingInfo().tftop),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, GetBeamDrawingInfo().tfbot),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, GetBeamDrawingInfo().tw));
        }

        private RWeldsIInfo<RWeldInfo> GetWeldsISupportInfo()
        {
            // Support variant: the top weld is paired with the unconnected flange, the bottom weld
            // with the connected flange and the web weld with the support web.
            return new RWeldsIInfo<RWeldInfo>(GetSupportSectionDimensions(),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, GetSupportDrawingInfo().UnconnectedThickness),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, GetSupportDrawingInfo().ConnectedThickness),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, GetSupportDrawingInfo().SectionTw));
        }


        private Bolt GetBolts()
        {
            return m_boltsData.Bolts;
        }


        private TValueAlertInt GetInnerTopBoltRows()
        {

            // With no outer top rows, i.e. Flush or ExtendedBottom, the inner top group uses the
            // flushed row count. ExtendedTop and ExtendedBoth use the normal count.
            if (BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedBottom)
            {
                return m_nrowInnerTopFlushed;
            }
            else
            {
                return m_nrowInnerTop;
            }
        }
        private TValueAlertInt GetInnerBottomBoltRows()
        {
            // Mirror of the top rule: Flush or ExtendedTop use the flushed inner bottom count.
            if (BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedTop)
            {
                return m_nrowInnerBottomFlushed;
            }
            else
            {
                return m_nrowInnerBottom;
            }
        }
        private RBoltsISectionInfo GetBoltsInfoAlert()
        {
            // Alert variant that keeps the optimizable spacing and row-count objects; GetBoltsInfo
            // below passes plain values instead.
            return new RBoltsISectionInfo(m_boltsData.Bolts, m_horizontalSpacing,
                BoltColumns,
                BoltLength(),
                GetBoltsInfoOuterTopBoltsAlert(), GetBoltsInfoInnerTopBoltsAlert(),
                 GetBoltsInfoInnerBottomBoltsAlert(), GetBoltsInfoOuterBottomBoltsAlert());
        }
        /// <summary>
        /// Bolts information
        /// </summary>
        /// <returns></returns>
        private MomentEndPlateBoltsDrawingInfo GetBoltsInfo()
        {
            // Drawing variant with plain values, including SpaH2 and the fixed two bolt columns.
            return new MomentEndPlateBoltsDrawingInfo(m_boltsData.Bolts, m_horizontalSpacing.Value, SpaH2, BoltLength(),
                GetBoltsInfoOuterTopBolts(), GetBoltsInfoInnerTopBolts(),
                 GetBoltsInfoInnerBottomBolts(), GetBoltsInfoOuterBottomBolts(), BoltColumns);
        }

        private double BoltLength()
        {
            // Grip through both plates. For example, a 0.75 plate on a 0.75 connection plate gives
            // 1.5.
            return PlateThickness + ConnectionPlateThickness;
        }

        private SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        private RBeamIInfo GetBeamDrawingInfo()
        {
            // Always describes the beam, using m_beamFlangePosition, the beam slope and the bottom
            // flange slope of the beam's tapered drawing data.
            return new RBeamIInfo(CreateSectionInfo(BeamSectionTapered, m_beamFlangePosition), BeamMaterial, GetBeamSkewAngle(),
               SlopeAngle, GetBeamTaperedDrawingData().SlopeAngleBottomFlange, BeamInitialDepth);
        }

        private RBeamIInfo GetBeamDesignInfo()
        {
            // A Horizontal plate treats the support as the designed beam: its section, material,
            // bottom flange slope and initial depth replace the beam values.
            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return new RBeamIInfo(CreateSectionInfo(SupportSectionTapered, m_beamFlangePosition), SupportMaterial, GetBeamSkewAngle(),
                  SlopeAngle, GetSupportTaperedDrawingData().SlopeAngleBottomFlange, SupportInitialDepth);
            }
            else
            {
                return new RBeamIInfo(CreateSectionInfo(BeamSectionTapered, m_beamFlangePosition), BeamMaterial, GetBeamSkewAngle(),
                   SlopeAngle, GetBeamTaperedDrawingData().SlopeAngleBottomFlange, BeamInitialDepth);
            }
        }



        private double GetBeamSkewAngle()
        {
            return m_beam.SkewAngle;
        }

        private double GetBeamHorizontalEccentricity()
        {
            // Horizontal offset of the beam member from the joint origin.
            switch (PlateAlignment)
            {

                case PlateDirection.Vertical:
                    {
                        // Vertical plate: the beam starts after both plate thicknesses.
                        return PlateThickness + ConnectionPlateThickness;
                    }
                case PlateDirection.Horizontal:
                    {
                        // Horizontal plate: the offset is the lower-border position of the
                        // beam-based plate record.
                        return GetMomentEndPlateForBeamDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;

                    }

                case PlateDirection.BeamAligned:
                    {
                        return GetBeamHorizontalEccentricityForBeamAligned();

                    }
            }
            return 0;
        }

        private double GetBeamHorizontalEccentricityForBeamAligned()
        {
            // Both plate thicknesses projected onto the horizontal, plus the plate's own shift.
            // For example, thicknesses 0.75 and 0.75 at 10° give 1.5 × 0.9848 ≈ 1.48, added to the
            // plate shift.
            return (PlateThickness + ConnectionPlateThickness) * MathEx.CosDeg(SlopeAngle) + GetPlateHorizontalEccentricityBeamAligned();
        }
        private double GetBeamVerticalEccentricity()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                // Only a BeamAligned plate lifts the beam: the plate's vertical drop plus the
                // plate thicknesses times sin(slope).
                return GetPlateVerticalEccentricityBeamAligned() + (PlateThickness + ConnectionPlateThickness) * MathEx.SinDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }

        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            // Shared joint geometry from beam depth, widest flange, slope and support connected
            // depth; it supplies the beam and support drawing lengths used for members and limits.
            return new RSupportBeamJointGeometry(
                GetBeamDrawingInfo().d, GetBeamDrawingInfo().maxbf, SlopeAngle, GetSupportDrawingInfo().ConnectedDepth, true);
        }
        private double GetSupportHorizontalEccentricityForDrawing()
        {
            if (IsPlateHorizontal())
            {
                return 0;
            }
            // Vertical and BeamAligned plates push the support back by the connection plate
            // thickness; a Horizontal plate needs no shift.
            return ConnectionPlateThickness;
        }
        private double GetSupportVerticalEccentricityForDrawing()
        {
            // The support starts half the beam depth below the axis, dropped further by the plate
            // thickness for a Horizontal plate or by the plate lower-border position otherwise.
            double ASupportVerticalEccentricity = -BeamInitialDepth / 2;
            if (IsPlateHorizontal())
            {
                ASupportVerticalEccentricity -= PlateThickness;
            }
            else
            {
                ASupportVerticalEccentricity -= GetMomentEndPlateForBeamDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
            return ASupportVerticalEccentricity;
        }

        private double GetConnectedSectionDepthForDrawing()
        {
            // The plate spans the depth of the member it is welded to: the support's connected
            // depth for a Horizontal plate, the beam depth otherwise.
            if (IsPlateHorizontal())
            {
                return GetSupportDrawingInfo().ConnectedDepth;
            }
            else
            {
                return GetBeamDrawingInfo().d;
            }
        }
        private double GetPlateLengthAboveBeamFlange()
        {
            // An extended top adds LeV, the outer top bolt distance and the spacing of any extra
            // rows; a flush top adds only the flush extension.
            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedTop || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return m_plateData.LeV + ((m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV) + m_boltsData.OuterTopDistToFlange;
            }
            else
            {
                return m_plateData.FlushExtension;
            }
        }

        private double GetPlateLengthBelowBeamFlange()
        {
            // Same rule for the bottom, using the outer bottom bolts.
            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBottom || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return m_plateData.LeV + ((m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV) + m_boltsData.OuterBottomDistToFlange;
            }
            else
            {
                return m_plateData.FlushExtension;
            }
        }


        private double GetPlateHeight()
        {
            // Member depth plus the two extensions. For example, d 20, an extended top of 1.5 + 0
            // + 2 = 3.5 and a flush bottom of 1 give 24.5.
            return GetConnectedSectionDepthForDrawing() + GetPlateLengthAboveBeamFlange() + GetPlateLengthBelowBeamFlange();

        }

        private double GetPlateWidth()
        {
            {
                // Spacing plus an end distance on each side. For example, spacing 5.5 and LeH 1.5
                // give 8.5.
                return m_boltsData.HorizontalSpacing + 2 * PlateLeH;
            }
        }


        private RPlateDrawingInfo GetConnectionPlateBeamDrawingInfo()
        {
            // Connection plate on the beam, with the same height and width as the end plate and
            // its own thickness, referenced to the top flange.
            RPlateDrawingInfo PlateInfo = new RPlateDrawingInfo(CreateSectionInfo(BeamSectionTapered, BeamFlangePosition),
               GetPlateHeight(), GetPlateWidth(), m_plateData.ConnectionPlateThickness, GetPlateLengthBelowBeamFlange(),
               GetBeamSkewAngle(), SlopeAngle, BuiltUpIFlangePosition.TopFlange,
                GetBeamDrawingInfo().BeamType, PlateAlignment);
            PlateInfo.AssignTaperedInfo(BeamInitialDepth, GetBeamDrawingInfo().SlopeAngleBottomFlange);
            return PlateInfo;
        }

        private RPlateDrawingInfo GetConnectionPlateDrawingInfo()
        {
            // The connection plate follows the same beam-or-support choice as the end plate.
            if (IsPlateHorizontal())
            {
                return GetConnectionPlateSupportDrawingInfo();
            }
            else
            {
                return GetConnectionPlateBeamDrawingInfo();
            }
        }

        private RPlateDrawingInfo GetConnectionPlateSupportDrawingInfo()
        {
            RPlateDrawingInfo PlateInfo = new RPlateDrawingInfo(CreateSectionInfo(SupportSectionTapered, SupportFlangePosition),
                GetPlateHeight(), GetPlateWidth(), m_plateData.ConnectionPlateThickness, GetPlateLengthBelowBeamFlange(),
                0, 0, SupportFlangePosition, GetSupportDrawingInfo().SupportType, PlateAlignment);

            // Tapered data use the support's connected depth and the beam's bottom flange slope.
            PlateInfo.AssignTaperedInfo(GetSupportDrawingInfo().ConnectedDepth, GetBeamDrawingInfo().SlopeAngleBottomFlange);

            return PlateInfo;
        }


        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {

            // Members are drawn first because the connector and stiffener DXF views are placed
            // from the view positions this drawing returns.
            TSupportBeamMembersDataToDraw MembersDataToDraw = GetJointMembersDataToDraw();
            KneeSupportBeamJointDXF DxfDraw = new KneeSupportBeamJointDXF(Dxf, MembersDataToDraw, OnDxfVariable);
            DxfDraw.DrawDxf(0);
            ViewPositionsDXF = DxfDraw.ViewPositionsDXF;
        }
        private void DrawDxfConnectorAndStiffeners(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            DrawDxfConnectorAndStiffenersDrawConnector(Dxf, ViewPositionsDXF);
            if (m_includeBeamStiffener)
            {
                DrawDxfConnectorAndStiffenersDrawFlangeStiffeners(Dxf, ViewPositionsDXF);
            }
            DrawDxfConnectorAndStiffenersDrawStiffeners(Dxf, ViewPositionsDXF);
        }

        private double GetBeamSlopeAngleForBeamWelding()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return 0;
            }
            return SlopeAngle;
        }




        private RBeamIInfo GetOppositeBeamMemberInfo()
        {

            // The opposite beam is described with this beam's own drawing info.
            return GetBeamDrawingInfo();
        }



        private RBeamToColumnConnectorInfo GetOppositeConnectorInfo()
        {
            // Describes the opposite connector as a bolted moment end plate of the same bolts,
            // columns, holes, thickness, size and slot as this one.
            return new RBeamToColumnConnectorInfo(m_boltsData.Bolts, MomentConnectorTypes.MomentEndPlate,
                ConnectionTypes.Bolted, m_boltsData.Ncol, m_plateData.HoleType,
                PlateThickness, GetPlateHeight(), GetPlateWidth(), SupportSpaH, GetOppositeConnectorInfoGetLeftConnectorWeldSize(), m_plateData.VertSlot);

        }


        private RStiffenerTransverseInfo GetTransverseStiffenerInfo()
        {
            // Always uses the support-based stiffener length, whatever the alignment, and places
            // the stiffener at the bottom.
            RRectangularFixedPlateInfo PlateInfo = new RRectangularFixedPlateInfo(GetSupportTransverseStiffenerLength(), m_transverseStiffener.Width,
                m_transverseStiffener.Thickness, m_transverseStiffener.Material);

            RWeldInfo WeldInfo = new RWeldInfo(m_transverseStiffener.WeldData.Weld, m_transverseStiffener.WeldData.WeldType,
                        m_transverseStiffener.WeldData.WeldSize);

            return new RStiffenerTransverseInfo(PlateInfo, WeldInfo, m_transverseStiffener.CornerClips, m_transverseStiffener.CornerClips,
                TransverseStiffenerLocation.Bottom, m_transverseStiffener.FullDepth);

        }

        private RColumnPanelZoneInfo GetColumnPanelZoneInfo()
        {
            // The right arm is passed for both arm arguments, together with the slope and the
            // opposite-beam flag.
            return new RColumnPanelZoneInfo(WebStiffenerType.None, WebDoublerLocation.OneSide, TransverseStiffenerLocation.Bottom,
                GetRightArm(), GetRightArm(), SlopeAngle, HasOppositeBeam, true, true);
        }

        /// <summary>
        /// Get Beam dimensions needed to build 3D model and checking BoltTools 
        /// </summary>
        /// <returns></returns>
        private RSectionIDimensions GetBeamSectionDimensions()
        {
            // Beam dimensions from the initial depth and the section's web, flange and k values,
            // top flange first.
            return new RSectionIDimensions(BeamInitialDepth, BeamSectionTapered.tw, BeamSectionTapered.k1, BeamSectionTapered.bfTop,
                BeamSectionTapered.tfTop, BeamSectionTapered.kTop, BeamSectionTapered.bfBot, BeamSectionTapered.tfBot, BeamSectionTapered.kBot);
        }

        /// <summary>
        /// Get Support dimensions needed to build 3D model and checking BoltTools
        /// </summary>
        /// <returns></returns>
        private RSectionIDimensions GetSupportSectionDimensions()
        {
            // When the support's flange position is TopFlange, the bottom and top flange values
            // are swapped into the record, so the other flange is listed first.
            if (SupportFlangePosition == BuiltUpIFlangePosition.TopFlange)
            {
                return new RSectionIDimensions(SupportInitialDepth, SupportSectionTapered.tw, SupportSectionTapered.k1, SupportSectionTapered.bfBot,
                SupportSectionTapered.tfBot, SupportSectionTapered.kBot, SupportSectionTapered.bfTop, SupportSectionTapered.tfTop, SupportSectionTapered.kTop);
            }
            else
            {
                return new RSectionIDimensions(SupportInitialDepth, SupportSectionTapered.tw, SupportSectionTapered.k1, SupportSectionTapered.bfTop,
             SupportSectionTapered.tfTop, SupportSectionTapered.kTop, SupportSectionTapered.bfBot, SupportSectionTapered.tfBot, SupportSectionTapered.kBot);

            }
        }
        /// <summary>
        /// Draw the connector
        /// </summary>
        /// <param name="d3d"></param>
        private void DrawConnector(Id3d d3d)
        {
            // The transform stack is pushed, moved and rotated, and popped after drawing, so the
            // connector's offsets do not leak into later drawings.
            TMomentEndPlateConnectorDraw3D Draw = new TMomentEndPlateConnectorDraw3D(d3d, GetMomentEndPlateDrawingInfo());

            d3d.PushMatrix();
            // The connection plate must be assigned before Draw so that it is drawn with the end
            // plate.
            Draw.AssignConnectionPlate(GetConnectionPlateDrawingInfo());
            d3d.Translate(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity());
            // Y is rotated before Z; for a Horizontal plate the 180° flip comes before the -90°
            // turn, and reversing them would orient the plate differently.
            d3d.RotateAboutY(GetPlateRotationAngleAboutY());
            d3d.RotateAboutZ(GetPlateRotationAngleAboutZ());
            Draw.Draw();
            d3d.PopMatrix();
        }


        private double GetTopStiffenerInfoGetSlopeAngle()
        {
            // Only a Vertical plate tilts the top stiffener by the slope; Horizontal and
            // BeamAligned plates already lie along the reference, so the angle is 0.
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    {
                        return SlopeAngle;
                    }
                case PlateDirection.Horizontal:
                    {
                        return 0;
                    }
                case PlateDirection.BeamAligned:
                    {
                        return 0;
                    }
                default:
                    return 0;
            }
        }

        private double GetOppositeTopStiffenerInfoGetSlopeAngle()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    {
                        return SlopeAngle;
                    }
                case PlateDirection.Horizontal:
                    {
                        return 0;
                    }
                case PlateDirection.BeamAligned:
                    {
                        return 0;
                    }
                default:
                    return 0;
            }
        }

        private double GetBottomStiffenerInfoGetSlopeAngle()
        {
            // The bottom stiffener follows the bottom flange slope of the beam, or of the support
            // for a Horizontal plate.
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    {
                        return GetBeamDrawingInfo().SlopeAngleBottomFlange;
                    }
                case PlateDirection.Horizontal:
                    {
                        return GetSupportTaperedDrawingData().SlopeAngleBottomFlange;
                    }
                case PlateDirection.BeamAligned:
                    {
                        return GetBeamDrawingInfo().SlopeAngleBottomFlange;
                    }
                default:
                    return 0;
            }

        }

        private double GetBeamTransverseStiffenerLengthGetFullDepthStiffenerLength()
        {
            // Starts from beam depth less the connection plate.
            double IntialitialLength = BeamInitialDepth - ConnectionPlateThickness;

            // Plate lower-border position plus half the support's connected flange measured along
            // its slope, multiplied by tan(slope), gives how much the sloped end eats into the
            // stiffener.
            double AuxLength = (GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder + GetSupportDrawingInfo().ConnectedThickness / 2 / MathEx.CosDeg(GetSupportTaperedDrawingData().SlopeAngleBottomFlange))
                    * (MathEx.SinDeg(SlopeAngle) / MathEx.CosDeg(SlopeAngle));

            // The remaining depth is projected onto the stiffener direction with cos(slope).
            IntialitialLength = (IntialitialLength - AuxLength) * MathEx.CosDeg(SlopeAngle);
            // The top flange thickness and the thickness correction are taken off last, giving the
            // clear length between the flanges.
            IntialitialLength = IntialitialLength - GetBeamDrawingInfo().tftop - GetTranverseStiffenerLengthReductionDueSlopAngle();

            return IntialitialLength;
        }

        private double GetSupportTransverseStiffenerLengthGetFullDepthStiffenerLength()
        {
            // Support depth less the connection-side reduction, then less either the same
            // reduction again (opposite beam) or the unconnected flange. For example, a Vertical
            // plate with depth 24, connection plate 1 and flange 1 gives 24 - 1 - 1 = 22.
            double Length = SupportInitialDepth - GetSupportTransverseStiffenerLengthReduction();
            if (HasOppositeBeam)
            {
                Length -= GetSupportTransverseStiffenerLengthReduction();
            }
            else
            {
                Length -= GetSupportDrawingInfo().UnconnectedThickness;
            }
            return Length;
        }

        private double GetSupportTransverseStiffenerVerticalEccentricityGetOffsetForBeamAlignedPlate()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                // Edge distance times (1 - cos slope). For example, 3.5 at 10° gives 3.5 × 0.0152
                // ≈ 0.053.
                return GetSupportTransverseStiffenerDistanceToPlateEdge() - (GetSupportTransverseStiffenerDistanceToPlateEdge() * MathEx.CosDeg(SlopeAngle));
            }
            else
            {
                return 0;
            }

        }

        private void Draw3DConnectorAndStiffenersDrawTransverseStiffener(Id3d d3d)
        {


            // Geometry and insertion point follow the same alignment choice as the DXF stiffener
            // drawing.
            RStiffenerGeometry Info = GetTransverseStiffenerGeometry(GetTransverseStiffenerInsertionPointX(), GetTransverseStiffenerInsertionPointY());
            // Both stiffeners reach out by half the difference between the support connected width
            // and its web thickness; the boolean picks which side of the web each one belongs to.
            TTransverseStiffenerDrawer3D _Stiffener =
              new TTransverseStiffenerDrawer3D(d3d, Info, GetTransverseWeldInfo(), (SupportDesignInfo.ConnectedWidth - m_support.Section.tw) / 2, true);
            TTransverseStiffenerDrawer3D _Stiffener2 =
                new TTransverseStiffenerDrawer3D(d3d, Info, GetTransverseWeldInfo(), (SupportDesignInfo.ConnectedWidth - m_support.Section.tw) / 2, false);

            d3d.PushMatrix();
            if (IsPlateHorizontal())
            {

                // A Horizontal plate moves and turns the stiffener here, which is why its
                // insertion point was left at the origin.
                d3d.Translate(GetTransverseStiffenerHorizontalEccentricity(), GetTransverseStiffenerVerticalEccentricity(), 0);
                d3d.RotateAboutZ(90);
            }

            // Moves to +half the web gap, draws one stiffener, then moves a full gap back and
            // draws the other. For example, a 0.5 web gives +0.25 and then -0.25.
            d3d.Translate(0, 0, GetStiffenerSeparation() / 2);
            _Stiffener2.Draw();
            d3d.Translate(0, 0, -GetStiffenerSeparation());
            _Stiffener.Draw();
            d3d.PopMatrix();
        }



        private double Draw3DConnectorAndStiffenersGetMemberProjectedDepth()
        {
            // Depth passed to the flange stiffener drawer: the support initial depth for a
            // Horizontal plate, the beam's projected depth otherwise.
            if (IsPlateHorizontal())
            {
                return SupportInitialDepth;
            }
            return GetBeamDrawingInfo().ProjectedDepth;

        }
        private void Draw3DConnectorAndStiffenersDrawOppositeFlangeStiffener(Id3d d3d)
        {


            // The opposite stiffener is drawn as a gusset at the top location with no plate
            // offset.
            TBeamFlangeStiffenerDraw3D Draw = new TBeamFlangeStiffenerDraw3D(d3d, GetOppositeTopStiffenerInfo(), GetBottomStiffenerInfo(),
                Draw3DConnectorAndStiffenersGetMemberProjectedDepth(), 0, BeamFlangeStiffenerLocation.Top,
               PlateTypes.Gusset);
            d3d.PushMatrix();
            d3d.Translate(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity());
            d3d.RotateAboutY(GetPlateRotationAngleAboutY());
            d3d.RotateAboutZ(GetPlateRotationAngleAboutZ());
            // The extra 180° turn about Y, after the plate rotations, mirrors the stiffener to the
            // far side of the plate.
            d3d.RotateAboutY(180);
            Draw.Draw();
            d3d.PopMatrix();

        }

        private void Draw3DConnectorAndStiffenersDrawFlangeStiffeners(Id3d d3d)
        {



            // The stiffeners are offset by both plate thicknesses, and their location follows the
            // BEP type.
            TBeamFlangeStiffenerDraw3D Draw = new TBeamFlangeStiffenerDraw3D(d3d, GetTopStiffenerInfo(), GetBottomStiffenerInfo(),
                Draw3DConnectorAndStiffenersGetMemberProjectedDepth(), PlateThickness + ConnectionPlateThickness, GetFlangeStiffenersLocation(),
               PlateTypes.Standard);
            d3d.PushMatrix();
            d3d.Translate(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity());
            d3d.RotateAboutY(GetPlateRotationAngleAboutY());
            d3d.RotateAboutZ(GetPlateRotationAngleAboutZ());
            Draw.Draw();
            d3d.PopMatrix();

            // The opposite top stiffener is added only when the plate extends at the top.
            if (BEPlateType == ExtendedPlateConfiguration.ExtendedTop || BEPlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                Draw3DConnectorAndStiffenersDrawOppositeFlangeStiffener(d3d);
            }
        }

        private double GetTransverseStiffenerHorizontalEccentricityGetOffsetReduction()
        {
            if (IsPlateHorizontal())
            {
                // For a Horizontal plate the thickness correction is split into a sine part for x
                // and a cosine part for y; other alignments need no correction.
                return GetTranverseStiffenerLengthReductionDueSlopAngle() * MathEx.SinDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }

        private double GetTransverseStiffenerVerticalEccentricityGetOffsetReduction()
        {
            if (IsPlateHorizontal())
            {
                return GetTranverseStiffenerLengthReductionDueSlopAngle() * MathEx.CosDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }



        private double GetRightArmGetForceAngle()
        {
            // Only a Vertical plate meets the top flange at the slope angle, so only then is that
            // flange thickness measured along the slope.
            if (PlateAlignment == PlateDirection.Vertical)
            {
                return SlopeAngle;
            }
            else
            {
                return 0;
            }
        }




        private RDrawingBeamData GetJointMembersDataToDrawGetBeamDrawingData()
        {

            // The beam is placed with its horizontal and vertical eccentricities and drawn to the
            // joint geometry's beam length, with slope, skew and flange position.
            REccentricity BeamEccentricity = new REccentricity(GetBeamHorizontalEccentricity(), GetBeamVerticalEccentricity(), 0);
            return new RDrawingBeamData(GetBeamDrawingInfo().Section, BeamEccentricity, GetSupportBeamJointGeometry().BeamDrawingLength,
               0, SlopeAngle, GetBeamSkewAngle(), false, 0, PlateAlignment, BeamFlangePosition);
        }
        private RDrawingSupportData GetJointMembersDataToDrawGetSupportDrawingData()
        {
            // The support is placed with its own drawing eccentricities and drawn to the joint's
            // support length, with no skew or slope.
            REccentricity SupportEccentricity = new REccentricity(GetSupportHorizontalEccentricityForDrawing(), GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(SupportSectionTapered, SupportEccentricity, GetSupportBeamJointGeometry().SupportDrawingLength,
                0, 0, PlateAlignment, SupportFlangePosition);

        }

        private double GetPanelLengthToBeamGetSlopedBeamTf()
        {
            // A BeamAligned plate is square to the flange, so the thickness is used as is;
            // otherwise the vertical thickness is tf / cos(slope), e.g. 1 at 10° gives 1.0154.
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return BeamSectionTapered.tfTop;
            }
            return BeamSectionTapered.tfTop / MathEx.CosDeg(SlopeAngle);
        }


        private RBoltGroupInfoAlert GetBoltsInfoOuterTopBoltsAlert()
        {

            // Alert records keep the row-count value object; the matching plain records below take
            // its Value plus the bolt length.
            return new RBoltGroupInfoAlert(m_nrowOuterTop,
                m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
        }
        private RBoltGroupInfo GetBoltsInfoOuterTopBolts()
        {

            return new RBoltGroupInfo(m_nrowOuterTop.Value,
                m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange, BoltLength());
        }
        private RBoltGroupInfoAlert GetBoltsInfoInnerTopBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetInnerTopBoltRows(),
                m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange);
        }
        private RBoltGroupInfo GetBoltsInfoInnerTopBolts()
        {
            return new RBoltGroupInfo(GetInnerTopBoltRows().Value,
                m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange, BoltLength());
        }
        private RBoltGroupInfoAlert GetBoltsInfoInnerBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetInnerBottomBoltRows(),
                m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange);
        }
        private RBoltGroupInfo GetBoltsInfoInnerBottomBolts()
        {
            // Uses the same flushed-or-normal choice as the alert record, so the drawing and the
            // design agree on the inner bottom rows.
            return new RBoltGroupInfo(GetInnerBottomBoltRows().Value, m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange, BoltLength());
        }
        private RBoltGroupInfoAlert GetBoltsInfoOuterBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowOuterBottom,
                m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange);
        }
        private RBoltGroupInfo GetBoltsInfoOuterBottomBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterBottom.Value,
                m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange, BoltLength());
        }




        private bool UseSpaVOuterDimension()
        {
            // True only for the CSA behaviour; it is passed to the DXF connector as its last
            // argument.
            return PlateBehaviour == MEPConnectionDesignType.CSA;
        }

        private void DrawDxfConnectorAndStiffenersDrawConnector(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            // The DXF connector takes the plate eccentricities directly, instead of transforms as
            // in 3D, and the same end-plate record as the 3D drawing.
            TMomentEndPlateConnectorDXF DxfClip = new TMomentEndPlateConnectorDXF(Dxf, GetMomentEndPlateDrawingInfo(),
                ViewPositionsDXF, GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity()
                , 0, false, false, EndPlateDXFValiables.Default, UseSpaVOuterDimension());
            DxfClip.OnDxfVariable = OnDxfVariable;
            // The connection plate is assigned with its thickness before DrawDxf, so it appears in
            // the same views.
            DxfClip.AssignConnectionPlate(GetConnectionPlateDrawingInfo(), ConnectionPlateThickness);
            DxfClip.DrawDxf();
        }

        private void DrawDxfConnectorAndStiffenersDrawStiffeners(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            RStiffenerGeometry Info = GetTransverseStiffenerGeometry(GetTransverseStiffenerInsertionPointX(), GetTransverseStiffenerInsertionPointY());

            // The DXF stiffener drawing gets the insertion-point geometry and the Horizontal-plate
            // eccentricities, and decides from the alignment which of them to apply.
            TStiffenerKneeDXF Dxfstiff = new TStiffenerKneeDXF(Dxf, Info, GetTransverseWeldInfo(), PlateAlignment, GetTransverseStiffenerHorizontalEccentricity(),
                                                      GetTransverseStiffenerVerticalEccentricity(), ViewPositionsDXF);
            Dxfstiff.OnDxfVariable = OnDxfVariable;
            Dxfstiff.DrawDxf();

        }

        private double DrawDxfConnectorAndStiffenersGetMemberProjectedDepth()
        {
            if (IsPlateHorizontal())
            {
                return SupportInitialDepth;
            }
            return GetBeamDrawingInfo().ProjectedDepth;

        }

        private void DrawDxfConnectorAndStiffenersDrawOppositeFlangeStiffener(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            TBeamFlangeStiffenerDXF DxfStif = new TBeamFlangeStiffenerDXF(Dxf, GetOppositeTopStiffenerInfo(), GetBottomStiffenerInfo(),
                DrawDxfConnectorAndStiffenersGetMemberProjectedDepth(), 0, BeamFlangeStiffenerLocation.Top, ViewPositionsDXF, OnDxfVariable, true);
            // AssignRotation gives the DXF stiffener the same plate offsets, slope and alignment
            // as the connector.
            DxfStif.AssignRotation(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity(), SlopeAngle, PlateAlignment);

            DxfStif.DrawDxf();


        }

        private void DrawDxfConnectorAndStiffenersDrawFlangeStiffeners(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {



            TBeamFlangeStiffenerDXF DxfStif = new TBeamFlangeStiffenerDXF(Dxf, GetTopStiffenerInfo(), GetBottomStiffenerInfo(),
                DrawDxfConnectorAndStiffenersGetMemberProjectedDepth(), PlateThickness + ConnectionPlateThickness, GetFlangeStiffenersLocation(), ViewPositionsDXF, OnDxfVariable, false);
            DxfStif.AssignRotation(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity(), SlopeAngle, PlateAlignment);

            DxfStif.DrawDxf();

            if (BEPlateType == ExtendedPlateConfiguration.ExtendedTop || BEPlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                DrawDxfConnectorAndStiffenersDrawOppositeFlangeStiffener(Dxf, ViewPositionsDXF);
            }

        }

        private double GetOppositeConnectorInfoGetLeftConnectorWeldSize()
        {
            // Average of the flange weld sizes. For example, 0.3125 and 0.25 give 0.28125.
            return (m_topFlangeWeldData.WeldSize + m_bottomFlangeWeldData.WeldSize) / 2;
        }

        private double GetBetaBeamAngle()
        {
            // Angle, in radians, whose tangent is half the beam depth over the beam drawing
            // length.
            return Math.Atan(BeamDesignInfo.d / 2 / GetSupportBeamJointGeometry().BeamDrawingLength);
        }

        private double GetBeamY()
        {
            double Auxcos = MathEx.DegToRad(Math.Abs(SlopeAngle));
            // Sine rule on the triangle formed by the beam half-depth and the rotated end. For
            // example, d 20, length 40 and slope 10° give beta ≈ 14.04°, and 10 × sin 24.04° / sin
            // 14.04° ≈ 16.8.
            return (BeamDesignInfo.d / 2) * Math.Sin(GetBetaBeamAngle() + Auxcos) / Math.Sin(GetBetaBeamAngle());

        }
        private double GetBeamMaxY()
        {
            double ABeamMaxY = 0;

            // Only an upward slope beyond the MathEx.ZERO tolerance raises the top limit;
            // otherwise it stays 0.
            if (SlopeAngle > MathEx.ZERO)
            {
                ABeamMaxY = GetBeamY();
            }
            return ABeamMaxY;
        }

        private double GetBeamMinY()
        {
            double ABeamMinY = 0;

            // A downward slope uses the same |slope| formula, so the result is positive and
            // Drawing3DLimits negates it.
            if (SlopeAngle < -MathEx.ZERO)
            {
                ABeamMinY = GetBeamY();
            }

            return ABeamMinY;
        }
        private double GetBeamZ()
        {
            return GetSupportBeamJointGeometry().BeamDrawingLength + BeamDesignInfo.maxbf / 2;

        }

        private double GetBeamMinZ()
        {
            return BeamDesignInfo.maxbf / 2;
        }

        private double GetBeamMaxZ()
        {
            return BeamDesignInfo.maxbf / 2;
        }

        private double GetMinX()
        {
            // The box starts at the far face of the support; an opposite beam extends it by the
            // larger of its projected depth and its widest flange.
            double AMinX = -SupportDesignInfo.ConnectedDepth;

            if (HasOppositeBeam)
            {
                AMinX -= Math.Max(GetOppositeBeamMemberInfo().ProjectedDepth,
                    MathEx.Max(
                        new double[] {GetOppositeBeamMemberInfo().bftop,
                    GetOppositeBeamMemberInfo().bfbot}));
            }

            return AMinX;
        }

        private double GetSupportY()
        {
            return GetSupportBeamJointGeometry().SupportDrawingLength / 2;
        }
        protected override double GetConnectorOffset()
        {
            // Distance from the support axis to the connector face. For example, depth 24 and
            // slope 10° give 12 / 0.9848 ≈ 12.19 for a Vertical plate and 12 × 0.9848 ≈ 11.82 for
            // the other two.
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return SupportInitialDepth / 2 / MathEx.CosDeg(SlopeAngle);
                case PlateDirection.BeamAligned:
                case PlateDirection.Horizontal:
                    return SupportInitialDepth / 2 * MathEx.CosDeg(SlopeAngle);
            }
            return 0.0;
        }


        protected override double GetBeamOffset()
        {
            // Offset of the beam from the support axis: the connector offset plus the stiffener or
            // plate thickness, less the shift d/2 × tan(slope) for the sloped alignments.
            switch (PlateAlignment)
            {

                case PlateDirection.Horizontal:
                    {
                        // For example, connector offset 11.82, stiffener 0.5, depth 20 and slope
                        // 10° give 11.82 + 0.5 - 10 × 0.1763 ≈ 10.56.
                        return GetConnectorOffset() + m_transverseStiffener.Thickness - (BeamInitialDepth / 2 * MathEx.TanDeg(SlopeAngle));
                    }
                case PlateDirection.Vertical:
                    {
                        return GetConnectorOffset() + m_transverseStiffener.Thickness;
                    }
                case PlateDirection.BeamAligned:
                    {
                        // Beam-aligned plates add both plate thicknesses instead of the stiffener
                        // thickness.
                        return GetConnectorOffset() + ConnectionPlateThickness + PlateThickness - (BeamInitialDepth / 2 * MathEx.TanDeg(SlopeAngle));
                    }

            }
            return 0;
        }

        protected void DrawMembersAndConnectors(Id3d d3d)
        {

            // Members first, then connector and stiffeners, in the member coordinate frame.
            Draw3DMembers(d3d);
            Draw3DConnectorAndStiffeners(d3d);
        }

        protected void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            // Without members the connector is turned back by the slope inside a push/pop pair, so
            // only this drawing is rotated.
            d3d.RotateAboutZ(-SlopeAngle);
            Draw3DConnectorAndStiffeners(d3d);
            d3d.PopMatrix();

        }


        public MEPlateKneeJoint()
        {
            // Creation of optimizable value
            m_plateThickness = new TValueAlertDbl(ID_PLATE_THICKNESS, POnChangeOptimizableValue);
            // Both thickness values must exist before m_plateData is built from them.
            m_connectionPlateThickness = new TValueAlertDbl(ID_CONNECTION_PLATE_THICKNESS, POnChangeOptimizableValue);
            m_plateData = new RPlateDataAlert(m_plateThickness, m_connectionPlateThickness);

            m_nrowOuterTop = new TValueAlertInt(ID_BOLTS_NROW_OUTER_TOP, POnChangeOptimizableValue);
            m_nrowOuterBottom = new TValueAlertInt(ID_BOLTS_NROW_OUTER_BOTTOM, POnChangeOptimizableValue);
            m_nrowInnerTop = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP, POnChangeOptimizableValue);
            m_nrowInnerTopFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP_FLUSHED, POnChangeOptimizableValue);
            m_nrowInnerBottom = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM, POnChangeOptimizableValue);
            m_nrowInnerBottomFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED, POnChangeOptimizableValue);
            // The three haunch row values are left null and passed in that state to the bolt
            // collection below.
            m_nrowHaunchInner = null;
            m_nrowHaunchFlushedInner = null;
            m_nrowHaunchOuter = null;
            m_horizontalSpacing = new TValueAlertDbl(ID_BOLTS_HORIZONTAL_SPA, POnChangeOptimizableValue);
            m_plateLeH = new TValueAlertDbl(ID_BOLTS_LEH, POnChangeOptimizableValue);

            // Built only after all row-count and spacing values exist, since they are passed in.
            m_boltsData = new RBoltGroupCollectionDataAlert(m_nrowOuterTop, m_nrowInnerTop, m_nrowInnerTopFlushed, m_nrowOuterBottom, m_nrowInnerBottom,
                m_nrowInnerBottomFlushed, m_nrowHaunchInner, m_nrowHaunchFlushedInner, m_nrowHaunchOuter, m_horizontalSpacing);

            // Each weld size value is created before the weld record that wraps it.
            m_topFlangeWeldSize = new TValueAlertDbl(ID_BEAM_TOP_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_topFlangeWeldData = new RWeldDataAlert(m_topFlangeWeldSize);


            m_bottomFlangeWeldSize = new TValueAlertDbl(ID_BEAM_BOTTOM_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_bottomFlangeWeldData = new RWeldDataAlert(m_bottomFlangeWeldSize);

            m_webWeldSize = new TValueAlertDbl(ID_BEAM_WEB_WELDSIZE, POnChangeOptimizableValue);
            m_webWeldData = new RWeldDataAlert(m_webWeldSize);
            m_webWeldData.WeldType = WeldTypeDraw.Fillet;

        }

        public override void UpdateData()
        {
        }


        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
        }


        /// <summary>
        /// Marks this method as the 3D rendering entry point.
        /// </summary>
        [Rendering3DMethod]
        /// <summary>
        /// 3D rendering method of generic connections connections
        /// </summary>
        /// <param name="d3d">Current 3D view</param>
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // The flag chooses between drawing the whole knee and drawing only the connector
            // turned back by the slope.
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        [RenderingDxfMethod]
        /// <summary>
        /// DXF rendering method of generic connections connections
        /// </summary>
        /// <param name="Dxf">Current DXF drawing</param>
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF ViewPositionsDXF;
            // The out view positions tie the member DXF views to the connector and stiffener DXF
            // drawing that follows.
            DrawDxfMembers(Dxf, out ViewPositionsDXF);
            DrawDxfConnectorAndStiffeners(Dxf, ViewPositionsDXF);
        }


        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Limits cover the support, the beam and the plate, and the method returns true on
            // every call.
            Aminx = GetMinX();
            // Beam end projected with the slope plus the half-depth rise. For example, length 40,
            // depth 20 and 10° give 39.39 + 1.74 ≈ 41.13.
            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength * MathEx.CosDeg(SlopeAngle) + BeamDesignInfo.d / 2 * MathEx.SinDeg(SlopeAngle);


            // The lower y bound is the larger of half the support length and the downward beam
            // reach.
            Aminy = -Math.Max(GetSupportBeamJointGeometry().SupportDrawingLength / 2, GetBeamMinY());
            Amaxy = Math.Max(GetSupportY(), GetBeamMaxY());

            // The z extent is the widest of the support's connected width, the plate width and the
            // beam flange width, each halved.
            Aminz = -MathEx.Max(new double[] { SupportDesignInfo.ConnectedWidth / 2, PlateWidth / 2, GetBeamMinZ() });
            Amaxz = MathEx.Max(new double[] { SupportDesignInfo.ConnectedWidth / 2, PlateWidth / 2, GetBeamMaxZ() });

            return true;
        }






        // General Properties
        /// <summary>
        /// Gets or sets the beam type
        /// </summary>
        public MemberSectionType BeamType
        {
            get { return GetBeamType(); }
            set { SetBeamType(value); }
        }

        /// <summary>
        /// Property to retrieve the beam of the connection
        /// </summary>
        public Section BeamSectionTapered
        {
            get { return GetBeamSectionTapered(); }
            set { SetBeamSectionTapered(value); }
        }

        public double BeamInitialDepth
        {
            get { return GetBeamInitialDepth(); }
            set { SetBeamInitialDepth(value); }
        }

        public double BeamFinalDepth
        {
            get { return GetBeamFinalDepth(); }
            set { SetBeamFinalDepth(value); }
        }

        public double BeamLength
        {
            get { return GetBeamLength(); }
            set { SetBeamLength(value); }
        }
        /// <summary>
        /// Property to retrieve the material of the beam
        /// </summary>
        public Material BeamMaterial
        {
            get { return GetBeamMaterial(); }
            set { SetBeamMaterial(value); }
        }



        /// <summary>
        /// An angle in degrees, since every use passes it to MathEx degree functions or DegToRad.
        /// </summary>
        public double SlopeAngle
        {
            get { return GetBeamSlopeAngle(); }
            set { SetBeamSlopeAngle(value); }
        }


        // Weld Properties

        /// <summary>
        /// Gets or sets the beam top flange weld type
        /// </summary>
        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get { return m_topFlangeWeldData.WeldType; }
            set { m_topFlangeWeldData.WeldType = value; }
        }

        /// <summary>
        /// Gets or sets the beam top flange weld
        /// </summary>
        public Weld BeamTopFlangeWeld
        {
            get { return m_topFlangeWeldData.Weld; }
            set { m_topFlangeWeldData.Weld = value; }
        }

        /// <summary>
        /// Gets or sets the beam top flange weld distance
        /// </summary>
        public int BeamTopFlangeWeldD
        {
            get { return GetBeamTopFlangeWeldD(); }
            set { SetBeamTopFlangeWeldD(value); }
        }



        /// <summary>
        /// Gets or sets the beam bottom flange weld type
        /// </summary>
        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get { return m_bottomFlangeWeldData.WeldType; }
            set { m_bottomFlangeWeldData.WeldType = value; }
        }

        /// <summary>
        /// Gets or sets the beam bottom flange weld
        /// </summary>
        public Weld BeamBottomFlangeWeld
        {
            get { return m_bottomFlangeWeldData.Weld; }
            set { m_bottomFlangeWeldData.Weld = value; }
        }

        public int BeamBottomFlangeWeldD
        {
            get { return GetBeamBottomFlangeWeldD(); }
            set { SetBeamBottomFlangeWeldD(value); }
        }


        /// <summary>
        /// Gets or sets the beam web weld
        /// </summary>
        public Weld BeamWebWeld
        {
            get { return m_webWeldData.Weld; }
            set { m_webWeldData.Weld = value; }
        }
        /// <summary>
        /// Gets or sets the beam web weld distance
        /// </summary>
        public int BeamWebWeldD
        {
            get { return GetBeamWebWeldD(); }
            set { SetBeamWebWeldD(value); }
        }

        // Support Info  2nd Beam, Column or other


        /// <summary>
        /// Property to retrieve the support section of the connection
        /// </summary>
        public Section SupportSectionTapered
        {
            get { return GetSupportSectionTapered(); }
            set { SetSupportSectionTapered(value); }
        }

        public double SupportInitialDepth
        {
            get { return GetSupportInitialDepth(); }
            set { SetSupportInitialDepth(value); }
        }

        public double SupportFinalDepth
        {
            get { return GetSupportFinalDepth(); }
            set { SetSupportFinalDepth(value); }
        }

        public double SupportLength
        {
            get { return GetSupportLength(); }
            set { SetSupportLength(value); }
        }
        /// <summary>
        /// Property to retrieve the material of the support
        /// </summary>
        public Material SupportMaterial
        {
            get { return GetSupportMaterial(); }
            set { SetSupportMaterial(value); }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get { return GetSupportFlangePosition(); }
            set { SetSupportFlangePosition(value); }
        }

        /// <summary>
        /// Property to retrieve the Type of Joint of the support
        /// </summary>
        public JointType SupportPositionType
        {
            get { return GetSupportPositionType(); }
            set { SetSupportPositionType(value); }
        }


        /// <summary>
        /// Gets or sets the column horizontal spacing
        /// </summary>
        public double SupportSpaH
        {
            get { return GetSupportSpaH(); }
            set { SetSupportSpaH(value); }
        }


        /// <summary>
        /// Gets or sets the type of hole for the column
        /// </summary>
        public HoleTypes SupportHoleType
        {
            // Stored in the connector data's support record, separate from PlateHoleType, which
            // belongs to the end plate.
            get { return m_MEPlateConnectorData.SupportData.HoleType; }
            set { m_MEPlateConnectorData.SupportData.HoleType = value; }
        }

        /// <summary>
        /// Gets or sets the Column vertical slot Direction
        /// </summary>
        public SlotDirection SupportVertSlot
        {
            get { return m_MEPlateConnectorData.SupportData.VertSlot; }
            set { m_MEPlateConnectorData.SupportData.VertSlot = value; }
        }


        // Bolt Properties

        public Bolt BoltsSupport
        {
            // These bolts are used in every bolt record of the connection, not only on the support
            // side.
            get { return GetBolts(); }
            set { SetBolts(value); }
        }



        // Flange Stiffeners Properties

        /// <summary>
        /// Gets or sets if flange stiffeners are used
        /// </summary>
        public bool IncludeBeamStiffener
        {
            get { return m_includeBeamStiffener; }
            set { m_includeBeamStiffener = value; }
        }

        /// <summary>
        /// Gets or sets the flange stiffeners plate thickness
        /// </summary>
        public double BeamStiffenerThickness
        {
            get { return m_beamStiffenerThickness; }
            set { m_beamStiffenerThickness = value; }
        }

        // Connection Plate Properties

        /// <summary>
        /// Gets or sets the connection plate thickness
        /// </summary>
        public double ConnectionPlateThickness
        {
            get { return GetConnectionPlateThickness(); }
            set { SetConnectionPlateThickness(value); }
        }


        // Web Plate Properties




        /// <summary>
        /// Gets or sets whether the inner top flange stiffener is included in the design
        /// </summary>
        public bool IncludeInnerTopWebGussetPlate
        {
            get { return m_includeTopWebGussetPlate; }
            set { m_includeTopWebGussetPlate = value; }
        }

        /// <summary>
        /// Gets or sets the inner top web gusset plate thickness
        /// </summary>
        public double InnerTopWebGussetPlateThickness
        {
            get { return m_topWebGussetPlate.Thickness; }
            set { m_topWebGussetPlate.Thickness = value; }
        }

        /// <summary>
        /// Gets or sets the inner top position
        /// </summary>
        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition
        {
            get { return m_topWebGussetPlate.Position; }
            set { m_topWebGussetPlate.Position = value; }
        }

        /// <summary>
        /// Gets or sets the inner top web gusset plate distance
        /// </summary>
        public double InnerTopWebGussetPlateDistance
        {
            get { return m_topWebGussetPlate.Distance; }
            set { m_topWebGussetPlate.Distance = value; }
        }



        /// <summary>
        /// Gets or sets whether the inner bottom flange stiffener is included in the design
        /// </summary>
        public bool IncludeInnerBottomWebGussetPlate
        {
            get { return m_includeBottomWebGussetPlate; }
            set { m_includeBottomWebGussetPlate = value; }
        }

        /// <summary>
        /// Gets or sets the inner bottom web gusset plate thickness
        /// </summary>
        public double InnerBottomWebGussetPlateThickness
        {
            get { return m_bottomWebGussetPlate.Thickness; }
            set { m_bottomWebGussetPlate.Thickness = value; }
        }

        /// <summary>
        /// Gets or sets the inner bottom position
        /// </summary>
        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition
        {
            get { return m_bottomWebGussetPlate.Position; }
            set { m_bottomWebGussetPlate.Position = value; }
        }

        /// <summary>
        /// Gets or sets the inner bottom web gusset plate distance 
        /// </summary>
        public double InnerBottomWebGussetPlateDistance
        {
            get { return m_bottomWebGussetPlate.Distance; }
            set { m_bottomWebGussetPlate.Distance = value; }
        }



        /// <summary>
        /// Setting this also resets the outer top and bottom row counts through UpdateOuterBolts.
        /// </summary>
        public ExtendedPlateConfiguration BEPlateType
        {
            get { return GetBEPlateType(); }
            set { SetBEPlateType(value); }
        }



        public MEPConnectionDesignType PlateBehaviour
        {
            get
            {
                return m_plateData.Behaviour;

            }
            set
            {
                m_plateData.Behaviour = value;
            }
        }

        /// <summary>
        /// Gets or sets the material for the plates
        /// </summary>
        public Material Material
        {
            get { return m_MEPlateConnectorData.Material; }
            set { m_MEPlateConnectorData.Material = value; }
        }



        /// <summary>
        /// Gets or sets the alignment of the extended plate either vertical horizontal or beamaligned
        /// </summary>
        public PlateDirection PlateAlignment
        {
            // Read by almost every geometry and drawing method; see the notes on
            // SetPlateAlignment.
            get { return GetPlateAlignment(); }

            set { SetPlateAlignment(value); }
        }

        /// <summary>
        /// Gets or sets the current hole type for the plate bolts
        /// </summary>
        public HoleTypes PlateHoleType
        {
            get
            {
                return m_plateData.HoleType;
            }
            set
            {
                m_plateData.HoleType = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of slot in the vertical direction of the plate
        /// </summary>
        public SlotDirection PlateVertSlot
        {
            get
            {
                return m_plateData.VertSlot;
            }

            set
            {
                m_plateData.VertSlot = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical end distance of the plate
        /// </summary>
        public double PlateLeV
        {
            // LeV enters the extended plate height, the stiffener heights and the support bolted
            // design record.
            get { return m_plateData.LeV; }
            set { m_plateData.LeV = value; }
        }
        /// <summary>
        /// Gets or sets the Flush Extension distance
        /// </summary>
        public double FlushExtensionDistance
        {
            // Used as the plate length beyond a flange on every non-extended side.
            get { return m_plateData.FlushExtension; }
            set { m_plateData.FlushExtension = value; }
        }


        // Transverse Stiffeners 
        /// <summary>
        /// Gets or sets whether the transverse stiffeners are included
        /// </summary>
        public bool HasTransverseStiffeners
        {
            get { return m_includeTransverseStiffener; }
            set { m_includeTransverseStiffener = value; }
        }
        /// <summary>
        /// Material of the transverse stiffenerd
        /// </summary>
        public Material TransverseStiffenersMaterial
        {
            get { return m_transverseStiffener.Material; }
            set
            {

                m_transverseStiffener.Material = value;


            }
        }
        /// <summary>
        /// Gets or sets the transverse stiffener width 
        /// </summary>
        public double TransverseStiffenersWidth
        {
            get { return m_transverseStiffener.Width; }
            set { m_transverseStiffener.Width = value; }
        }

        /// <summary>
        /// Gets or sets the length of the transverse stiffener
        /// </summary>
        public double TransverseStiffenersLength
        {
            // Ignored whenever TransverseStiffenerFullDepth is true.
            get { return m_transverseStiffener.UserLength; }
            set { m_transverseStiffener.UserLength = value; }
        }

        /// <summary>
        /// Gets or sets the full depth option for the stiffener, if true ignora Length data
        /// </summary>
        public bool TransverseStiffenerFullDepth
        {
            get
            {
                return m_transverseStiffener.FullDepth;


            }
            set
            {
                m_transverseStiffener.FullDepth = value;
            }
        }

        /// <summary>
        /// Gets or sets the transverse stiffener corner clip 
        /// </summary>
        public double TransverseStiffenersCornerClips
        {
            get { return m_transverseStiffener.CornerClips; }
            set { m_transverseStiffener.CornerClips = value; }
        }

        /// <summary>
        /// Gets or sets the transverse stiffener thickness
        /// </summary>
        public double TransverseStiffenersTp
        {
            get { return m_transverseStiffener.Thickness; }
            set { m_transverseStiffener.Thickness = value; }
        }

        /// <summary>
        /// Gets or sets the weld type of the transverse stiffeners weld
        /// </summary>
        public WeldTypeDraw TransverseStiffenerWeldType
        {
            get { return m_transverseStiffener.WeldData.WeldType; }
            set { m_transverseStiffener.WeldData.WeldType = value; }
        }

        /// <summary>
        /// Gets or sets the weld in the transverse stiffeners weld
        /// </summary>
        public Weld TransverseStiffenersWeld
        {
            get { return m_transverseStiffener.WeldData.Weld; }
            set { m_transverseStiffener.WeldData.Weld = value; }
        }

        /// <summary>
        /// Gets or sets the distance of the weld in the transverse stiffeners
        /// </summary>
        public int TransverseStiffenersWeldD
        {
            get { return GetTransverseStiffenerWeldD(); }
            set { SetTransverseStiffenerWeldD(value); }
        }

        // Bolts

      



        /// <summary>
        /// Get or sets the distance of the first bolt from the beam flange on the extrior side of the plate
        /// </summary>
        public double BoltsBeamFlangeDistanceOutside
        {
            get { return m_MEPlateConnectorData.SymmetricalBoltDistanceOutside; }
            set { m_MEPlateConnectorData.SymmetricalBoltDistanceOutside = value; }
        }
        /// <summary>
        /// Gets or sets the distance from the first bolt to the beam flange on the inside of the plate
        /// </summary>
        public double BoltsBeamFlangeDistanceInside
        {
            get { return m_MEPlateConnectorData.SymmetricalBoltDistanceInside; }
            set { m_MEPlateConnectorData.SymmetricalBoltDistanceInside = value; }
        }
        /// <summary>
        /// Gets or sets the horizontal end distance of the plate
        /// </summary>
        public double PlateLeH
        {
            // Reads and writes the optimizable LeH value; the plate width is spacing plus twice
            // this.
            get { return GetPlateLeH(); }
            set { SetPlateLeH(value); }
        }
        /// <summary>
        /// Gets or sets the thickness of the plate
        /// </summary>
        public double PlateThickness
        {
            get { return GetPlateThickness(); }
            set { SetPlateThickness(value); }
        }
        /// <summary>
        /// Gets the number of bolt rows in the inner top bolt group
        /// </summary>
        public int InnerTopBoltRow
        {
            get { return GetInnerTopBoltRow(); }
            set { SetInnerTopBoltRow(value); }

        }

        /// <summary>
        /// Gets the number of bolt rows in the inner top bolt group with the
        /// plate flushed to the bottom of the top flange
        /// </summary>

        public int InnerTopBoltRowFlushed
        {
            get { return GetInnerTopBoltRowFlushed(); }
            set { SetInnerTopBoltRowFlushed(value); }
        }
        /// <summary>
        /// Gets the number of bolt rows in the inner bottom bolt group
        /// </summary>
        public int InnerBottomBoltRow
        {
            get { return GetInnerBottomBoltRow(); }
            set { SetInnerBottomBoltRow(value); }

        }
        /// <summary>
        /// Gets the number of bolt rows in the inner bottom bolt group with the
        /// plate flushed to the top of the bottom flange
        /// </summary>
        public int InnerBottomBoltRowFlushed
        {
            get { return GetInnerBottomBoltRowFlushed(); }
            set { SetInnerBottomBoltRowFlushed(value); }
        }

        /// <summary>
        /// Gets or sets the bolt outter top bolt flange distance 
        /// </summary>
        public double OuterTopBoltBeamFlangeDistance
        {
            get { return GetOuterTopBoltBeamFlangeDistance(); }
            set { SetOuterTopBoltBeamFlangeDistance(value); }
        }



        /// <summary>
        /// Gets the bolt inner top bolt flange distance
        /// </summary>
        public double InnerTopBoltBeamFlangeDistance
        {
            get { return GetInnerTopBoltBeamFlangeDistance(); }
            set { SetInnerTopBoltBeamFlangeDistance(value); }
        }
        /// <summary>
        /// Get the bolt vertical spacing in the inner top bolts group
        /// </summary>
        public double InnerTopBoltSpaV
        {
            get { return GetInnerTopBoltSpaV(); }
            set { SetInnerTopBoltSpaV(value); }
        }
        /// <summary>
        /// Gets the bolt inner bottom bolt flange distance
        /// </summary>
        public double InnerBottomBoltBeamFlangeDistance
        {
            get { return GetInnerBottomBoltBeamFlangeDistance(); }
            set { SetInnerBottomBoltBeamFlangeDistance(value); }
        }

        /// <summary>
        /// Get the bolt vertical spacing in the inner bottom bolts group
        /// </summary>
        public double InnerBottomBoltSpaV
        {
            get { return GetInnerBottomBoltSpaV(); }
            set { SetInnerBottomBoltSpaV(value); }
        }
        /// <summary>
        /// Gets the bolt outer bottom flange distance
        /// </summary>
        public double OuterBottomBeamFlangeDistance
        {
            get { return GetOuterBottomBeamFlangeDistance(); }
            set { SetOuterBottomBeamFlangeDistance(value); }
        }




        // Return Information records
        public RSupportBoltedDesignInfo SupportBoltedDesignInfo
        {
            get { return GetSupportBoltedDesignInfo(); }
        }

        public RBeamIInfo BeamDesignInfo
        {
            get { return GetBeamDesignInfo(); }
        }

        public REndPlateInfo PlateGeometryInfo
        {
            get { return GetPlateGeometryInfo(); }
        }

        public RBoltsISectionInfo BoltsInfoAlert
        {
            get { return GetBoltsInfoAlert(); }

        }
        public BeamFlangeStiffenerLocation FlangeStiffenersLocation
        {
            get { return GetFlangeStiffenersLocation(); }
        }
        // Flange Stiffeners

        /// <summary>
        /// Return the top stiffener information record
        /// </summary>
        public RCroppedTriangleGeometryInfo TopStiffenerInfo
        {
            get { return GetTopStiffenerInfo(); }
        }

        /// <summary>
        /// Return the bottom stiffener information record
        /// </summary>
        public RCroppedTriangleGeometryInfo BottomStiffenerInfo
        {
            get { return GetBottomStiffenerInfo(); }
        }


        // Transverse Stiffener

        /// <summary>
        /// Get the tranverse stiffener info
        /// </summary>
        public RStiffenerPlateForKneeData TransverseStiffener
        {

            get { return m_transverseStiffener; }

        }

        /// <summary>
        /// Returns the plate Width
        /// </summary>
        public double PlateWidth
        {
            get { return GetPlateWidth(); }
        }


        /// <summary>
        /// Returns the connection plate data
        /// </summary>
        public RSupportInfo SupportDesignInfo
        {
            get { return GetSupportDesignInfo(); }
        }

        public RBeamIInfo OppositeBeamMemberInfo
        {
            get { return GetOppositeBeamMemberInfo(); }
        }

        /// <summary>
        /// Retrieves the info of the opposite connector assuming the same size as in this connector
        /// This info is needed for the size of the haunch
        /// </summary>
        public RBeamToColumnConnectorInfo OppositeConnectorInfo
        {
            get { return GetOppositeConnectorInfo(); }
        }

        /// <summary>
        /// retrieves the skew angle of the main beam
        /// </summary>
        public double BeamSkewAngle
        {
            get { return GetBeamSkewAngle(); }
        }

        /// <summary>
        /// Retrieve the information of the designed transverse stiffener
        /// </summary>
        public RStiffenerTransverseInfo TransverseStiffenerInfo
        {
            get { return GetTransverseStiffenerInfo(); }
        }

        /// <summary>
        /// Retrieves the column panel zone info
        /// </summary>
        public RColumnPanelZoneInfo ColumnPanelZoneInfo
        {
            get { return GetColumnPanelZoneInfo(); }
        }

        /// <summary>
        /// Get the right arm
        /// </summary>
        public double RightArm
        {
            get { return GetRightArm(); }
        }

        /// <summary>
        /// Retrieves of the support is parallel to the column (true) or the beam (false)
        /// </summary>
        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
            set { m_isColumnEnd = value; }
        }

        /// <summary>
        /// Sets or retrieves if the connection has an opposite beam
        /// </summary>
        public bool HasOppositeBeam
        {
            get { return m_hasOppositeBeam; }
            set { m_hasOppositeBeam = value; }
        }

        public double BeamSlopeAngle
        {
            get
            {
                // A BeamAligned plate reports zero here, because the plate already follows the
                // beam; Vertical and Horizontal report SlopeAngle.
                switch (PlateAlignment)
                {

                    case PlateDirection.Vertical:
                    case PlateDirection.Horizontal:
                        {
                            return SlopeAngle;
                        }
                    case PlateDirection.BeamAligned:
                        {
                            return 0;
                        }
                    default:
                        return 0;

                }
            }
        }



        public double Fy
        {
            get
            {
                return m_MEPlateConnectorData.Material.Fy;
            }
        }
        public double Fu
        {
            get
            {
                return m_MEPlateConnectorData.Material.Fu;
            }
        }


        /// <summary>
        /// Returns the string desription of the transverse stiffener shape
        /// </summary>
        public string TransStiffenerDescription
        {
            get
            {
                // Length, width and thickness come from the support-based transverse stiffener
                // record, which is rebuilt for each argument.
                return PlateTools.BuildPlateDescription(
                                    GetTransverseStiffenerInfo().BasicPlateInfo.Length,
                                    GetTransverseStiffenerInfo().BasicPlateInfo.Width,
                                    GetTransverseStiffenerInfo().BasicPlateInfo.Thickness);
            }
        }


        public double TransStiffenerLength
        {
            get
            {
                return GetTransverseStiffenerInfo().BasicPlateInfo.Length;
            }
        }


        /// <summary>
        /// Gets or sets the description tag
        /// </summary>
        public override string DesignTag
        {
            // Returns an empty string on every call.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets or sets the flange position of the beam
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get
            {
                return m_beamFlangePosition;
            }
            set
            {
                m_beamFlangePosition = value;
            }
        }

        /// <summary>
        /// Fixed at 2, matching the Ncol that UpdateOuterBolts sets.
        /// </summary>
        public int BoltColumns => 2;

        /// <summary>
        /// Passed as the second horizontal spacing only to the plain bolt drawing record built in
        /// GetBoltsInfo.
        /// </summary>
        public double SpaH2 { get; set; }
    }
}
