/*
 * Models a simple shear connection in which one tee section joins a beam to its support. It wraps
 * a TStandardTeeConnectorDxf built from the base class's beam and support plates. Nearly all
 * public properties pass straight through to that connector. The effective setback is the larger
 * of the beam plate's setback and the tee's k distance, and UpdateData copies the joint's Setback
 * onto the beam after the base update. Before each 3D or DXF render the joint sets FlipChannelBeam
 * from the beam shape and the stored Rotation.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Simple beam to support shear connection based on one T-Shape section.
    /// The web of the T is set up as a beam for the connector flange.
    /// </summary>
    [Serializable]
    [ConnectionJointUserInterface(typeof(StandardTeeJointUIDxf))]
    [RegisterJointType(JointNumbers.StandardTeeJoint)]
    public class StandardTeeJoint : SupportBeamJointDXFDeprecated
    {
        /// <summary>
        /// Connector
        /// </summary>
        private readonly TStandardTeeConnectorDxf m_connector;

        #region Private functions

        /// <summary>
        /// Flip Beam horizontally
        /// </summary>
        private bool FlipBeamHorizontally()
        {
            // Only a channel beam rotated 180 degrees is flipped. Other shapes, and channels at
            // other rotations, are drawn as they are.
            if (Beam.Section.Shape == SectionShapes.C
                && Rotation == SectionRotationAngle.Angle_180)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
      
        /// <summary>
        /// Get the selected aggregate
        /// </summary>
        protected override TConnectorDXF GetConnector()
        {
            // The base class reaches the tee connector through this override.
            return m_connector;
        }

        #endregion//Private functions

        #region Protected functions

        /// <summary>
        /// Get the selected aggregate set back
        /// </summary>
        protected override double GetSetback()
        {
            // The setback is at least the tee's k distance. For example, a beam setback of 0.5 and
            // k = 0.875 give 0.875.
            if (m_connector.Section != null)
                return Math.Max(GetBeamPlate().Setback, m_connector.Section.k);

            // With no tee section chosen yet, the setback is 0 (default of double).
            return default(double);
        }

        /// <summary>
        /// Virtual function to set the Set Back
        /// </summary>
        protected override void SetSetback(double Value)
        {
            // Writes only the beam plate's setback, so reading back through GetSetback can give a
            // larger value. For example, setting 0.5 with k = 0.875 reads back 0.875.
            GetBeamPlate().Setback = Value;
        }

        protected override void SetSlopeAngle(double Value)
        {
            // The base is updated first, then the connector, so both hold the same slope.
            base.SetSlopeAngle(Value);
            m_connector.SlopeAngle = Value;
        }


        #endregion//Protected functions


        #region Constructors and initializers


        /// <summary>
        /// Constructor
        /// </summary>
        public StandardTeeJoint()
        {
            // The connector shares the plate objects returned by GetBeamPlate() and
            // GetSupportPlate() with the joint.
            m_connector = new TStandardTeeConnectorDxf(GetBeamPlate(), GetSupportPlate());
        }

        #endregion//Constructors and initializers

        #region Public functions

        /// <summary>
        /// Render the joint in 3D
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // Recomputed on every render so the flag follows the current Rotation and beam shape
            // before drawing starts.
            FlipChannelBeam = FlipBeamHorizontally();

            // A true DrawMembers draws the members together with the single tee connector; false
            // draws the connector alone.
            if (DrawMembers)
            {
                DrawMembersAndSingleConnector(d3d);
            }
            else
            {
                DrawSingleConnector(d3d);
            }
        }

        /// <summary>
        /// Render the joint to Dxf
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            // The DXF path sets the same flip flag as Render3D before drawing.
            FlipChannelBeam = FlipBeamHorizontally();

            DrawDxf(Dxf, Index);
        }

        /// <summary>
        /// Update joint
        /// </summary>
        public override void UpdateData()
        {
            // The base update runs before the setback is copied, so Beam receives the value as it
            // stands after that update.
            base.UpdateData();

            //Pass the setback to the beam
            Beam.Setback = Setback;
        }

        #endregion//Public functions

        #region Public properties

        /// <summary>
        /// Properties used by the Tee joint
        /// </summary>
        public double TeeLength
        {
            // Like the properties below, this reads and writes the connector directly, sometimes
            // under a connector member name in different casing, such as TeeSupportSpav or
            // TeeBeamncol.
            get => m_connector.TeeLength;
            set => m_connector.TeeLength = value;
        }

        public Section Section
        {
            // GetSetback depends on this section: a null Section makes the setback 0, otherwise
            // its k distance sets the minimum setback.
            get => m_connector.Section;
            set => m_connector.Section = value;
        }

        public Material Material
        {
            get => m_connector.Material;
            set => m_connector.Material = value;
        }

        public Bolt BoltsBeam
        {
            get => m_connector.BoltsBeam;
            set => m_connector.BoltsBeam = value;
        }

        public Bolt BoltsSupport
        {
            get => m_connector.BoltsSupport;
            set => m_connector.BoltsSupport = value;
        }

        public Weld WeldBeam
        {
            get => m_connector.WeldBeam;
            set => m_connector.WeldBeam = value;
        }

        public Weld WeldSupport
        {
            get => m_connector.WeldSupport;
            set => m_connector.WeldSupport = value;
        }

        public int BeamWeldD
        {
            // The connector stores weld sizes, and WeldTools converts them to and from integer D
            // values. SupportWeldD does the same for the support weld.
            get => WeldTools.WeldSizeToWeldD(m_connector.BeamWeldSize);
            set => m_connector.BeamWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        public int SupportWeldD
        {
            get => WeldTools.WeldSizeToWeldD(m_connector.SupportWeldSize);
            set => m_connector.SupportWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        public double TeeSupportLeV
        {
            get => m_connector.TeeSupportLeV;
            set => m_connector.TeeSupportLeV = value;
        }

        public double TeeSupportLeH
        {
            get => m_connector.TeeSupportLeH;
            set => m_connector.TeeSupportLeH = value;
        }

        public double TeeSupportSpaV
        {
            get => m_connector.TeeSupportSpav;
            set => m_connector.TeeSupportSpav = value;
        }

        public int TeeSupportNcol
        {
            get => m_connector.TeeSupportncol;
            set => m_connector.TeeSupportncol = value;
        }

        public int TeeSupportNrow
        {
            get => m_connector.TeeSupportnrow;
            set => m_connector.TeeSupportnrow = value;
        }

        public double TeeBeamLeV
        {
            get => m_connector.TeeBeamLeV;
            set => m_connector.TeeBeamLeV = value;
        }

        public double TeeBeamLeH
        {
            get => m_connector.TeeBeamLeH;
            set => m_connector.TeeBeamLeH = value;
        }

        public double TeeBeamSpaV
        {
            get => m_connector.TeeBeamSpaV;
            set => m_connector.TeeBeamSpaV = value;
        }

        public double TeeBeamSpaH
        {
            get => m_connector.TeeBeamSpaH;
            set => m_connector.TeeBeamSpaH = value;
        }

        public int TeeBeamNcol
        {
            get => m_connector.TeeBeamncol;
            set => m_connector.TeeBeamncol = value;
        }
        public int TeeBeamNrow
        {
            get => m_connector.TeeBeamnrow;
            set => m_connector.TeeBeamnrow = value;
        }

        public ConnectionPosition PosOfConnection
        {
            get => m_connector.PosOfConnection;
            set => m_connector.PosOfConnection = value;
        }

        public bool IsBoltGroupNAatCG
        {
            get => m_connector.IsBoltGroupNAatCG;
            set => m_connector.IsBoltGroupNAatCG = value;
        }

        public double DistTopEdge
        {
            get => m_connector.DistTopEdge;
            // The setter stores into DistTopEdgeUser while the getter reads DistTopEdge, so the
            // value read back comes from the connector and need not equal the value written.
            set => m_connector.DistTopEdgeUser = value;
        }

        public FilletArrangeType ArrangeType
        {
            get => m_connector.ArrangeType;
            set => m_connector.ArrangeType = value;
        }

        public HoleTypes BeamHoleType
        {
            get => m_connector.BeamHoleType;
            set => m_connector.BeamHoleType = value;
        }

        public SlotDirection BeamVertSlot
        {
            get => m_connector.BeamVertSlot;
            set => m_connector.BeamVertSlot = value;
        }

        public HoleTypes TeeBeamHoleType
        {
            get => m_connector.TeeBeamHoleType;
            set => m_connector.TeeBeamHoleType = value;
        }

        public SlotDirection TeeBeamVertSlot
        {
            get => m_connector.TeeBeamVertSlot;
            set => m_connector.TeeBeamVertSlot = value;
        }

        public HoleTypes SupportHoleType
        {
            get => m_connector.SupportHoleType;
            set => m_connector.SupportHoleType = value;
        }

        public SlotDirection SupportVertSlot
        {
            get => m_connector.SupportVertSlot;
            set => m_connector.SupportVertSlot = value;
        }

        public HoleTypes TeeSupportHoleType
        {
            get => m_connector.TeeSupportHoleType;
            set => m_connector.TeeSupportHoleType = value;
        }

        public SlotDirection TeeSupportVertSlot
        {
            get => m_connector.TeeSupportVertSlot;
            set => m_connector.TeeSupportVertSlot = value;
        }


        /// <summary>
        /// Exposes the connector so callers can reach members that have no property here.
        /// </summary>
        public TStandardTeeConnectorDxf Connector
        {
            get
            {
                return this.m_connector;
            }
        }
        /// <summary>
        /// Stored on the joint rather than on the connector. It is read only by
        /// FlipBeamHorizontally when rendering.
        /// </summary>
        public SectionRotationAngle Rotation { get; set; }

        #endregion//Public properties
    }
}//Namespace
