/*
 * Holds the editable plate, bolt-row and weld settings of a bolted moment end plate joint and
 * turns them into geometry, drawing and report objects. The constructor wraps each optimizable
 * number in a TValueAlertDbl or TValueAlertInt with its own ID and the shared change callback. It
 * then bundles those wrappers into plate, bolt-group and weld aggregates, which the public
 * properties read and write. Plate height comes from the beam depth and slope plus the overhangs
 * above and below the beam flanges, and those overhangs come from bolt row counts, spacings and
 * edge distances, so changing bolt settings changes plate size. Bolt and weld info builders come
 * in alert and plain forms. The report methods reuse the same calculations to list bolts, welds
 * and plates, adding haunch items only for haunched beams.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.DataReport;
using SteelFrameConnectionElements.Drawing._3D;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;

namespace SteelFrameConnectionElements
{
	/// <summary>
	/// Every builder reads the current property values at call time, so callers set the plate, bolt
	/// and weld properties before asking for plate, bolt, weld or report info.
	/// </summary>
	public class MomentEndPlateJointObsoleteData
	{
		/// <summary>
		/// IDs handed to each value wrapper together with the change callback, so the callback can
		/// tell which value changed; each wrapper created in the constructor gets a distinct ID.
		/// </summary>
		private const Int32 ID_PLATE_THICKNESS                        = 0;
		private const Int32 ID_BEAM_TOP_FLANGE_WELDSIZE               = 1;
		private const Int32 ID_BEAM_BOTTOM_FLANGE_WELDSIZE            = 2;
		private const Int32 ID_BEAM_WEB_WELDSIZE                      = 3;
		private const Int32 ID_HAUNCH_FLANGE_WELDSIZE                 = 4;
		private const Int32 ID_HAUNCH_TO_BEAM_WELDSIZE                = 5;
		private const Int32 ID_BOLTS_NROW_OUTER_TOP                   = 6;
		private const Int32 ID_BOLTS_NROW_OUTER_BOTTOM                = 7;
		private const Int32 ID_BOLTS_NROW_INNER_TOP                   = 8;
		private const Int32 ID_BOLTS_NROW_INNER_TOP_FLUSHED           = 9;
		private const Int32 ID_BOLTS_NROW_INNER_BOTTOM                = 10;
		private const Int32 ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED        = 11;
		private const Int32 ID_BOLTS_NROW_INNER_HAUNCH                = 12;
		private const Int32 ID_BOLTS_NROW_OUTER_HAUNCH                = 13;
		private const Int32 ID_BOLTS_HORIZONTAL_SPA                   = 14;
		private const Int32 ID_BOLTS_LEH                              = 15;
		private const Int32 ID_CONNECTION_PLATE_THICKNESS             = 16;
		private const Int32 ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED        = 17;

		private Weld                        m_hssBackSupportWeld;
		/// <summary>
		/// Plate material, set through Material and passed into the rectangular plate info built by
		/// PlateInfo_GetRectangularPlateInfo.
		/// </summary>
		private Material                    m_plateMaterial;

		/// <summary>
		/// Weld aggregates, each built around one weld-size wrapper; the top flange, bottom flange
		/// and web ones feed the beam weld builders, while the two haunch ones feed the haunch weld
		/// builders and the extra report entries for haunched beams.
		/// </summary>
		private RWeldDataAlert               m_topFlangeWeldData;
		private RWeldDataAlert               m_webWeldData;
		private RWeldDataAlert               m_bottomFlangeWeldData;
		private RWeldDataAlert               m_haunchFlangeWeldData;
		private RWeldDataAlert               m_haunchWebToBeamWeldData;
		/// <summary>
		/// Bolt aggregate built from all nine row-count wrappers and the horizontal spacing; most
		/// bolt properties below forward to it.
		/// </summary>
		private RBoltGroupCollectionDataAlert m_boltsData;
		/// <summary>
		/// Plate aggregate built from the two thickness wrappers; it also carries the plate type
		/// (BEPType), LeV, flush extensions, hole settings and design behaviour that the geometry
		/// methods read.
		/// </summary>
		private RPlateDataAlert               m_plateData;
		private RBoltHoleData                 m_supportData;

		/// <summary>
		/// Value wrappers created once in the constructor and handed to the aggregates above; the
		/// alert builders pass a wrapper itself, the plain builders pass its current Value.
		/// </summary>
		private readonly TValueAlertDbl m_plateThickness;
		private readonly TValueAlertDbl m_connectionPlateThickness;
		private readonly TValueAlertDbl m_horizontalSpacing;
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
		private readonly TValueAlertDbl m_haunchFlangeWeldSize;
		private readonly TValueAlertDbl m_topFlangeWeldSize;
		private readonly TValueAlertDbl m_webWeldSize;
		private readonly TValueAlertDbl m_bottomFlangeWeldSize;
		private readonly TValueAlertDbl m_haunchWebToBeamWeldSize;
		/// <summary>
		/// Initial depth of a tapered beam, read only when ConnectionPlateDrawingInfo handles a
		/// tapered beam.
		/// </summary>
		private          Double         m_beamTaperedInitialDepth;

		#region DevIncludes
		/// <summary>
		/// Combines the given height with the bolt-derived PlateWidth, passing the thickness
		/// wrapper rather than a plain number.
		/// </summary>
		private RRectangularPlateInfo PlateInfo_GetRectangularPlateInfo(Double PlateHeight)
		{
			return new RRectangularPlateInfo(PlateHeight, PlateWidth, m_plateThickness, m_plateMaterial);
		}

		private RBoltHolesOptimizableInfo PlateInfo_GetBoltHoleInfo()
		{
			// The horizontal edge distance comes from its own wrapper; the vertical edge distance
			// and the hole settings come from the plate aggregate.
			return new RBoltHolesOptimizableInfo(m_plateLeH, m_plateData.LeV, m_plateData.HoleType, m_plateData.VertSlot);
		}

		/// <summary>
		/// Bolt grip length is the plate thickness plus either the connection plate thickness or
		/// the support flange thickness, never both. Example: a 1.0 plate with a 0.75 connection
		/// plate gives 1.75 when IncludeConnectionPlate is true; with a 0.6 support flange and
		/// false it gives 1.6.
		/// </summary>
		private Double GetBoltLength(Boolean IncludeConnectionPlate, Double SupportFlangeThickness)
		{
			return m_plateData.Thickness + (IncludeConnectionPlate ? m_plateData.ConnectionPlateThickness : SupportFlangeThickness);
		}

		/// <summary>
		/// Each pair of BoltsInfo_ helpers builds one bolt row group: the Alert form passes the
		/// live row-count wrapper, the plain form passes its current Value plus a bolt length.
		/// Outer groups use their stored distance to the flange unchanged.
		/// </summary>
		private RBoltGroupInfoAlert BoltsInfo_OuterTopBoltsAlert()
		{
			return new RBoltGroupInfoAlert(m_nrowOuterTop, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
		}

		private RBoltGroupInfo BoltsInfo_OuterTopBolts(Double BoltLength)
		{
			return new RBoltGroupInfo(m_nrowOuterTop.Value, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange, BoltLength);
		}

		/// <summary>
		/// Inner groups measure from the flange less the eccentricity; for example an inner top
		/// distance of 3.0 with an eccentricity of 0.5 gives 2.5.
		/// </summary>
		private RBoltGroupInfoAlert BoltsInfo_InnerTopBoltsAlert(Double BeamFlangeBoltEccentricity)
		{
			return new RBoltGroupInfoAlert(m_nrowInnerTop, m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange - BeamFlangeBoltEccentricity);
		}

		private RBoltGroupInfo BoltsInfo_InnerTopBolts(Double BeamFlangeBoltEccentricity, Double BoltLength)
		{
			return new RBoltGroupInfo(m_nrowInnerTop.Value, m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange - BeamFlangeBoltEccentricity, BoltLength);
		}

		private RBoltGroupInfoAlert BoltsInfo_InnerBottomBoltsAlert(Double BeamFlangeBoltEccentricity)
		{
			return new RBoltGroupInfoAlert(m_nrowInnerBottom, m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange - BeamFlangeBoltEccentricity);
		}

		private RBoltGroupInfo BoltsInfo_InnerBottomBolts(Double BeamFlangeBoltEccentricity, Double BoltLength)
		{
			return new RBoltGroupInfo(m_nrowInnerBottom.Value, m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange - BeamFlangeBoltEccentricity, BoltLength);
		}

		private RBoltGroupInfoAlert BoltsInfo_OuterBottomBoltsAlert()
		{
			return new RBoltGroupInfoAlert(m_nrowOuterBottom, m_boltsData.OuterBottomSpaV, OuterBottomBoltsDistToFlange);
		}

		private RBoltGroupInfo BoltsInfo_OuterBottomBolts(Double BoltLength)
		{
			return new RBoltGroupInfo(m_nrowOuterBottom.Value, m_boltsData.OuterBottomSpaV, OuterBottomBoltsDistToFlange, BoltLength);
		}

		/// <summary>
		/// Inner haunch groups subtract the haunch flange eccentricity in the same way that the
		/// inner beam groups subtract the beam flange eccentricity.
		/// </summary>
		private RBoltGroupInfoAlert BoltsInfo_InnerHaunchBoltsAlert(Double HaunchFlangeEccentricity)
		{
			return new RBoltGroupInfoAlert(m_nrowHaunchInner, m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange - HaunchFlangeEccentricity);
		}

		private RBoltGroupInfo BoltsInfo_InnerHaunchBolts(Double HaunchFlangeEccentricity, Double BoltLength)
		{
			return new RBoltGroupInfo(m_nrowHaunchInner.Value, m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange - HaunchFlangeEccentricity, BoltLength);
		}

		private RBoltGroupInfoAlert BoltsInfo_OuterHaunchBoltsAlert()
		{
			return new RBoltGroupInfoAlert(m_nrowHaunchOuter, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange);
		}

		private RBoltGroupInfo BoltsInfo_OuterHaunchBolts(Double BoltLength)
		{
			return new RBoltGroupInfo(m_nrowHaunchOuter.Value, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange, BoltLength);
		}

		private Double GetHaunchTf(Section HaunchSection)
		{
			switch (HaunchSection.Shape)
			{
				case SectionShapes.WideFlangeShape:
					return HaunchSection.tfBot;
				case SectionShapes.I:
					return HaunchSection.tf;
			}
			return 0;
		}

		#endregion DevIncludes

		/// <summary>
		/// Each wrapper is created before the aggregate that takes it, so the plate aggregate
		/// follows both thickness wrappers and the bolt aggregate follows all row counts and the
		/// horizontal spacing.
		/// </summary>
		public MomentEndPlateJointObsoleteData()
		{
			//Plate
			m_plateThickness           = new TValueAlertDbl(ID_PLATE_THICKNESS, POnChangeOptimizableValue);
			m_connectionPlateThickness = new TValueAlertDbl(ID_CONNECTION_PLATE_THICKNESS, POnChangeOptimizableValue);

			m_plateData                = new RPlateDataAlert(m_plateThickness, m_connectionPlateThickness);

			//Bolts
			m_nrowOuterTop                = new TValueAlertInt(ID_BOLTS_NROW_OUTER_TOP, POnChangeOptimizableValue);
			m_nrowOuterBottom             = new TValueAlertInt(ID_BOLTS_NROW_OUTER_BOTTOM, POnChangeOptimizableValue);
			m_nrowInnerTop                = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP, POnChangeOptimizableValue);
			m_nrowInnerTopFlushed         = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP_FLUSHED, POnChangeOptimizableValue);
			m_nrowInnerBottom             = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM, POnChangeOptimizableValue);
			m_nrowInnerBottomFlushed      = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED, POnChangeOptimizableValue);
			m_nrowHaunchInner             = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH, POnChangeOptimizableValue);
			m_nrowHaunchInnerFlushed      = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED, POnChangeOptimizableValue);
			m_nrowHaunchOuter             = new TValueAlertInt(ID_BOLTS_NROW_OUTER_HAUNCH, POnChangeOptimizableValue);
			m_horizontalSpacing           = new TValueAlertDbl(ID_BOLTS_HORIZONTAL_SPA, POnChangeOptimizableValue);
			m_plateLeH                    = new TValueAlertDbl(ID_BOLTS_LEH, POnChangeOptimizableValue);

			m_boltsData                   = new RBoltGroupCollectionDataAlert
			(
			  m_nrowOuterTop,               m_nrowInnerTop,               m_nrowInnerTopFlushed,
			  m_nrowOuterBottom,            m_nrowInnerBottom,            m_nrowInnerBottomFlushed,
			  m_nrowHaunchInner, m_nrowHaunchInnerFlushed, m_nrowHaunchOuter, m_horizontalSpacing
			);

			//Weld
			m_topFlangeWeldSize       = new TValueAlertDbl(ID_BEAM_TOP_FLANGE_WELDSIZE, POnChangeOptimizableValue);
			m_topFlangeWeldData       = new RWeldDataAlert(m_topFlangeWeldSize);

			m_bottomFlangeWeldSize    = new TValueAlertDbl(ID_BEAM_BOTTOM_FLANGE_WELDSIZE, POnChangeOptimizableValue);
			m_bottomFlangeWeldData    = new RWeldDataAlert(m_bottomFlangeWeldSize);

			m_webWeldSize             = new TValueAlertDbl(ID_BEAM_WEB_WELDSIZE, POnChangeOptimizableValue);
			m_webWeldData             = new RWeldDataAlert(m_webWeldSize);
			// The web weld and the haunch web-to-beam weld are set to fillet here; the flange
			// welds keep the type their weld data starts with until a WeldType property changes
			// it.
			m_webWeldData.WeldType    = WeldTypeDraw.Fillet;

			m_haunchFlangeWeldSize    = new TValueAlertDbl(ID_HAUNCH_FLANGE_WELDSIZE, POnChangeOptimizableValue);
			m_haunchFlangeWeldData    = new RWeldDataAlert(m_haunchFlangeWeldSize);

			m_haunchWebToBeamWeldSize = new TValueAlertDbl(ID_HAUNCH_TO_BEAM_WELDSIZE, POnChangeOptimizableValue);
			m_haunchWebToBeamWeldData = new RWeldDataAlert(m_haunchWebToBeamWeldSize);
			m_haunchWebToBeamWeldData.WeldType = WeldTypeDraw.Fillet;
		}

		//------------------
		//JointData methods
		//------------------
		//Substract PlateLengthBelowBeamFlange due to the effect of a steel haunch
		public Double GetPlateLengthBelowBeamFlange(Double HaunchInitialDepth, MemberSectionType BeamType)
		{
			//Extended Bottom or Both
			var PlateData = new ArrayList() { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.ExtendedBoth };
			// Plates extended at the bottom reach below the bottom flange by the outer bottom
			// rows: LeV + (rows - 1) * spacing + distance to flange. Example: LeV 1.5, two rows at
			// 3.0 and a distance of 2.0 give 1.5 + 3.0 + 2.0 = 6.5. The boxed enum values in the
			// ArrayList are compared by value.
			if (PlateData.Contains(m_plateData.BEPType))
			{
				if (BeamType == MemberSectionType.Haunched)
				{
					// On a haunched beam the bottom overhang is measured below the haunch, so the
					// haunch depth is added and the outer haunch rows take the place of the outer
					// bottom rows.
					return m_plateData.LeV + HaunchInitialDepth + (OuterHaunchBoltRow - 1) * OuterHaunchBoltSpaV + OuterHaunchBoltFlangeDistance;
				}

				//Standard Bolt Configuration without haunch
				return m_plateData.LeV + (m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV + OuterBottomBoltsDistToFlange;
			}
			//Flush or Extended Top
			Double PlateLengthBelowBeamFlange = m_plateData.FlushExtension;
			// Flush and extended-top plates extend below the flange only by FlushExtension, plus
			// the haunch depth when the beam is haunched.
			if (BeamType == MemberSectionType.Haunched)
			{
				PlateLengthBelowBeamFlange += HaunchInitialDepth;
			}
			return PlateLengthBelowBeamFlange;
		}

		/// <summary>
		/// Plate height is the beam depth measured along the sloped cut plus the overhangs above
		/// and below. Tapered beams skip the slope correction because their cosine is taken as 1.
		/// Example: a depth of 20 at 10 degrees gives 20 / 0.985 ≈ 20.31, and both overhangs are
		/// added to that.
		/// </summary>
		public Double GetPlateHeight(Double BeamSectionDepth, Double SlopeAngle, Double HaunchInitialDepth, MemberSectionType BeamType)
		{
			Double Cosin = MemberSectionType.Tapered == BeamType ? 1.0 : MathEx.CosDeg(SlopeAngle);
			var    A     = BeamSectionDepth / Cosin;

			var B = PlateLengthAboveBeamFlange + GetPlateLengthBelowBeamFlange(HaunchInitialDepth, BeamType);

			return A + B;
		}

		/// <summary>
		/// ExtendedBoth plates need no flush data, so they use the shorter constructor; every other
		/// plate type also passes BEPType and both flush extensions.
		/// </summary>
		public REndPlateInfo CreatePlateInfo(Double BeamSectionDepth, Double SlopeAngle, Double HaunchInitialDepth, MemberSectionType BeamType)
		{
			Double PlateLength   = GetPlateHeight(BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);

			if (ExtendedPlateConfiguration.ExtendedBoth == m_plateData.BEPType)
			{
				return new REndPlateInfo(
				  PlateInfo_GetRectangularPlateInfo(PlateLength),
				  PlateInfo_GetBoltHoleInfo());
			}
			return new REndPlateInfo(
			  PlateInfo_GetRectangularPlateInfo(PlateLength),
			  PlateInfo_GetBoltHoleInfo(),
			  m_plateData.BEPType,
			  m_plateData.FlushExtension,
			  m_plateData.BottomFlushExtension);
		}

		/// <summary>
		/// Uses the end plate height and width but the connection plate thickness, and places the
		/// plate at the top flange with no plate direction.
		/// </summary>
		public RPlateDrawingInfo ConnectionPlateDrawingInfo(RBeamIInfo BeamInfo, Double HaunchInitialDepth)
		{
			Double PlateHeight = GetPlateHeight(BeamInfo.d, BeamInfo.SlopeAngle, HaunchInitialDepth, BeamInfo.BeamType);
			var    PlateInfo   = new RPlateDrawingInfo(BeamInfo.Section, PlateHeight, PlateWidth, m_plateData.ConnectionPlateThickness
			                                           , GetPlateLengthBelowBeamFlange(HaunchInitialDepth, BeamInfo.BeamType), BeamInfo.SkewAngle, BeamInfo.SlopeAngle
			                                           , BuiltUpIFlangePosition.TopFlange, BeamInfo.BeamType, PlateDirection.NotConsidered);

			//Assign tapered information in constructor is not able to use all information
			if (BeamInfo.BeamType == MemberSectionType.Tapered)
			{
				// Reads the value stored through BeamTaperedInitialDepth, so that property must be
				// set before this is called for a tapered beam.
				PlateInfo.AssignTaperedInfo(m_beamTaperedInitialDepth,
				                            BeamInfo.SlopeAngleBottomFlange);
			}

			return PlateInfo;
		}

		/// <summary>
		/// In the alert variant, the four beam row groups wrap live row counts and the bolt length
		/// follows the same thickness rule as BoltsInfo. Haunch groups are attached only for
		/// haunched beams, and their flag is true when the plate behaviour is BS.
		/// </summary>
		public RBoltsISectionInfo BoltsInfoAlert(Boolean IncludeConnectionPlate, Double SupportFlangeThickness, Double BeamFlangeBoltEccentricity, Double HaunchFlangeEccentricity, MemberSectionType BeamType)
		{
			var OuterTopBolts    = BoltsInfo_OuterTopBoltsAlert();
			var InnerTopBolts    = BoltsInfo_InnerTopBoltsAlert(BeamFlangeBoltEccentricity);
			var InnerBottomBolts = BoltsInfo_InnerBottomBoltsAlert(BeamFlangeBoltEccentricity);
			var OuterBottomBolts = BoltsInfo_OuterBottomBoltsAlert();

			var BoltLength = GetBoltLength(IncludeConnectionPlate, SupportFlangeThickness);

			// The groups here carry no bolt length of their own; the shared bolt length, the
			// spacing wrapper and BoltColumns are passed once for all of them.
			var BoltISectionInfo = new RBoltsISectionInfo(m_boltsData.Bolts, m_horizontalSpacing, this.BoltColumns, BoltLength,
			                                              OuterTopBolts, InnerTopBolts, InnerBottomBolts, OuterBottomBolts);

			//Haunch bolts
			if (BeamType == MemberSectionType.Haunched)
			{
				BoltISectionInfo.AssignHaunchBoltInfo(BoltsInfo_InnerHaunchBoltsAlert(HaunchFlangeEccentricity), BoltsInfo_OuterHaunchBoltsAlert(), //For PlateSectionDrawing( PlateTilt_3.dwg ) this attr is not considered <- True allowsGusset
				                                      (PlateBehaviour == MEPConnectionDesignType.BS));
			}
			return BoltISectionInfo;
		}

		public MomentEndPlateBoltsDrawingInfo BoltsInfo(Boolean IncludeConnectionPlate, Double SupportFlangeThickness, Double BeamFlangeBoltEccentricity, Double HaunchFlangeEccentricity, MemberSectionType BeamType)
		{
			// In the plain drawing variant, the bolt length is computed first because every group
			// takes it, and the spacing, SpaH2 and BoltColumns go in as plain numbers.
			Double BoltLength = GetBoltLength(IncludeConnectionPlate, SupportFlangeThickness);

			var OuterTopBolts = BoltsInfo_OuterTopBolts(BoltLength);
			var InnerTopBolts = BoltsInfo_InnerTopBolts(BeamFlangeBoltEccentricity, BoltLength);
			var InnerBottomBolts = BoltsInfo_InnerBottomBolts(BeamFlangeBoltEccentricity, BoltLength);
			var OuterBottomBolts = BoltsInfo_OuterBottomBolts(BoltLength);

			var BoltSectionInfo = new MomentEndPlateBoltsDrawingInfo(m_boltsData.Bolts, m_horizontalSpacing.Value,
			                                                         SpaH2, BoltLength, OuterTopBolts, InnerTopBolts, InnerBottomBolts,
			                                                         OuterBottomBolts, BoltColumns);

			//Haunch bolts
			if (BeamType == MemberSectionType.Haunched)
			{
				//For PlateSectionDrawing( PlateTilt_3.dwg ) this attr is not considered <- True allowsGusset
				BoltSectionInfo.AssignHaunchBoltInfo(BoltsInfo_InnerHaunchBolts(HaunchFlangeEccentricity, BoltLength),
				                                     BoltsInfo_OuterHaunchBolts(BoltLength), (PlateBehaviour == MEPConnectionDesignType.BS));
			}

			return BoltSectionInfo;
		}

		/// <summary>
		/// Builds alert weld info for the top flange, bottom flange and web without any base
		/// thickness; WeldsIInfo is the variant that pairs each weld with the part it joins.
		/// </summary>
		public RWeldsIInfo<RWeldInfoAlert> CreateWeldsIInfoAlert(RSectionIDimensions BeamSection)
		{
			var TopFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_topFlangeWeldData);
			var BotFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_bottomFlangeWeldData);
			var WebWeldInfo       = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_webWeldData);

			return new RWeldsIInfo<RWeldInfoAlert>(BeamSection, TopFlangeWeldInfo, BotFlangeWeldInfo, WebWeldInfo);
		}

		public RWeldsIInfo<RWeldInfo> WeldsIInfo(RSectionIDimensions BeamSection)
		{
			// Each weld is paired with the thickness it joins: the top flange weld with tftop, the
			// bottom flange weld with tfbot, and the web weld with tw.
			Double DBeamTf = BeamSection.tftop;
			Double DBeamtw = BeamSection.tw;

			var TopFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, DBeamTf);
			var BotFlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, BeamSection.tfbot);
			var WebWeldInfo       = DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, DBeamtw);

			return new RWeldsIInfo<RWeldInfo>(BeamSection, TopFlangeWeldInfo, BotFlangeWeldInfo, WebWeldInfo);
		}

		/// <summary>
		/// Haunch counterpart of CreateWeldsIInfoAlert, covering only the haunch flange weld and
		/// the haunch web-to-beam weld.
		/// </summary>
		public RWeldsHaunchInfo<RWeldInfoAlert> CreateHaunchWeldInfoAlert()
		{
			var FlangeWeldInfo   = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_haunchFlangeWeldData);
			var WebtoBeamWeldBuf = DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_haunchWebToBeamWeldData);

			return new RWeldsHaunchInfo<RWeldInfoAlert>(FlangeWeldInfo, WebtoBeamWeldBuf);
		}

		public RWeldsHaunchInfo<RWeldInfo> HaunchWeldInfo(Section HaunchSection)
		{
			var    DHaunchTf      = GetHaunchTf(HaunchSection);
			Double DHaunchtw      = HaunchSection.tw;
			var    FlangeWeldInfo = DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchFlangeWeldData, DHaunchTf);
			var    WebtoBeamWeld  = DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchWebToBeamWeldData, DHaunchtw);

			return new RWeldsHaunchInfo<RWeldInfo>(FlangeWeldInfo, WebtoBeamWeld);
		}

		/// <summary>
		/// Bolt report data, to which only the BS behaviour adds lever-arm information.
		/// </summary>
		public RDataReportBolts BoltsDataReport(Double BeamD, Double BeamTf, Double BeamSlope)
		{
			#region Validations
			var BoltReport = new RDataReportBolts(m_boltsData);
			switch (m_plateData.Behaviour)
			{
				//Lever Arms and Moment Of Resistance
				case MEPConnectionDesignType.BS:
				{
					//Create Local Bolts Structures
					var OuterTopBolts = new RBoltGroupInfoAlert(m_nrowOuterTop, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
					// Unlike BoltsInfo_InnerTopBoltsAlert, the inner top distance here is not
					// reduced by an eccentricity, so the lever arms use the raw distance to the
					// flange.
					var InnerTopBolts = new RBoltGroupInfoAlert(m_nrowInnerTop, m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange);

					//Print Attribute Lever Arms
					BoltReport.AssignInfoForLeverArms(OuterTopBolts, InnerTopBolts, BeamD, BeamTf, BeamSlope);
					break;
				}
				// Any other behaviour returns the report with only the bolt data passed to its
				// constructor.
				default:
				{
					break;
				}
			}

			return BoltReport;

			#endregion Validations
		}

		//---------------
		// Report Methods
		//---------------
		public RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(String ConnectorLocation, String ElementLocation, Boolean IncludeConnectionPlate, Double SupportFlangeThickness, MemberSectionType BeamType)
		{
			var ElementInfos = new List<RBoltGroupElementReportInfo>();

			//Row count
			var Row = GetTotalRowCount(BeamType);

			// A single entry describes all bolts, using the total row count, BoltColumns as the
			// column count and the same grip length as the info builders.
			var Bolt = new RBoltGroupElementReportInfo(Bolts.Name, Bolts.Grade, Row, BoltColumns, GetBoltLength(IncludeConnectionPlate, SupportFlangeThickness),
			                                           Bolts.Diameter, ConnectorLocation, ElementLocation);
			ElementInfos.Add(Bolt);

			return ElementInfos.ToArray();
		}

		private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(String ConnectorLocation, String ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
		{
			// Each weld report entry takes its name, type, strength and size from its weld data,
			// and its length from the matching field of the precomputed lengths.
			return new RWeldGroupElementReportInfo(m_topFlangeWeldData.Weld.Name, m_topFlangeWeldData.WeldType,
			                                       m_topFlangeWeldData.Weld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength,
			                                       m_topFlangeWeldData.WeldSize, ConnectorLocation, ElementLocation);
		}

		private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(String ConnectorLocation, String ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
		{
			return new RWeldGroupElementReportInfo(m_bottomFlangeWeldData.Weld.Name, m_bottomFlangeWeldData.WeldType,
			                                       m_bottomFlangeWeldData.Weld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength,
			                                       m_bottomFlangeWeldData.WeldSize, ConnectorLocation, ElementLocation);
		}

		private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(String ConnectorLocation, String ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
		{
			return new RWeldGroupElementReportInfo(m_webWeldData.Weld.Name, m_webWeldData.WeldType,
			                                       m_webWeldData.Weld.Fexx, WeldsSectionILengthsInfo.WebWeldLength,
			                                       m_webWeldData.WeldSize, ConnectorLocation, ElementLocation);
		}

		private RWeldGroupElementReportInfo GetHaunchFlangeWeldElementReportInfo(String ConnectorLocation, String ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
		{
			return new RWeldGroupElementReportInfo(m_haunchFlangeWeldData.Weld.Name, m_haunchFlangeWeldData.WeldType,
			                                       m_haunchFlangeWeldData.Weld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength,
			                                       m_haunchFlangeWeldData.WeldSize, ConnectorLocation, ElementLocation);
		}

		private RWeldGroupElementReportInfo GetHaunchWebWeldElementReportInfo(String ConnectorLocation, String ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
		{
			return new RWeldGroupElementReportInfo(m_haunchWebToBeamWeldData.Weld.Name, m_haunchWebToBeamWeldData.WeldType,
			                                       m_haunchWebToBeamWeldData.Weld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength,
			                                       m_haunchWebToBeamWeldData.WeldSize, ConnectorLocation, ElementLocation);
		}

		/// <summary>
		/// Gets RWeldGroupElementReportInfo array for different elements
		/// </summary>
		/// <param name="ConnectorLocation"></param>
		/// <param name="ElementLocation"></param>
		/// <param name="WeldsSectionILengthsInfo"></param>
		/// <param name="BeamType"></param>
		/// <returns></returns>
		public RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(String ConnectorLocation, String ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo, MemberSectionType BeamType)
		{
			// The beam welds fill slots 0 to 2, and haunched beams get two more slots for the
			// haunch flange and web welds, so the array length must match the same branch.
			int Numberitems;

			if (BeamType == MemberSectionType.Haunched)
			{
				Numberitems = 5;
			}
			else
			{
				Numberitems = 3;
			}

			var ElementInfos = new RWeldGroupElementReportInfo[Numberitems];

			ElementInfos[0] = GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
			ElementInfos[1] = GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
			ElementInfos[2] = GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);

			if (BeamType == MemberSectionType.Haunched)
			{
				ElementInfos[3] = GetHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
				ElementInfos[4] = GetHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
			}

			return ElementInfos;
		}

		private RPlateGroupElementReportInfo GetPlateElementReportInfo(String ConnectorLocation, String ElementLocation, Double BeamSectionDepth, Double SlopeAngle, Double HaunchInitialDepth, MemberSectionType BeamType)
		{
			// Rebuilds the plate info to get its material, length and width, so the reported size
			// follows the same height rule as the drawing.
			var PlateInfo = CreatePlateInfo(BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
			return new RPlateGroupElementReportInfo(PlateInfo.MaterialName, PlateInfo.Length, PlateInfo.Width,
			                                        PlateInfo.Thickness, ConnectorLocation, ElementLocation);
		}

		private RPlateGroupElementReportInfo GetConnectionPlateElementReportInfo(String ConnectorLocation, String ElementLocation, Double BeamSectionDepth, Double SlopeAngle, Double HaunchInitialDepth, MemberSectionType BeamType)
		{
			var PlateInfo = CreatePlateInfo(BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
			// The connection plate entry copies the end plate material, length and width but
			// reports the connection plate thickness.
			return new RPlateGroupElementReportInfo(PlateInfo.MaterialName, PlateInfo.Length, PlateInfo.Width,
			                                        m_plateData.ConnectionPlateThickness, ConnectorLocation, ElementLocation);
		}

		/// <summary>
		/// Gets RPlateGroupElementReportInfo array
		/// </summary>
		/// <param name="ConnectorLocation"></param>
		/// <param name="ElementLocation"></param>
		/// <param name="IncludeConnectionPlate"></param>
		/// <param name="BeamSectionDepth"></param>
		/// <param name="SlopeAngle"></param>
		/// <param name="HaunchInitialDepth"></param>
		/// <param name="BeamType"></param>
		/// <returns></returns>
		public RPlateGroupElementReportInfo[] GetPlateGroupElementReportInfo(String ConnectorLocation, String ElementLocation, Boolean IncludeConnectionPlate,
		                                                                     Double BeamSectionDepth, Double SlopeAngle, Double HaunchInitialDepth, MemberSectionType BeamType)
		{
			// Slot 0 always holds the end plate; slot 1 exists only when the connection plate is
			// included.
			var Numberitems = 0;
			if (IncludeConnectionPlate)
			{
				Numberitems = 2;
			}
			else
			{
				Numberitems = 1;
			}

			var ElementInfos = new RPlateGroupElementReportInfo[Numberitems];
			ElementInfos[0] = GetPlateElementReportInfo(ConnectorLocation, ElementLocation, BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
			if (IncludeConnectionPlate)
			{
				ElementInfos[1] = GetConnectionPlateElementReportInfo(ConnectorLocation, ElementLocation, BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
			}
			return ElementInfos;
		}

		#region Properties

		//-------------------
		// IPlate interface
		//-------------------
		/// <summary>
		/// Get the overhang towards the beam
		/// </summary>
		public Double PlateLengthAboveBeamFlange
		{
			get
			{
				var PlateData = new ArrayList() { ExtendedPlateConfiguration.ExtendedTop, ExtendedPlateConfiguration.ExtendedBoth };
				if (PlateData.Contains(m_plateData.BEPType))
				{
					// For extended-top or extended-both plates, the overhang is LeV plus the span
					// of the outer top rows plus their distance to the flange. Example: LeV 1.5,
					// one row and a distance of 2.0 give 3.5, since (1 - 1) * spacing adds
					// nothing.
					return m_plateData.LeV + (m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV + m_boltsData.OuterTopDistToFlange;
				}
					//Flush or Extended bottom
				return m_plateData.FlushExtension;
			}
		}
		public Double PlateWidth
		{
			get
			{
				// With two columns the width is the gauge plus an edge distance on each side; any
				// other BoltColumns value, including the default 0, also adds SpaH2 on each side.
				// Example: a spacing of 5.5 and LeH of 1.5 give 8.5, or 14.5 with SpaH2 of 3.0.
				return BoltColumns == 2 ? m_boltsData.HorizontalSpacing + 2.0 * PlateLeH
					      : m_boltsData.HorizontalSpacing + 2.0 * PlateLeH + 2.0 * SpaH2;
			}
		}

		public Material Material
		{
			get
			{
				return m_plateMaterial;
			}
			set
			{
				m_plateMaterial = value;
			}
		}
		public Double PlateThickness
		{
			get
			{
				return m_plateData.Thickness;
			}
			set
			{
				m_plateData.Thickness = value;
			}
		}
		public PlateDirection PlateAlignment
		{
			get
			{
				return m_plateData.Alignment;
			}
			set
			{
				m_plateData.Alignment = value;
			}
		}
		//-------------------
		// RPlateDataAlert Term
		//-------------------
		public Double HorizontalSpacing
		{
			get
			{
				return m_boltsData.HorizontalSpacing;
			}
			set
			{
				m_boltsData.HorizontalSpacing = value;
			}
		}
		public Double PlateLeH
		{
			// Kept in its own wrapper rather than in m_plateData; PlateWidth and the bolt hole
			// info both read it from there.
			get
			{
				return m_plateLeH.Value;
			}
			set
			{
				m_plateLeH.Value = value;
			}
		}

		public MEPConnectionDesignType PlateBehaviour
		{
			// BS turns on the lever arms in BoltsDataReport and sets the haunch flag in both bolt
			// info builders.
			get
			{
				return m_plateData.Behaviour;
			}
			set
			{
				m_plateData.Behaviour = value;
			}
		}

		public Boolean DoubleEndPlate
		{
			get
			{
				return m_plateData.DoublePlate;
			}
			set
			{
				m_plateData.DoublePlate = value;
			}
		}
		public Double ConnectionPlateThickness
		{
			get
			{
				return m_plateData.ConnectionPlateThickness;
			}
			set
			{
				m_plateData.ConnectionPlateThickness = value;
			}
		}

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

		public Double PlateLeV
		{
			// LeV enters both extended-edge overhang formulas and the bolt hole info.
			get
			{
				return m_plateData.LeV;
			}
			set
			{
				m_plateData.LeV = value;
			}
		}

		//-------------------
		// IBolts interface
		//-------------------
		public Bolt Bolts
		{
			get
			{
				return m_boltsData.Bolts;
			}
			set
			{
				m_boltsData.Bolts = value;
			}
		}

		public Int32 OuterTopBoltNrow
		{
			get
			{
				return m_boltsData.OuterTopNrow;
			}
			set
			{
				m_boltsData.OuterTopNrow = value;
			}
		}

		public Double OuterTopBoltSpaV
		{
			get
			{
				return m_boltsData.OuterTopSpaV;
			}
			set
			{
				m_boltsData.OuterTopSpaV = value;
			}
		}
		public Double OuterTopBoltsDistToFlange
		{
			get
			{
				return m_boltsData.OuterTopDistToFlange;
			}
			set
			{
				m_boltsData.OuterTopDistToFlange = value;
			}
		}

		public Int32 InnerTopBoltNrow
		{
			get
			{
				return m_boltsData.InnerTopNrow;
			}
			set
			{
				m_boltsData.InnerTopNrow = value;
			}
		}
		public Double InnerTopBoltSpaV
		{
			get
			{
				return m_boltsData.InnerTopSpaV;
			}
			set
			{
				m_boltsData.InnerTopSpaV = value;
			}
		}
		public Double InnerTopBoltsDistToFlange
		{
			get
			{
				return m_boltsData.InnerTopDistToFlange;
			}
			set
			{
				m_boltsData.InnerTopDistToFlange = value;
			}
		}

		public Int32 OuterBottomBoltNrow
		{
			get
			{
				return m_boltsData.OuterBottomNrow;
			}
			set
			{
				m_boltsData.OuterBottomNrow = value;
			}
		}
		public Double OuterBottomBoltSpaV
		{
			get
			{
				return m_boltsData.OuterBottomSpaV;
			}
			set
			{
				m_boltsData.OuterBottomSpaV = value;
			}
		}
		public Double OuterBottomBoltsDistToFlange
		{
			get
			{
				return m_boltsData.OuterBottomDistToFlange;
			}
			set
			{
				m_boltsData.OuterBottomDistToFlange = value;
			}
		}

		public Int32 InnerBottomBoltNrow
		{
			get
			{
				return m_boltsData.InnerBottomNrow;
			}
			set
			{
				m_boltsData.InnerBottomNrow = value;
			}
		}
		public Double InnerBottomBoltSpaV
		{
			get
			{
				return m_boltsData.InnerBottomSpaV;
			}
			set
			{
				m_boltsData.InnerBottomSpaV = value;
			}
		}
		public Double InnerBottomBoltsDistToFlange
		{
			get
			{
				return m_boltsData.InnerBottomDistToFlange;
			}
			set
			{
				m_boltsData.InnerBottomDistToFlange = value;
			}
		}

		public Int32 InnerTopBoltRowFlushed
		{
			// Reads and writes the same InnerTopNrow count as InnerTopBoltNrow.
			get
			{
				return m_boltsData.InnerTopNrow;
			}
			set
			{
				m_boltsData.InnerTopNrow = value;
			}
		}

		public Int32 InnerBottomBoltRowFlushed
		{
			// Reads and writes the same InnerBottomNrow count as InnerBottomBoltNrow.
			get
			{
				return m_boltsData.InnerBottomNrow;
			}
			set
			{
				m_boltsData.InnerBottomNrow = value;
			}
		}

		public Int32 InnerHaunchBoltRow
		{
			get
			{
				return m_boltsData.InnerHaunchNrow;
			}
			set
			{
				m_boltsData.InnerHaunchNrow = value;
			}
		}

		public Double InnerHaunchBoltSpaV
		{
			get
			{
				return m_boltsData.InnerHaunchSpaV;
			}
			set
			{
				m_boltsData.InnerHaunchSpaV = value;
			}
		}

		public Double InnerHaunchBoltFlangeDistance
		{
			get
			{
				return m_boltsData.InnerHaunchDistToFlange;
			}
			set
			{
				m_boltsData.InnerHaunchDistToFlange = value;
			}
		}

		public Int32 OuterHaunchBoltRow
		{
			get
			{
				return m_boltsData.OuterHaunchNrow;
			}
			set
			{
				m_boltsData.OuterHaunchNrow = value;
			}
		}
		public Double OuterHaunchBoltSpaV
		{
			get
			{
				return m_boltsData.OuterHaunchSpaV;
			}
			set
			{
				m_boltsData.OuterHaunchSpaV = value;
			}
		}
		public Double OuterHaunchBoltFlangeDistance
		{
			get
			{
				return m_boltsData.OuterHaunchDistToFlange;
			}
			set
			{
				m_boltsData.OuterHaunchDistToFlange = value;
			}
		}
		//-------------------
		// IBolts4Snug interface
		//-------------------
		public MEPBoltConfiguration FourBolts
		{
			// Setting calls SetFourBolts, which overwrites the four beam row counts; reading
			// derives the configuration from the outer rows only.
			set
			{
				SetFourBolts(value);
			}
			get
			{
				return GetFourBolts();
			}
		}

		public Int32 Configuration
		{
			get
			{
				return m_boltsData.Configuration;
			}
			set
			{
				m_boltsData.Configuration = value;
			}
		}

		public HoleTypes SupportHoleType
		{
			get
			{
				return m_supportData.HoleType;
			}
			set
			{
				m_supportData.HoleType = value;
			}
		}

		public SlotDirection SupportVertSlot
		{
			get
			{
				return m_supportData.VertSlot;
			}
			set
			{
				m_supportData.VertSlot = value;
			}
		}

		//-------------------
		// ISteelFrameWeld2
		//-------------------

		public Weld BeamTopFlangeWeld
		{
			get
			{
				return m_topFlangeWeldData.Weld;
			}
			set
			{
				m_topFlangeWeldData.Weld = value;
			}
		}
		public Int32 BeamTopFlangeWeldD
		{
			get
			{
				return m_topFlangeWeldData.WeldD;
			}
			set
			{
				m_topFlangeWeldData.WeldD = value;
			}
		}
		public Double BeamTopFlangeWeldSize
		{
			get
			{
				return m_topFlangeWeldData.WeldSize;
			}
			set
			{
				m_topFlangeWeldData.WeldSize = value;
			}
		}
		public WeldTypeDraw BeamTopFlangeWeldType
		{
			get
			{
				return m_topFlangeWeldData.WeldType;
			}
			set
			{
				m_topFlangeWeldData.WeldType = value;
			}
		}

		public Weld BeamBottomFlangeWeld
		{
			get
			{
				return m_bottomFlangeWeldData.Weld;
			}
			set
			{
				m_bottomFlangeWeldData.Weld = value;
			}
		}
		public Int32 BeamBottomFlangeWeldD
		{
			get
			{
				return m_bottomFlangeWeldData.WeldD;
			}
			set
			{
				m_bottomFlangeWeldData.WeldD = value;
			}
		}
		public Double BeamBottomFlangeWeldSize
		{
			get
			{
				return m_bottomFlangeWeldData.WeldSize;
			}
			set
			{
				m_bottomFlangeWeldData.WeldSize = value;
			}
		}
		public WeldTypeDraw BeamBottomFlangeWeldType
		{
			get
			{
				return m_bottomFlangeWeldData.WeldType;
			}
			set
			{
				m_bottomFlangeWeldData.WeldType = value;
			}
		}

		public Weld BeamWebWeld
		{
			get
			{
				return m_webWeldData.Weld;
			}
			set
			{
				m_webWeldData.Weld = value;
			}
		}
		public Int32 BeamWebWeldD
		{
			get
			{
				return m_webWeldData.WeldD;
			}
			set
			{
				m_webWeldData.WeldD = value;
			}
		}
		public Double BeamWebWeldSize
		{
			get
			{
				return m_webWeldData.WeldSize;
			}
			set
			{
				m_webWeldData.WeldSize = value;
			}
		}


		public WeldTypeDraw HaunchFlangeWeldType
		{
			get
			{
				return m_haunchFlangeWeldData.WeldType;
			}
			set
			{
				m_haunchFlangeWeldData.WeldType = value;
			}
		}
		public Weld HaunchFlangeWeld
		{
			get
			{
				return m_haunchFlangeWeldData.Weld;
			}
			set
			{
				m_haunchFlangeWeldData.Weld = value;
			}
		}
		public Int32 HaunchFlangeWeldD
		{
			get
			{
				return m_haunchFlangeWeldData.WeldD;
			}
			set
			{
				m_haunchFlangeWeldData.WeldD = value;
			}
		}
		public Double HaunchFlangeWeldSize
		{
			get
			{
				return m_haunchFlangeWeldData.WeldSize;
			}
			set
			{
				m_haunchFlangeWeldData.WeldSize = value;
			}
		}


		public Weld HaunchToBeamWeld
		{
			get
			{
				return m_haunchWebToBeamWeldData.Weld;
			}
			set
			{
				m_haunchWebToBeamWeldData.Weld = value;
			}
		}
		public Int32 HaunchToBeamWeldD
		{
			get
			{
				return m_haunchWebToBeamWeldData.WeldD;
			}
			set
			{
				m_haunchWebToBeamWeldData.WeldD = value;
			}
		}
		public Double HaunchToBeamWeldSize
		{
			get
			{
				return m_haunchWebToBeamWeldData.WeldSize;
			}
			set
			{
				m_haunchWebToBeamWeldData.WeldSize = value;
			}
		}

		//-------------------
		// IMomentEndPlateJoint
		//-------------------

		public ExtendedPlateConfiguration BEPlateType
		{
			get
			{
				// The plate type is read by both overhang calculations, by CreatePlateInfo and by
				// the row counting, so changing it changes plate height and row totals.
				return m_plateData.BEPType;
			}
			set
			{
				m_plateData.BEPType = value;
			}
		}

		//The following attributes are used as intermediate access data when BeamType is TAPERED
		public Boolean HasSymmetricBoltDistribution { get; set; }
		/// <summary>
		/// Read by PlateWidth, the bolt info builders and the bolt report; its value decides
		/// whether PlateWidth adds SpaH2.
		/// </summary>
		public Int32 BoltColumns { get; set; }
		public Double BeamTaperedInitialDepth
		{
			get
			{
				return m_beamTaperedInitialDepth;
			}
			set
			{
				m_beamTaperedInitialDepth = value;
			}
		}

		public Weld HSSSupportWeld
		{
			get
			{
				return m_hssBackSupportWeld;
			}
			set
			{
				m_hssBackSupportWeld = value;
			}
		}

		public Double FlushExtensionDistance
		{
			// The same FlushExtension supplies the flush-side overhang in both plate-length
			// calculations.
			get
			{
				return m_plateData.FlushExtension;
			}
			set
			{
				m_plateData.FlushExtension = value;
			}
		}
		/// <summary>
		/// Added on each side of the plate in PlateWidth when BoltColumns is not 2, and passed to
		/// the drawing bolt info.
		/// </summary>
		public Double SpaH2 { get; set; }
		#endregion Properties

		#region DevIncludesMisc
		/// <summary>
		/// Change callback shared by every value wrapper; it receives the ID the wrapper was
		/// created with.
		/// </summary>
		private void POnChangeOptimizableValue(Int32 ID)
		{
		}
		#endregion DevIncludesMisc

		#region Helpers

		private MEPBoltConfiguration GetFourBolts()
		{
			// Returns Four when outer top and outer bottom each have a single row, otherwise
			// Eight; the inner row counts are not checked.
			return ((m_boltsData.OuterTopNrow == 1) && (m_boltsData.OuterBottomNrow == 1)) ? MEPBoltConfiguration.Four : MEPBoltConfiguration.Eight;
		}

		/// <summary>
		/// Counts the bolt rows in the beam part of the plate: the outer top rows plus the inner
		/// top rows, taken from InnerTopBoltRowFlushed for extended-bottom or flush plates. A
		/// haunched beam stops there, because its lower rows come from the haunch count; otherwise
		/// the outer and inner bottom rows are added. Example: an ExtendedBoth plate with 1, 2, 1
		/// and 2 rows gives 6.
		/// </summary>
		private Int32 GetTotalRowCount_GetBeamTotalCount(MemberSectionType BeamType)
		{
			//Count Top Rows
			var Count = OuterTopBoltNrow;

			//Count: Inner bolt rows
			var PlateData = new ArrayList() { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.Flush };

			if (PlateData.Contains(m_plateData.BEPType))
			{
				Count += InnerTopBoltRowFlushed;
			}
			else
			{
				Count += InnerTopBoltNrow;
			}

			if (BeamType == MemberSectionType.Haunched)
			{
				return Count;
			}

			//Count Bottom Rows
			Count += OuterBottomBoltNrow;

			//Count: Inner bolt rows
			var BottomPlateData = new ArrayList() { ExtendedPlateConfiguration.ExtendedTop, ExtendedPlateConfiguration.Flush };
			if (BottomPlateData.Contains(m_plateData.BEPType))
			{
				Count = Count + InnerBottomBoltRowFlushed;
			}
			else
			{
				Count = Count + InnerBottomBoltNrow;
			}

			return Count;
		}

		private Int32 GetTotalRowCount_GetHaunchTotalCount()
		{
			//Count Row in Havnch
			return InnerHaunchBoltRow + OuterHaunchBoltRow;
		}

		/// <summary>
		/// Total rows for the report are the beam rows plus, for haunched beams only, the inner and
		/// outer haunch rows. Example: a haunched beam with 1 outer top, 2 inner top, 2 inner
		/// haunch and 1 outer haunch rows gives 3 + 3 = 6.
		/// </summary>
		private Int32 GetTotalRowCount(MemberSectionType BeamType)
		{
			//Count Row in Beam
			var Count = GetTotalRowCount_GetBeamTotalCount(BeamType);

			//Count Row in Havnch
			if (BeamType == MemberSectionType.Haunched)
			{
				Count += GetTotalRowCount_GetHaunchTotalCount();
			}
			return Count;
		}

		private void SetFourBolts(MEPBoltConfiguration Value)
		{
			//Carefull to set this attribute after all others (inner, outer rows) since it will overwrite them
			if (Value.IsFourBolts())
			{
				// One row in each of the four beam groups; the haunch rows and the flushed-row
				// wrappers are left unchanged.
				m_boltsData.InnerTopNrow    = 1;
				m_boltsData.InnerBottomNrow = 1;
				m_boltsData.OuterTopNrow    = 1;
				m_boltsData.OuterBottomNrow = 1;
			}
			else //Eight bolt configuration
			{
				// Two rows in each beam group, so GetFourBolts reads Eight afterwards.
				m_boltsData.InnerTopNrow    = 2;
				m_boltsData.InnerBottomNrow = 2;
				m_boltsData.OuterTopNrow    = 2;
				m_boltsData.OuterBottomNrow = 2;
			}
		}

		#endregion Helpers
	}//EndClass
}
