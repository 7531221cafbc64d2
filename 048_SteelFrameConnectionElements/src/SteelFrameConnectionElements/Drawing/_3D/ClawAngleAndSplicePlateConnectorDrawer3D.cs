/*
 * Draws claw angles and splice plates joining a member to a gusset in 3D, for connectors that
 * AddConnector collects by slope angle and Draw renders. For each connector, DrawConnector moves
 * by OffsetToOriginY. If present, it then draws the claw angles with their gusset and flange bolts
 * and the splice plates with their gusset and web bolts. Each group sits in its own push/pop, so
 * the slope rotation that every helper applies starts from the same shifted frame.
 */
using System.Collections.Generic;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class ClawAngleAndSplicePlateConnectorDrawer3D
    {
        private Id3d m_d3d;
        /// <summary>
        /// Keyed by total slope angle, so Add throws ArgumentException when a second connector uses
        /// an angle already present.
        /// </summary>
        private readonly Dictionary<double, Geometry.ClawAngleAndSplicePlateDrawingInfo> m_connector = new Dictionary<double, ClawAngleAndSplicePlateDrawingInfo>();

        public ClawAngleAndSplicePlateConnectorDrawer3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        public void AddConnector(ClawAngleAndSplicePlateDrawingInfo data, double totalSlopeAngle)
        {
            m_connector.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// The try/finally restores the matrix stack even if drawing one connector throws partway
        /// through.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (var keyValue in m_connector)
                {
                    DrawConnector(keyValue.Key, keyValue.Value);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Nets a −length/2 X and +thickness/2 Z shift before drawing a Standard plate in the XZ
        /// plane.
        /// </summary>
        private void DrawPlate(double length, double thickness, double width)
        {
            m_d3d.PushMatrix();

            m_d3d.Translate(-length / 2, 0, thickness / 2);
            m_d3d.DrawPlateXZPlane(length, width, thickness, PlateTypes.Standard);
            m_d3d.PopMatrix();

        }

        /// <summary>
        /// Claw angles and splice plates are independent, so a connector may draw both, either or
        /// neither.
        /// </summary>
        private void DrawConnector(double totalSlopeAngle, ClawAngleAndSplicePlateDrawingInfo connector)
        {
            if (connector.HasClawAngles)
            {
                m_d3d.PushMatrix();
                m_d3d.Translate(0, connector.OffsetToOriginY,0);
                DrawClawAngles(connector.ClawAngle, totalSlopeAngle,connector.BranchTotalSetback,connector.MemberDepth,connector.GussetThickness,connector.Setback);
                DrawClawAnglesGussetBolts(connector.ClawAngle, totalSlopeAngle);
                DrawClawAnglesFlangeBolts(connector.ClawAngle, totalSlopeAngle);
                m_d3d.PopMatrix();
            }
            if (connector.HasSplicePlate)
            {
                m_d3d.PushMatrix();
                m_d3d.Translate(0, connector.OffsetToOriginY, 0);
                DrawSplicePlates(connector.SplicePlate, totalSlopeAngle, connector.BranchTotalSetback, connector.GussetThickness, connector.Setback);
                DrawSplicePlatesGussetBolts(connector.SplicePlate, totalSlopeAngle);
                DrawSplicePlatesWebBolts(connector.SplicePlate, totalSlopeAngle);
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// The slope is applied as an X rotation after a 90° Y turn, unlike the bolt helpers, which
        /// rotate about Z. The HasTopClawAngle pair sits at +branchDepth/2 in the rotated frame.
        /// The HasBottomClawAngle pair sits at −branchDepth/2 because the extra 180° Z turn flips X
        /// and Y. Within each pair, a 180° Y turn plus a gussetThickness shift puts the second
        /// angle at −gussetThickness/2 instead of +gussetThickness/2, on the opposite gusset face.
        /// </summary>
        private void DrawClawAngles(ClawAngleDrawingInfo clawAngle, double slopeAngle, double branchTotalSetback, double branchDepth, double gussetThickness, double setback)
        {
            m_d3d.PushMatrix();
            try
            {
                if (clawAngle.HasTopClawAngle)
                {
                    m_d3d.PushMatrix();
                    m_d3d.RotateAboutY(90);
                    m_d3d.RotateAboutX(-slopeAngle);
                    // Both pairs are set back BranchTotalSetback − Setback/2 along the local Z
                    // axis produced by the earlier turns.
                    m_d3d.Translate(gussetThickness / 2, 0, branchTotalSetback - setback / 2);

                    m_d3d.PushMatrix(); //top
                    m_d3d.Translate(0, branchDepth / 2, 0);
                    m_d3d.DrawAngle(clawAngle.ConnectedToGussetLength,
                        clawAngle.ConnectedToFlangeLength,
                        clawAngle.Thickness,
                        0,
                        clawAngle.Length,
                        AngleType.Connector);
                    m_d3d.PopMatrix();

                    m_d3d.PushMatrix(); //bottom
                    m_d3d.RotateAboutY(180);
                    m_d3d.Translate(gussetThickness, branchDepth / 2, 0);
                    m_d3d.DrawAngle(clawAngle.ConnectedToGussetLength,
                        clawAngle.ConnectedToFlangeLength,
                        clawAngle.Thickness,
                        0,
                        clawAngle.Length,
                        AngleType.Connector);
                    m_d3d.PopMatrix();

                    m_d3d.PopMatrix();
                }
                if (clawAngle.HasBottomClawAngle)
                {
                    m_d3d.PushMatrix();
                    m_d3d.RotateAboutY(90);
                    m_d3d.RotateAboutX(-slopeAngle);
                    m_d3d.RotateAboutZ(180);
                    m_d3d.Translate(-gussetThickness / 2, 0, branchTotalSetback - setback / 2);

                    m_d3d.PushMatrix(); //BOTTOM CLAW
                    m_d3d.Translate(gussetThickness, branchDepth / 2, 0);
                    m_d3d.DrawAngle(clawAngle.ConnectedToGussetLength,
                        clawAngle.ConnectedToFlangeLength,
                        clawAngle.Thickness,
                        0,
                        clawAngle.Length,
                        AngleType.Connector);
                    m_d3d.PopMatrix();

                    m_d3d.PushMatrix(); //TOP CLAW
                    m_d3d.RotateAboutY(180);
                    m_d3d.Translate(0, branchDepth / 2, 0);
                    m_d3d.DrawAngle(clawAngle.ConnectedToGussetLength,
                        clawAngle.ConnectedToFlangeLength,
                        clawAngle.Thickness,
                        0,
                        clawAngle.Length,
                        AngleType.Connector);

                    m_d3d.PopMatrix();

                    m_d3d.PopMatrix();
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawClawAnglesGussetBolts(ClawAngleDrawingInfo clawAngle, double angle)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(angle);
                if (clawAngle.HasTopClawAngle)
                {
                    m_d3d.DrawBoltsGroups(clawAngle.TopGussetBolts);
                }
                if (clawAngle.HasBottomClawAngle)
                {
                    m_d3d.DrawBoltsGroups(clawAngle.BottomGussetBolts);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        /// <summary>
        /// The same FlangeBolts group is drawn twice when both angles exist, turned −90° or +90°
        /// about X to face each flange.
        /// </summary>
        private void DrawClawAnglesFlangeBolts(ClawAngleDrawingInfo clawAngle, double angle)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(angle);
                if (clawAngle.HasTopClawAngle)
                {
                    m_d3d.PushMatrix();
                    m_d3d.RotateAboutX(-90);
                    m_d3d.DrawBoltsGroups(clawAngle.FlangeBolts);
                    m_d3d.PopMatrix();
                }
                if (clawAngle.HasBottomClawAngle)
                {
                    m_d3d.PushMatrix();
                    m_d3d.RotateAboutX(90);
                    m_d3d.DrawBoltsGroups(clawAngle.FlangeBolts);
                    m_d3d.PopMatrix();
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        
        /// <summary>
        /// The first plate's net Z is gussetThickness/2 + Thickness/2. The second moves by
        /// −gussetThickness − Thickness, giving the mirror position; for gusset 20 and plate 10
        /// that is +15 and −15. Eccentricity shifts both along Y.
        /// </summary>
        private void DrawSplicePlates(SplicePlateDrawingInfo splicePlates, double totalSlopeAngle, double branchTotalSetback, double gussetThickness, double setback)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(totalSlopeAngle);
                m_d3d.Translate(branchTotalSetback - setback / 2, splicePlates.Eccentricity, gussetThickness / 2);

                DrawPlate(splicePlates.Length, splicePlates.Thickness, splicePlates.Width);

                if (!splicePlates.DoublePlate)
                {
                    // Returning inside try still runs the finally block, so the pushed matrix is
                    // popped for single plates too.
                    return;
                }

                m_d3d.Translate(0, 0, -gussetThickness - splicePlates.Thickness);
                DrawPlate(splicePlates.Length, splicePlates.Thickness, splicePlates.Width);

            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        private void DrawSplicePlatesGussetBolts(SplicePlateDrawingInfo splicePlates, double angle)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(angle);
                m_d3d.DrawBoltsGroups(splicePlates.GussetBolts);

            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
        private void DrawSplicePlatesWebBolts(SplicePlateDrawingInfo splicePlates, double angle)
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutZ(angle);
                m_d3d.DrawBoltsGroups(splicePlates.WebBolts);

            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
