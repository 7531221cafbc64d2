/*
 * Gathers all inputs for a flange cover plate connection in one value type. These include joint
 * type, setback, beam bolt, hole and slot settings for beam and both plates, beam and support
 * sections, materials, edge distances, spacings, widths, column counts, packing and location. Most
 * fields are readonly. Top and bottom plate thickness, the shared row count and the two vertical
 * spacings have setters.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace JalsaLia.BS5950_00.Design.FlangeCoverPlate
{
    public struct FlangeCoverPlateInfo
    {
		#region Constructor

		/// <summary>
		/// Over thirty positional parameters, many of them doubles or ints in an order that does
		/// not match the field layout. A swapped pair compiles silently, so named arguments are the
		/// reliable way to call it. The ': this()' chain zeroes every field first, so the struct is
		/// fully assigned before the assignments below.
		/// </summary>
		public FlangeCoverPlateInfo(JointType supportPositionType, double beamSetback, Bolt boltBeam,
			HoleTypes beamHoleType, SlotDirection beamVertSlot, HoleTypes topFlangePlateHoleType,
            SlotDirection topFlangePlateVertSlot, HoleTypes bottomFlangePlateHoleType,
            SlotDirection bottomFlangePlateVertSlot, SectionIInfo beamSection,
			SectionIInfo supportSection, double bottomFlangePlateDistToBeamEdge,
			ConnectionTypes beamConnectionType, Material plateMaterial, double topFlangePlateDistToBeamEdge,
			Material beamMaterial, double beamPlateLeH, double beamPlateSpaV, double packingThickness,
			double topFlangePlateLeV, double topFlangePlateLeH, double bottomFlangePlateLeV,
			double bottomFlangePlateLeH, int beamPlateNcol, double topFlangePlateWidth,
			int topFlangePlateNcol, double beamPlateLeV, double topFlangePlateSpaH,
			double bottomFlangePlateWidth, int bottomFlangePlateNcol, bool doubleConnector,
			double bottomFlangePlateTp, double bottomFlangePlateSpaV, double bottomFlangePlateSpaH,
			double topFlangePlateTp, int plateNrow, int location, double topFlangePlateSpaV)
            : this()
		{
			// Each parameter is copied to the field of the same stem. Nothing is validated or
			// derived here.
			m_supportPositionType = supportPositionType;
			m_beamSetback = beamSetback;
			m_boltBeam = boltBeam;
			m_beamHoleType = beamHoleType;
			m_beamVertSlot = beamVertSlot;
            m_topFlangePlateHoleType = topFlangePlateHoleType;
            m_topFlangePlateVertSlot = topFlangePlateVertSlot;
            m_bottomFlangePlateHoleType = bottomFlangePlateHoleType;
            m_bottomFlangePlateVertSlot = bottomFlangePlateVertSlot;
			m_beamSection = beamSection;
			m_supportSection = supportSection;
			m_bottomFlangePlateDistToBeamEdge = bottomFlangePlateDistToBeamEdge;
			m_beamConnectionType = beamConnectionType;
			m_plateMaterial = plateMaterial;
			m_topFlangePlateDistToBeamEdge = topFlangePlateDistToBeamEdge;
			m_beamMaterial = beamMaterial;
			m_beamPlateLeH = beamPlateLeH;
			m_beamPlateSpaV = beamPlateSpaV;
			m_packingThickness = packingThickness;
			m_topFlangePlateLeV = topFlangePlateLeV;
			m_topFlangePlateLeH = topFlangePlateLeH;
			m_bottomFlangePlateLeV = bottomFlangePlateLeV;
			m_bottomFlangePlateLeH = bottomFlangePlateLeH;
			m_beamPlateNcol = beamPlateNcol;
			m_topFlangePlateWidth = topFlangePlateWidth;
			m_topFlangePlateNcol = topFlangePlateNcol;
			m_beamPlateLeV = beamPlateLeV;
			m_topFlangePlateSpaH = topFlangePlateSpaH;
			m_bottomFlangePlateWidth = bottomFlangePlateWidth;
			m_bottomFlangePlateNcol = bottomFlangePlateNcol;
			m_doubleConnector = doubleConnector;
			m_bottomFlangePlateTp = bottomFlangePlateTp;
			m_bottomFlangePlateSpaV = bottomFlangePlateSpaV;
			m_bottomFlangePlateSpaH = bottomFlangePlateSpaH;
			m_topFlangePlateTp = topFlangePlateTp;
			m_plateNrow = plateNrow;
			m_location = location;
			m_topFlangePlateSpaV = topFlangePlateSpaV;
		}

		#endregion

		#region Members

		#region Constant
		/// <summary>
		/// Readonly fields, fixed for the life of the value.
		/// </summary>
		private readonly JointType m_supportPositionType;
		private readonly double m_beamSetback;
		/// <summary>
		/// The one bolt used for the beam connection.
		/// </summary>
		private readonly Bolt m_boltBeam;
		private readonly HoleTypes m_beamHoleType;
		private readonly SlotDirection m_beamVertSlot;
        /// <summary>
        /// Top and bottom plate hole and slot settings are stored separately, so the two plates may
        /// differ.
        /// </summary>
        private readonly HoleTypes m_topFlangePlateHoleType;
        private readonly SlotDirection m_topFlangePlateVertSlot;
        private readonly HoleTypes m_bottomFlangePlateHoleType;
        private readonly SlotDirection m_bottomFlangePlateVertSlot;
		/// <summary>
		/// Supplies BeamSectionFlangeArea. FlangeCoverPlateCSDesignBS also reads its Area, tfTop
		/// and d to find the smaller side.
		/// </summary>
		private readonly SectionIInfo m_beamSection;
		/// <summary>
		/// Stored but not read by any member of this struct.
		/// </summary>
		private readonly SectionIInfo m_supportSection;
		private readonly double m_bottomFlangePlateDistToBeamEdge;
		private readonly ConnectionTypes m_beamConnectionType;
		private readonly Material m_plateMaterial;
		/// <summary>
		/// Top and bottom plates each keep their own distance to the beam edge.
		/// </summary>
		private readonly double m_topFlangePlateDistToBeamEdge;
		private readonly Material m_beamMaterial;
		/// <summary>
		/// Beam-plate edge distances and spacing are kept apart from the flange plate values.
		/// </summary>
		private readonly double m_beamPlateLeH;
		private readonly double m_beamPlateSpaV;
		/// <summary>
		/// Packing thickness is kept as a single value for the connection.
		/// </summary>
		private readonly double m_packingThickness;
		private readonly double m_topFlangePlateLeV;
		private readonly double m_topFlangePlateLeH;
		private readonly double m_bottomFlangePlateLeV;
		private readonly double m_bottomFlangePlateLeH;
		/// <summary>
		/// Column counts are ints; the flange plates each have their own.
		/// </summary>
		private readonly int m_beamPlateNcol;
		private readonly double m_topFlangePlateWidth;
		private readonly int m_topFlangePlateNcol;
		private readonly double m_beamPlateLeV;
		private readonly double m_topFlangePlateSpaH;
		private readonly double m_bottomFlangePlateWidth;
		private readonly int m_bottomFlangePlateNcol;
		/// <summary>
		/// Plain flag passed in by the caller; nothing here derives it.
		/// </summary>
		private readonly bool m_doubleConnector;
		private readonly double m_bottomFlangePlateSpaH;
		/// <summary>
		/// Integer position code passed through unchanged.
		/// </summary>
		private readonly int m_location;
		#endregion

		#region Variable
		/// <summary>
		/// Mutable fields with public setters. The type is a struct, so setting them on a copy (for
		/// example one passed as an argument or held by another object) leaves the original
		/// unchanged.
		/// </summary>
		private double m_bottomFlangePlateTp;
		private double m_topFlangePlateTp;
		/// <summary>
		/// A single row count shared by top and bottom plates, unlike the per-plate column counts.
		/// </summary>
		private int m_plateNrow;
		private double m_topFlangePlateSpaV;
		private double m_bottomFlangePlateSpaV;
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Read-only getters for the constant fields.
		/// </summary>
		public JointType SupportPositionType
		{
			get { return m_supportPositionType; }
		}
		public double BeamSetback
		{
			get { return m_beamSetback; }
		}

		public Bolt BoltBeam
		{
			get { return m_boltBeam; }
		}

		/// <summary>
		/// Beam hole type and slot direction describe the beam's holes, separate from either plate.
		/// </summary>
		public HoleTypes BeamHoleType
		{
			get { return m_beamHoleType; }
		}

		public SlotDirection BeamVertSlot
		{
			get { return m_beamVertSlot; }
		}

        public HoleTypes TopFlangePlateHoleType
        {
            get { return m_topFlangePlateHoleType; }
        }

        public SlotDirection TopFlangePlateVertSlot
        {
            get { return m_topFlangePlateVertSlot; }
        }

        public HoleTypes BottomFlangePlateHoleType
        {
            get { return m_bottomFlangePlateHoleType; }
        }

        public SlotDirection BottomFlangePlateVertSlot
        {
            get { return m_bottomFlangePlateVertSlot; }
        }

		public SectionIInfo BeamSection
		{
			get { return m_beamSection; }
		}

		public SectionIInfo SupportSection
		{
			get { return m_supportSection; }
		}

		/// <summary>
		/// Measured per plate; the top plate has its own value further down.
		/// </summary>
		public double BottomFlangePlateDistToBeamEdge
		{
			get { return m_bottomFlangePlateDistToBeamEdge; }
		}

		public ConnectionTypes BeamConnectionType
		{
			get { return m_beamConnectionType; }
		}

		public Material PlateMaterial
		{
			get { return m_plateMaterial; }
		}

		public double TopFlangePlateDistToBeamEdge
		{
			get { return m_topFlangePlateDistToBeamEdge; }
		}

		public Material BeamMaterial
		{
			get { return m_beamMaterial; }
		}

		/// <summary>
		/// Read-only, unlike the settable top and bottom flange plate vertical spacings.
		/// </summary>
		public double BeamPlateSpaV
		{
			get { return m_beamPlateSpaV; }
		}

		public double PackingThickness
		{
			get { return m_packingThickness; }
		}

		public double TopFlangePlateLeV
		{
			get { return m_topFlangePlateLeV; }
		}

		public double TopFlangePlateLeH
		{
			get { return m_topFlangePlateLeH; }
		}

		public double BottomFlangePlateLeV
		{
			get { return m_bottomFlangePlateLeV; }
		}

		public double BottomFlangePlateLeH
		{
			get { return m_bottomFlangePlateLeH; }
		}

		/// <summary>
		/// Beam plate column count; the top and bottom flange plates report theirs separately.
		/// </summary>
		public int BeamPlateNcol
		{
			get { return m_beamPlateNcol; }
		}

		public double TopFlangePlateWidth
		{
			get { return m_topFlangePlateWidth; }
		}

		public int TopFlangePlateNcol
		{
			get { return m_topFlangePlateNcol; }
		}

		public double BeamPlateLeV
		{
			get { return m_beamPlateLeV; }
		}

		public double TopFlangePlateSpaH
		{
			get { return m_topFlangePlateSpaH; }
		}

		public double BottomFlangePlateWidth
		{
			get { return m_bottomFlangePlateWidth; }
		}

		public int BottomFlangePlateNcol
		{
			get { return m_bottomFlangePlateNcol; }
		}

		/// <summary>
		/// Returned exactly as supplied.
		/// </summary>
		public bool DoubleConnector
		{
			get { return m_doubleConnector; }
		}

		public double BottomFlangePlateSpaH
		{
			get { return m_bottomFlangePlateSpaH; }
		}

		public int Location
		{
			get { return m_location; }
		}

		/// <summary>
		/// Top flange only: thickness times width. For example, tfTop 15 and bfTop 200 give 3000.
		/// It is worked out from the section on each read.
		/// </summary>
		public double BeamSectionFlangeArea { get { return this.m_beamSection.tfTop * this.m_beamSection.bfTop; } }

		/// <summary>
		/// Settable, so a design can write back a new spacing on the copy it holds.
		/// </summary>
		public double TopFlangePlateSpaV
		{
			get
			{
				return m_topFlangePlateSpaV;
			}
			set
			{
				m_topFlangePlateSpaV = value;
			}
		}

		public double BottomFlangePlateSpaV
		{
			get
			{
				return m_bottomFlangePlateSpaV;
			}
			set
			{
				m_bottomFlangePlateSpaV = value;
			}
		}

		public double TopFlangePlateTp
		{
			get
			{
				return m_topFlangePlateTp;
			}
			set
			{
				m_topFlangePlateTp = value;
			}
		}

		/// <summary>
		/// The row count both plates share; changing it affects top and bottom alike.
		/// </summary>
		public int PlateNrow
		{
			get
			{
				return m_plateNrow;
			}
			set
			{
				m_plateNrow = value;
			}
		}

		public double BottomFlangePlateTp
		{
			get
			{
				return m_bottomFlangePlateTp;
			}
			set
			{
				m_bottomFlangePlateTp = value;
			}
		}
		#endregion
	}
}
