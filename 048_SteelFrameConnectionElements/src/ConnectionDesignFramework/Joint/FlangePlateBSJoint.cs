using System;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint {
    /// <summary>
    /// Beam splice with flange cover plates, the joint the flange cover plate beam splice
    /// connections design (their [Design] attribute and registration name it). All its data and
    /// drawing is in DeprecatedFlangePlateBSJoint; this class renders it as the sibling
    /// DeprecatedBSShearPlateJoint does.
    /// </summary>
    [Serializable]
    public class FlangePlateBSJoint : DeprecatedFlangePlateBSJoint {
        /// <summary>
        /// Moment arm of the flange plates: the distance between the beam flanges' centre lines, as
        /// the connector works it out.
        /// </summary>
        public double DistanceBetweenFlanges => Connector.DistanceBetweenFlanges;

        /// <summary>
        /// Flange position of the left (opposite) beam, which the BeamFlangePosition setter keeps
        /// equal to the right beam's.
        /// </summary>
        public SteelFrameConnectionElements.BuiltUpIFlangePosition LeftBeamFlangePosition => GetBeamLeft().BeamFlangePosition;

        /// <summary>
        /// Location code of the connector, as the other joints hold it (SinglePlateJoint.Location).
        /// </summary>
        public int Location { get; set; }

        /// <summary>
        /// Rotation of the beams about their axis, as the connection sets it.
        /// </summary>
        public ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Envelope of the flange plates in the connector's local axes, as the connector works it out.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ) {
            Connector.GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
        }

        /// <summary>
        /// Both members of a splice are the same beam line: the members check passes splices.
        /// </summary>
        public bool CheckMembersCompatibility() {
            return SteelFrameConnectionElements.WarningsChecks.MembersCompatibility(BeamSection, BeamSection, SteelFrameConnectionElements.JointType.BeamSplice,
                false, 0, 0, SteelFrameConnectionElements.Definitions.Elements.RCope.NO_COPE);
        }

        /// <summary>
        /// The plates against the beam's depth, with no cope; only I-shaped beams.
        /// </summary>
        public bool CheckConnectorFitInBeam() {
            if (BeamSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I)
                throw new InvalidOperationException("Joint supports only I shaped beams");
            GetLimits(out double minX, out double minY, out double minZ, out double maxX, out double maxY, out double maxZ);
            return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(
                new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ),
                BeamSection.T, BeamSection.Depth, 0, 0);
        }

        [Registry.Rendering3DMethodAttribute()]
        public void Render3D(Id3d d3d, bool DrawMembers) {
            if (DrawMembers) DrawMembersAndConnectors(d3d);
            else DrawConnectors(d3d);
        }

        [Registry.RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index) {
            DrawDxf(Dxf, Index);
        }
    }
}
