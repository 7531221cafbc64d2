/*
 * Models a beam-to-support joint built around a through plate connector. The constructor builds
 * that connector on the base joint's plates and defaults to a welded support and a bolted beam
 * connection. Before each 3D or DXF render it decides whether to flip a channel beam from its
 * shape and Rotation. The two checks turn the connector's cope dimensions and corner limits into
 * values for WarningsChecks. The remaining properties forward to the connector.
 */
namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionGraphics;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Plates;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements.Definitions.Elements;
    using MathExtensions;
    using ConnectionDesignFramework.Registry;

    public class ThroughPlateJoint : SupportBeamJointDXFDeprecated
    {

        #region Fields

        /// <summary>
        /// Created once in the constructor and returned by GetConnector for the base drawing
        /// routines.
        /// </summary>
        readonly TThroughPlateConnectorDxf m_connector;

		#endregion

		#region Constructor

		public ThroughPlateJoint()
			: base()
		{
			m_connector = new TThroughPlateConnectorDxf(GetBeamPlate(), GetSupportPlate());
			// These defaults are set after the connector exists and can be changed later through
			// the inherited properties.
			SupportConnectionType = ConnectionTypes.Welded;
			BeamConnectionType = ConnectionTypes.Bolted;
		}
		#endregion

		[ConnectionDesignFramework.Registry.Rendering3DMethod]
		public void Render3D(Id3d d3d, bool DrawMembers)
		{
			// Recomputed on every render, so a change to Rotation or to the beam shape takes
			// effect on the next drawing.
			FlipChannelBeam = FlipBeamHorizontally();

			if (DrawMembers)
				DrawMembersAndSingleConnector(d3d);
			else
				DrawSingleConnector(d3d);
		}

		[ConnectionDesignFramework.Registry.RenderingDxfMethod]
		public void RenderDxf(IDxf Dxf, int Index)
		{
			FlipChannelBeam = FlipBeamHorizontally();

			DrawDxf(Dxf, Index);
		}

		public bool CheckMembersCompatibility()
		{
			RCope cope;

			// A cope is built only when at least one end has both a positive cope length and a
			// positive depth. For example, Ct 0 with Dc1 30 leaves the top uncoped, but Cb 50 with
			// Dc2 25 still builds an RCope carrying all four values, zeros included. Otherwise
			// NO_COPE is used.
			if ((MathEx.IsGreaterThan(m_connector.BeamCopedCt, MathEx.ZERO) && MathEx.IsGreaterThan(m_connector.BeamCopedDc1, MathEx.ZERO)) ||
					(MathEx.IsGreaterThan(m_connector.BeamCopedCb, MathEx.ZERO) && MathEx.IsGreaterThan(m_connector.BeamCopedDc2, MathEx.ZERO)))
				cope = new RCope(m_connector.BeamCopedDc1, m_connector.BeamCopedCt, m_connector.BeamCopedDc2, m_connector.BeamCopedCb);
			else
				cope = RCope.NO_COPE;

			return WarningsChecks.MembersCompatibility(Support.Section, Beam.Section, m_connector.SupportPositionType, false, 0, Setback, cope);
		}

		public bool CheckConnectorFitInBeam()
		{
			// I-shaped beams are checked against the section's T and Depth. Channels use d - 2k,
			// so d 250 and k 20 give 210. Any other shape throws.
			if (Beam.Section.Shape == SectionShapes.I)
				return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), Beam.Section.T, Beam.Section.Depth, m_connector.BeamCopedDc1, m_connector.BeamCopedDc2);

			else if (BeamSection.Shape == SectionShapes.C) //Flipping added
				return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), BeamSection.d - 2 * BeamSection.k, BeamSection.Depth, m_connector.BeamCopedDc1, m_connector.BeamCopedDc2);
			else
				throw new InvalidOperationException("Joint supports only I shaped beams");
		}

		public override void UpdateData()
		{
			base.UpdateData();
		}

		#region Properties

		public ConnectionPosition PosOfConnection
		{
			get { return m_connector.PosOfConnection; }
			set { m_connector.PosOfConnection = value; }
		}

		public Bolt BoltsPlate
		{
			get { return m_connector.ShearPlateBolt; }
			set { m_connector.ShearPlateBolt = value; }
		}
		public Weld ThroughPlateWeld
		{
			get { return m_connector.ShearPlateWeld; }
			set { m_connector.ShearPlateWeld = value; }
		}
		/// <summary>
		/// The weld size is exposed as an integer D, converted in both directions by WeldTools.
		/// </summary>
		public int ThroughPlateWeldD
		{
			get { return WeldTools.WeldSizeToWeldD(m_connector.ShearPlateWeldSize); }
			set { m_connector.ShearPlateWeldSize = WeldTools.WeldDToWeldSize(value); }
		}
		public double ThroughPlateLength
		{
			get { return m_connector.ShearPlateBeamLength; }
			set { m_connector.ShearPlateBeamLength = value; }
		}

		/// <summary>
		/// A read-only alias that returns the same connector value as ThroughPlateLength.
		/// </summary>
		public double PlateLength { get { return m_connector.ShearPlateBeamLength; } }

		public double BeamSidePlateWidth { get { return m_connector.ShearPlateBeamWidth; } }

		public double ThroughPlateTp
		{
			get { return m_connector.ShearPlateTp; }
			set { m_connector.ShearPlateTp = value; }
		}

		public double DistanceBoltLineWeldLine
		{
			get { return m_connector.DistanceBoltLineWeldLine; }
			set { m_connector.DistanceBoltLineWeldLine = value; }
		}
		public double ThroughPlateLeV
		{
			get { return m_connector.ShearPlateLeV; }
			set { m_connector.ShearPlateLeV = value; }
		}
		public double ThroughPlateLeH
		{
			get { return m_connector.ShearPlateLeH; }
			set { m_connector.ShearPlateLeH = value; }
		}
		public double ThroughPlateSpaV
		{
			get { return m_connector.ShearPlateSpaV; }
			set { m_connector.ShearPlateSpaV = value; }
		}
		public double ThroughPlateSpaH
		{
			get { return m_connector.ShearPlateSpaH; }
			set { m_connector.ShearPlateSpaH = value; }
		}

		public int ThroughPlateNcol
		{
			get { return m_connector.ShearPlatencol; }
			set { m_connector.ShearPlatencol = value; }
		}

		public int ThroughPlateNrow
		{
			get { return m_connector.ShearPlatenrow; }
			set { m_connector.ShearPlatenrow = value; }
		}

		public HoleTypes ThroughPlateHoleType
		{
			get { return m_connector.ShearPlateHoleType; }
			set { m_connector.ShearPlateHoleType = value; }
		}
		public SlotDirection ThroughPlateVertSlot
		{
			get { return m_connector.ShearPlateVertSlot; }
			set { m_connector.ShearPlateVertSlot = value; }
		}

		public HoleTypes BeamHoleType
		{
			get { return m_connector.BeamHoleType; }
			set { m_connector.BeamHoleType = value; }
		}

		public SlotDirection BeamVertSlot
		{
			get { return m_connector.BeamVertSlot; }
			set { m_connector.BeamVertSlot = value; }
		}

		public SinglePlateEccentricityCalcMethod EccentrictyCalcMethod
		{
			get { return m_connector.EccentrictyCalcMethod; }
			set { m_connector.EccentrictyCalcMethod = value; }
		}

		public double BoltsEccentricity
		{
			get { return m_connector.BoltsEccentricity; }
			set { m_connector.BoltsEccentricity = value; }
		}

		/// <summary>
		/// The getter reads DistTopEdge while the setter writes DistTopEdgeUser; these are separate
		/// connector members.
		/// </summary>
		public double DistTopEdge
		{
			get { return m_connector.DistTopEdge; }
			set { m_connector.DistTopEdgeUser = value; }
		}

		public Material Material
		{
			get { return m_connector.Material; }
			set { m_connector.Material = value; }
		}

		public TThroughPlateConnectorDxf Connector
		{
			get { return m_connector; }
		}

		public string Description
		{
			// The width comes from the horizontal length of the connector's support-side plate,
			// not from BeamSidePlateWidth.
			get { return PlateTools.BuildPlateDescription(ThroughPlateLength, m_connector.ShearPlateSupport.LengthHorizontal, ThroughPlateTp); }
		}

		public BuiltUpIFlangePosition BeamFlangePosition
		{
			get
			{
				// Stored on the Beam object, not on the connector.
				return Beam.BeamFlangePosition;
			}
			set
			{
				Beam.BeamFlangePosition = value;
			}
		}

		/// <summary>
		/// A plain auto-property; here it is only read by FlipBeamHorizontally.
		/// </summary>
		public SectionRotationAngle Rotation { get; set; }

		#endregion Properties

		#region PrivateMethods

		/// <summary>
		/// Checks if the beam is Channel shape and the beam angle is 90deg. In that case the beam is flipped horizontally
		/// </summary>
		/// <returns></returns>
		private bool FlipBeamHorizontally()
		{
			// Returns true only when the beam is a channel rotated to Angle_90; every other shape
			// or rotation returns false.
			if (Beam.Section.Shape != SectionShapes.C)
				return false;
			   
			if (Rotation == SectionRotationAngle.Angle_90)
				return true;

			return false;
		}

		private RGeometricLimits CreateGeometricLimits()
		{
			double weldFlangeLeftCornerLimitZ;
			double weldFlangeLeftCornerLimitY;
			double weldFlangeRightCornerLimitZ;
			double weldFlangeRightCornerLimitY;
			double beamCopedDc1;
			double beamCopedDc2;

			// The connector reports its weld-corner limits and cope depths through out parameters,
			// which are packed unchanged and in the same order into RGeometricLimits.
			m_connector.GetLimits(out weldFlangeLeftCornerLimitZ,
				out weldFlangeLeftCornerLimitY,
				out weldFlangeRightCornerLimitZ,
				out weldFlangeRightCornerLimitY,
				out beamCopedDc1,
				out beamCopedDc2);

			return new RGeometricLimits(weldFlangeLeftCornerLimitZ,
				weldFlangeLeftCornerLimitY,
				weldFlangeRightCornerLimitZ,
				weldFlangeRightCornerLimitY,
				beamCopedDc1,
				beamCopedDc2);
		}
		#endregion

		#region DxfRendering

		/// <summary>
		/// The base class's 3D and DXF drawing code reaches the connector through this override.
		/// </summary>
		protected override TConnectorDXF GetConnector()
		{
			return m_connector;
		}

		#endregion DxfRendering
	}
}
