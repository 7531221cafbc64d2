/*
 * Draws a staggered bolted plate from its contour points. The frame is raised by the plate
 * thickness to draw the bolt groups, and the plate is then drawn a further half-thickness down, so
 * the plate sits at Z = Thickness/2 in the caller's frame with the bolts drawn from Z = Thickness.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class BoltedStaggeredPlate3DDrawer
    {
        private readonly Id3d m_d3d;
        private readonly BoltedStaggeredPlate m_plateData;
        private readonly PlateTypes m_plateType;
        public BoltedStaggeredPlate3DDrawer(Id3d d3d, BoltedStaggeredPlate plateData, PlateTypes plateType)
        {
            m_d3d = d3d;
            m_plateData = plateData;
            m_plateType = plateType;
        }
        public void Draw()
        {
            m_d3d.PushMatrix();
            m_d3d.Translate(0,0, m_plateData.Thickness);
            m_d3d.DrawBoltsGroups(m_plateData.Bolts);
            //MainPlate
            m_d3d.PushMatrix();
            m_d3d.Translate(0, 0, -m_plateData.Thickness/2);
            m_d3d.DrawPlate(m_plateData.Thickness, m_plateData.ContourPoints, m_plateType);
            m_d3d.PopMatrix();

            m_d3d.PopMatrix();
        }
    }
}
