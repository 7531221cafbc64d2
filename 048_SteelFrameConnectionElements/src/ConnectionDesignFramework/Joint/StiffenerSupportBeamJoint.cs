using System;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// A support beam joint that carries the column panel-zone stiffeners (transverse stiffeners,
    /// doublers or diagonal stiffeners) in a TColumnPanelZoneDxf connector sharing the joint's beam
    /// and support plates. Derived joints tell the panel zone what the right beam's connector is
    /// (UpdateStiffener) and how far its flanges sit from the beam flanges (the beam offsets).
    /// </summary>
    public abstract class StiffenerSupportBeamJoint : SupportBeamJointDXFDeprecated
    {
        private readonly TColumnPanelZoneDxf m_stiffenerConnector;

        protected StiffenerSupportBeamJoint() : base()
        {
            m_stiffenerConnector = new TColumnPanelZoneDxf(GetBeamPlate(), GetSupportPlate());
        }

        public TColumnPanelZoneDxf GetStiffenerConnector()
        {
            return m_stiffenerConnector;
        }

        /// <summary>
        /// Slope of the opposite (left) beam, which the panel-zone connector holds.
        /// </summary>
        public double LeftBeamSlopeAngle => m_stiffenerConnector.LeftBeamSlopeAngle;

        /// <summary>
        /// Offset of the right beam's top stiffener line from the beam top: the flange thickness,
        /// as for a directly welded beam. Connectors that bear on the flange from outside override it.
        /// </summary>
        protected virtual double GetRightTopBeamOffset()
        {
            return BeamSection.tfTop;
        }

        protected virtual double GetRightBottomBeamOffset()
        {
            return BeamSection.tfBot;
        }

        /// <summary>
        /// Hands the panel zone the right beam's connector type and plate.
        /// </summary>
        protected virtual void UpdateStiffener()
        {
        }

        public override void UpdateData()
        {
            base.UpdateData();
            m_stiffenerConnector.BeamFlangePosition = BeamFlangePosition;
            m_stiffenerConnector.ColumnFlangePosition = ColumnFlangePosition;
            UpdateStiffener();
            m_stiffenerConnector.UpdateData();
        }

        protected void DrawMembersAndConnectors(Id3d d3d)
        {
            DrawMembersAndSingleConnector(d3d);
        }

        protected void DrawConnectors(Id3d d3d)
        {
            DrawSingleConnector(d3d);
        }

        #region Stiffener geometry

        /// <summary>
        /// The opposite (left) beam's stiffener line follows its connector as in DWJoint: a welded
        /// or end-plate beam by its flange thickness, flange plates and PR connectors by minus the
        /// connector thickness. Without an opposite beam only the right beam counts.
        /// </summary>
        private double GetLeftBeamConnectorOffset(double FlangeThickness)
        {
            switch (m_stiffenerConnector.LeftBeamConnectorType)
            {
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return FlangeThickness;
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return -m_stiffenerConnector.LeftBeamConnectorThickness;
            }
            return 0;
        }

        private RStiffenerOffsetData GetStiffenersGeometryLeftOffsetData()
        {
            if (!HasOppositeBeam || m_stiffenerConnector.LeftBeamSection == null)
                return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0, 0);

            Section leftSection = m_stiffenerConnector.LeftBeamSection;
            return new RStiffenerOffsetData(new SlantAnglesTransformer(m_stiffenerConnector.LeftBeamSlopeAngle, m_stiffenerConnector.LeftBeamSkewAngle),
                leftSection.Depth, GetLeftBeamConnectorOffset(leftSection.tfTop), GetLeftBeamConnectorOffset(leftSection.tfBot));
        }

        private RStiffenerOffsetData GetStiffenersGeometryRightOffsetData()
        {
            return new RStiffenerOffsetData(new SlantAnglesTransformer(SlopeAngle, SkewAngle), BeamSection.Depth,
                GetRightTopBeamOffset(), GetRightBottomBeamOffset());
        }

        protected RStiffenersContinuityPlatesGeometry GetStiffenersGeometry()
        {
            TColumnPanelZoneDxf stiffener = m_stiffenerConnector;
            return new RStiffenersContinuityPlatesGeometry(GetStiffenersGeometryLeftOffsetData(),
                GetStiffenersGeometryRightOffsetData(), SupportSection,
                stiffener.TransverseStiffenersLength, stiffener.TransverseStiffenersWidth, stiffener.TransverseStiffenersTp,
                stiffener.TransverseStiffenersCornerClipLength, stiffener.TransverseStiffenersCornerClipWidth,
                WebStiffenerWidth, WebStiffenerTp, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth,
                stiffener.CenteredMembers, stiffener.IsTransverseStiffenersFullDepth,
                stiffener.IsTransverseStiffenersSloped && stiffener.IsTransverseStiffenersFullDepth && HasOppositeBeam,
                ColumnFlangePosition, 0, 0);
        }

        protected RStiffenersDoublerGeometry GetDoublerGeometry()
        {
            return new RStiffenersDoublerGeometry(m_stiffenerConnector.DoublerLength, SupportSection.T, WebStiffenerTp,
                m_stiffenerConnector.DoublerLocation, m_stiffenerConnector.DoublersFlush, false);
        }

        protected RWeldInfo GetTransverseWeldInfo()
        {
            return new RWeldInfo(m_stiffenerConnector.TransverseStiffenersWeld, m_stiffenerConnector.StiffenerWeldType,
                m_stiffenerConnector.TransverseStiffenersWeldSize);
        }

        protected RWeldInfo GetDiagonalWeldInfo()
        {
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        protected RWeldInfo GetDoublerWeldInfo()
        {
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        /// <summary>
        /// Clear web depth between the column flanges.
        /// </summary>
        private double GetColumnClearWebDepth()
        {
            return SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
        }

        #endregion

        #region Panel zone data

        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return Beam.BeamFlangePosition; }
            set { Beam.BeamFlangePosition = value; }
        }

        public BuiltUpIFlangePosition ColumnFlangePosition
        {
            get { return Support.SupportFlangePosition; }
            set { Support.SupportFlangePosition = value; }
        }

        public WebStiffenerType WebPanelZoneStiffenersType
        {
            get { return m_stiffenerConnector.WebPanelZoneStiffenersType; }
            set { m_stiffenerConnector.WebPanelZoneStiffenersType = value; }
        }

        public TransverseStiffenerLocation TransverseStiffenersLocation
        {
            get { return m_stiffenerConnector.TransverseStiffenersLocation; }
            set { m_stiffenerConnector.TransverseStiffenersLocation = value; }
        }

        public double WebStiffenerWidth
        {
            get { return m_stiffenerConnector.WebStiffenerWidth; }
            set { m_stiffenerConnector.WebStiffenerWidth = value; }
        }

        public double WebStiffenerTp
        {
            get { return m_stiffenerConnector.WebStiffenerThickness; }
            set { m_stiffenerConnector.WebStiffenerThickness = value; }
        }

        public double WebStiffenerCornerClipLength
        {
            get { return m_stiffenerConnector.WebStiffenerCornerClipLength; }
            set { m_stiffenerConnector.WebStiffenerCornerClipLength = value; }
        }

        public double WebStiffenerCornerClipWidth
        {
            get { return m_stiffenerConnector.WebStiffenerCornerClipWidth; }
            set { m_stiffenerConnector.WebStiffenerCornerClipWidth = value; }
        }

        public Material WebStiffenerMaterial
        {
            get { return m_stiffenerConnector.WebStiffenerMaterial; }
            set { m_stiffenerConnector.WebStiffenerMaterial = value; }
        }

        public Weld WebStiffenerWeld
        {
            get { return m_stiffenerConnector.WebStiffenerWeld; }
            set { m_stiffenerConnector.WebStiffenerWeld = value; }
        }

        public WeldTypeDraw WebStiffenerWeldType
        {
            get { return m_stiffenerConnector.WebStiffenerWeldType; }
            set { m_stiffenerConnector.WebStiffenerWeldType = value; }
        }

        public double WebStiffenerWeldSize
        {
            get { return m_stiffenerConnector.WebStiffenerWeldSize; }
            set { m_stiffenerConnector.WebStiffenerWeldSize = value; }
        }

        /// <summary>
        /// Diagonal stiffener length, as in DWJoint: the panel-zone diagonal over the clear web depth
        /// and the right arm, less the fit length lost at each flange (tp/2 times arm over clear
        /// depth). Zero unless the web stiffeners are diagonal.
        /// </summary>
        public double DiagonalStiffenerLength
        {
            get
            {
                if (WebPanelZoneStiffenersType != WebStiffenerType.Diagonal)
                    return 0;
                double clearDepth = GetColumnClearWebDepth();
                double arm = m_stiffenerConnector.RightArm;
                return Math.Sqrt(clearDepth * clearDepth + arm * arm) - 2 * (WebStiffenerTp / 2 * (arm / clearDepth));
            }
        }

        /// <summary>
        /// Diagonal stiffener angle in degrees, atan of the clear web depth over the right arm; zero
        /// unless the web stiffeners are diagonal.
        /// </summary>
        public double DiagonalStiffenerSlopeAngle
        {
            get
            {
                return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal ?
                    Math.Atan(GetColumnClearWebDepth() / m_stiffenerConnector.RightArm) * (180 / Math.PI) : 0;
            }
        }

        #endregion
    }
}
