/*
 * Draws bolt groups in 3D: Draw visits the groups in array order, and DrawGroup places each bolt
 * at its stored position and draws it with the group's diameter and length.
 */
using SteelFrameConnectionElements.Definitions;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class BoltsGroupDrawer
    {
        private readonly Id3d m_d3d;
        private readonly BoltsGroup[] m_groupList;
        private void DrawGroup(BoltsGroup group)
        {
            m_d3d.PushMatrix();
            // BoltsPositions must hold at least BoltsCount entries; the inner push/pop keeps one
            // bolt's offset from adding to the next.
            for (var i = 0; i < group.BoltsCount; i++)
            {
                m_d3d.PushMatrix();
                m_d3d.Translate(group.BoltsPositions[i].x, group.BoltsPositions[i].y);
                m_d3d.DrawBolt(group.Diameter, group.BoltLength);
                m_d3d.PopMatrix();
            }
            m_d3d.PopMatrix();
        }

        public BoltsGroupDrawer(Id3d d3d, BoltsGroup[] groupList)
        {
            m_d3d = d3d;
            m_groupList = groupList;
        }

        public BoltsGroupDrawer(Id3d d3d, BoltsGroup group) :
            this(d3d, new[] { group })
        {
        }
        
        public void Draw()
        {
            foreach (var group in m_groupList)
            {
                DrawGroup(group);
            }
        }
    }
}
