/*
 * Presents a rectangular end plate for drawing, reading plate geometry and beam position, slope
 * and skew from the RPlateDrawingInfo given to the constructor. Welds, haunch and bolts are
 * attached afterwards through the Assign methods, and most properties just forward to the stored
 * data. The contour rectangle is built once from the plate height and width. AssignHaunchInfo must
 * come before AssignBoltGroups for the bolt data to receive the haunch. Bolt properties other than
 * HasBolts throw until AssignBoltGroups has run.
 */
namespace SteelFrameConnectionElements.Plates {
    using System;

    using General.Core;
    using General.Data;
    using DxfDrawing;


    using ConnectionDesignFramework.Framework;

    using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Drawing;
	using SteelFrameConnectionElements.Definitions.Connectors;
	using SteelFrameConnectionElements.Drawing._3D;
	using ConnectionDesignFramework.Database;

	public class TRectangularEndPlate {
        private RPlateDrawingInfo FPlateDrawingInfo;
        private SteelFrameConnectionElements.Definitions.Elements.RWeldsIInfo<SteelFrameConnectionElements.Definitions.Elements.RWeldInfo> FWeldGroupDrawingInfo;
        private Boolean FHasWelds;
        /// <summary>
        /// Set only by AssignWeldGroups and kept apart from the plate's own VerticalEccentricity.
        /// It stays 0 until welds are assigned.
        /// </summary>
        private double FWeldsVerticalEccentricity;

		/// <summary>
		/// Set to true by AssignHaunchInfo and never cleared. It decides the size of WeldTypes and
		/// whether the bolt data gets the haunch.
		/// </summary>
		private Boolean m_hasHaunch;
		private RDrawingHaunchData m_haunchInfo;
		private SteelFrameConnectionElements.Definitions.Elements.RWeldsHaunchInfo<SteelFrameConnectionElements.Definitions.Elements.RWeldInfo> m_haunchWeldsInfo;

		private readonly xyz[] FContourPoints;
		private MomentEndPlateBolts m_boltsDrawingInfo;

		private Double GetHeight() {
			return FPlateDrawingInfo.Height;
		}

		private Double GetWidth() {
			return FPlateDrawingInfo.Width;
		}

		private Double GetThickness() {
			return FPlateDrawingInfo.Thickness;
		}

        private Double GetBeamPositionFromPlateLowerBorder() {
			return FPlateDrawingInfo.BeamPositionFromPlateLowerBorder;
		}

		private Double GetBeamSlopeAngle() {
			return FPlateDrawingInfo.SlopeAngle;
		}

		private RSectionIDimensions GetBeamSection() {
			return FWeldGroupDrawingInfo.BeamSection;
		}

        private SteelFrameConnectionElements.Definitions.Elements.RWeldInfo GetBottomFlangeWeld() {
			return FWeldGroupDrawingInfo.BottomFlange;
		}

        private SteelFrameConnectionElements.Definitions.Elements.RWeldInfo GetTopFlangeWeld() {
            return FWeldGroupDrawingInfo.TopFlange;
		}

        private SteelFrameConnectionElements.Definitions.Elements.RWeldInfo GetWebWeld() {
			return FWeldGroupDrawingInfo.Web;
		}

		private Double GetBeamSkewAngle() {
			return FPlateDrawingInfo.SkewAngle;
		}

		private Double GetHaunchSection_Bf() {
			return (m_haunchInfo.Section.Shape == SectionShapes.I) ? m_haunchInfo.Section.bfBot : m_haunchInfo.Section.bf;
		}

		private Double GetHaunchSection_Tf() {
			return (m_haunchInfo.Section.Shape == SectionShapes.I) ? m_haunchInfo.Section.tfBot : m_haunchInfo.Section.tf;
		}
		
		private Double GetHaunchSection_K() {
			return (m_haunchInfo.Section.Shape == SectionShapes.I) ? m_haunchInfo.Section.kBot : m_haunchInfo.Section.k;
		}

		private RSectionIDimensions GetHaunchSection() {

			// Arguments go in the order d, tw, k1, bf, tf, k, so an I-shaped haunch is described
			// by its bottom flange.
			return new RSectionIDimensions(m_haunchInfo.Section.d,
											m_haunchInfo.Section.tw,
											GetHaunchSection_GetK1(),
											GetHaunchSection_Bf(),
											GetHaunchSection_Tf(),
											GetHaunchSection_K());

		}

		private Double GetHaunchInitialDepth() {
			return m_haunchInfo.TaperInitialDepth;
		}

		private Double GetHaunchBotFlangeSlopeAngle() {
			return m_haunchInfo.TaperBotFlangeSlopeAngle;
		}

		private Double GetHaunchTopFlangeSlopeAngle() {
			return m_haunchInfo.TaperTopFlangeSlopeAngle;
		}

        private SteelFrameConnectionElements.Definitions.Elements.RWeldInfo GetHaunchFlangeWeld() {
            return this.m_haunchWeldsInfo.Flange;
		}

        

		private Boolean GetHasBolts() {
            // Returns false rather than throwing when AssignBoltGroups has not been called.
            return m_boltsDrawingInfo == null ? false : m_boltsDrawingInfo.HasBolts;
		}

		private WeldTypeDraw[] GetWeldTypes() {
			WeldTypeDraw[] ret;
			// With a haunch the array has five entries: top flange, bottom flange, web, haunch
			// flange and haunch web-to-beam. Without one it has only the first three, so indexes 0
			// to 2 mean the same thing in both cases.
			if (this.m_hasHaunch) {
				ret = new WeldTypeDraw[5];
				ret[0] = FWeldGroupDrawingInfo.TopFlange.WeldType;
				ret[1] = FWeldGroupDrawingInfo.BottomFlange.WeldType;
				ret[2] = FWeldGroupDrawingInfo.Web.WeldType;
				ret[3] = m_haunchWeldsInfo.Flange.WeldType;
				ret[4] = m_haunchWeldsInfo.WebToBeam.WeldType;
			} else {
				ret = new WeldTypeDraw[3];
				ret[0] = FWeldGroupDrawingInfo.TopFlange.WeldType;
				ret[1] = FWeldGroupDrawingInfo.BottomFlange.WeldType;
				ret[2] = FWeldGroupDrawingInfo.Web.WeldType;
			}
			
			return ret;
		}

        private Double GetVerticalEccentricity() {
            return FPlateDrawingInfo.VerticalEccentricity;
        }
        
		private Double GetWeldsVerticalEccentricity() {
            return this.FWeldsVerticalEccentricity;
		}

		private Double GetBeamSlopeAngleBottomFlange() {
			return FPlateDrawingInfo.SlopeAngleBottomFlange;
		}

		private Double GetBeamSlopeAngleTopFlange() {
			return FPlateDrawingInfo.SlopeAngleTopFlange;
		}

		private Double GetHaunchLength() {
			return m_haunchInfo.TaperMemberLength;
		}


		public Double GetHaunchSection_GetK1() {
			// For shapes other than I, half the web thickness is returned instead of k1: a tw of
			// 10 gives 5.
			return (m_haunchInfo.Section.Shape == SectionShapes.I) ? m_haunchInfo.Section.k1 : m_haunchInfo.Section.tw / 2.0;

		}

		public TRectangularEndPlate(RPlateDrawingInfo PlateDrawingInfo) {
			FPlateDrawingInfo = PlateDrawingInfo;
            FHasWelds = false;
            FWeldsVerticalEccentricity = 0;
			// The contour is fixed at construction; later assignments do not change it.
			FContourPoints = PlateConstructors.CreateRectangle(PlateDrawingInfo.Height, PlateDrawingInfo.Width);
        }

		public void AssignHaunchInfo(RDrawingHaunchData HaunchInfo, SteelFrameConnectionElements.Definitions.Elements.RWeldsHaunchInfo<SteelFrameConnectionElements.Definitions.Elements.RWeldInfo> HaunchWeldsInfo) {
			m_hasHaunch = true;
			m_haunchInfo = HaunchInfo;
			m_haunchWeldsInfo = HaunchWeldsInfo;
		}

		public void AssignBoltGroups(MomentEndPlateBoltsDrawingInfo BoltGroupsInfo) {
			// The bolt data is built from the plate info and is given the haunch only if
			// AssignHaunchInfo has already run. Calling AssignHaunchInfo later leaves the bolt
			// data without it. Each call replaces earlier bolt data.
			this.m_boltsDrawingInfo = new MomentEndPlateBolts(this.FPlateDrawingInfo, BoltGroupsInfo);
			if (m_hasHaunch) {
				this.m_boltsDrawingInfo.AssignHaunchInfo(m_haunchInfo);
			}
        }

        /// <summary>
        /// Replaces any earlier weld data, marks the plate as welded and stores the eccentricity
        /// reported by WeldsVerticalEccentricity.
        /// </summary>
        public void AssignWeldGroups(SteelFrameConnectionElements.Definitions.Elements.RWeldsIInfo<SteelFrameConnectionElements.Definitions.Elements.RWeldInfo> WeldGroupsInfo, Double VerticalEccentricity) {
            this.FWeldGroupDrawingInfo = WeldGroupsInfo;
            this.FWeldsVerticalEccentricity = VerticalEccentricity;
            this.FHasWelds = true;
        }

		public MemberSectionType MemberType {
			get {
				return FPlateDrawingInfo.MemberType;
			}
		}

        /// <summary>
        /// The beam position, slope, skew and eccentricity properties forward to the
        /// RPlateDrawingInfo passed to the constructor.
        /// </summary>
        public Double BeamPositionFromPlateLowerBorder {
			get {
				return GetBeamPositionFromPlateLowerBorder();
			}
		}

		public Double BeamSlopeAngle {
			get {
				return GetBeamSlopeAngle();
			}
		}

	    public Double BeamSkewAngle {
		    get {
			    return GetBeamSkewAngle();
		    }
	    }

		public Double BeamSlopeAngleTopFlange {
			get {
				return GetBeamSlopeAngleTopFlange();
			}
		}

		public Double BeamSlopeAngleBottomFlange {
			get {
				return GetBeamSlopeAngleBottomFlange();
			}
		}

		public Double VerticalEccentricity {
			get {
				return GetVerticalEccentricity();
			}
		}

		public Double WeldsVerticalEccentricity {
			get {
				return GetWeldsVerticalEccentricity();
			}
		}

		public Double Height {
			get {
				return GetHeight();
			}
		}

		public Double Width {
			get {
				return GetWidth();
			}
		}

		public Double Thickness {
			get {
				return GetThickness();
			}
		}
		
		public Boolean HasHaunch {
			get {
				return this.m_hasHaunch;
			}
		}

		public Boolean HasBolts {
			get {
                return GetHasBolts();
			}
		}

        public Boolean HasWelds {
            get {
                return this.FHasWelds;
            }
        }

		public RBoltsGroup[] Bolts {
			get {
				// Bolt-dependent members throw a plain Exception until AssignBoltGroups has been
				// called; HasBolts can be checked without throwing.
				if(m_boltsDrawingInfo == null) {
					throw new Exception();
				}
				return m_boltsDrawingInfo.Bolts;
			}
		}

		public Int32 DistToBeamFlangeCount
		{
			get
			{
				if (m_boltsDrawingInfo == null)
				{
					throw new Exception();
				}
				return m_boltsDrawingInfo.DistToBeamFlangeCount;
			}
		}

		/// <summary>
		/// Throws like Bolts when no bolts are assigned; otherwise the index is passed unchanged to
		/// the bolt data.
		/// </summary>
		public Double DistToBeamFlange(Int32 Index)
		{
			if (m_boltsDrawingInfo == null)
			{
				throw new Exception();
			}
			return m_boltsDrawingInfo.DistToBeamFlange(Index);
		}

		public RSectionIDimensions BeamSection {
			get {
				return GetBeamSection();
			}
		}

		/// <summary>
		/// Built fresh on every read from the haunch info set by AssignHaunchInfo.
		/// </summary>
		public RSectionIDimensions HaunchSection {
			get {
				return GetHaunchSection();
			}
		}

		public Double HaunchInitialDepth {
			get {
				return GetHaunchInitialDepth();
			}
		}
		
		public Double HaunchBotFlangeSlopeAngle {
			get {
				return GetHaunchBotFlangeSlopeAngle();
			}
		}

		public Double HaunchTopFlangeSlopeAngle {
			get {
				return GetHaunchTopFlangeSlopeAngle();
			}
		}

		public Double HaunchLength {
			get {
				return GetHaunchLength();
			}
		}

        /// <summary>
        /// Reads data set by AssignHaunchInfo; HasHaunch tells whether that call has happened.
        /// </summary>
        public SteelFrameConnectionElements.Definitions.Elements.RWeldInfo HaunchWeldFlange {
			get {
				return GetHaunchFlangeWeld();
			}
		}

        /// <summary>
        /// The flange and web welds come from AssignWeldGroups; HasWelds tells whether it has been
        /// called.
        /// </summary>
        public SteelFrameConnectionElements.Definitions.Elements.RWeldInfo TopFlangeWeld {
			get {
				return GetTopFlangeWeld();
			}
		}

        public SteelFrameConnectionElements.Definitions.Elements.RWeldInfo BottomFlangeWeld {
			get {
				return GetBottomFlangeWeld();
			}
		}

        public SteelFrameConnectionElements.Definitions.Elements.RWeldInfo WebWeld {
            get {
                return GetWebWeld();
            }
        }

		/// <summary>
		/// Computed on each read, so its length follows HasHaunch at that moment.
		/// </summary>
		public WeldTypeDraw[] WeldTypes {
			get {
				return GetWeldTypes();
			}
		}

        public xyz[] ContourPoints {
            get { 
                return FContourPoints;
            }
        }

		/// <summary>
		/// Throws like Bolts when no bolt data has been assigned.
		/// </summary>
		public Boolean HasFourBoltColumns {
			get {
				if (m_boltsDrawingInfo == null) {
					throw new Exception();
				}
				return this.m_boltsDrawingInfo.HasFourBoltColumn;
            }
		}
    }
}
