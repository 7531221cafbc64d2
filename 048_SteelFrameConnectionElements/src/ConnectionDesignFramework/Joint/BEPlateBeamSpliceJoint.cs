/*
 * Models a bolted end-plate splice between a right and a left beam, each of which can be
 * prismatic, tapered or haunched, or prismatic with one shared mini haunch. It turns the stored
 * member, plate, bolt and weld data into design-info objects, element reports, 3D scenes and DXF
 * views, recomputing each derived value on demand from the right beam, the plate data and
 * PlateBehaviour. PlateBehaviour picks the path: AS end-plate forms, NZS explicit outer row
 * counts, CSA bolt configurations with seismic variants, or a default path driven by the plate
 * type and alert-backed row counts. HasSymmetricalMembers decides whether the left side reuses the
 * right beam's data, and it throws for unlisted behaviours ordered after AISC_DG16. The
 * constructor creates the alert-wrapped thickness, edge distance, row counts and weld sizes that
 * m_boltsData and the weld data objects are built from. Setting BEPlateType rewrites the outer row
 * counts, so those counts should be set after the plate type.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using System;
using System.Collections.Generic;
using System.Collections;

using MathExtensions;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Connector;
using Bentley.Structural;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Definitions.DataReport;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Plates;
using System.Linq;
using XYZ = MathExtensions.XYZ.xyz;

namespace ConnectionDesignFramework.Joint
{
    // This class is used to define a Building Steel End Plate (BEP) beam splice joint
    public class BEPlateBeamSpliceJoint : SteelFrameJoint
    {
        #region Private Constants
        /// <summary>
        /// Keys for the optimizable values; the constructor gives each TValueAlert wrapper a
        /// different key from this list, together with POnChangeOptimizableValue as its change
        /// handler.
        /// </summary>
        const int ID_PLATE_THICKNESS = 0;
        const int ID_BEAM_TOP_FLANGE_WELDSIZE = 1;
        const int ID_BEAM_BOTTOM_FLANGE_WELDSIZE = 2;
        const int ID_BEAM_WEB_WELDSIZE = 3;
        const int ID_HAUNCH_FLANGE_WELDSIZE = 4;
        const int ID_HAUNCH_TO_BEAM_WELDSIZE = 5;
        const int ID_BOLTS_NROW_OUTER_TOP = 6;
        const int ID_BOLTS_NROW_OUTER_BOTTOM = 7;
        const int ID_BOLTS_NROW_INNER_TOP = 8;
        const int ID_BOLTS_NROW_INNER_TOP_FLUSHED = 9;
        const int ID_BOLTS_NROW_INNER_BOTTOM = 10;
        const int ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED = 11;
        const int ID_BOLTS_NROW_INNER_HAUNCH = 12;
        const int ID_BOLTS_NROW_OUTER_HAUNCH = 13;
        const int ID_BOLTS_HORIZONTAL_SPA = 14;
        const int ID_BOLTS_LEH = 15;
        const int ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED = 16;
        #endregion
        #region Private fields
        /// <summary>
        /// Right and left beam member data. The right beam is the reference: the slope is read from
        /// it, most plate geometry is derived from it, and with symmetrical members the left side
        /// reuses it.
        /// </summary>
        private RBeamMemberData m_leftBeam;
        private RBeamMemberData m_rightBeam;
        /// <summary>
        /// Read only by HasSymmetricalMembers, for the BS behaviour and for behaviours ordered
        /// before AISC_DG16.
        /// </summary>
        private bool m_isApex;
        /// <summary>
        /// Depth, length and section used when a side is Tapered; BeamLength and LeftBeamLength are
        /// also read from here for Prismatic and Haunched beams when drawing their constant-depth
        /// taper data.
        /// </summary>
        private RTaperedMemberData m_beamTaperedRight; //tappered beam
        private RTaperedMemberData m_beamTaperedLeft;//tappered beam
        /// <summary>
        /// Haunch geometry for each side, read when that side's member type is Haunched;
        /// ConsideredHaunchSection and the on-beam depth and length helpers fall back to
        /// m_miniHaunchData otherwise.
        /// </summary>
        private RHaunchMemberData m_beamHaunchedRight;//haunch of the beam
        private RHaunchMemberData m_beamHaunchedLeft;//haunch of the beam

        /// <summary>
        /// User flag only: GetIncludeTopWebGussetPlate also requires a flush top and more than one
        /// flushed inner top row before the gusset is drawn or reported.
        /// </summary>
        private bool m_includeTopWebGussetPlate;
        public RWebGussetPlateData m_topWebGussetPlate;
        /// <summary>
        /// User flag only: GetIncludeBottomWebGussetPlate also requires a flush bottom, a beam that
        /// is not haunched and more than one flushed inner bottom row.
        /// </summary>
        private bool m_includeBottomWebGussetPlate;
        public RWebGussetPlateData m_bottomWebGussetPlate;
        /// <summary>
        /// Checked by GetBeamFlangeStiffenersLocation and by the default drawing path; the AS, NZS
        /// and CSA paths decide stiffeners from their form, HasBeamStiffeners flag or bolt
        /// configuration instead.
        /// </summary>
        private bool m_includeBeamStiffener;
        private double m_beamStiffenerThickness;
        /// <summary>
        /// When true, a Prismatic beam counts as haunched and m_miniHaunchData supplies its depth,
        /// length and section; the same mini haunch serves both the right and the left side.
        /// </summary>
        private bool m_includeMiniHaunch;
        private RHaunchMemberData m_miniHaunchData;
        

        /// <summary>
        /// Plate material, type, alignment, behaviour, edge distances and flush extensions;
        /// Behaviour selects the design-code branch used by almost every geometry, bolt, weld and
        /// drawing helper below.
        /// </summary>
        public RMomentEndPlateData m_plateData;
        /// <summary>
        /// Plate thickness kept in an alert wrapper; the bolt length used for every bolt group is
        /// twice this value.
        /// </summary>
        private readonly TValueAlertDbl m_plateThickness;
        private readonly TValueAlertDbl m_plateLeH;
        private readonly TValueAlertInt m_nrowOuterTop;
        private readonly TValueAlertInt m_nrowOuterBottom;
        private readonly TValueAlertInt m_nrowInnerTop;
        private readonly TValueAlertInt m_nrowInnerBottom;
        private readonly TValueAlertInt m_nrowInnerTopFlushed;
        private readonly TValueAlertInt m_nrowInnerBottomFlushed;
        private readonly TValueAlertInt m_nrowHaunchInner;
        private readonly TValueAlertInt m_nrowHaunchInnerFlushed;
        private readonly TValueAlertInt m_nrowHaunchOuter;
        /// <summary>
        /// Bolt layout for the plate, built in the constructor from the row-count alerts and the
        /// horizontal spacing alert; it also holds the distances to flanges, vertical spacings and
        /// the outer row counts that UpdateOuterBolts rewrites.
        /// </summary>
        private RBoltGroupCollectionDataAlert m_boltsData;
        private readonly TValueAlertDbl m_boltsSpaH;
        /// <summary>
        /// Each weld is a data object wrapping a size alert created just before it in the
        /// constructor; the public size properties read and write through the data object rather
        /// than the alert field.
        /// </summary>
        private RWeldDataAlert m_topFlangeWeldData;
        private TValueAlertDbl m_topFlangeWeldSize;
        private RWeldDataAlert m_webWeldData;
        private TValueAlertDbl m_webWeldSize;
        private RWeldDataAlert m_bottomFlangeWeldData;
        private TValueAlertDbl m_bottomFlangeWeldSize;
        private RWeldDataAlert m_haunchFlangeWeldData;
        private TValueAlertDbl m_haunchFlangeWeldSize;
        private RWeldDataAlert m_haunchWebToBeamWeldData;
        private TValueAlertDbl m_haunchWebToBeamWeldSize;
        /// <summary>
        /// Flange positions passed to SectionIInfo whenever section info or section dimensions are
        /// built for that beam.
        /// </summary>
        private BuiltUpIFlangePosition m_rightBeamFlangePosition;
        private BuiltUpIFlangePosition m_leftBeamFlangePosition;


        #endregion
        #region Putted as Properties
        //Gets o sets the splice angle
        private double GetSlopeAngle()
        {
            // Both beams share one slope: the right beam's copy is returned and SetSlopeAngle
            // writes both, so the two stay equal as long as only that setter changes them.
            return m_rightBeam.SlopeAngle;
        }
        //Gets o sets the splice angle
        private void SetSlopeAngle(double Value)
        {
            m_rightBeam.SlopeAngle = Value;
            m_leftBeam.SlopeAngle = Value;
        }

        //Gets o sets the beam type
        private MemberSectionType GetBeamType()
        {
            return m_rightBeam.MemberType;
        }
        //Gets o sets the beam material
        private Material GetBeamMaterial()
        {
            return m_rightBeam.Material;
        }
        //Gets o sets the beam section
        private Section GetBeamSection()
        {
            return m_rightBeam.Section;
        }
        //Gets o sets the beam final depth
        private double GetBeamFinalDepth()
        {
            // The tapered getters and setters act on the right beam's tapered data; the left-beam
            // versions further down mirror them on m_beamTaperedLeft.
            return m_beamTaperedRight.FinalDepth;
        }
        //Gets o sets the beam initial depth
        private double GetBeamInitialDepth()
        {
            return m_beamTaperedRight.InitialDepth;

        }
        //Gets o sets the beam length
        private double GetBeamLength()
        {
            return m_beamTaperedRight.Length;
        }
        //Gets o sets the beam initial section
        private Section GetBeamSectionTapered()
        {
            return m_beamTaperedRight.Section;
        }
        //Gets o sets the haunch final depth
        private double GetHaunchFinalDepth()
        {
            // Right haunch values; they describe a full haunch only, the mini haunch has its own
            // accessors.
            return m_beamHaunchedRight.FinalDepth;
        }
        //Gets o sets the haunch initial depth
        private double GetHaunchInitialDepth()
        {
            return m_beamHaunchedRight.InitialDepth;
        }
        //Gets o sets the haunch length
        private double GetHaunchLength()
        {
            return m_beamHaunchedRight.Length;
        }
        //Gets o sets the haunch  section
        private Section GetHaunchSection()
        {
            return m_beamHaunchedRight.Section;
        }

        //** Left Beam

        //Gets o sets the beam type
        private MemberSectionType GetLeftBeamType()
        {
            return m_leftBeam.MemberType;
        }
        //Gets o sets the beam material
        private Material GetLeftBeamMaterial()
        {
            return m_leftBeam.Material;
        }
        //Gets o sets the beam section
        private Section GetLeftBeamSection()
        {
            return m_leftBeam.Section;
        }
        //Gets o sets the beam final depth
        private double GetLeftBeamFinalDepth()
        {
            return m_beamTaperedLeft.FinalDepth;
        }
        //Gets o sets the beam initial depth
        private double GetLeftBeamInitialDepth()
        {
            return m_beamTaperedLeft.InitialDepth;

        }
        //Gets o sets the beam length
        private double GetLeftBeamLength()
        {
            return m_beamTaperedLeft.Length;
        }
        //Gets o sets the beam initial section
        private Section GetLeftBeamSectionTapered()
        {
            return m_beamTaperedLeft.Section;
        }
        //Gets o sets the haunch final depth
        private double GetLeftHaunchFinalDepth()
        {
            return m_beamHaunchedLeft.FinalDepth;
        }
        //Gets o sets the haunch initial depth
        private double GetLeftHaunchInitialDepth()
        {
            return m_beamHaunchedLeft.InitialDepth;
        }
        //Gets o sets the haunch length
        private double GetLeftHaunchLength()
        {
            return m_beamHaunchedLeft.Length;
        }
        //Gets o sets the haunch  section
        private Section GetLeftHaunchSection()
        {
            return m_beamHaunchedLeft.Section;
        }


        //Mini haunch
        private double GetMiniHaunchInitialDepth()
        {
            // The mini haunch has no final depth of its own; its section, initial depth and length
            // are read by both the right and left helpers whenever their side is not Haunched and
            // IncludeMiniHaunch is set.
            return m_miniHaunchData.InitialDepth;
        }
        private double GetMiniHaunchLength()
        {
            return m_miniHaunchData.Length;
        }
        private Section GetMiniHaunchSection()
        {
            return m_miniHaunchData.Section;
        }
        private void SetMiniHaunchInitialDepth(double Value)
        {
            m_miniHaunchData.InitialDepth = Value;
        }
        private void SetMiniHaunchLength(double Value)
        {
            m_miniHaunchData.Length = Value;
        }
        private void SetMiniHaunchSection(Section Value)
        {
            m_miniHaunchData.Section = Value;
        }


        //Sets the beam type
        private void SetBeamType(MemberSectionType Value)
        {
            m_rightBeam.MemberType = Value;
        }

        //Sets the beam material
        private void SetBeamMaterial(Material Value)
        {
            m_rightBeam.Material = Value;
        }
        //Sets the beam section
        private void SetBeamSection(Section Value)
        {
            m_rightBeam.Section = Value;
        }
        //sets the beam final depth
        private void SetBeamFinalDepth(double Value)
        {
            m_beamTaperedRight.FinalDepth = Value;
        }
        //Sets the beam initial depth
        private void SetBeamInitialDepth(double Value)
        {
            m_beamTaperedRight.InitialDepth = Value;
        }
        //Sets the beam length
        private void SetBeamLength(double Value)
        {
            m_beamTaperedRight.Length = Value;
        }
        //Sets the beam initial section
        private void SetBeamSectionTapered(Section Value)
        {
            m_beamTaperedRight.Section = Value;
        }

        //Sets the haunch section
        private void SetHaunchSection(Section Value)
        {
            m_beamHaunchedRight.Section = Value;
        }
        //Sets the haunch final depth
        private void SetHaunchFinalDepth(double Value)
        {
            m_beamHaunchedRight.FinalDepth = Value;
        }
        //Sets the haunch initial depth
        private void SetHaunchInitialDepth(double Value)
        {
            m_beamHaunchedRight.InitialDepth = Value;
        }
        //Sets the haunch length
        private void SetHaunchLength(double Value)
        {
            m_beamHaunchedRight.Length = Value;
        }


        //Sets the left beam type
        private void SetLeftBeamType(MemberSectionType Value)
        {
            m_leftBeam.MemberType = Value;
        }

        //Sets the left beam material
        private void SetLeftBeamMaterial(Material Value)
        {
            m_leftBeam.Material = Value;
        }
        //Sets the left beam section
        private void SetLeftBeamSection(Section Value)
        {
            m_leftBeam.Section = Value;
        }
        //sets the left beam final depth
        private void SetLeftBeamFinalDepth(double Value)
        {
            m_beamTaperedLeft.FinalDepth = Value;
        }
        //Sets the left beam initial depth
        private void SetLeftBeamInitialDepth(double Value)
        {
            m_beamTaperedLeft.InitialDepth = Value;
        }
        //Sets the left beam length
        private void SetLeftBeamLength(double Value)
        {
            m_beamTaperedLeft.Length = Value;
        }
        //Sets the left beam initial section
        private void SetLeftBeamSectionTapered(Section Value)
        {
            m_beamTaperedLeft.Section = Value;
        }

        //Sets the left haunch section
        private void SetLeftHaunchSection(Section Value)
        {
            m_beamHaunchedLeft.Section = Value;
        }
        //Sets the left haunch final depth
        private void SetLeftHaunchFinalDepth(double Value)
        {
            m_beamHaunchedLeft.FinalDepth = Value;
        }
        //Sets the left haunch initial depth
        private void SetLeftHaunchInitialDepth(double Value)
        {
            m_beamHaunchedLeft.InitialDepth = Value;
        }
        //Sets the left haunch length
        private void SetLeftHaunchLength(double Value)
        {
            m_beamHaunchedLeft.Length = Value;
        }

        //Plate thickbess
        //Gets o sets the plate thickness
        private double GetPlateThickness()
        {
            // Reads the wrapped value; GetPlateDesignInfoGetRectangularPlateInfo passes the
            // wrapper itself to the design info instead.
            return m_plateThickness.Value;
        }


        //Sets the plate thickness
        private void SetPlateThickness(double Value)
        {
            // Writes into the wrapper built with ID_PLATE_THICKNESS and the change handler, which
            // is also the object handed to plate design info.
            m_plateThickness.Value = Value;
        }
        //Gets o sets the plate left edge distance
        private double GetPlateLeH()
        {
            return m_plateLeH.Value;

        }
        //Sets the plate left edge distance
        private void SetPlateLeH(double Value)
        {
            m_plateLeH.Value = Value;
        }


        //Bolt Supports

        //Gets o sets the bolts on the plate linked to the support
        private Bolt GetBoltsSupport()
        {
            // The bolt accessors below are thin views over m_boltsData, the single bolt layout
            // that GetBoltsInfo hands to both the right and the left drawing info.
            return m_boltsData.Bolts;
        }
        //Gets o sets the base bottom bolts distance
        private double GetInnerBottomBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerBottomDistToFlange;
        }
        //Gets o sets the number of bottom inner bolt rowss
        private int GetInnerBottomBoltRow()
        {
            return m_boltsData.InnerBottomNrow;
        }
        //Gets o sets the number of flushed bottom inner bolt rows
        private int GetInnerBottomBoltRowFlushed()
        {
            return m_boltsData.InnerBottomFlushedNrow;
        }
        //Gets or sets the vertical distance of the bottom inner bolts
        private double GetInnerBottomBoltSpaV()
        {
            return m_boltsData.InnerBottomSpaV;
        }
        //Gets o sets the base top bolts distance
        private double GetInnerTopBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerTopDistToFlange;
        }
        //Gets o sets the number of top inner bolt rows
        private int GetInnerTopBoltRow()
        {
            return m_boltsData.InnerTopNrow;
        }
        //Gets o sets the number of the flushed inner top bolt rows
        private int GetInnerTopBoltRowFlushed()
        {
            return m_boltsData.InnerTopFlushedNrow;
        }
        //Gets or sets the vertical distance of the top inner bolts
        private double GetInnerTopBoltSpaV()
        {
            return m_boltsData.InnerTopSpaV;
        }
        //Gets o sets the base bottom bolts distance
        private double GetOuterBottomBeamFlangeDistance()
        {
            return m_boltsData.OuterBottomDistToFlange;
        }
        //Gets o sets the base top bolts distance
        private double GetOuterTopBoltBeamFlangeDistance()
        {
            return m_boltsData.OuterTopDistToFlange;
        }
        //Gets o sets the bolt horizontal spacing between support bolts
        private double GetSupportSpaH()
        {
            return m_boltsData.HorizontalSpacing;
        }

        //Sets the bolts on the plate linked to the support
        private void SetBoltsSupport(Bolt Value)
        {
            m_boltsData.Bolts = Value;
        }
        //Sets the base bottom beam flange distance
        private void SetInnerBottomBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.InnerBottomDistToFlange = Value;
        }
        //Sets the number of bottom inner bolt rows
        private void SetInnerBottomBoltRow(int Value)
        {
            m_boltsData.InnerBottomNrow = Value;
        }
        //Sets the number of the flush bottom inner bolt rows
        private void SetInnerBottomBoltRowFlushed(int Value)
        {
            m_boltsData.InnerBottomFlushedNrow = Value;
        }
        //Sets the vertical spacing of the bottom inner bolts
        private void SetInnerBottomBoltSpaV(double Value)
        {
            m_boltsData.InnerBottomSpaV = Value;
        }


        private void SetInnerTopBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.InnerTopDistToFlange = Value;
        }
        private void SetOuterBottomBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterBottomDistToFlange = Value;
        }
        private void SetOuterTopBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterTopDistToFlange = Value;
        }

        //Sets the number of the top inner bolt rows
        private void SetInnerTopBoltRow(int Value)
        {
            m_boltsData.InnerTopNrow = Value;
        }
        //Sets the number of the flushed top inner bolt rows
        private void SetInnerTopBoltRowFlushed(int Value)
        {
            m_boltsData.InnerTopFlushedNrow = Value;
        }
        //Sets the vertical spacing of the top inner bolts
        private void SetInnerTopBoltSpaV(double Value)
        {
            m_boltsData.InnerTopSpaV = Value;
        }
        //Sets the bolt horizontal spacing between support bolts
        private void SetSupportSpaH(double Value)
        {
            m_boltsData.HorizontalSpacing = Value;
        }


        //beam weld

        //Gets o sets the welds type of the beam bottom flange to the support plate
        private double GetBeamBottomFlangeWeldSize()
        {
            // The beam weld accessors go through the weld data objects, which were built around
            // the size alerts in the constructor.
            return m_bottomFlangeWeldData.WeldSize;

        }
        //Gets o sets an auxiliar for referencing the bottom flange welding in the select of colsts
        private int GetBeamBottomFlangeWeldD()
        {
            // WeldD is kept on the same weld data object as the size, so each flange or web weld
            // has its own.
            return m_bottomFlangeWeldData.WeldD;
        }
        //Gets o sets the welds type of the beam top flange to the support plate
        private double GetBeamTopFlangeWeldSize()
        {
            return m_topFlangeWeldData.WeldSize;
        }
        //Gets o sets an auxiliar for referencing the top flange welding in the select of colsts
        private int GetBeamTopFlangeWeldD()
        {
            return m_topFlangeWeldData.WeldD;
        }
        //Gets o sets the welds type of the beam web to the support plate
        private double GetBeamWebWeldSize()
        {
            return m_webWeldData.WeldSize;
        }
        //Gets o sets an auxiliar for referencing the web weld in the select of colsts
        private int GetBeamWebWeldD()
        {
            return m_webWeldData.WeldD;
        }

        //Sets the welds type of the beam bottom flange to the support plate
        private void SetBeamBottomFlangeWeldSize(double Value)
        {
            m_bottomFlangeWeldData.WeldSize = Value;
        }
        //Sets an auxiliar for referencing the bottom flange welding in the select of colsts
        private void SetBeamBottomFlangeWeldD(int Value)
        {
            m_bottomFlangeWeldData.WeldD = Value;
        }
        //Sets the welds type of the beam top flange to the support plate
        private void SetBeamTopFlangeWeldSize(double Value)
        {
            m_topFlangeWeldData.WeldSize = Value;
        }
        //Sets an auxiliar for referencing the top flange welding in the select of colsts
        private void SetBeamTopFlangeWeldD(int Value)
        {
            m_topFlangeWeldData.WeldD = Value;
        }
        //Sets the welds type of the beam web to the support plate
        private void SetBeamWebWeldSize(double Value)
        {
            m_webWeldData.WeldSize = Value;
        }
        //Sets an auxiliar for referencing the web weld in the select of colsts
        private void SetBeamWebWeldD(int Value)
        {
            m_webWeldData.WeldD = Value;
        }

        //Haunch

        //Gets o sets the base outer beam flange distance
        private double GetOuterHaunchBoltBeamFlangeDistance()
        {
            // Haunch bolt and weld accessors; the haunch row counts are also read by
            // GetNrowInnerHaunch and HaunchedPlateDataReport.
            return m_boltsData.OuterHaunchDistToFlange;
        }
        //Gets o sets the base inner beam flange distance
        private double GetInnerHaunchBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerHaunchDistToFlange;
        }
        //Gets o sets the number of haunch bolt rows
        private int GetInnerHaunchBoltRow()
        {
            return m_boltsData.InnerHaunchNrow;
        }
        //Gets o sets the number of flushed haunch bolt rows
        private int GetInnerHaunchBoltRowFlushed()
        {
            return m_boltsData.InnerHaunchFlushedNrow;
        }
        //Gets or sets the vertical distance of the haunch inner bolts
        private double GetInnerHaunchBoltSpaV()
        {
            return m_boltsData.InnerHaunchSpaV;
        }
        //Gets o sets the welds type of the haunch flange to the support plate
        private double GetHaunchFlangeWeldSize()
        {
            return m_haunchFlangeWeldData.WeldSize;
        }
        //Gets o sets the welds type of the haunch web to the support plate
        private double GetHaunchToBeamWeldSize()
        {
            return m_haunchWebToBeamWeldData.WeldSize;
        }
        //Gets o sets an auxiliar for referencing the haunch weld in the select of colsts
        private int GetHaunchFlangeWeldD()
        {
            return m_haunchFlangeWeldData.WeldD;
        }
        //Gets o sets an auxiliar for referencing the haunch web weld in the select of colsts
        private int GetHaunchToBeamWeldD()
        {
            return m_haunchWebToBeamWeldData.WeldD;
        }

        //Sets the base beam flange distance
        private void SetOuterHaunchBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterHaunchDistToFlange = Value;
        }
        private void SetInnerHaunchBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.InnerHaunchDistToFlange = Value;
        }
        //Sets the number of haunch inner bolt rows
        private void SetInnerHaunchBoltRow(int Value)
        {
            m_boltsData.InnerHaunchNrow = Value;
        }
        //Sets the number of flushed haunch inner bolt rows
        private void SetInnerHaunchBoltRowFlushed(int Value)
        {
            m_boltsData.InnerHaunchFlushedNrow = Value;
        }
        //Sets the vertical distance of the haunch bolts
        private void SetInnerHaunchBoltSpaV(double Value)
        {
            m_boltsData.InnerHaunchSpaV = Value;
        }
        //Sets the welds type of the haunch flange to the support plate
        private void SetHaunchFlangeWeldSize(double Value)
        {
            m_haunchFlangeWeldData.WeldSize = Value;
        }
        //Sets an auxiliar for referencing the haunch flange weld in the select of colsts
        private void SetHaunchFlangeWeldD(int Value)
        {
            m_haunchFlangeWeldData.WeldD = Value;
        }
        //Sets the welds type of the haunch web to the support plate
        private void SetHaunchToBeamWeldSize(double Value)
        {
            m_haunchWebToBeamWeldData.WeldSize = Value;
        }
        //Sets an auxiliar for referencing the haunch weld in the select of colsts
        private void SetHaunchToBeamWeldD(int Value)
        {
            m_haunchWebToBeamWeldData.WeldD = Value;
        }
        #endregion
        #region Methods linked to properties
        /// <summary>
        /// True for a Haunched beam or for a Prismatic beam with the mini haunch included; a
        /// Tapered beam is never counted as haunched here, whatever IncludeMiniHaunch holds.
        /// </summary>
        public bool IsHaunched()
        {

            return (BeamType == MemberSectionType.Haunched) || (BeamType == MemberSectionType.Prismatic && m_includeMiniHaunch);
        }
        public bool IsLeftHaunched()
        {
            // Uses the converted left type, so with symmetrical members the right beam's type
            // decides whether the left side is haunched.
            return (GetLeftBeamTypeConverted() == MemberSectionType.Haunched) || (GetLeftBeamTypeConverted() == MemberSectionType.Prismatic && m_includeMiniHaunch);
        }
        private bool IsLeftTapered()
        {
            return (GetLeftBeamTypeConverted() == MemberSectionType.Tapered);
        }
        private bool IsTapered()
        {
            return (BeamType == MemberSectionType.Tapered);
        }
        private Section GetBeamSectionInfo()
        {
            // A tapered beam is represented by its tapered data's section, any other type by the
            // plain beam section.
            return IsTapered() ? m_beamTaperedRight.Section : BeamSection;

        }
        private Section GetLeftBeamSectionInfo()
        {
            return IsLeftTapered() ? m_beamTaperedLeft.Section : LeftBeamSection;

        }
        private double GetLeftBeamTopAlignmentToRightBeam(int Location)
        {
            // Location 1 selects the left beam and 2 the right, as throughout the drawing code;
            // any other value returns 0. The result is half that beam's depth.
            double aux = 0;
            if (Location == 1) //Left beam
                aux = GetLeftBeamInfo().d / 2;
            if (Location == 2) //Right beam
                aux = GetRightBeamInfo().d / 2;
            return aux;
        }
        private double GetAlignmentDifferencesBetweenBothBeams()
        {
            // Left half depth minus right half depth: a 600 deep left beam with a 500 deep right
            // beam gives 300 − 250 = 50, and equal depths give 0.
            return (GetLeftBeamTopAlignmentToRightBeam(1) - GetLeftBeamTopAlignmentToRightBeam(2));

        }

        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            // Symmetrical members take the variant that builds both sides from the right beam.
            return HasSymmetricalMembers() ? GetJointMembersDataToDrawSymmetricalMembers() : GetJointMembersDataToDrawRegularMembers();
        }
        private RDrawingBeamData GetPrismaticBeamDrawingData(Section Section, int Location, BuiltUpIFlangePosition MemberFlangePosition)
        {
            // Only the vertical offset depends on the location; the horizontal part is 0 and the
            // plate thickness fills the third slot.
            REccentricity beamEccentricity = new REccentricity(0, GetBeamVerticalEccentricity(Location), PlateThickness);
            // Drawing length is twice the deepest beam depth on the plates, so both members are
            // drawn equally long.
            return new RDrawingBeamData(CreateBeamSection(Section, MemberFlangePosition), beamEccentricity, GetBeamDrawingLength(), 0, SlopeAngle, 0, false, Location, PlateDirection.NotConsidered, MemberFlangePosition);
        }
        private double GetBeamVerticalEccentricity(int Location)
        {
            // Symmetrical members share one axis. Otherwise the offset is d_right / 2 − d_loc / 2:
            // 0 for the right beam and, for a 600 left with a 500 right, 250 − 300 = −50, which
            // makes offset + d / 2 the same for both beams.
            if (HasSymmetricalMembers())
                return 0.0;
            else
                return -GetLeftBeamTopAlignmentToRightBeam(Location) + GetRightBeamInfo().d / 2;
        }
        private RDrawingTaperedData GetBeamTaperedDrawingData()
        {
            if (new ArrayList { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(BeamType))
            {
                // Non-tapered beams are drawn as a constant-depth taper whose vertical depth is d
                // / cos(slope): d = 500 at a 10° slope gives 500 / 0.985 ≈ 507.7 at both ends.
                return new RDrawingTaperedData(BeamSection.d / MathEx.CosDeg(SlopeAngle), BeamSection.d / MathEx.CosDeg(SlopeAngle), BeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                // Tapered beams use their stored initial and final depths as given.
                return new RDrawingTaperedData(BeamInitialDepth, BeamFinalDepth, BeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
        }
        private RDrawingTaperedData GetLeftBeamTaperedDrawingData()
        {
            if (new ArrayList { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(LeftBeamType))
            {
                // Same rule as the right side but with the left section and length; the slope is
                // the shared SlopeAngle.
                return new RDrawingTaperedData(LeftBeamSection.d / MathEx.CosDeg(SlopeAngle), LeftBeamSection.d / MathEx.CosDeg(SlopeAngle), LeftBeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                return new RDrawingTaperedData(LeftBeamInitialDepth, LeftBeamFinalDepth, LeftBeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
        }
        private RDrawingHaunchData GetHaunchDrawingData()
        {
            // The section comes from ConsideredHaunchSection, so a mini haunch is drawn with its
            // own section; the haunch-to-beam weld size is the single value shared by both sides.
            return new RDrawingHaunchData(ConsideredHaunchSection(), HaunchToBeamWeldSize, GetHaunchTaperedDrawingData());
        }
        private RDrawingHaunchData GetLeftHaunchDrawingData()
        {
            return new RDrawingHaunchData(ConsideredLeftHaunchSection(), HaunchToBeamWeldSize, GetLeftHaunchTaperedDrawingData());
        }
        private RMomentEndPlateDrawingInfo GetLeftDrawingInfo()
        {
            // Plate outline from the left beam info, welds sized from the left section dimensions,
            // and the bolt layout shared with the right side.
            RMomentEndPlateDrawingInfo result = new RMomentEndPlateDrawingInfo(GetPlateDrawingInfo(GetLeftBeamInfo()), GetWeldsIInfo(GetLeftBeamSectionDimensions()), GetBoltsInfo());
            // Haunch welds and haunch geometry are attached only when the left side counts as
            // haunched.
            if (IsLeftHaunched())
            {
                result.AssignHaunchWeldDrawingInfo(GetHaunchWeldInfo(GetLeftHaunchDrawingData().Sectiontf, GetLeftHaunchDrawingData().Sectiontw));
                result.AssignHaunchDrawingInfoBasic(GetLeftHaunchDrawingData());
            }
            // Shifts the welds by twice the alignment difference with the opposite sign; with the
            // 600 / 500 example the shift is −100, and equal depths give 0.
            result.AssignWeldsVerticalEccentricity(-2 * GetAlignmentDifferencesBetweenBothBeams());
            return result;
        }
        private RMomentEndPlateDrawingInfo GetRightDrawingInfo()
        {
            RMomentEndPlateDrawingInfo result = new RMomentEndPlateDrawingInfo(GetPlateDrawingInfo(GetRightBeamInfo()), GetWeldsIInfo(GetRightBeamSectionDimensions()), GetBoltsInfo());
            // Same haunch attachment as the left side, keyed on the right beam.
            if (IsHaunched())
            {
                result.AssignHaunchWeldDrawingInfo(GetHaunchWeldInfo(GetHaunchDrawingData().Sectiontf, GetHaunchDrawingData().Sectiontw));
                result.AssignHaunchDrawingInfoBasic(GetHaunchDrawingData());
            }
            return result;
        }
        private double GetBeamDrawingLength()
        {
            // Twice the deepest beam depth: beams 500 and 600 deep are each drawn 1200 long.
            return GetMaxBeamDepthOnPlates() * 2;
        }
        private double GetHaunchDepthOnBeam()
        {
            // Haunched wins; any other type, Tapered included, returns the mini haunch depth when
            // the mini haunch is included and 0 when it is not.
            if (BeamType == MemberSectionType.Haunched)
                return HaunchInitialDepth;
            else if (!m_includeMiniHaunch)
                return 0.0;
            else
                return MiniHaunchInitialDepth;
        }
        private double GetLeftHaunchDepthOnBeam()
        {
            // Same precedence for the left side, keyed on LeftBeamType as stored.
            if (LeftBeamType == MemberSectionType.Haunched)
                return LeftHaunchInitialDepth;
            else if (!m_includeMiniHaunch)
                return 0.0;
            else
                return MiniHaunchInitialDepth;
        }
        private double GetHaunchLengthOnBeam()
        {
            // Length follows the same precedence as the depth: full haunch, then mini haunch, then
            // 0.
            if (BeamType == MemberSectionType.Haunched)
                return HaunchLength;
            else if (!m_includeMiniHaunch)
                return 0.0;
            else
                return MiniHaunchLength;
        }
        private double GetLeftHaunchLengthOnBeam()
        {
            if (LeftBeamType == MemberSectionType.Haunched)
                return LeftHaunchLength;
            else if (!m_includeMiniHaunch)
                return 0.0;
            else
                return MiniHaunchLength;

        }
        /// <summary>
        /// Solves (x² + y²)·c² + 2·y·tf·c + tf² − x² = 0 for c = cos θ, taking the larger root,
        /// with x = L·cos(slope) and y = −(D + L·sin(slope)). With tf = 0 it reduces to cos θ = x /
        /// √(x² + y²), the plain angle of the haunch line; a flange thickness lowers the angle.
        /// </summary>
        private double GetHaunchBottomFlangeAngle(double Depth, double Length, double tf)
        {

            // Example at slope 0, L = 1000, D = 300, tf = 20: x = 1000, y = −300, A = 1 090 000, B
            // = −12 000, C = −999 600, c ≈ 0.963 and θ ≈ 15.6°, against atan(300 / 1000) ≈ 16.7°
            // when tf = 0.
            double xDist = Length * MathEx.CosDeg(SlopeAngle);
            double yDist = -(Depth + Length * MathEx.SinDeg(SlopeAngle));
            double ya = tf;
            double A = System.Math.Pow(xDist, 2) + System.Math.Pow(yDist, 2);
            double B = 2 * yDist * ya;
            double C = System.Math.Pow(ya, 2) - System.Math.Pow(xDist, 2);
            // A negative delta, a zero A (zero length and depth) or a ratio outside [−1, 1] gives
            // NaN from Math.Sqrt or Math.Acos rather than an exception.
            double delta = System.Math.Pow(B, 2) - 4 * A * C;
            return MathEx.RadToDeg(System.Math.Acos((-B + System.Math.Sqrt(delta)) / (2 * A)));



        }
        private double GetRightHaunchBottomFlangeAngle()
        {

            // The right side passes GetHaunchFlangeDimension, which takes the bottom flange
            // thickness of an unsymmetrical haunch section.
            return GetHaunchBottomFlangeAngle(GetHaunchDepthOnBeam(), GetHaunchLengthOnBeam(), GetHaunchFlangeDimension());

        }
        private double GetLeftHaunchBottomFlangeAngle()
        {
            // The left side passes the thickness of the considered left haunch section.
            return GetHaunchBottomFlangeAngle(GetLeftHaunchDepthOnBeam(), GetLeftHaunchLengthOnBeam(), ConsideredLeftHaunchSection().tf);

        }
        //Auxiliar methods to be used by methods linked to properties
        private SectionIInfo CreateBeamSection(Section section, BuiltUpIFlangePosition beamFlangePosition)
        {
            return new SectionIInfo(section, beamFlangePosition);
        }
        private RBeamIInfo GetRightBeamInfo()
        {
            // A tapered beam reports its tapered section, its initial depth and the bottom-flange
            // slope from its tapered drawing data; other beams go through GetBeamTypeInfo, so a
            // Prismatic beam with a mini haunch is reported as Haunched.
            if (IsTapered())
                return new RBeamIInfo(CreateBeamSection(BeamSectionTapered, RightBeamFlangePosition), BeamMaterial, 0, SlopeAngle, GetBeamTaperedDrawingData().SlopeAngleBottomFlange, BeamInitialDepth);
            else
                return new RBeamIInfo(CreateBeamSection(BeamSection, RightBeamFlangePosition), BeamMaterial, GetBeamTypeInfo(), 0, SlopeAngle);
        }
        //Right Haunch
        private RHaunchInfo GetRightHaunchDesingInfo()
        {
            var hdd = GetHaunchDrawingData();
            // Every value comes from the haunch drawing data, so a mini haunch is described the
            // same way as a full haunch.
            return new RHaunchInfo(hdd.Sectiontf, hdd.Sectiontw, hdd.SectionBf, hdd.TaperInitialDepth, hdd.TaperMemberLength, hdd.TaperBotFlangeSlopeAngle, true);

        }

        //* Left Beam
        private RBeamIInfo GetLeftBeamInfo()
        {
            // Mirrors GetRightBeamInfo with the left section, material, flange position and
            // tapered data.
            if (IsLeftTapered())
                return new RBeamIInfo(CreateBeamSection(LeftBeamSectionTapered, LeftBeamFlangePosition), LeftBeamMaterial, 0, SlopeAngle, GetLeftBeamTaperedDrawingData().SlopeAngleBottomFlange, LeftBeamInitialDepth);
            else
                return new RBeamIInfo(CreateBeamSection(LeftBeamSection, LeftBeamFlangePosition), LeftBeamMaterial, LeftBeamType, 0, SlopeAngle);
        }
        //Left Haunch
        private RHaunchInfo GetLeftHaunchDesingInfo()
        {
            var hdd = GetLeftHaunchDrawingData();
            return new RHaunchInfo(hdd.Sectiontf, hdd.Sectiontw, hdd.SectionBf, hdd.TaperInitialDepth, hdd.TaperMemberLength, hdd.TaperBotFlangeSlopeAngle, true);

        }

        private REndPlateInfo GetPlateDesignInfo()
        {
            // Only plates that are not extended both ways pass their type and the top and bottom
            // flush extensions.
            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return new REndPlateInfo(GetPlateDesignInfoGetRectangularPlateInfo(), GetPlateDesignInfoGetBoltHoleInfo());
            }
            else
            {
                return new REndPlateInfo(GetPlateDesignInfoGetRectangularPlateInfo(), GetPlateDesignInfoGetBoltHoleInfo(), m_plateData.BEPType, m_plateData.FlushExtension, m_plateData.BottomFlushExtension);
            }
        }
        private RSupportBoltedDesignInfo GetSupportDesingInfo()
        {
            // The support is described by the right beam material and the plate width, together
            // with the horizontal spacing, vertical edge distance and hole data.
            return new RSupportBoltedDesignInfo(new RSupportInfo(BeamMaterial, GetPlateWidth()), SupportSpaH, PlateLeV, PlateHoleType, PlateVertSlot, false);
        }
        private RCroppedTriangleGeometryInfo GetBeamStiffenerInfo(double Angle, double StiffenerHeight)
        {
            // The stiffener base is height / tan 30°, about 1.732 × height: a 100 high stiffener
            // is 173.2 long. Its thickness is StiffenerThickness.
            return new RCroppedTriangleGeometryInfo(StiffenerHeight / MathEx.TanDeg(30), StiffenerHeight, m_beamStiffenerThickness, Angle, 0.3 * GlobalUnitSystem.Length.In);

        }
        private RCroppedTriangleGeometryInfo GetBeamBottomStiffenerInfo()
        {
            // The bottom stiffener takes the bottom flange angle negated, while the top one takes
            // +SlopeAngle.
            return GetBeamStiffenerInfo(-GetBeamBottomFlangeAngle(), GetBeamBottomStiffenerHeight());
        }
        private RCroppedTriangleGeometryInfo GetBeamTopStiffenerInfo()
        {
            // Height reaches the top plate edge: LeV + distance to flange + (rows − 1) × spacing,
            // so LeV 40, distance 50 and 2 rows at 80 give 170. With no outer rows the last term
            // subtracts one spacing.
            double StiffenerHeight = PlateLeV + m_boltsData.OuterTopDistToFlange + (m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV;
            return GetBeamStiffenerInfo(SlopeAngle, StiffenerHeight);
        }
        private RCroppedTriangleGeometryInfo GetLeftBeamBottomStiffenerInfo()
        {
            // The left bottom stiffener uses the left flange angle with the same height rule as
            // the right one.
            return GetBeamStiffenerInfo(-GetLeftBeamBottomFlangeAngle(), GetBeamBottomStiffenerHeight());
        }
        private RWeldsIInfo<RWeldInfoAlert> GetWeldsIInfoAlert(RSectionIDimensions BeamSection)
        {
            // Alert variants wrap the whole weld data objects rather than sizes sized against a
            // thickness.
            RWeldInfoAlert topFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_topFlangeWeldData);
            RWeldInfoAlert botFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_bottomFlangeWeldData);
            RWeldInfoAlert WebWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_webWeldData);

            return new RWeldsIInfo<RWeldInfoAlert>(BeamSection, topFlangeWeldInfo, botFlangeWeldInfo, WebWeldInfo);
        }
        private RWeldsIInfo<RWeldInfo> GetWeldsIInfo(RSectionIDimensions BeamSectionInfo)
        {
            // NZS, AS and CSA rebuild weld data from code-specific properties; every other
            // behaviour uses the stored weld data, each weld sized against the thickness of the
            // part it joins.
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.CSA:
                    return CreateWeldsIInfoAS_NZS(BeamSectionInfo);
                default:
                    RWeldInfo topFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, BeamSectionInfo.tftop);
                    RWeldInfo botFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, BeamSectionInfo.tfbot);
                    RWeldInfo WebWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, BeamSectionInfo.tw);

                    return new RWeldsIInfo<RWeldInfo>(BeamSectionInfo, topFlangeWeldInfo, botFlangeWeldInfo, WebWeldInfo);
            }
        }
        private RWeldsIInfo<RWeldInfo> CreateWeldsIInfoAS_NZS(RSectionIDimensions beamSectionInfo)
        {
            // NZS keeps separate top and bottom flange welds; AS and CSA use the single
            // FlangeWeld, FlangeWeldType and FlangeWeldSize for both flanges.
            RWeldData topFlangeWeldData = new RWeldData()
            {
                WeldType = (PlateBehaviour == MEPConnectionDesignType.NZS) ? BeamTopFlangeWeldType : FlangeWeldType,
                Weld = (PlateBehaviour == MEPConnectionDesignType.NZS) ? BeamTopFlangeWeld : FlangeWeld,
                WeldSize = (PlateBehaviour == MEPConnectionDesignType.NZS) ? BeamTopFlangeWeldSize : FlangeWeldSize
            };
            RWeldData botFlangeWeldData = new RWeldData()
            {
                WeldType = (PlateBehaviour == MEPConnectionDesignType.NZS) ? BeamBottomFlangeWeldType : FlangeWeldType,
                Weld = (PlateBehaviour == MEPConnectionDesignType.NZS) ? BeamBottomFlangeWeld : FlangeWeld,
                WeldSize = (PlateBehaviour == MEPConnectionDesignType.NZS) ? BeamBottomFlangeWeldSize : FlangeWeldSize
            };
            // The web weld takes BeamWebWeldType with the stored web weld and size under all three
            // codes.
            RWeldData webWeldData = new RWeldData()
            {
                WeldType = BeamWebWeldType,
                Weld = m_webWeldData.Weld,
                WeldSize = m_webWeldData.WeldSize
            };
            RWeldInfo topFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(topFlangeWeldData, beamSectionInfo.tftop);
            RWeldInfo botFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(botFlangeWeldData, beamSectionInfo.tfbot);
            RWeldInfo WebWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(webWeldData, beamSectionInfo.tw);

            return new RWeldsIInfo<RWeldInfo>(beamSectionInfo, topFlangeWeldInfo, botFlangeWeldInfo, WebWeldInfo);
        }
        private RBoltsISectionInfo GetBoltsInfoAlert()
        {
            // Built from alert-backed row groups, with bolt length 2 × plate thickness; haunch
            // groups are added only when IsHaunched, flagged true under BS.
            RBoltsISectionInfo BoltsInfo = new RBoltsISectionInfo(m_boltsData.Bolts, m_boltsSpaH, BoltColumns, PlateThickness * 2, GetBoltsInfoOuterTopBoltsAlert(), GetBoltsInfoInnerTopBoltsAlert(),
                GetBoltsInfoInnerBottomBoltsAlert(), GetBoltsInfoOuterBottomBoltsAlert());
            if (IsHaunched())
            {
                BoltsInfo.AssignHaunchBoltInfo(GetBoltsInfoInnerHaunchBoltsAlert(), GetBoltsInfoOuterHaunchBoltsAlert(), (PlateBehaviour == MEPConnectionDesignType.BS));
            }
            return BoltsInfo;
        }
        private BEPBoltConfiguration GetTopBoltConfiguration()
        {
            // Seismic provisions switch both the top and the bottom to the seismic configuration
            // set.
            return SeismicProvisions ? TopBoltConfigurationSeismic : TopBoltConfiguration;
        }
        private BEPBoltConfiguration GetBottomBoltConfiguration()
        {
            return SeismicProvisions ? BottomBoltConfigurationSeismic : BottomBoltConfiguration;
        }
        private void GetBoltGroupInfo(ExtendedEndPlateForms form, double sp1, double spo, double spi, double sp3, double boltLength, out RBoltGroupInfo outerGroup, out RBoltGroupInfo innerGroup)
        {
            // Maps an AS end-plate form to outer and inner row counts; outer rows use the sp1
            // spacing and spo flange distance, inner rows sp3 and spi. Unstiffened6Bolts gives 1
            // outer and 2 inner rows; an unlisted form throws ArgumentException.
            int nro = 0, nri = 0;
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                    nro = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    nri = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    nro = 1; nri = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    nro = 1; nri = 2;
                    break;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    nro = 2; nri = 2;
                    break;
                default:
                    throw new System.ArgumentException();
            }
            outerGroup = new RBoltGroupInfo(nro, sp1, spo, boltLength);
            innerGroup = new RBoltGroupInfo(nri, sp3, spi, boltLength);
        }
        private void GetSimpleBoltGroupInfo(int outerN, int innerN, double sp1, double spo, double spi, double sp3, double boltLength, out RBoltGroupInfo outerGroup, out RBoltGroupInfo innerGroup)
        {
            // Row counts are given directly, as the NZS path needs.
            outerGroup = new RBoltGroupInfo(outerN, sp1, spo, boltLength);
            innerGroup = new RBoltGroupInfo(innerN, sp3, spi, boltLength);
        }
        private void GetBoltGroupInfo(BEPBoltConfiguration config, double pb, double pfo, double pfi, double boltLength, out RBoltGroupInfo outerGroup, out RBoltGroupInfo innerGroup)
        {
            // Maps a CSA configuration to rows sharing one pitch pb, with pfo and pfi as outer and
            // inner flange distances. Unstiffened8Extended gives 1 outer and 3 inner rows;
            // Stiffened8Extended gives 2 and 2 under seismic provisions and 1 and 3 otherwise.
            int nro = 0, nri = 0;
            switch (config)
            {
                case BEPBoltConfiguration.Unstiffened2Flush: nri = 1; break;
                case BEPBoltConfiguration.Unstiffened4Flush: nri = 2; break;
                case BEPBoltConfiguration.Unstiffened4Extended: nro = 1; nri = 1; break;
                case BEPBoltConfiguration.Stiffened4Extended: nro = 1; nri = 1; break;
                case BEPBoltConfiguration.Unstiffened6Extended: nro = 1; nri = 2; break;
                case BEPBoltConfiguration.Unstiffened8Extended: nro = 1; nri = 3; break;
                case BEPBoltConfiguration.Stiffened8Extended:
                    {
                        if (SeismicProvisions)
                        {
                            nro = 2; nri = 2; break;
                        }
                        else
                        {
                            nro = 1; nri = 3; break;
                        }
                    }
                default:
                    throw new System.ArgumentException();
            }
            outerGroup = new RBoltGroupInfo(nro, pb, pfo, boltLength);
            innerGroup = new RBoltGroupInfo(nri, pb, pfi, boltLength);
        }
        private MomentEndPlateBoltsDrawingInfo CreateBoltsInfoFromForm(bool fromOutFace = false)
        {
            // RBeamIInfo is a nullable value here, filled only for the outer-face case, where its
            // flange thicknesses are subtracted from the inner distances.
            RBeamIInfo? rBeamIinfo = null;
            RBoltGroupInfo outerGroupTop = new RBoltGroupInfo();
            RBoltGroupInfo innerGroupTop = new RBoltGroupInfo();
            RBoltGroupInfo outerGroupBottom = new RBoltGroupInfo();
            RBoltGroupInfo innerGroupBottom = new RBoltGroupInfo();

            if (fromOutFace)
                rBeamIinfo = GetRightBeamInfo();

            // Only AS, NZS and CSA are handled, and GetBoltsInfo calls in only for those; any
            // other behaviour throws ArgumentException.
            switch (m_plateData.Behaviour)
            {
                case MEPConnectionDesignType.AS:
                    GetBoltGroupInfo(ExtendedEndPlateFormTop, OuterTopBoltSpaV, OuterTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance,
                        InnerTopBoltSpaV, BoltLength(), out outerGroupTop, out innerGroupTop);
                    GetBoltGroupInfo(ExtendedEndPlateFormBottom, OuterBottomBoltSpaV, OuterBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance,
                        InnerBottomBoltSpaV, BoltLength(), out outerGroupBottom, out innerGroupBottom);
                    break;
                case MEPConnectionDesignType.NZS:
                    // Without beam info the subtraction is 0; with it, an inner top distance of 60
                    // and a 16 top flange leave 44 measured from the outer face.
                    double flangeWeldTopThickness = rBeamIinfo.HasValue ? rBeamIinfo.Value.tftop : 0.0;
                    double flangeWeldBottomThickness = rBeamIinfo.HasValue ? rBeamIinfo.Value.tfbot : 0.0;
                    GetSimpleBoltGroupInfo(OuterTopBoltsNro, InnerTopBoltRow, OuterTopBoltSpaV, OuterTopBoltBeamFlangeDistance,
                        InnerTopBoltBeamFlangeDistance - flangeWeldTopThickness, InnerTopBoltSpaV, BoltLength(), out outerGroupTop, out innerGroupTop);
                    GetSimpleBoltGroupInfo(OuterBottomBoltsNro, InnerBottomBoltRow, OuterBottomBoltSpaV, OuterBottomBoltBeamFlangeDistance,
                        InnerBottomBoltBeamFlangeDistance - flangeWeldBottomThickness, InnerBottomBoltSpaV, BoltLength(), out outerGroupBottom, out innerGroupBottom);
                    break;
                case MEPConnectionDesignType.CSA:
                    GetBoltGroupInfo(GetTopBoltConfiguration(), TopBoltSpaV, OuterTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance,
                        BoltLength(), out outerGroupTop, out innerGroupTop);
                    GetBoltGroupInfo(GetBottomBoltConfiguration(), BottomBoltSpaV, OuterBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance,
                        BoltLength(), out outerGroupBottom, out innerGroupBottom);
                    break;
                default:
                    throw new System.ArgumentException();
            }
            // For a Haunched beam the bottom groups move into the haunch slots and the regular
            // bottom slots get empty groups; a mini-haunched Prismatic beam keeps them as regular
            // bottom groups.
            if (BeamType == MemberSectionType.Haunched)
            {
                RBoltGroupInfo outerGroup = RBoltGroupInfo.Empty;
                RBoltGroupInfo innerGroup = RBoltGroupInfo.Empty;
                // Constructor order is outer top, inner top, inner bottom, outer bottom, so
                // innerGroup comes before outerGroup here; AssignHaunchBoltInfo likewise takes
                // inner then outer.
                MomentEndPlateBoltsDrawingInfo result = new MomentEndPlateBoltsDrawingInfo(BoltsSupport, SupportSpaH, SupportSpaH2, BoltLength(), outerGroupTop,
                    innerGroupTop, innerGroup, outerGroup, BoltColumns);
                result.AssignHaunchBoltInfo(innerGroupBottom, outerGroupBottom, false);
                return result;
            }
            else
            {
                return new MomentEndPlateBoltsDrawingInfo(BoltsSupport, SupportSpaH, SupportSpaH2, BoltLength(), outerGroupTop, innerGroupTop, innerGroupBottom, outerGroupBottom, BoltColumns);
            }
        }
        private double BoltLength()
        {
            // Twice the plate thickness: a 20 plate gives 40.
            return PlateThickness * 2;
        }
        private MomentEndPlateBoltsDrawingInfo GetBoltsInfo()
        {
            // AS and CSA use the form or configuration path and NZS the same with flange-thickness
            // offsets; every other behaviour builds groups from the alert-backed row counts and
            // adds haunch groups when IsHaunched.
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.CSA:
                    return CreateBoltsInfoFromForm();
                case MEPConnectionDesignType.NZS:
                    return CreateBoltsInfoFromForm(fromOutFace: true);
                default:
                    MomentEndPlateBoltsDrawingInfo BoltsInfo = new MomentEndPlateBoltsDrawingInfo(m_boltsData.Bolts, m_boltsSpaH.Value, SupportSpaH2, BoltLength(), GetBoltsInfoOuterTopBolts(), GetBoltsInfoInnerTopBolts(),
                    GetBoltsInfoInnerBottomBolts(), GetBoltsInfoOuterBottomBolts(), BoltColumns);
                    if (IsHaunched())
                    {
                        BoltsInfo.AssignHaunchBoltInfo(GetBoltsInfoInnerHaunchBolts(), GetBoltsInfoOuterHaunchBolts(), (PlateBehaviour == MEPConnectionDesignType.BS));
                    }
                    return BoltsInfo;
            }
        }
        private TValueAlertInt GetNrowInnerTop()
        {
            // The flushed counter is used only under AISC_DG16 when the top of the plate is flush,
            // that is for Flush and ExtendedBottom plates.
            return (IsTopPlateFlushed() && m_plateData.Behaviour == MEPConnectionDesignType.AISC_DG16) ? m_nrowInnerTopFlushed : m_nrowInnerTop;
        }
        private TValueAlertInt GetNrowInnerBottom()
        {
            // Same rule for the bottom, whose flush cases are Flush and ExtendedTop plates.
            return (IsBottomPlateFlushed() && m_plateData.Behaviour == MEPConnectionDesignType.AISC_DG16) ? m_nrowInnerBottomFlushed : m_nrowInnerBottom;
        }
        private TValueAlertInt GetNrowInnerHaunch()
        {
            // Haunch rows follow the bottom flush condition, so a Flush or ExtendedTop plate under
            // AISC_DG16 uses the flushed haunch counter.
            return (IsBottomPlateFlushed() && m_plateData.Behaviour == MEPConnectionDesignType.AISC_DG16) ? m_nrowHaunchInnerFlushed : m_nrowHaunchInner;
        }
        private RWeldsHaunchInfo<RWeldInfo> GetHaunchWeldInfo(double FlangeThicknes, double WebThickness)
        {
            // Same split as GetWeldsIInfo: code-specific welds for NZS, AS and CSA, stored haunch
            // weld data otherwise.
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.CSA:
                    return CreateHauchWeldInfoAS(FlangeThicknes, WebThickness);
                default:
                    RWeldInfo haunchFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchFlangeWeldData, FlangeThicknes);
                    RWeldInfo haunchWebWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchWebToBeamWeldData, WebThickness);
                    return new RWeldsHaunchInfo<RWeldInfo>(haunchFlangeWeldInfo, haunchWebWeldInfo);
            }
        }
        private RWeldsHaunchInfo<RWeldInfo> CreateHauchWeldInfoAS(double flangeThicknes, double webThickness)
        {


            // NZS keeps the haunch flange weld; AS and CSA reuse the shared flange weld. The web
            // weld type is BeamWebWeldType in every case, while its weld and size come from the
            // haunch-to-beam weld only under NZS.
            RWeldData haunchFlangeWeldData = new RWeldData()
            {
                WeldType = (PlateBehaviour == MEPConnectionDesignType.NZS) ? HaunchFlangeWeldType : FlangeWeldType,
                Weld = (PlateBehaviour == MEPConnectionDesignType.NZS) ? HaunchFlangeWeld : FlangeWeld,
                WeldSize = (PlateBehaviour == MEPConnectionDesignType.NZS) ? HaunchFlangeWeldSize : FlangeWeldSize
            };
            RWeldData haunchWebWeldData = new RWeldData()
            {
                WeldType = BeamWebWeldType,
                Weld = (PlateBehaviour == MEPConnectionDesignType.NZS) ? HaunchToBeamWeld : m_webWeldData.Weld,
                WeldSize = (PlateBehaviour == MEPConnectionDesignType.NZS) ? HaunchToBeamWeldSize : m_webWeldData.WeldSize
            };
            RWeldInfo haunchFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(haunchFlangeWeldData, flangeThicknes);
            RWeldInfo haunchWebWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(haunchWebWeldData, webThickness);
            return new RWeldsHaunchInfo<RWeldInfo>(haunchFlangeWeldInfo, haunchWebWeldInfo);
        }
        private RWeldsHaunchInfo<RWeldInfoAlert> GetHaunchWeldInfoAlert()
        {
            RWeldInfoAlert haunchFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_haunchFlangeWeldData);
            RWeldInfoAlert haunchWebWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_haunchWebToBeamWeldData);
            return new RWeldsHaunchInfo<RWeldInfoAlert>(haunchFlangeWeldInfo, haunchWebWeldInfo);
        }

        private RPlateDrawingInfo GetPlateDrawingInfo(RBeamIInfo BeamInfo)
        {
            // Plate height and width are those of the whole plate and so are the same for both
            // sides; the section and member type come from the given beam.
            RPlateDrawingInfo PlateDrawingInfo = new RPlateDrawingInfo(
                BeamInfo.Section,
                GetPlateHeight(),
                GetPlateWidth(),
                PlateThickness,
                GetPlateLengthBelowBeamFlange(),
                0,SlopeAngle,
                BuiltUpIFlangePosition.TopFlange,
                BeamInfo.BeamType,
                PlateDirection.NotConsidered);
            // Tapered beams add their projected depth and bottom-flange slope.
            if (BeamInfo.BeamType == MemberSectionType.Tapered)
                PlateDrawingInfo.AssignTaperedInfo(BeamInfo.ProjectedDepth, BeamInfo.SlopeAngleBottomFlange);
            return PlateDrawingInfo;
        }
        private RDataReportHaunch HaunchDataReport()
        {
            // Depth and length come from the on-beam helpers, so a mini haunch is reported with
            // its own depth and length next to the full haunch's section name and final depth.
            return new RDataReportHaunch(HaunchSection.Name, GetHaunchDepthOnBeam(), HaunchFinalDepth, GetHaunchLengthOnBeam());
        }
        private RDataReportHaunch LeftHaunchDataReport()
        {
            // Symmetrical members report the right haunch for the left side.
            if (HasSymmetricalMembers())
                return HaunchDataReport();
            else
                return new RDataReportHaunch(LeftHaunchSection.Name, GetLeftHaunchDepthOnBeam(), LeftHaunchFinalDepth, GetLeftHaunchLengthOnBeam());
        }
        private RDataReportTapered LeftTaperDataReport()
        {
            // Symmetrical members report the right taper for the left side.
            if (HasSymmetricalMembers())
                return TaperDataReport();
            else
                return new RDataReportTapered(LeftBeamInitialDepth, LeftBeamFinalDepth, LeftBeamLength, TaperedAlignment.OuterFlange);
        }
        private RDataReportTapered TaperDataReport()
        {
            return new RDataReportTapered(BeamInitialDepth, BeamFinalDepth, BeamLength, TaperedAlignment.OuterFlange);
        }
        private RDataReportBeam RightBeamDataReport()
        {
            // The last argument is the location, 2 for the right beam and 1 for the left, matching
            // the drawing data.
            return new RDataReportBeam(BeamSection.Name, BeamMaterial.Name, SlopeAngle, 0, 0, 0, 2);
        }
        private RDataReportBeam LeftBeamDataReport()
        {
            // Symmetrical members reuse the right section and material for the left report.
            if (HasSymmetricalMembers())
                return new RDataReportBeam(BeamSection.Name, BeamMaterial.Name, SlopeAngle, 0, 0, 0, 1);
            else
                return new RDataReportBeam(LeftBeamSection.Name, LeftBeamMaterial.Name, SlopeAngle, 0, 0, 0, 1);
        }
        private RDataReportMEPlate PlateDataReport()
        {
            return new RDataReportMEPlate(m_plateData.Material,
                m_plateData.BEPType, m_plateData.Alignment,
                m_plateData.Behaviour,
                GetPlateWidth(),
                PlateThickness,
                m_plateData.LeV,
                PlateLeH,
                m_plateData.FlushExtension,
                m_plateData.BottomFlushExtension,
                m_plateData.ConnectionPlateThickness);
        }
        private RDataReportBolts BoltsDataReport()
        {
            return new RDataReportBolts(m_boltsData);
        }

        private RDataReportWelds WeldsDataReport()
        {
            return new RDataReportWelds(BeamTopFlangeWeldSize, BeamBottomFlangeWeldSize, BeamWebWeldSize);
        }
        private RDataReportHaunchedPlate HaunchedPlateDataReport()
        {
            // Inner haunch rows are reported as the bottom group and outer haunch rows as the top
            // group, both with bolt length 2 × plate thickness.
            RBoltGroupInfo bottomBolts = new RBoltGroupInfo(m_boltsData.InnerHaunchNrow, m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange, BoltLength());
            RBoltGroupInfo topBolts = new RBoltGroupInfo(m_boltsData.OuterHaunchNrow, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange, BoltLength());
            return new RDataReportHaunchedPlate(bottomBolts, topBolts, HaunchFlangeWeldSize, HaunchToBeamWeldSize);
        }
        private BeamFlangeStiffenerLocation GetBeamFlangeStiffenersLocation(bool IsHaunchedBeam)
        {
            // Without the stiffener flag, or on a Flush plate, there is no flange stiffener.
            if (!m_includeBeamStiffener || m_plateData.BEPType == ExtendedPlateConfiguration.Flush)
                return SteelFrameConnectionElements.BeamFlangeStiffenerLocation.None;
            switch (m_plateData.BEPType)
            {
                // An extended-both plate gets top and bottom stiffeners, but a haunched beam gets
                // only the top one; an extended-bottom plate on a haunched beam gets none.
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return IsHaunchedBeam ? SteelFrameConnectionElements.BeamFlangeStiffenerLocation.Top : SteelFrameConnectionElements.BeamFlangeStiffenerLocation.Both;
                case ExtendedPlateConfiguration.ExtendedTop:
                    return SteelFrameConnectionElements.BeamFlangeStiffenerLocation.Top;
                case ExtendedPlateConfiguration.ExtendedBottom:
                    return IsHaunchedBeam ? SteelFrameConnectionElements.BeamFlangeStiffenerLocation.None : SteelFrameConnectionElements.BeamFlangeStiffenerLocation.Bottom;
                default:
                    return SteelFrameConnectionElements.BeamFlangeStiffenerLocation.None;
            }
        }
        private double GetLeftBeamBottomFlangeAngle()
        {
            // Only tapered beams have their own bottom-flange slope; other types use SlopeAngle.
            if (IsLeftTapered())
                return GetLeftBeamTaperedDrawingData().SlopeAngleBottomFlange;
            else
                return SlopeAngle;

        }
        private double GetBeamBottomFlangeAngle()
        {
            if (IsTapered())
                return GetBeamTaperedDrawingData().SlopeAngleBottomFlange;
            else
                return SlopeAngle;

        }
        private MemberSectionType GetLeftBeamTypeConverted()
        {
            // With symmetrical members the right beam's type stands in for the left.
            return HasSymmetricalMembers() ? m_rightBeam.MemberType : m_leftBeam.MemberType;
        }
        public bool HasSymmetricalMembers()
        {
            // BS follows the apex flag; AISC_DG16, AS, NZS and CSA treat both beams as one; other
            // values ordered before AISC_DG16 follow the apex flag, and those after it throw
            // ArgumentException, which then surfaces through every left-side, report and drawing
            // helper that calls this.
            switch (m_plateData.Behaviour)
            {
                case MEPConnectionDesignType.BS:
                    return m_isApex;
                case MEPConnectionDesignType.AISC_DG16:
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.CSA:
                    return true;
                default:
                    if (m_plateData.Behaviour < MEPConnectionDesignType.AISC_DG16)
                        return m_isApex;
                    throw new System.ArgumentException();
            }
        }

        private double GetMaxBeamDepthOnPlates()
        {
            // Symmetrical members skip the left beam; otherwise the deeper of the two beams is
            // used.
            return HasSymmetricalMembers() ? GetRightBeamInfo().d : Math.Max(GetRightBeamInfo().d, GetLeftBeamInfo().d);
        }
        private double GetCalculatedHaunchFinalDepth()
        {
            // The final depth is at least the flange thickness measured vertically: tf 20 on a
            // flange at 15.6° gives 20 / 0.963 ≈ 20.8.
            return Math.Max(HaunchFinalDepth, ConsideredHaunchSection().tf / MathEx.CosDeg(GetHaunchTaperedDrawingData().SlopeAngleBottomFlange));
        }
        private double GetCalculatedLeftHaunchFinalDepth()
        {
            return Math.Max(LeftHaunchFinalDepth, ConsideredLeftHaunchSection().tf / MathEx.CosDeg(GetLeftHaunchTaperedDrawingData().SlopeAngleBottomFlange));
        }
        private Section ConsideredHaunchSection()
        {
            // A Haunched beam uses its haunch section; any other type uses the mini haunch
            // section.
            return (BeamType == MemberSectionType.Haunched) ? HaunchSection : MiniHaunchSection;
        }
        private Section ConsideredLeftHaunchSection()
        {
            return (LeftBeamType == MemberSectionType.Haunched) ? LeftHaunchSection : MiniHaunchSection;
        }
        private RDrawingTaperedData GetHaunchTaperedDrawingData()
        {
            // The haunch is drawn as a taper from the on-beam depth to the corrected final depth
            // over the on-beam length.
            return new RDrawingTaperedData(GetHaunchDepthOnBeam(), GetHaunchTaperedDrawingDataGetFinalDepth(), GetHaunchLengthOnBeam(), SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }
        private RDrawingTaperedData GetLeftHaunchTaperedDrawingData()
        {
            return new RDrawingTaperedData(GetLeftHaunchDepthOnBeam(), GetLeftHaunchTaperedDrawingDataGetFinalDepth(), GetLeftHaunchLengthOnBeam(), SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }
        private MemberSectionType GetBeamTypeInfo()
        {
            // A Prismatic beam with the mini haunch is reported as Haunched; every other case
            // returns the stored type.
            if (BeamType == MemberSectionType.Prismatic && m_includeMiniHaunch)
            {
                return MemberSectionType.Haunched;
            }
            else
            {
                return BeamType;
            }
        }

        private void SetBEPlateType(ExtendedPlateConfiguration Value)
        {
            // Changing the plate type resets the outer row counts through UpdateOuterBolts,
            // overwriting counts set before it.
            m_plateData.BEPType = Value;
            UpdateOuterBolts();
        }
        private double GetPlateWidth()
        {
            // Width is the horizontal spacing plus two edge distances, plus two SupportSpaH2 for 4
            // bolt columns: spacing 140 and edge 40 give 220, or 420 with SupportSpaH2 = 100.
            return (BoltColumns == 4) ? m_boltsData.HorizontalSpacing + 2 * PlateLeH + 2 * SupportSpaH2 : m_boltsData.HorizontalSpacing + 2 * PlateLeH;
        }
        private double GetPlateHeight()
        {
            // Height is the right beam's projected depth plus the extensions above and below:
            // 507.7 + 90 + 90 = 687.7 for a 500 beam at 10° with 90 extensions.
            return GetRightBeamInfo().ProjectedDepth + GetPlateLengthAboveBeamFlange() + GetPlateLengthBelowBeamFlange();
        }
        private double GetPlateLengthAboveBeamFlange()
        {
            // Each code computes the extension above the top flange its own way; the default path
            // uses the plate type and m_boltsData.
            switch (m_plateData.Behaviour)
            {
                case MEPConnectionDesignType.AS:
                    return GetPlateLengthAboveBeamFlangeFromForm();
                case MEPConnectionDesignType.NZS:
                    return GetPlateLengthAboveBeamFlangeFromNro();
                case MEPConnectionDesignType.CSA:
                    return GetPlateLengthAboveBeamFlangeFromConfig();
                default:
                    return GetPlateLengthAboveBeamFlangeDefault();
            }
        }
        private double GetPlateLengthBelowBeamFlange()
        {
            // Same code split for the extension below, which also includes any haunch depth.
            switch (m_plateData.Behaviour)
            {
                case MEPConnectionDesignType.AS:
                    return GetPlateLengthBelowBeamFlangeFromForm();
                case MEPConnectionDesignType.NZS:
                    return GetPlateLengthBelowBeamFlangeFromNro();
                case MEPConnectionDesignType.CSA:
                    return GetPlateLengthBelowBeamFlangeFromConfig();
                default:
                    return GetPlateLengthBelowBeamFlangeDefault();
            }
        }
        private double GetPlateLengthAboveBeamFlangeFromForm()
        {
            // Forms with one outer row reach LeV past the outer bolt, 8-bolt forms add one more
            // outer spacing, and the 2-bolt inner form has no outer rows and uses the flush edge.
            // With LeV 40, distance 50 and spacing 80 that is 90 or 170.
            switch (ExtendedEndPlateFormTop)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return PlateLeV + OuterTopBoltBeamFlangeDistance;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return GetFlushLeV();
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return PlateLeV + OuterTopBoltBeamFlangeDistance + OuterTopBoltSpaV;
                default:
                    throw new System.ArgumentException();
            }
        }
        private double GetPlateLengthAboveBeamFlangeFromConfig()
        {
            // Stiffened8Extended adds a pitch only under seismic provisions, matching the 2 outer
            // rows GetBoltGroupInfo gives it there.
            switch (GetTopBoltConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                    return GetFlushLeV();
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return PlateLeV + OuterTopBoltBeamFlangeDistance;
                case BEPBoltConfiguration.Stiffened8Extended:
                    double topBoltSpaV = SeismicProvisions ? TopBoltSpaV : 0;
                    return PlateLeV + OuterTopBoltBeamFlangeDistance + topBoltSpaV;
                default:
                    throw new System.ArgumentException();
            }
        }
        private double GetPlateLengthAboveBeamFlangeFromNro()
        {
            // NZS takes the outer row count directly: 0 rows gives a flush edge sized from the top
            // flange weld, otherwise LeV + distance + (n − 1) × spacing.
            if (OuterTopBoltsNro == 0)
            {
                return GetFlushLeV(m_topFlangeWeldData.WeldSize, m_topFlangeWeldData.WeldType);
            }
            else
            {
                return PlateLeV + OuterTopBoltBeamFlangeDistance + OuterTopBoltSpaV * (OuterTopBoltsNro - 1);
            }
        }
        private double GetFlushLeV()
        {
            // Full-penetration flange welds get 10 mm; other welds get the larger of 10 mm and
            // size + 6 mm, so a 3 mm weld gives 10 mm and an 8 mm weld 14 mm. This overload reads
            // the shared FlangeWeld settings.
            if (FlangeWeldType == WeldTypeDraw.FullPenetration)
            {
                return 10 * GlobalUnitSystem.Length.mm;
            }
            else
            {
                return Math.Max(10 * GlobalUnitSystem.Length.mm, FlangeWeldSize + 6 * GlobalUnitSystem.Length.mm);
            }
        }
        private double GetPlateLengthBelowBeamFlangeFromForm()
        {
            // Only a Haunched beam adds its initial depth below the flange; a mini haunch adds
            // nothing here.
            double haunchDepth = BeamType == MemberSectionType.Haunched ? HaunchInitialDepth : 0;
            switch (ExtendedEndPlateFormBottom)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return haunchDepth + PlateLeV + OuterBottomBoltBeamFlangeDistance;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return haunchDepth + GetFlushLeV();
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return haunchDepth + PlateLeV + OuterBottomBoltBeamFlangeDistance + OuterBottomBoltSpaV;
                default:
                    throw new System.ArgumentException();
            }
        }
        private double GetPlateLengthBelowBeamFlangeFromConfig()
        {
            double haunchDepth = BeamType == MemberSectionType.Haunched ? HaunchInitialDepth : 0;
            switch (GetBottomBoltConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                    return haunchDepth + GetFlushLeV();
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return haunchDepth + PlateLeV + OuterBottomBoltBeamFlangeDistance;
                case BEPBoltConfiguration.Stiffened8Extended:
                    double botBoltSpaV = SeismicProvisions ? BottomBoltSpaV : 0;
                    return haunchDepth + PlateLeV + OuterBottomBoltBeamFlangeDistance + botBoltSpaV;
                default:
                    throw new System.ArgumentException();
            }
        }
        private double GetPlateLengthBelowBeamFlangeFromNro()
        {
            double haunchDepth = BeamType == MemberSectionType.Haunched ? HaunchInitialDepth : 0;
            // With no outer bottom rows the flush edge is sized from the haunch flange weld on a
            // haunched right beam and from the bottom flange weld otherwise.
            if (OuterBottomBoltsNro == 0)
            {

                WeldTypeDraw weldTypeDraw;
                double weldSize;
                if (m_rightBeam.MemberType == MemberSectionType.Haunched)
                {
                    weldTypeDraw = m_haunchFlangeWeldData.WeldType;
                    weldSize = m_haunchFlangeWeldData.WeldSize;
                }
                else
                {
                    weldTypeDraw = m_bottomFlangeWeldData.WeldType;
                    weldSize = m_bottomFlangeWeldData.WeldSize;
                }
                return haunchDepth + GetFlushLeV(weldSize, weldTypeDraw);
            }
            else
            {
                return haunchDepth + PlateLeV + OuterBottomBoltBeamFlangeDistance + OuterBottomBoltSpaV * (OuterBottomBoltsNro - 1);
            }
        }
        private double GetPlateLengthAboveBeamFlangeDefault()
        {
            // Default path: an extended top runs LeV + (rows − 1) × spacing + flange distance;
            // otherwise FlushExtension alone is the extension.
            if (new ArrayList { ExtendedPlateConfiguration.ExtendedTop, ExtendedPlateConfiguration.ExtendedBoth }.Contains(m_plateData.BEPType))
            {
                return m_plateData.LeV + (m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV + m_boltsData.OuterTopDistToFlange;
            }
            else
            {
                return m_plateData.FlushExtension;
            }
        }
        /// <summary>
        /// Same rule as the other GetFlushLeV overload, but with the weld size and type supplied by
        /// the caller.
        /// </summary>
        private double GetFlushLeV(double weldSize, WeldTypeDraw type)
        {
            if (type == WeldTypeDraw.FullPenetration)
            {
                return 10 * GlobalUnitSystem.Length.mm;
            }
            else
            {
                return Math.Max(10 * GlobalUnitSystem.Length.mm, weldSize + 6 * GlobalUnitSystem.Length.mm);
            }
        }
        private double GetPlateLengthBelowBeamFlangeDefault()
        {
            if (new ArrayList { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.ExtendedBoth }.Contains(m_plateData.BEPType))
            {
                // Extended bottom without a haunch follows the same rule as the top; with a haunch
                // or mini haunch it adds the haunch depth on the beam and measures the outer rows
                // by their haunch values.
                if (!IsHaunched())
                {
                    return m_plateData.LeV + (m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV + m_boltsData.OuterBottomDistToFlange;
                }
                else
                {
                    return m_plateData.LeV + GetHaunchDepthOnBeam() + (m_boltsData.OuterHaunchNrow - 1) * m_boltsData.OuterHaunchSpaV + m_boltsData.OuterHaunchDistToFlange;
                }
            }
            else
            {
                // Flush bottom: BottomFlushExtension, plus the haunch depth on the beam when
                // haunched.
                double depth = m_plateData.BottomFlushExtension;
                if (IsHaunched())
                    depth += GetHaunchDepthOnBeam();
                return depth;
            }
        }

        private void UpdateOuterBolts()
        {
            // Each plate type fixes the outer rows at 0 or 1; Flush and ExtendedTop leave the
            // outer haunch count untouched, and an unlisted type changes nothing.
            switch (m_plateData.BEPType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    m_boltsData.OuterTopNrow = 1;
                    m_boltsData.OuterBottomNrow = 1;
                    m_boltsData.OuterHaunchNrow = 1;
                    break;
                case ExtendedPlateConfiguration.Flush:
                    m_boltsData.OuterTopNrow = 0;
                    m_boltsData.OuterBottomNrow = 0;
                    break;
                case ExtendedPlateConfiguration.ExtendedTop:
                    m_boltsData.OuterBottomNrow = 0;
                    m_boltsData.OuterTopNrow = 1;
                    break;
                case ExtendedPlateConfiguration.ExtendedBottom:
                    m_boltsData.OuterTopNrow = 0;
                    m_boltsData.OuterBottomNrow = 1;
                    m_boltsData.OuterHaunchNrow = 1;
                    break;
            }
        }
        private double GetBeamBottomStiffenerHeight()
        {
            // Same height rule as the top stiffener, using the outer bottom rows.
            return PlateLeV + m_boltsData.OuterBottomDistToFlange + (m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV;
        }
        private double GetBeamTopFlangeBoltEccentricity()
        {
            // Under BS the top flange thickness measured vertically, tf / cos(slope), is
            // subtracted from the inner bolt distances: tf 16 at 10° gives 16.25; every other
            // behaviour subtracts 0.
            return (m_plateData.Behaviour == MEPConnectionDesignType.BS) ? BeamSection.tfTop / MathEx.CosDeg(SlopeAngle) : 0;
        }
        private double GetBeamBottomFlangeBoltEccentricity()
        {
            return (m_plateData.Behaviour == MEPConnectionDesignType.BS) ? BeamSection.tfBot / MathEx.CosDeg(SlopeAngle) : 0;
        }
        private double GetHaunchFlangeBoltEccentricity()
        {
            // Same BS rule for the haunch flange, using its bottom-flange slope.
            return (m_plateData.Behaviour == MEPConnectionDesignType.BS) ? GetHaunchDrawingData().Sectiontf / MathEx.CosDeg(GetHaunchDrawingData().TaperBotFlangeSlopeAngle) : 0;
        }


        /// <summary>
        /// Method that will be invoked when a optimizable value is aletered
        /// </summary>
        /// <param name="ID">Key that spacifies the value to modify</param>
        private void POnChangeOptimizableValue(int ID)
        {
        }

        //Section dimensions of the right beam
        private RSectionIDimensions GetRightBeamSectionDimensions()
        {
            // Tapered beams use initial-depth dimensions, others the plain section.
            return IsTapered() ? GetRightTaperedBeamSectionDimensions() : GetRightPrismaticBeamSectionDimensions();
        }
        private RSectionIDimensions GetRightPrismaticBeamSectionDimensions()
        {
            if (BeamSection.Shape == SectionShapes.I_Unsymmetrical)
            {
                SectionIInfo sectionInfo = new SectionIInfo(BeamSection, RightBeamFlangePosition);
                return new RSectionIDimensions(sectionInfo.d, sectionInfo.tw, sectionInfo.k1, sectionInfo.bfTop, sectionInfo.tfTop, sectionInfo.kTop, sectionInfo.bfBot, sectionInfo.tfBot, sectionInfo.kBot);
            }
            return new RSectionIDimensions(BeamSection.d, BeamSection.tw, BeamSection.k1, BeamSection.bfTop, BeamSection.tfTop, BeamSection.kTop, BeamSection.bfBot, BeamSection.tfBot, BeamSection.kBot);
        }
        private RSectionIDimensions GetRightTaperedBeamSectionDimensions()
        {
            // Tapered dimensions take the initial depth as d and every other value from the
            // tapered section.
            return new RSectionIDimensions(BeamInitialDepth, BeamSectionTapered.tw, BeamSectionTapered.k1, BeamSectionTapered.bfTop, BeamSectionTapered.tfTop, BeamSectionTapered.kTop, BeamSectionTapered.bfBot, BeamSectionTapered.tfBot, BeamSectionTapered.kBot);
        }
        //Section dimensions of the left beam
        private RSectionIDimensions GetLeftBeamSectionDimensions()
        {
            // Symmetrical members return the right beam's dimensions.
            if (HasSymmetricalMembers())
                return GetRightBeamSectionDimensions();
            return IsLeftTapered() ? GetLeftTaperedBeamSectionDimensions() : GetLeftPrismaticBeamSectionDimensions();
        }
        private RSectionIDimensions GetLeftPrismaticBeamSectionDimensions()
        {
            if (LeftBeamSection.Shape == SectionShapes.I_Unsymmetrical)
            {
                SectionIInfo sectionInfo = new SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
                return new RSectionIDimensions(sectionInfo.d, sectionInfo.tw, sectionInfo.k1, sectionInfo.bfTop, sectionInfo.tfTop, sectionInfo.kTop, sectionInfo.bfBot, sectionInfo.tfBot, sectionInfo.kBot);
            }
            return new RSectionIDimensions(LeftBeamSection.d, LeftBeamSection.tw, LeftBeamSection.k1, LeftBeamSection.bfTop, LeftBeamSection.tfTop, LeftBeamSection.kTop, LeftBeamSection.bfBot, LeftBeamSection.tfBot, LeftBeamSection.kBot);
        }
        private RSectionIDimensions GetLeftTaperedBeamSectionDimensions()
        {
            return new RSectionIDimensions(LeftBeamInitialDepth, LeftBeamSectionTapered.tw, LeftBeamSectionTapered.k1, LeftBeamSectionTapered.bfTop, LeftBeamSectionTapered.tfTop, LeftBeamSectionTapered.kTop, LeftBeamSectionTapered.bfBot, LeftBeamSectionTapered.tfBot, LeftBeamSectionTapered.kBot);
        }

        //Flange stiffeners defined by the design code forms
        private XYZ[] GetTopStiffenerPoints()
        {
            // Points come from BoltedEndPlateJoint, starting half the projected depth above the
            // axis over the plate length above the flange; the flag is false here and true for the
            // bottom stiffener. DrawBeamFlangeStiffenersFromForm checks the result for null.
            double projectedDepth = GetRightBeamInfo().ProjectedDepth;
            return BoltedEndPlateJoint.GetStiffenerPoints(HasTopBeamStiffener(), GetPlateLengthAboveBeamFlange(), projectedDepth / 2, SlopeAngle, PlateThickness, false);
        }
        private bool HasTopBeamStiffener()
        {
            // AS reads the top form, NZS the HasBeamStiffeners flag and CSA the top configuration;
            // other behaviours report no form stiffener.
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromForm(ExtendedEndPlateFormTop);
                case MEPConnectionDesignType.NZS:
                    return HasBeamStiffeners;
                case MEPConnectionDesignType.CSA:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromConfig(GetTopBoltConfiguration());
                default:
                    return false;
            }
        }
        /// <summary>
        /// Same flange-thickness correction as GetHaunchBottomFlangeAngle but with y = initial
        /// depth + x·sin(slope) − final depth; when the final depth reaches tf / cos θ, the plain
        /// line angle atan2(y, x) is used instead.
        /// </summary>
        private double GetBottomFlangeHaunchAngle()
        {
            double xDist = HaunchLength * MathEx.CosDeg(SlopeAngle);
            double yDist = HaunchInitialDepth + xDist * MathEx.SinDeg(SlopeAngle) - HaunchFinalDepth;
            double A = yDist * yDist + xDist * xDist;
            double B = -2 * HaunchSection.tf * yDist;
            double C = HaunchSection.tf * HaunchSection.tf - xDist * xDist;
            double cosAngle = (-B + System.Math.Sqrt(B * B - 4 * A * C)) / (2 * A);
            // At slope 0, L 1000, initial depth 300 and tf 20: a final depth of 0 is below the
            // 20.8 minimum and gives 15.6°, while a final depth of 50 gives atan2(250, 1000) ≈
            // 14.0°.
            double minFinalDepth = HaunchSection.tf / cosAngle;
            double angle = System.Math.Acos(cosAngle);
            if (HaunchFinalDepth >= minFinalDepth)
                angle = System.Math.Atan2(yDist, xDist);
            return MathEx.RadToDeg(angle);
        }
        private XYZ[] GetBottomStiffenerPoints()
        {
            // For a Haunched beam the stiffener starts at the haunch flange: the offset and plate
            // length both drop by the haunch depth, which cancels the haunch depth the
            // below-flange length added.
            double flangeOffset = -GetRightBeamInfo().ProjectedDepth / 2;
            double flangeAngle = SlopeAngle;
            double plateLength = GetPlateLengthBelowBeamFlange();
            if (BeamType == MemberSectionType.Haunched)
            {
                RDrawingHaunchData haunchData = GetHaunchDrawingData();
                flangeOffset -= haunchData.TaperInitialDepth;
                flangeAngle = GetBottomFlangeHaunchAngle();
                plateLength -= haunchData.TaperInitialDepth;
            }
            return BoltedEndPlateJoint.GetStiffenerPoints(HasBottomBeamStiffener(), plateLength, flangeOffset, flangeAngle, PlateThickness, true);
        }
        private bool HasBottomBeamStiffener()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromForm(ExtendedEndPlateFormBottom);
                case MEPConnectionDesignType.NZS:
                    return HasBeamStiffeners;
                case MEPConnectionDesignType.CSA:
                    return BoltedEndPlateJoint.HasBeamStiffenerFromConfig(GetBottomBoltConfiguration());
                default:
                    return false;
            }
        }


        private RRectangularPlateInfo GetPlateDesignInfoGetRectangularPlateInfo()
        {
            // Passes the thickness alert itself rather than its value.
            return new RRectangularPlateInfo(GetPlateHeight(), GetPlateWidth(), m_plateThickness, m_plateData.Material);
        }

        private RBoltHolesOptimizableInfo GetPlateDesignInfoGetBoltHoleInfo()
        {
            // Passes the horizontal edge distance alert itself, with the plain vertical edge
            // distance and hole data.
            return new RBoltHolesOptimizableInfo(m_plateLeH, m_plateData.LeV, m_plateData.HoleType, m_plateData.VertSlot);
        }

        private RBoltGroupInfoAlert GetBoltsInfoOuterTopBoltsAlert()
        {
            // Alert variants hand over the row-count alert; the plain variants pass its current
            // value plus the bolt length.
            return new RBoltGroupInfoAlert(m_nrowOuterTop, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoOuterTopBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterTop.Value, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange, BoltLength());
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerTopBoltsAlert()
        {
            // Inner distances lose the BS flange eccentricity, which is 0 under other behaviours.
            return new RBoltGroupInfoAlert(GetNrowInnerTop(), m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange - GetBeamTopFlangeBoltEccentricity());
        }

        private RBoltGroupInfo GetBoltsInfoInnerTopBolts()
        {
            return new RBoltGroupInfo(GetNrowInnerTop().Value, m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange - GetBeamTopFlangeBoltEccentricity(), BoltLength());
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetNrowInnerBottom(), m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange - GetBeamBottomFlangeBoltEccentricity());
        }

        private RBoltGroupInfo GetBoltsInfoInnerBottomBolts()
        {
            return new RBoltGroupInfo(GetNrowInnerBottom().Value, m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange - GetBeamBottomFlangeBoltEccentricity(), BoltLength());
        }


        private RBoltGroupInfoAlert GetBoltsInfoOuterBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowOuterBottom, m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoOuterBottomBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterBottom.Value, m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange, BoltLength());
        }
        private RBoltGroupInfoAlert GetBoltsInfoInnerHaunchBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetNrowInnerHaunch(), m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange - GetHaunchFlangeBoltEccentricity());
        }

        private RBoltGroupInfo GetBoltsInfoInnerHaunchBolts()
        {
            return new RBoltGroupInfo(GetNrowInnerHaunch().Value, m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange - GetHaunchFlangeBoltEccentricity(), BoltLength());
        }

        private RBoltGroupInfoAlert GetBoltsInfoOuterHaunchBoltsAlert()
        {


            // Outer haunch rows carry no eccentricity correction.
            return new RBoltGroupInfoAlert(m_nrowHaunchOuter, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange);

        }

        private RBoltGroupInfo GetBoltsInfoOuterHaunchBolts()
        {
            return new RBoltGroupInfo(m_nrowHaunchOuter.Value, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange, BoltLength());
        }
        private double GetHaunchFlangeDimension()
        {
            // Unsymmetrical haunch sections use their bottom flange thickness, others the single
            // tf.
            if (ConsideredHaunchSection().Shape == SectionShapes.I_Unsymmetrical)
            {
                return ConsideredHaunchSection().tfBot;
            }
            else
            {
                return ConsideredHaunchSection().tf;
            }
        }
        private double GetHaunchTaperedDrawingDataGetFinalDepth()
        {
            // Same minimum-depth rule as GetCalculatedHaunchFinalDepth, using the right haunch
            // flange dimension and angle.
            return System.Math.Max(HaunchFinalDepth, GetHaunchFlangeDimension() / MathEx.CosDeg(GetRightHaunchBottomFlangeAngle()));
        }
        private double GetLeftHaunchTaperedDrawingDataGetFinalDepth()
        {
            return System.Math.Max(LeftHaunchFinalDepth, ConsideredLeftHaunchSection().tf / MathEx.CosDeg(GetLeftHaunchBottomFlangeAngle()));
        }
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawRegularMembers()
        {
            // Each side is built from its own section info and location; taper data is added for
            // tapered or prismatic members and haunch data for haunched ones.
            TBeamSpliceMembersDataToDraw Result =
                new TBeamSpliceMembersDataToDraw(
                    GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition),
                    GetPrismaticBeamDrawingData(GetLeftBeamSectionInfo(), 1, m_leftBeamFlangePosition));



            if (IsLeftTapered() || LeftBeamType == MemberSectionType.Prismatic)
            {
                Result.AssignLeftTaperData(GetLeftBeamTaperedDrawingData());
            }
            if (IsLeftHaunched())
            {
                Result.AssignLeftHaunchData(GetLeftHaunchDrawingData());
            }
            if (IsTapered() || BeamType == MemberSectionType.Prismatic)
            {
                Result.AssignRightTaperData(GetBeamTaperedDrawingData());
            }
            if (IsHaunched())
            {
                Result.AssignRightHaunchData(GetHaunchDrawingData());
            }
            return Result;
        }
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawSymmetricalMembers()
        {
            // Both sides use the right beam's section, and taper and haunch data are copied to
            // both.
            TBeamSpliceMembersDataToDraw Result =
                new TBeamSpliceMembersDataToDraw(
                    GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, m_rightBeamFlangePosition),
                    GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, m_leftBeamFlangePosition));

            if (IsTapered())
            {
                Result.AssignRightTaperData(GetBeamTaperedDrawingData());
                Result.AssignLeftTaperData(GetBeamTaperedDrawingData());

            }
            if (IsHaunched())
            {
                Result.AssignRightHaunchData(GetHaunchDrawingData());
                Result.AssignLeftHaunchData(GetHaunchDrawingData());
            }
            return Result;
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The alert values are created before m_boltsData and the weld data objects because those
        /// are constructed from them; each gets its key and POnChangeOptimizableValue.
        /// </summary>
        public BEPlateBeamSpliceJoint()
            : base()
        {
            //Plate thickness
            m_plateThickness = new TValueAlertDbl(ID_PLATE_THICKNESS, new TOnChange(POnChangeOptimizableValue));
            //Horizontal Edge distances
            m_plateLeH = new TValueAlertDbl(ID_BOLTS_LEH, new TOnChange(POnChangeOptimizableValue));
            //Alignment direction
            m_plateData.Alignment = PlateDirection.NotConsidered;


            //Distances for support aligned bolts.
            m_boltsSpaH = new TValueAlertDbl(ID_BOLTS_HORIZONTAL_SPA, new TOnChange(POnChangeOptimizableValue));
            //Number of outer top bolt rows.
            m_nrowOuterTop = new TValueAlertInt(ID_BOLTS_NROW_OUTER_TOP, new TOnChange(POnChangeOptimizableValue));
            //Number of outer bottom bolt rows.
            m_nrowOuterBottom = new TValueAlertInt(ID_BOLTS_NROW_OUTER_BOTTOM, new TOnChange(POnChangeOptimizableValue));
            //Number of inner top bolt rows.
            m_nrowInnerTop = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP, new TOnChange(POnChangeOptimizableValue));
            //Number of inner top flush bolt rows.
            m_nrowInnerTopFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP_FLUSHED, new TOnChange(POnChangeOptimizableValue));
            //Number of inner bottom bolt rows.
            m_nrowInnerBottom = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM, new TOnChange(POnChangeOptimizableValue));
            //Number of inner bottom flush bolt rows.
            m_nrowInnerBottomFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED, new TOnChange(POnChangeOptimizableValue));
            //Number of haunch inner bolt rows.
            m_nrowHaunchInner = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH, new TOnChange(POnChangeOptimizableValue));
            //Number of haunch inner flush bolt rows.
            m_nrowHaunchInnerFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED, new TOnChange(POnChangeOptimizableValue));
            //Number of haunch outer bolt rows.
            m_nrowHaunchOuter = new TValueAlertInt(ID_BOLTS_NROW_OUTER_HAUNCH, new TOnChange(POnChangeOptimizableValue));
            //Bolts distance of the plate to the support
            m_boltsData = new RBoltGroupCollectionDataAlert(m_nrowOuterTop, m_nrowInnerTop, m_nrowInnerTopFlushed, m_nrowOuterBottom, m_nrowInnerBottom, m_nrowInnerBottomFlushed, m_nrowHaunchInner, m_nrowHaunchInnerFlushed, m_nrowHaunchOuter, m_boltsSpaH);


            //Top flange weld size
            m_topFlangeWeldSize = new TValueAlertDbl(ID_BEAM_TOP_FLANGE_WELDSIZE, new TOnChange(POnChangeOptimizableValue));
            m_topFlangeWeldData = new RWeldDataAlert(m_topFlangeWeldSize);
            //Bottom flange weld size
            m_bottomFlangeWeldSize = new TValueAlertDbl(ID_BEAM_BOTTOM_FLANGE_WELDSIZE, new TOnChange(POnChangeOptimizableValue));
            m_bottomFlangeWeldData = new RWeldDataAlert(m_bottomFlangeWeldSize);
            //Web weld size
            m_webWeldSize = new TValueAlertDbl(ID_BEAM_WEB_WELDSIZE, new TOnChange(POnChangeOptimizableValue));
            m_webWeldData = new RWeldDataAlert(m_webWeldSize);
            // The beam web and haunch-to-beam welds default to fillets, the latter 6 mm; the other
            // weld types keep their defaults.
            m_webWeldData.WeldType = WeldTypeDraw.Fillet;
            //Haunch flange weld size
            m_haunchFlangeWeldSize = new TValueAlertDbl(ID_HAUNCH_FLANGE_WELDSIZE, new TOnChange(POnChangeOptimizableValue));
            m_haunchFlangeWeldData = new RWeldDataAlert(m_haunchFlangeWeldSize);

            //Haunch web weld size
            m_haunchWebToBeamWeldSize = new TValueAlertDbl(ID_HAUNCH_TO_BEAM_WELDSIZE, new TOnChange(POnChangeOptimizableValue));
            m_haunchWebToBeamWeldData = new RWeldDataAlert(m_haunchWebToBeamWeldSize);

            m_haunchWebToBeamWeldData.WeldType = WeldTypeDraw.Fillet;
            m_haunchWebToBeamWeldData.WeldSize = 6 * GlobalUnitSystem.Length.mm;

        }
        #endregion
        public override void UpdateData()
        {

        }
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            // Base assignment runs first, then this joint's bolts, welds and plates are collected
            // into the same list.
            base.AssignConnectionElementList(ConnectionElementList);
            AssignConnectionElements(ConnectionElementList);
        }
        #region Methods for drawing
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // One bolt entry covers all rows, with bolt length 2 × plate thickness.
            return (new RBoltGroupElementReportInfo[]
                        {
                            new RBoltGroupElementReportInfo( BoltsSupport.Name,
                            BoltsSupport.Grade,
                            GetTotalRowCount(),2
                            ,2*PlateThickness,
                            BoltsSupport.Diameter,
                            ConnectorLocation,ElementLocation )
                        }
                        );
        }
        private int GetRowCountFromForm(ExtendedEndPlateForms form)
        {
            // Rows per AS form: the 2-bolt forms give 1, the 4-bolt forms 2, the 6-bolt form 3 and
            // the 8-bolt forms 4; unlisted forms throw.
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                    return 1;
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    return 2;
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return 3;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return 4;
                default:
                    throw new System.ArgumentException();
            }
        }
        private int GetRowCountFromConfig(BEPBoltConfiguration config)
        {
            // Rows per CSA configuration, counted the same way; unlisted values throw.
            switch (config)
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                    return 1;
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Stiffened4Extended:
                    return 2;
                case BEPBoltConfiguration.Unstiffened6Extended:
                    return 3;
                case BEPBoltConfiguration.Unstiffened8Extended:
                case BEPBoltConfiguration.Stiffened8Extended:
                    return 4;
                default:
                    throw new System.ArgumentException();
            }
        }
        private int GetTotalRowCountFromForm()
        {
            return GetRowCountFromForm(ExtendedEndPlateFormTop) + GetRowCountFromForm(ExtendedEndPlateFormBottom);
        }
        private int GetTotalRowCount()
        {
            // AS and CSA add top and bottom counts; NZS adds outer and inner counts plus one row
            // when stitch bolts are included.
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return GetTotalRowCountFromForm();
                case MEPConnectionDesignType.NZS:
                    return (IncludeStitchBolts ? 1 : 0) + OuterTopBoltsNro + OuterBottomBoltsNro + InnerTopBoltRow + InnerBottomBoltRow;
                case MEPConnectionDesignType.CSA:
                    return GetRowCountFromConfig(GetTopBoltConfiguration()) + GetRowCountFromConfig(GetBottomBoltConfiguration());
                default:
                    int rowCount = 0;
                    // Default path: 2 outer rows for extended-both, 1 for one extended side, 0 for
                    // flush, then the inner rows; ExtendedBoth with 2 inner top and 2 inner bottom
                    // gives 6.
                    switch (BEPlateType)
                    {
                        case ExtendedPlateConfiguration.ExtendedBoth:
                            rowCount = 2;
                            break;
                        case ExtendedPlateConfiguration.ExtendedTop:
                        case ExtendedPlateConfiguration.ExtendedBottom:
                            rowCount = 1;
                            break;
                        case ExtendedPlateConfiguration.Flush:
                            rowCount = 0;
                            break;
                    }
                    rowCount = rowCount + InnerTopBoltRow + InnerBottomBoltRow;
                    // && binds tighter than ||, so this reads Haunched || (Prismatic &&
                    // IncludeMiniHaunch); the haunch inner rows are then added, 6 + 1 = 7 for one
                    // row.
                    if (BeamType == MemberSectionType.Haunched || BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)
                        return rowCount + GetNrowInnerHaunch().Value;
                    return rowCount;
            }
        }
        private RWeldsSectionILengthsInfo CreateLeftWeldsSectionILengthsInfo()
        {
            // Haunch weld lengths are included when the type is Haunched or Prismatic with the
            // mini haunch.
            if (LeftBeamType == MemberSectionType.Haunched || LeftBeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)
                return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetHaunchDrawingData(), GetSlopeAngle());
            else
                return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetSlopeAngle());
        }
        private RWeldsSectionILengthsInfo CreateRightWeldsSectionILengthsInfo()
        {
            if (BeamType == MemberSectionType.Haunched || BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)
                return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetHaunchDrawingData(), GetSlopeAngle());
            else
                return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetSlopeAngle());
        }
        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // Left entries come first, then right; haunch flange and web entries are added only
            // for the Haunched type, not for a mini haunch.
            List<RWeldGroupElementReportInfo> elementList = new List<RWeldGroupElementReportInfo>();
            RWeldsSectionILengthsInfo LeftLengthsinfo = CreateLeftWeldsSectionILengthsInfo();
            RWeldsSectionILengthsInfo RightLengthsinfo = CreateRightWeldsSectionILengthsInfo();
            //LeftSide
            elementList.Add(GetLeftBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, LeftLengthsinfo));
            elementList.Add(GetLeftBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, LeftLengthsinfo));
            elementList.Add(GetLeftBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, LeftLengthsinfo));
            if (LeftBeamType == MemberSectionType.Haunched)
            {
                elementList.Add(GetLeftHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, LeftLengthsinfo));
                elementList.Add(GetLeftHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, LeftLengthsinfo));
            }


            //RightSide
            elementList.Add(GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, RightLengthsinfo));
            elementList.Add(GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, RightLengthsinfo));
            elementList.Add(GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, RightLengthsinfo));
            if (BeamType == MemberSectionType.Haunched)
            {
                elementList.Add(GetHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, RightLengthsinfo));
                elementList.Add(GetHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, RightLengthsinfo));
            }
            return elementList.ToArray();
        }
        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // Weld name, type, strength and size come from GetWeldsIInfo for the right section;
            // the length comes from the passed lengths info.
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetRightBeamSectionDimensions());

            return new RWeldGroupElementReportInfo(weldsInfo.TopFlange.Weld.Name, weldsInfo.TopFlange.WeldType,
                weldsInfo.TopFlange.Weld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength,
                weldsInfo.TopFlange.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetRightBeamSectionDimensions());
            return new RWeldGroupElementReportInfo(weldsInfo.BottomFlange.Weld.Name, weldsInfo.BottomFlange.WeldType,
                weldsInfo.BottomFlange.Weld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength,
                weldsInfo.BottomFlange.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetRightBeamSectionDimensions());
            return new RWeldGroupElementReportInfo(weldsInfo.Web.Weld.Name, weldsInfo.Web.WeldType,
                weldsInfo.Web.Weld.Fexx, WeldsSectionILengthsInfo.WebWeldLength,
                weldsInfo.Web.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetHaunchFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {

            // Haunch flange weld data is sized against the haunch section's flange and web
            // thicknesses.
            RWeldsHaunchInfo<RWeldInfo> weldsInfo = GetHaunchWeldInfo(GetHaunchDrawingData().Sectiontf, GetHaunchDrawingData().Sectiontw);
            return new RWeldGroupElementReportInfo(weldsInfo.Flange.Weld.Name, weldsInfo.Flange.WeldType,
                weldsInfo.Flange.Weld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength,
                weldsInfo.Flange.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetHaunchWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetRightBeamSectionDimensions());
            return new RWeldGroupElementReportInfo(weldsInfo.Web.Weld.Name, weldsInfo.Web.WeldType,
                weldsInfo.Web.Weld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength,
                weldsInfo.Web.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetLeftBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetLeftBeamSectionDimensions());

            return new RWeldGroupElementReportInfo(weldsInfo.TopFlange.Weld.Name, weldsInfo.TopFlange.WeldType,
                weldsInfo.TopFlange.Weld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength,
                weldsInfo.TopFlange.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetLeftBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetLeftBeamSectionDimensions());
            return new RWeldGroupElementReportInfo(weldsInfo.BottomFlange.Weld.Name, weldsInfo.BottomFlange.WeldType,
                weldsInfo.BottomFlange.Weld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength,
                weldsInfo.BottomFlange.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetLeftBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetLeftBeamSectionDimensions());
            return new RWeldGroupElementReportInfo(weldsInfo.Web.Weld.Name, weldsInfo.Web.WeldType,
                weldsInfo.Web.Weld.Fexx, WeldsSectionILengthsInfo.WebWeldLength,
                weldsInfo.Web.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetLeftHaunchFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {

            RWeldsHaunchInfo<RWeldInfo> weldsInfo = GetHaunchWeldInfo(GetLeftHaunchDrawingData().Sectiontf, GetLeftHaunchDrawingData().Sectiontw);
            return new RWeldGroupElementReportInfo(weldsInfo.Flange.Weld.Name, weldsInfo.Flange.WeldType,
                weldsInfo.Flange.Weld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength,
                weldsInfo.Flange.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetLeftHaunchWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldsIInfo<RWeldInfo> weldsInfo = GetWeldsIInfo(GetLeftBeamSectionDimensions());
            return new RWeldGroupElementReportInfo(weldsInfo.Web.Weld.Name, weldsInfo.Web.WeldType,
                weldsInfo.Web.Weld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength,
                weldsInfo.Web.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RPlateGroupElementReportInfo GetPlateElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // Plate height comes from the right beam's geometry.
            return new RPlateGroupElementReportInfo(Material.Name, GetPlateHeight(), PlateWidth, PlateThickness, ConnectorLocation, ElementLocation);
        }
        private RPlateGroupElementReportInfo[] GetPlateGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // The same plate entry appears twice in the array.
            return (new RPlateGroupElementReportInfo[]{GetPlateElementReportInfo(ConnectorLocation,ElementLocation),GetPlateElementReportInfo(ConnectorLocation,ElementLocation)});
        }





        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // Bolts and plates are tagged as support side, welds as beam side, all under the same
            // element description.
            TElementsCollector DrawingCollector = new TElementsCollector(
                    GetBoltGroupElementReportInfo(LocationDescriptors.Description(LocationDescriptors.UniqueDescriptions.Element), ElementLocations.SupportSide), //Bolts
                    GetWeldGroupElementReportInfo(LocationDescriptors.Description(LocationDescriptors.UniqueDescriptions.Element), ElementLocations.BeamSide), //Welds
                    GetPlateGroupElementReportInfo(LocationDescriptors.Description(LocationDescriptors.UniqueDescriptions.Element), ElementLocations.SupportSide)//Plate, Doubler Plates, Stiffener Plates
                    );
            DrawingCollector.Collect(ConnectionElementList);
        }

        #endregion

        #region Drawing Methods
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With members the scene is drawn in the member frame; connectors alone are first
            // rotated by the slope.
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
                return;
            }
            DrawConnectors(d3d);
        }
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            // The member view is drawn first because it produces the view positions every later
            // DXF part is placed by.
            DrawDxfDrawBeamSpliceJointDXF(Dxf, out viewPositions, Index);
            DrawDxfDrawConnectorsDXF(Dxf, viewPositions, Index);
            if (GetIncludeTopWebGussetPlate())
            {
                // Each gusset is drawn twice, for the right side and then the left.
                DrawDxfDrawTopWebGussetPlateDXF(Dxf, viewPositions, true, Index);
                DrawDxfDrawTopWebGussetPlateDXF(Dxf, viewPositions, false, Index);
            }
            if (GetIncludeBottomWebGussetPlate())
            {
                DrawDxfDrawBottomWebGussetPlateDXF(Dxf, viewPositions, true, Index);
                DrawDxfDrawBottomWebGussetPlateDXF(Dxf, viewPositions, false, Index);
            }
            // Flange stiffeners are drawn per side only when that side's stiffener location is not
            // None.
            if (GetBeamFlangeStiffenersLocation(IsHaunched()) != SteelFrameConnectionElements.BeamFlangeStiffenerLocation.None)
            {
                DrawDxfDrawRightBeamFlangeStiffenersDXF(Dxf, viewPositions, Index);
            }
            if (GetBeamFlangeStiffenersLocation(IsLeftHaunched()) != SteelFrameConnectionElements.BeamFlangeStiffenerLocation.None)
            {
                DrawDxfDrawLeftBeamFlangeStiffenersDXF(Dxf, viewPositions, Index);
            }
        }
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {


            // Right and left drawing data for the limits; the same drawing length is used for
            // both.
            RDrawingBeamData RightBeamDrawingData = GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition);
            RDrawingBeamData LeftBeamDrawingData = GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition);
            double Aux1 = 0.0;
            double Aux2 = 0.0;
            // A right haunch lowers the bottom bound by its depth; Aux2 copies it so symmetrical
            // members reach the same depth on the left, and a haunched non-symmetrical left beam
            // replaces it.
            if (IsHaunched())
            {
                Aux1 = GetHaunchDrawingData().TaperInitialDepth;
                Aux2 = Aux1;
            }
            if (HasSymmetricalMembers()==false && IsLeftHaunched())
            {
                Aux2 = GetLeftHaunchDrawingData().TaperInitialDepth;
            }


            // X spans from the far end of the left member to the far end of the right; y and z
            // take the deeper and the wider section.
            Aminx = -LeftBeamDrawingData.Length - LeftBeamDrawingData.Setback;
            Aminy = Math.Min(-LeftBeamDrawingData.SectionDepth / 2 - Aux2, -RightBeamDrawingData.SectionDepth / 2 - Aux1);
            Aminz = Math.Min(-LeftBeamDrawingData.SectionWidth / 2, -RightBeamDrawingData.SectionWidth / 2);

            Amaxx = RightBeamDrawingData.Length + RightBeamDrawingData.Setback;
            Amaxy = Math.Max(LeftBeamDrawingData.SectionDepth / 2, RightBeamDrawingData.SectionDepth / 2);
            Amaxz = Math.Max(LeftBeamDrawingData.SectionWidth / 2, RightBeamDrawingData.SectionWidth / 2);
            return true;
        }
        private void DrawBeamFlangeStiffenersFromForm(Id3d d3d)
        {
            XYZ[] xyz = GetTopStiffenerPoints();
            // Full-penetration welds are drawn at stiffener thickness with a factor of −1 and no
            // near-face fillet; other welds draw fillets of StiffenerWeldSize on both faces.
            double weldSize = StiffenerWeldType == WeldTypeDraw.FullPenetration ? ThicknessOfStiffener : StiffenerWeldSize;
            double factor = StiffenerWeldType == WeldTypeDraw.FullPenetration ? -1 : 1;
            // A null point set means no top stiffener.
            if (xyz != null)
            {
                d3d.DrawPlate(ThicknessOfStiffener, xyz, PlateTypes.Standard);
                // PushMatrix and PopMatrix sit in try / finally so the transform is restored even
                // if drawing throws.
                d3d.PushMatrix();
                try
                {
                    // Moves to one face, draws, then moves by the full thickness to the other face
                    // and draws again.
                    d3d.Translate(0, 0, -ThicknessOfStiffener / 2);
                    if (StiffenerWeldType != WeldTypeDraw.FullPenetration)
                        d3d.DrawWelds(new XYZ[] { xyz[1], xyz[0], xyz[4] }, -weldSize, StiffenerWeldType);
                    d3d.Translate(0, 0, ThicknessOfStiffener);
                    d3d.DrawWelds(new XYZ[] { xyz[1], xyz[0], xyz[4] }, factor * weldSize, factor * weldSize, StiffenerWeldType);


                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            XYZ[] xyzBottom = GetBottomStiffenerPoints();
            if (xyzBottom != null)
            {
                // The bottom plate uses a negative thickness and mirrored translations.
                d3d.DrawPlate(-ThicknessOfStiffener, xyzBottom, PlateTypes.Standard);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, ThicknessOfStiffener / 2);
                    d3d.DrawWelds(new XYZ[] { xyzBottom[4], xyzBottom[0], xyzBottom[1] }, factor * weldSize, factor * weldSize, StiffenerWeldType);
                    d3d.Translate(0, 0, -ThicknessOfStiffener);
                    if (StiffenerWeldType != WeldTypeDraw.FullPenetration)
                        d3d.DrawWelds(new XYZ[] { xyzBottom[4], xyzBottom[0], xyzBottom[1] }, -weldSize, StiffenerWeldType);

                }
                finally
                {
                    d3d.PopMatrix();
                }
            }


        }
        private void DrawBeamSpliceConnector(Id3d d3d)
        {
            // Two nested frames: the outer one holds the right side, the inner one turns 180°
            // about Y for the left side, and both are popped at the end.
            d3d.PushMatrix();
            d3d.Translate(0.025 * GlobalUnitSystem.Length.In, 0, 0);
            // Only the right connector is drawn with bolts, so the shared bolts appear once.
            DrawConnector(d3d, GetRightDrawingInfo(), true);
            Draw3DBeamStiffeners(d3d);
            // AS, NZS and CSA draw form stiffeners; other behaviours draw flange stiffeners only
            // when IncludeStiffener is set.
            if (PlateBehaviour == MEPConnectionDesignType.AS || PlateBehaviour == MEPConnectionDesignType.NZS || PlateBehaviour == MEPConnectionDesignType.CSA)
            {
                DrawBeamFlangeStiffenersFromForm(d3d);
            }
            else
            {
                if (m_includeBeamStiffener)
                {
                    DrawBeamSpliceConnectorDrawRightBeamStiffeners(d3d);
                }
            }
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            d3d.Translate(0.05 * GlobalUnitSystem.Length.In, 0, 0);
            // Symmetrical members mirror the right side's stiffeners and connector; otherwise the
            // left stiffeners and left drawing info are used.
            if (HasSymmetricalMembers())
            {
                if (PlateBehaviour == MEPConnectionDesignType.AS || PlateBehaviour == MEPConnectionDesignType.NZS || PlateBehaviour == MEPConnectionDesignType.CSA)
                {
                    DrawBeamFlangeStiffenersFromForm(d3d);
                }
                else
                {
                    if (m_includeBeamStiffener)
                    {
                        DrawBeamSpliceConnectorDrawRightBeamStiffeners(d3d);
                    }
                }
                DrawConnector(d3d, GetRightDrawingInfo(), false);
            }
            else
            {
                if (m_includeBeamStiffener)
                {
                    DrawBeamSpliceConnectorDrawLeftBeamStiffeners(d3d);
                }
                DrawConnector(d3d, GetLeftDrawingInfo(), false);
            }
            d3d.PopMatrix();
            d3d.PopMatrix();
        }
        private double GetBeamWebGussetPlateLength()
        {
            // Length is 1.5 × width; width is half of spacing + 2 edge distances − web thickness:
            // 140 + 80 − 10 = 210, so width 105 and length 157.5.
            return 1.5 * GetBeamWebGussetPlateWidth();
        }
        private double GetBeamWebGussetPlateWidth()
        {
            return (SupportSpaH + PlateLeH * 2 - GetRightBeamInfo().tw) / 2;
        }
        private RWebGussetPlateGeometry GetTopBeamWebGussetGeometry()
        {
            return new RWebGussetPlateGeometry(GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_topWebGussetPlate.Thickness, new XYZ(PlateThickness, GetDistanceToTopStiffener(), GetRightBeamInfo().tw / 2));
        }
        private RWebGussetPlateGeometry GetBottomBeamWebGussetGeometry()
        {
            return new RWebGussetPlateGeometry(GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_bottomWebGussetPlate.Thickness, new XYZ(PlateThickness, -GetDistanceToBottomStiffener(), GetRightBeamInfo().tw / 2));
        }
        private double GetDistanceToBottomStiffener()
        {
            // Starts at d / 2 − bottom flange − inner distance; between bolts it subtracts half a
            // spacing, otherwise a full spacing plus the gusset distance. For d 500, flange 16,
            // distance 60, spacing 80: 174, then 134, or 74 with a distance of 20.
            double aux = RightBeamInfo.d / 2 - RightBeamInfo.tfbot - m_boltsData.InnerBottomDistToFlange;
            if (m_bottomWebGussetPlate.Position == MEPBeamWebGussetPosition.GussetBetweenBolts)
            {
                aux -= m_boltsData.InnerBottomSpaV / 2;
            }
            else
            {
                aux -= m_boltsData.InnerBottomSpaV;
                aux -= m_bottomWebGussetPlate.Distance;
            }
            return aux;
        }
        private double GetDistanceToTopStiffener()
        {
            // Same rule for the top gusset, measured from the top flange.
            double aux = RightBeamInfo.d / 2 - RightBeamInfo.tftop - m_boltsData.InnerTopDistToFlange;
            if (m_topWebGussetPlate.Position == MEPBeamWebGussetPosition.GussetBetweenBolts)
            {
                aux -= m_boltsData.InnerTopSpaV / 2;
            }
            else
            {
                aux -= m_boltsData.InnerTopSpaV;
                aux -= m_topWebGussetPlate.Distance;
            }
            return aux;
        }
        private void Draw3DBeamStiffeners(Id3d d3d)
        {
            // The gussets are drawn on the right, then again after a 180° turn about Y for the
            // left.
            TBeamWebStiffenersDraw3D aux = new TBeamWebStiffenersDraw3D(d3d, GetTopBeamWebGussetGeometry(), GetBottomBeamWebGussetGeometry(), GetIncludeTopWebGussetPlate(), GetIncludeBottomWebGussetPlate());
            aux.Draw();
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            aux.Draw();
            d3d.PopMatrix();

        }
        private bool GetIncludeBottomWebGussetPlate()
        {
            // The bottom gusset needs a flush bottom, the user flag, a beam that is not haunched
            // and more than one flushed bottom row.
            return IsBottomPlateFlushed() && m_includeBottomWebGussetPlate && !IsHaunched() && InnerBottomBoltRowFlushed > 1;
        }

        private bool GetIncludeTopWebGussetPlate()
        {
            // The top gusset needs a flush top, the user flag and more than one flushed top row.
            return IsTopPlateFlushed() && m_includeTopWebGussetPlate && (InnerTopBoltRowFlushed > 1);
        }
        private bool IsBottomPlateFlushed()
        {
            // The bottom is flush when only the top extends or neither does; IsTopPlateFlushed is
            // the mirror case.
            return m_plateData.BEPType == ExtendedPlateConfiguration.Flush || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedTop;
        }
        private bool IsTopPlateFlushed()
        {
            return m_plateData.BEPType == ExtendedPlateConfiguration.Flush || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBottom;
        }
        private void DrawConnector(Id3d d3d, RMomentEndPlateDrawingInfo DrawingInfo, bool WithBolts)
        {
            TMomentEndPlateConnectorDraw3D aux = new TMomentEndPlateConnectorDraw3D(d3d, DrawingInfo, WithBolts);
            d3d.PushMatrix();
            // The left connector, drawn without bolts, is shifted by the alignment difference when
            // the members are not symmetrical.
            if (!WithBolts && HasSymmetricalMembers()==false)
            {
                d3d.Translate(0, GetAlignmentDifferencesBetweenBothBeams());
            }
            aux.Draw();
            d3d.PopMatrix();
        }
        private void DrawHaunch(Id3d d3d)
        {
            RDrawingTaperedData hdd = GetHaunchTaperedDrawingData();
            RDrawingHaunchData bpdrd = GetHaunchDrawingData();
            // The haunch starts at the plate face, x = plate thickness, half the vertical depth d
            // / 2 / cos(slope) below the axis.
            HaunchGeometry haunchGeometry = new HaunchGeometry(DPoint3d.FromXY(PlateThickness, -m_rightBeam.Section.Depth / 2 / MathEx.CosDeg(SlopeAngle)), hdd.InitialDepth, hdd.FinalDepth, hdd.MemberLength, SlopeAngle, GetBeamDrawingLength(), bpdrd.Sectiontf);
            DrawingExtensions.DrawHaunch(d3d, haunchGeometry, bpdrd.Sectiontw, bpdrd.SectionBf, HaunchToBeamWeldSize);
        }
        private void DrawLeftHaunch(Id3d d3d)
        {
            RDrawingHaunchData hdd = GetLeftHaunchDrawingData();
            // The left haunch takes its depths and length straight from the left haunch
            // properties.
            HaunchGeometry haunchGeometry = new HaunchGeometry(DPoint3d.FromXY(PlateThickness, -m_leftBeam.Section.Depth / 2 / MathEx.CosDeg(SlopeAngle)), LeftHaunchInitialDepth, LeftHaunchFinalDepth, LeftHaunchLength, SlopeAngle, GetBeamDrawingLength(), hdd.Sectiontf);
            DrawingExtensions.DrawHaunch(d3d, haunchGeometry, hdd.Sectiontw, hdd.SectionBf, HaunchToBeamWeldSize);
        }
        private void DrawBeamSpliceConnectorDrawRightBeamStiffeners(Id3d d3d)
        {
            TBeamFlangeStiffenerDraw3D aux = new TBeamFlangeStiffenerDraw3D(d3d, GetBeamTopStiffenerInfo(), GetBeamBottomStiffenerInfo(), GetRightBeamInfo().ProjectedDepth, PlateThickness, GetBeamFlangeStiffenersLocation(IsHaunched()), PlateTypes.Standard);
            aux.Draw();
        }
        private void DrawBeamSpliceConnectorDrawLeftBeamStiffeners(Id3d d3d)
        {
            TBeamFlangeStiffenerDraw3D aux = new TBeamFlangeStiffenerDraw3D(d3d, GetBeamTopStiffenerInfo(), GetLeftBeamBottomStiffenerInfo(), GetLeftBeamInfo().ProjectedDepth, PlateThickness, GetBeamFlangeStiffenersLocation(IsLeftHaunched()), PlateTypes.Standard);
            d3d.PushMatrix();
            // The left stiffeners get the same shift as the left connector.
            d3d.Translate(0, -GetAlignmentDifferencesBetweenBothBeams());
            aux.Draw();
            d3d.PopMatrix();
        }
        private void DrawAllDrawBeamJoint(Id3d d3d)
        {
            TBeamSpliceJointDraw3D aux = new TBeamSpliceJointDraw3D(d3d, GetJointMembersDataToDraw());
            aux.Draw(PlateThickness);
        }

        private void DrawDxfDrawBeamSpliceJointDXF(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF, int Index)
        {
            TBeamSpliceMembersDataToDraw BeamSpliceMembersDataToDraw = GetJointMembersDataToDraw();
            // Bottom and detail views are turned off before drawing, and the view positions are
            // handed back to the caller.
            SectionIBeamSpliceJointDXF aux = new SectionIBeamSpliceJointDXF(Dxf, BeamSpliceMembersDataToDraw, 0, OnDxfVariable);
            aux.ShowBottomView = false;
            aux.ShowDetailView = false;
            aux.DrawDxf(0);
            ViewPositionsDXF = aux.ViewPositionsDXF;
        }
        private bool DrawDxfGetDimOffsetByCode(int Index)
        {
            // BS and NZS use the code-specific dimension offset.
            return new MEPConnectionDesignType[] { MEPConnectionDesignType.BS, MEPConnectionDesignType.NZS }.Contains(PlateBehaviour);
        }
        private bool UseSpaVOuterDimension()
        {
            return PlateBehaviour == MEPConnectionDesignType.CSA;
        }
        private void DrawDxfDrawConnectorsDXF(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF, int Index)
        {
            TMomentEndPlateConnectorDXF aux = new TMomentEndPlateConnectorDXF(Dxf, GetRightDrawingInfo(), ViewPositionsDXF, 0, 0, 0, DrawDxfGetDimOffsetByCode(Index), false, GetDXFVariables(), UseSpaVOuterDimension());
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                case MEPConnectionDesignType.NZS:
                case MEPConnectionDesignType.CSA:
                    // Form-based codes also draw the top and bottom stiffener points.
                    aux.AssignStiffenerPoints(new XYZ[][] { GetTopStiffenerPoints(), GetBottomStiffenerPoints() });
                    break;
            }
            aux.AssignConnectionPlate(GetRightDrawingInfo().PlateInfo, 0);
            aux.OnDxfVariable = OnDxfVariable;
            aux.DrawDxf();
        }
        private void DrawDxfDrawRightBeamFlangeStiffenersDXF(IDxf Dxf, RViewPositionsDXF viewPositions, int Index)
        {
            TBeamFlangeStiffenerDXF aux = new TBeamFlangeStiffenerDXF(Dxf, GetBeamTopStiffenerInfo(), GetBeamBottomStiffenerInfo(), GetRightBeamInfo().ProjectedDepth, PlateThickness, GetBeamFlangeStiffenersLocation(IsHaunched()), viewPositions, OnDxfVariable, false);
            aux.DrawDxf();
        }
        private void DrawDxfDrawLeftBeamFlangeStiffenersDXF(IDxf Dxf, RViewPositionsDXF viewPositions, int Index)
        {
            // The left stiffeners are drawn inverted and shifted by the alignment difference, as
            // in 3D.
            TBeamFlangeStiffenerDXF aux = new TBeamFlangeStiffenerDXF(Dxf, GetBeamTopStiffenerInfo(), GetLeftBeamBottomStiffenerInfo(), GetLeftBeamInfo().ProjectedDepth, PlateThickness, GetBeamFlangeStiffenersLocation(IsLeftHaunched()), viewPositions, OnDxfVariable, Inverted: true);
            aux.AssignVerticalEccentricity(-GetAlignmentDifferencesBetweenBothBeams());
            aux.DrawDxf();
        }
        private void DrawDxfDrawTopWebGussetPlateDXF(IDxf Dxf, RViewPositionsDXF viewPositions, bool RightSide, int Index)
        {
            TStiffenerContinuityPlatesConnectorDXF aux = new TStiffenerContinuityPlatesConnectorDXF(Dxf, GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_topWebGussetPlate.Thickness, 0, 0, false, false, RightSide);
            // The separation passed is twice the distance to the top stiffener.
            aux.AssingStiffenersSeparationData(GetRightBeamInfo().tw, 2 * GetDistanceToTopStiffener(), PlateThickness, TransverseStiffenerLocation.Top);
            aux.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            aux.DrawDxf();
        }
        private void DrawDxfDrawBottomWebGussetPlateDXF(IDxf Dxf, RViewPositionsDXF viewPositions, bool RightSide, int Index)
        {
            TStiffenerContinuityPlatesConnectorDXF aux = new TStiffenerContinuityPlatesConnectorDXF(Dxf, GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_bottomWebGussetPlate.Thickness, 0, 0, false, false, RightSide);
            aux.AssingStiffenersSeparationData(GetRightBeamInfo().tw, 2 * GetDistanceToBottomStiffener(), PlateThickness, TransverseStiffenerLocation.Bottom);
            aux.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            aux.DrawDxf();
        }
        private void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            // Connectors alone are rotated by the slope before being drawn.
            d3d.RotateAboutZ(SlopeAngle);
            DrawBeamSpliceConnector(d3d);
            d3d.PopMatrix();

        }
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            // Members first, then the right haunch, then, after a 180° turn about Y, a mirrored
            // right haunch for symmetrical members or the left haunch, then the connectors.
            DrawAllDrawBeamJoint(d3d);
            if (IsHaunched())
            {
                DrawHaunch(d3d);
            }
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            if (HasSymmetricalMembers() && IsHaunched())
            {
                DrawHaunch(d3d);
            }
            if (HasSymmetricalMembers()==false && IsLeftHaunched())
            {
                DrawLeftHaunch(d3d);
            }
            d3d.PopMatrix();

            DrawBeamSpliceConnector(d3d);


        }
        private EndPlateDXFValiables GetDXFVariables()
        {
            // AS, NZS and CSA each map to a fixed set of DXF variable numbers; other behaviours
            // use the default set.
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return new EndPlateDXFValiables(87, 88, 89, 90, 89, 90, 91, 92, 94, 93, 94, 93, 600, 600, 601, 600, 0);
                case MEPConnectionDesignType.NZS:
                    return new EndPlateDXFValiables(87, 88, 89, 90, 89, 90, 91, 92, 94, 93, 94, 93, 41, 42, 43, 102, 103);
                case MEPConnectionDesignType.CSA:
                    return new EndPlateDXFValiables(87, 88, 89, 90, 89, 90, 91, 91, 94, 94, 94, 94, 600, 600, 43, 102, 103);
                default:
                    return EndPlateDXFValiables.Default;

            }
        }
        #endregion
        #region Getters and setters
        //Sets o gets the splice angle
        public double SlopeAngle
        {
            // Setting the slope updates both beams.
            get { return GetSlopeAngle(); }
            set { SetSlopeAngle(value); }
        }

        //Sets o gets the beam type
        public MemberSectionType BeamType
        {
            get { return GetBeamType(); }
            set { SetBeamType(value); }
        }
        //Sets o gets the beam section
        public Section BeamSection
        {
            get { return GetBeamSection(); }
            set { SetBeamSection(value); }
        }
        //Gets o sets the beam material
        public Material BeamMaterial
        {
            get { return GetBeamMaterial(); }
            set { SetBeamMaterial(value); }
        }
        //Sets o gets the section of the initial depth
        public Section BeamSectionTapered
        {
            get { return GetBeamSectionTapered(); }
            set { SetBeamSectionTapered(value); }

        }
        //Sets o gets the initial depth
        public double BeamInitialDepth
        {
            get { return GetBeamInitialDepth(); }
            set { SetBeamInitialDepth(value); }
        }
        //Sets o gets the final depth
        public double BeamFinalDepth
        {
            get { return GetBeamFinalDepth(); }
            set { SetBeamFinalDepth(value); }
        }
        //Sets o gets the beam length
        public double BeamLength
        {
            get { return GetBeamLength(); }
            set { SetBeamLength(value); }
        }



        //Sets o gets the haunch section
        public Section HaunchSection
        {
            get { return GetHaunchSection(); }
            set { SetHaunchSection(value); }
        }
        //Sets o gets the initial depth
        public double HaunchInitialDepth
        {
            get { return GetHaunchInitialDepth(); }
            set { SetHaunchInitialDepth(value); }
        }
        //Sets o gets the final depth
        public double HaunchFinalDepth
        {
            get { return GetHaunchFinalDepth(); }
            set { SetHaunchFinalDepth(value); }
        }
        //Sets o gets the haunch length
        public double HaunchLength
        {
            get { return GetHaunchLength(); }
            set { SetHaunchLength(value); }
        }

        //****Left Beam

        //Sets o gets the beam type
        public MemberSectionType LeftBeamType
        {
            get { return GetLeftBeamType(); }
            set { SetLeftBeamType(value); }
        }
        //Sets o gets the beam section
        public Section LeftBeamSection
        {
            get { return GetLeftBeamSection(); }
            set { SetLeftBeamSection(value); }
        }
        //Gets o sets the beam material
        public Material LeftBeamMaterial
        {
            get { return GetLeftBeamMaterial(); }
            set { SetLeftBeamMaterial(value); }
        }
        //Sets o gets the section of the initial depth
        public Section LeftBeamSectionTapered
        {
            get { return GetLeftBeamSectionTapered(); }
            set { SetLeftBeamSectionTapered(value); }

        }
        //Sets o gets the initial depth
        public double LeftBeamInitialDepth
        {
            get { return GetLeftBeamInitialDepth(); }
            set { SetLeftBeamInitialDepth(value); }
        }
        //Sets o gets the final depth
        public double LeftBeamFinalDepth
        {
            get { return GetLeftBeamFinalDepth(); }
            set { SetLeftBeamFinalDepth(value); }
        }
        //Sets o gets the beam length
        public double LeftBeamLength
        {
            get { return GetLeftBeamLength(); }
            set { SetLeftBeamLength(value); }
        }


        //Sets o gets the haunch section
        public Section LeftHaunchSection
        {
            get { return GetLeftHaunchSection(); }
            set { SetLeftHaunchSection(value); }
        }
        //Sets o gets the initial depth
        public double LeftHaunchInitialDepth
        {
            get { return GetLeftHaunchInitialDepth(); }
            set { SetLeftHaunchInitialDepth(value); }
        }
        //Sets o gets the final depth
        public double LeftHaunchFinalDepth
        {
            get { return GetLeftHaunchFinalDepth(); }
            set { SetLeftHaunchFinalDepth(value); }
        }
        //Sets o gets the haunch length
        public double LeftHaunchLength
        {
            get { return GetLeftHaunchLength(); }
            set { SetLeftHaunchLength(value); }
        }

        //BEP plates
        /// <summary>
        /// Gets or sets the BEP material
        /// </summary>
        public Material Material
        {
            get { return m_plateData.Material; }
            set { m_plateData.Material = value; }
        }
        /// <summary>
        /// Gets or sets the flange plate type
        /// </summary>
        public ExtendedPlateConfiguration BEPlateType
        {
            get { return m_plateData.BEPType; }
            // Setting the plate type also resets the outer bolt rows.
            set { SetBEPlateType(value); }
        }

        public MEPConnectionDesignType PlateBehaviour
        {
            get { return m_plateData.Behaviour; }
            // Changing the behaviour switches every code-dependent branch; values
            // HasSymmetricalMembers does not accept make most helpers throw.
            set { m_plateData.Behaviour = value; }
        }
        public double FlushExtensionDistance
        {
            get { return m_plateData.FlushExtension; }
            set { m_plateData.FlushExtension = value; }
        }
        public double BottomFlushExtensionDistance
        {
            get { return m_plateData.BottomFlushExtension; }
            set { m_plateData.BottomFlushExtension = value; }
        }
        /// <summary>
        /// Bolt holes type
        /// </summary>
        public HoleTypes PlateHoleType
        {
            get { return m_plateData.HoleType; }
            set { m_plateData.HoleType = value; }
        }
        /// <summary>
        /// Vertical orientation for slotted bolt holes
        /// </summary>
        public SlotDirection PlateVertSlot
        {
            get { return m_plateData.VertSlot; }
            set { m_plateData.VertSlot = value; }
        }
        /// <summary>
        /// Gets or sets the basic vertical distance betwen the edge of the plate and the hole
        /// </summary>
        public double PlateLeV
        {
            get { return m_plateData.LeV; }
            set { m_plateData.LeV = value; }
        }
        /// <summary>
        /// Gets or sets the basic horizontal distance betwen the edge of the plate and the hole
        /// </summary>
        public double PlateLeH
        {
            get { return GetPlateLeH(); }
            set { SetPlateLeH(value); }
        }
        //Gets o sets the plate thickness
        public double PlateThickness
        {
            get { return GetPlateThickness(); }
            set { SetPlateThickness(value); }
        }



        //Bolts at support

        //Gets o sets the bolts on the plate linked to the support
        public Bolt BoltsSupport
        {
            get { return GetBoltsSupport(); }
            set { SetBoltsSupport(value); }
        }
        //Gets o sets the bolt horizontal spacing between support bolts
        public double SupportSpaH
        {
            get { return GetSupportSpaH(); }
            set { SetSupportSpaH(value); }
        }

        #region Top Bolts Group Properties
        public int InnerTopBoltRow
        {
            get { return GetInnerTopBoltRow(); }
            set { SetInnerTopBoltRow(value); }
        }
        //Gets o sets the number of the flushed inner top bolt rows  
        public int InnerTopBoltRowFlushed
        {
            get { return GetInnerTopBoltRowFlushed(); }
            set { SetInnerTopBoltRowFlushed(value); }
        }
        //Gets o sets the base top bolts distance
        public double InnerTopBoltBeamFlangeDistance
        {
            get { return GetInnerTopBoltBeamFlangeDistance(); }
            set { SetInnerTopBoltBeamFlangeDistance(value); }
        }
        //Gets or sets the vertical distance of the top inner bolts
        public double InnerTopBoltSpaV
        {
            get { return GetInnerTopBoltSpaV(); }
            set { SetInnerTopBoltSpaV(value); }
        }

        //Indicates if the inner top web gusset plate is included
        public bool IncludeInnerTopWebGussetPlate
        {
            get { return m_includeTopWebGussetPlate; }
            set { m_includeTopWebGussetPlate = value; }
        }
        public double InnerTopWebGussetPlateThickness
        {
            get { return m_topWebGussetPlate.Thickness; }
            set { m_topWebGussetPlate.Thickness = value; }
        }
        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition
        {
            get { return m_topWebGussetPlate.Position; }
            set { m_topWebGussetPlate.Position = value; }
        }
        public double InnerTopWebGussetPlateDistance
        {
            get { return m_topWebGussetPlate.Distance; }
            set { m_topWebGussetPlate.Distance = value; }
        }
        public bool IncludeBottomWebGussetPlate
        {
            get { return GetIncludeBottomWebGussetPlate(); }
        }

        public bool IncludeInnerBottomWebGussetPlate
        {
            get { return m_includeBottomWebGussetPlate; }
            set { m_includeBottomWebGussetPlate = value; }
        }
        public double InnerBottomWebGussetPlateThickness
        {
            get { return m_bottomWebGussetPlate.Thickness; }
            set { m_bottomWebGussetPlate.Thickness = value; }
        }
        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition
        {
            get { return m_bottomWebGussetPlate.Position; }
            set { m_bottomWebGussetPlate.Position = value; }
        }
        public double InnerBottomWebGussetPlateDistance
        {
            get { return m_bottomWebGussetPlate.Distance; }
            set { m_bottomWebGussetPlate.Distance = value; }
        }
        #endregion
        #region Bottom Bolts Group Properties
        public int InnerBottomBoltRow
        {
            get { return GetInnerBottomBoltRow(); }
            set { SetInnerBottomBoltRow(value); }
        }
        //Gets o sets the number of the flushed bottom inner bolt rows  
        public int InnerBottomBoltRowFlushed
        {
            get { return GetInnerBottomBoltRowFlushed(); }
            set { SetInnerBottomBoltRowFlushed(value); }
        }
        //Gets o sets the base bottom bolts distance
        public double InnerBottomBoltBeamFlangeDistance
        {
            get { return GetInnerBottomBoltBeamFlangeDistance(); }
            set { SetInnerBottomBoltBeamFlangeDistance(value); }
        }
        //Gets or sets the vertical distance of the bottom inner bolts
        public double InnerBottomBoltSpaV
        {
            get { return GetInnerBottomBoltSpaV(); }
            set { SetInnerBottomBoltSpaV(value); }
        }
        #endregion
        //Gets o sets the base top bolts distance
        public double OuterTopBoltBeamFlangeDistance
        {
            get { return GetOuterTopBoltBeamFlangeDistance(); }
            set { SetOuterTopBoltBeamFlangeDistance(value); }
        }
        //Gets o sets the base bottom bolts distance
        public double OuterBottomBeamFlangeDistance
        {
            get { return GetOuterBottomBeamFlangeDistance(); }
            set { SetOuterBottomBeamFlangeDistance(value); }
        }


        #region  Beam Top Flange Weld Properties
        /// <summary>
        /// Gets o sets the welds type of the beam top flange to the support plate
        /// </summary>
        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get { return m_topFlangeWeldData.WeldType; }
            set { m_topFlangeWeldData.WeldType = value; }
        }
        /// <summary>
        /// Gets o sets the beam top flange welding
        /// </summary>
        public Weld BeamTopFlangeWeld
        {
            get { return m_topFlangeWeldData.Weld; }
            set { m_topFlangeWeldData.Weld = value; }
        }
        //Gets o sets the welds type of the beam top flange to the support plate
        public double BeamTopFlangeWeldSize
        {
            get { return GetBeamTopFlangeWeldSize(); }
            set { SetBeamTopFlangeWeldSize(value); }
        }
        //Gets o sets an auxiliar for referencing the top flange welding in the select of colsts
        public int BeamTopFlangeWeldD
        {
            get { return GetBeamTopFlangeWeldD(); }
            set { SetBeamTopFlangeWeldD(value); }
        }
        #endregion  

        #region Beam  Bottom  Flange Weld Properties
        /// <summary>
        /// Gets o sets the welds type of the beam bottom flange to the support plate
        /// </summary>
        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get { return m_bottomFlangeWeldData.WeldType; }
            set { m_bottomFlangeWeldData.WeldType = value; }
        }
        /// <summary>
        /// Gets o sets the beam bottom flange welding
        /// </summary>
        public Weld BeamBottomFlangeWeld
        {
            get { return m_bottomFlangeWeldData.Weld; }
            set { m_bottomFlangeWeldData.Weld = value; }
        }
        //Gets o sets the welds type of the beam bottom flange to the support plate
        public double BeamBottomFlangeWeldSize
        {
            get { return GetBeamBottomFlangeWeldSize(); }
            set { SetBeamBottomFlangeWeldSize(value); }
        }
        //Gets o sets an auxiliar for referencing the bottom flange welding in the select of colsts
        public int BeamBottomFlangeWeldD
        {
            get { return GetBeamBottomFlangeWeldD(); }
            set { SetBeamBottomFlangeWeldD(value); }
        }

        #endregion
        #region Beam  Web  Weld Properties

        /// <summary>
        /// Gets the beam Web welding
        /// </summary>
        public Weld BeamWebWeld
        {

            get { return m_webWeldData.Weld; }

            set { m_webWeldData.Weld = value; }
        }
        /// <summary>
        /// Gets o sets the beam web weld size
        /// </summary>
        public double BeamWebWeldSize
        {
            get { return GetBeamWebWeldSize(); }
            set { SetBeamWebWeldSize(value); }
        }
        //Gets o sets an auxiliar for referencing the web weld in the select of colsts
        public int BeamWebWeldD
        {
            get { return GetBeamWebWeldD(); }
            set { SetBeamWebWeldD(value); }
        }
        #endregion 


        #region Haunch  Weld Properties
        /// <summary>
        /// Gets o sets the welds type of the haunch  flange to the support plate
        /// </summary>
        public WeldTypeDraw HaunchFlangeWeldType
        {
            get { return m_haunchFlangeWeldData.WeldType; }
            set { m_haunchFlangeWeldData.WeldType = value; }

        }
        /// <summary>
        /// Gets o sets the haunch flange welding
        /// </summary>
        public Weld HaunchFlangeWeld
        {
            get { return m_haunchFlangeWeldData.Weld; }
            set { m_haunchFlangeWeldData.Weld = value; }
        }
        //Gets o sets the welds type of the haunch flange to the support plate
        public double HaunchFlangeWeldSize
        {
            get { return GetHaunchFlangeWeldSize(); }
            set { SetHaunchFlangeWeldSize(value); }
        }
        //Gets o sets an auxiliar for referencing the haunch weld in the select of colsts
        public int HaunchFlangeWeldD
        {
            get { return GetHaunchFlangeWeldD(); }
            set { SetHaunchFlangeWeldD(value); }
        }

        //Haunch web

        /// <summary>
        /// Gets the haunch web welding
        /// </summary>
        public Weld HaunchToBeamWeld
        {
            get { return m_haunchWebToBeamWeldData.Weld; }
            set { m_haunchWebToBeamWeldData.Weld = value; }
        }
        //Gets o sets the welds type of the haunch  web to the support plate
        public double HaunchToBeamWeldSize
        {
            get { return GetHaunchToBeamWeldSize(); }
            set { SetHaunchToBeamWeldSize(value); }
        }
        //Gets o sets an auxiliar for referencing the haunch web weld in the select of colsts
        public int HaunchToBeamWeldD
        {
            get { return GetHaunchToBeamWeldD(); }
            set { SetHaunchToBeamWeldD(value); }
        }



        #endregion

        //Bolts in the haunch    

        //Number of haunch inner bolt rows.
        public int InnerHaunchBoltRow
        {
            get { return GetInnerHaunchBoltRow(); }
            set { SetInnerHaunchBoltRow(value); }
        }
        //Number of flushed haunch inner bolt rows.
        public int InnerHaunchBoltRowFlushed
        {
            get { return GetInnerHaunchBoltRowFlushed(); }
            set { SetInnerHaunchBoltRowFlushed(value); }
        } 
        //Gets o sets the base beam flange distance
        public double InnerHaunchBoltBeamFlangeDistance
        {
            get { return GetInnerHaunchBoltBeamFlangeDistance(); }
            set { SetInnerHaunchBoltBeamFlangeDistance(value); }
        }
        //Gets or sets the vertical distance of the haunch inner bolts
        public double InnerHaunchBoltSpaV
        {
            get { return GetInnerHaunchBoltSpaV(); }
            set { SetInnerHaunchBoltSpaV(value); }
        }
        //Gets o sets the base outer beam flange distance
        public double OuterHaunchBoltBeamFlangeDistance
        {
            get { return GetOuterHaunchBoltBeamFlangeDistance(); }
            set { SetOuterHaunchBoltBeamFlangeDistance(value); }
        }

        /// <summary>
        /// Indicates if an optional stiffener must be considered for this joint or not
        /// </summary>
        public bool IncludeStiffener
        {
            get { return m_includeBeamStiffener; }
            set { m_includeBeamStiffener = value; }
        }
        /// <summary>
        /// Gets or sets the thickness of the optional stiffener
        /// </summary>
        public double StiffenerThickness
        {
            get { return m_beamStiffenerThickness; }
            set { m_beamStiffenerThickness = value; }
        }
        /// <summary>
        /// Indicates if the joint is an apex for a haunched beam
        /// </summary>       
        public bool IsApex
        {

            get { return m_isApex; }
            set { m_isApex = value; }
        }
        public bool IncludeMiniHaunch
        {
            get { return m_includeMiniHaunch; }
            // Changes whether a Prismatic beam counts as haunched everywhere, for both sides.
            set { m_includeMiniHaunch = value; }
        }
        public Section MiniHaunchSection
        {
            get { return GetMiniHaunchSection(); }
            set { SetMiniHaunchSection(value); }
        }
        public double MiniHaunchInitialDepth
        {
            get { return GetMiniHaunchInitialDepth(); }
            set { SetMiniHaunchInitialDepth(value); }
        }
        public double MiniHaunchLength
        {
            get { return GetMiniHaunchLength(); }
            set { SetMiniHaunchLength(value); }
        }


        #endregion

        #region Properties without getters or setters
        /// <summary>
        /// Gets o sets the bolts in the support
        /// </summary>
        public RSupportBoltedDesignInfo SupportDesingInfo
        {
            // Each property below is rebuilt on every read from the current state.
            get { return GetSupportDesingInfo(); }
        }
        /// <summary>
        /// Gets the beam properties
        /// </summary>
        public RBeamIInfo RightBeamInfo
        {
            get { return GetRightBeamInfo(); }
        }
        /// <summary>
        /// Gets the plate properties
        /// </summary>
        public REndPlateInfo PlateDesignInfo
        {
            get { return GetPlateDesignInfo(); }
        }

        /// <summary>
        /// Builds the bolt data linked with the alert mechanism
        /// </summary>
        public RBoltsISectionInfo BoltsInfoAlert
        {
            get { return GetBoltsInfoAlert(); }
        }
        /// <summary>
        /// Gets the haunch  properties
        /// </summary>
        public RHaunchInfo RightHaunchDesingInfo
        {
            get { return GetRightHaunchDesingInfo(); }

        }
        /// <summary>
        /// Gets the top beam stiffener plate data
        /// </summary>
        public RCroppedTriangleGeometryInfo BeamTopStiffenerInfo
        {
            get { return GetBeamTopStiffenerInfo(); }
        }
        /// <summary>
        /// Gets the bottom beam stiffener plate data
        /// </summary>
        public RCroppedTriangleGeometryInfo BeamBottomStiffenerInfo
        {
            get { return GetBeamBottomStiffenerInfo(); }


        }
       
           
        public RBeamIInfo LeftBeamInfo
        {
            get { return GetLeftBeamInfo(); }
        }

        /// <summary>
        /// Gets the haunch  properties
        /// </summary>
        public RHaunchInfo LeftHaunchDesingInfo
        {
            get { return GetLeftHaunchDesingInfo(); }

        }


        /// <summary>
        /// Gets the  welding information linked with the alert mechanism
        /// </summary>
        public RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeldInfoAlert
        {
            get { return GetHaunchWeldInfoAlert(); }
        }

        public RSectionIDimensions RightBeamSectionDimensions
        {
            get { return GetRightBeamSectionDimensions(); }
        }

        public bool IncludeTopWebGussetPlate
        {
            get { return GetIncludeTopWebGussetPlate(); }
        }
        /// <summary>
        /// Gets the beam  welding information linked with the alert mechanism
        /// </summary>
        public RWeldsIInfo<RWeldInfoAlert> WeldsIInfoAlert(RSectionIDimensions BeamSection)
        {
            return GetWeldsIInfoAlert(BeamSection);
        }
        public RSectionIDimensions LeftBeamSectionDimensions
        {
            get
            {
                return GetLeftBeamSectionDimensions();
            }
        }
        /// <summary>
        /// Gets the beam section dimensions for the geometric objects of the 3d simulation
        /// </summary>
        public RSectionIDimensions RightPrismaticBeamSectionDimensions
        {
            get { return GetRightPrismaticBeamSectionDimensions(); }
        }
        /// <summary>
        /// Gets the plate width
        /// </summary>
        public double PlateWidth
        {
            get { return GetPlateWidth(); }
        }
        /// <summary>
        /// Gets plate fy
        /// </summary>
        public double Fy
        {
            get { return m_plateData.Material.Fy; }
        }
        /// <summary>
        /// Gets plate fu
        /// </summary>
        public double Fu
        {
            get { return m_plateData.Material.Fu; }
        }
        /// <summary>
        /// Distance between flange connections.
        /// </summary>
        public double DistanceBetweenBeamFlanges
        {
            get
            {
                // Haunched: (d − tftop / 2) / cos(slope) + haunch depth − tf_haunch / 2 /
                // cos(flange angle); otherwise (d − tftop / 2 − tfbot / 2) / cos(slope). For d
                // 500, flanges 16 and slope 0 that is 484; with a 300 haunch, 20 flange and cos
                // 0.963, 492 + 300 − 10.4 ≈ 781.6.
                if (IsHaunched())
                    return (RightBeamInfo.d - RightBeamInfo.tftop / 2) / MathEx.CosDeg(RightBeamInfo.SlopeAngle) + RightHaunchDesingInfo.InitialDepth - RightHaunchDesingInfo.SectionTf / 2 / MathEx.CosDeg(RightHaunchDesingInfo.BottomFlangeAngle);
                else
                    return (RightBeamInfo.d - RightBeamInfo.tftop / 2 - RightBeamInfo.tfbot / 2) / MathEx.CosDeg(RightBeamInfo.SlopeAngle);
            }
        }
        public override string DesignTag
        {
            get { return string.Empty; }
        }

        #endregion

        #region Methods without getters or setters
        public SectionIInfo BeamSectionInfo()
        {
            return CreateBeamSection(BeamSection, RightBeamFlangePosition);
        }
        /// <summary>
        /// Gets the  beam bottom flange angle
        /// </summary>
        public double GetBottomFlangeSlopeAngle()
        {
            // Tapered beams throw ArgumentException.
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return SlopeAngle;
                case MemberSectionType.Haunched:
                    return this.GetRightHaunchBottomFlangeAngle();
                default:
                    throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Gets the total plate length
        /// </summary>
        public double PlateLength
        {

            get { return GetPlateDrawingInfo(GetRightBeamInfo()).Height; }
        }
        /// <summary>
        /// Gets the beam total arm
        /// </summary>
        public double GetBeamArm()
        {
            // The arm runs between flange mid-thicknesses: a prismatic 500 beam with 16 flanges at
            // slope 0 gives 484; the haunched formula gives 500 + 300 − (16 + 20.8) / 2 ≈ 781.6,
            // the same as DistanceBetweenBeamFlanges.
            RBeamIInfo NewInfo = GetRightBeamInfo();
            double cosincline = MathEx.CosDeg(SlopeAngle);
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return (NewInfo.d - (NewInfo.tftop + NewInfo.tfbot) / 2) / cosincline;
                case MemberSectionType.Haunched:
                    double cosdeltaY1 = MathEx.CosDeg(GetBottomFlangeSlopeAngle());
                    RHaunchInfo rt = GetRightHaunchDesingInfo();
                    return NewInfo.d / cosincline + rt.InitialDepth - (NewInfo.tftop / cosincline + rt.SectionTf / cosdeltaY1) / 2;
                default:
                    throw new System.ArgumentException();
            }
        }

        public double GetBeamDeltaDepth()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return 0;
                case MemberSectionType.Haunched:
                    // Half the haunch initial depth; Prismatic returns 0 and Tapered throws.
                    return HaunchInitialDepth / 2;
                default:
                    throw new System.ArgumentException();
            }
        }

        #endregion

        //Extended configurations

        public int OuterTopBoltsNro { get; set; }
        /// <summary>
        /// NZS inputs read by the outer-row branches and by GetTotalRowCount.
        /// </summary>
        public int OuterBottomBoltsNro { get; set; }
        public bool HasBeamStiffeners { get; set; }
        public bool IncludeStitchBolts { get; set; }

        /// <summary>
        /// AS inputs read by the form-based bolt, plate-length, row-count and stiffener helpers.
        /// </summary>
        public ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }
        public ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }

        /// <summary>
        /// CSA inputs; SeismicProvisions picks between the plain and seismic pairs.
        /// </summary>
        public BEPBoltConfiguration TopBoltConfiguration { get; set; }
        public BEPBoltConfiguration BottomBoltConfiguration { get; set; }
        public BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }
        public BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }
        /// <summary>
        /// Also decides the Stiffened8Extended row split and whether its extra pitch extends the
        /// plate.
        /// </summary>
        public bool SeismicProvisions { get; set; }
        /// <summary>
        /// CSA pitches shared by inner and outer rows; they extend the plate only for seismic
        /// Stiffened8Extended.
        /// </summary>
        public double TopBoltSpaV { get; set; }
        public double BottomBoltSpaV { get; set; }

        /// <summary>
        /// Read by the AS, NZS and CSA paths; OuterBottomBeamFlangeDistance reads m_boltsData
        /// instead.
        /// </summary>
        public double OuterBottomBoltBeamFlangeDistance { get; set; }


        /// <summary>
        /// Thickness of the form-based stiffener plates and, for full-penetration welds, their
        /// drawn weld size.
        /// </summary>
        public double ThicknessOfStiffener { get; set; }
        /// <summary>
        /// Beam Stiffener Material.
        /// </summary>
        public Material BeamStiffenerMaterial { get; set; }
        /// <summary>
        /// Plate Stiffener Type.
        /// </summary>
        public PlateComponentType BeamStiffenerPlateType { get; set; }
        /// <summary>
        /// Beam Stiffener Top locationWeld type.
        /// </summary>
        public WeldTypeDraw FlangeWeldType { get; set; }
        /// <summary>
        /// Composite Beam Stiffener Top location weld.
        /// </summary>
        public Weld FlangeWeld { get; set; }
        /// <summary>
        /// Beam Stiffener Top location weld size.
        /// </summary>
        public double FlangeWeldSize { get; set; }
        /// <summary>
        /// Weld type used for every web weld under NZS, AS and CSA.
        /// </summary>
        public WeldTypeDraw BeamWebWeldType { get; set; }
        /// <summary>
        /// Outer spacings for the AS and NZS paths.
        /// </summary>
        public double OuterTopBoltSpaV { get; set; }
        public double OuterBottomBoltSpaV { get; set; }
        /// <summary>
        /// Beam Stiffener Bottom location weld type.
        /// </summary>
        public WeldTypeDraw StiffenerWeldType { get; set; }
        /// <summary>
        /// Composite Beam Stiffener Bottom location weld.
        /// </summary>
        public Weld StiffenerWeld { get; set; }
        /// <summary>
        /// Beam Stiffener Bottom location weld size.
        /// </summary>
        public double StiffenerWeldSize { get; set; }

        #region Beam Flanges Position
        /// <summary>
        /// Beam Flanges Position of the Back Beam(Right Side).
        /// </summary>
        public BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get { return m_rightBeamFlangePosition; }
            set { m_rightBeamFlangePosition = value; }
        }
        /// <summary>
        /// Beam Flanges Position of the Left Side Beam.
        /// </summary>
        public BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get { return m_leftBeamFlangePosition; }
            set { m_leftBeamFlangePosition = value; }
        }
        #endregion

        /// <summary>
        /// 4 columns add two SupportSpaH2 to the plate width.
        /// </summary>
        public int BoltColumns { get; set; }
        public double SupportSpaH2 { get; set; }
        public PlateComponentType PlateComponentType { get; set; }
    }
}
