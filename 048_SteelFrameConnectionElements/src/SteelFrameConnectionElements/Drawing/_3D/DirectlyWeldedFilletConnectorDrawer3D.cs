/*
 * Collects fillet-weld data for directly welded branch connectors, keyed by each branch's total
 * slope angle, and later draws them all through one Id3d. For each entry, DrawFillets moves to the
 * connector's origin offset, rotates by the angle and moves out to the branch end. It then draws a
 * toe fillet forward and a heel fillet turned 180°. AddConnector must run before Draw, and a
 * second connector with the same angle makes Dictionary.Add throw.
 */
using System.Collections.Generic;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class DirectlyWeldedFilletConnectorDrawer3D
    {
        Id3d m_d3d;

        void DrawFillets(double angle, DirectlyWeldedFilletDrawingInfo connector)
        {
            m_d3d.PushMatrix();
            try
            {
                // Gusset thickness is passed only for double connectors. The sideways offset is
                // half the gusset thickness either way, negated when InvertPosition is set.
                double gussetThickness = connector.DoubleConnector ? connector.GussetThickness : 0;
                double transverseOffset = (connector.InvertPosition ? -1 : 1) * connector.GussetThickness / 2;
                m_d3d.Translate(0, connector.OffsetToOriginY, 0);
                m_d3d.RotateAboutZ(angle);
                m_d3d.Translate(connector.BranchEndPoint, 0, 0);

                //Toe.
                m_d3d.PushMatrix();
                // Both toe and heel fillets sit Separation/2 to the side of the branch line.
                m_d3d.Translate(0, connector.Separation / 2, transverseOffset);
                m_d3d.DrawWeldFillet(connector.WeldSize, connector.ToeLength, gussetThickness, connector.InvertPosition);
                m_d3d.PopMatrix();

                //Heel.
                m_d3d.PushMatrix();
                m_d3d.RotateAboutZ(180);
                m_d3d.Translate(-connector.HeelLength, connector.Separation / 2, transverseOffset);
                m_d3d.DrawWeldFillet(connector.WeldSize, connector.HeelLength, gussetThickness, connector.InvertPosition);
                m_d3d.PopMatrix();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        Dictionary<double, DirectlyWeldedFilletDrawingInfo> m_connector = new Dictionary<double, DirectlyWeldedFilletDrawingInfo>();

        public DirectlyWeldedFilletConnectorDrawer3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        public void AddConnector(DirectlyWeldedFilletDrawingInfo data, double totalSlopeAngle)
        {
            m_connector.Add(totalSlopeAngle, data);
        }

        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (KeyValuePair<double, DirectlyWeldedFilletDrawingInfo> entry in m_connector)
                {
                    DrawFillets(entry.Key, entry.Value);;
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
