
/*
 * Draws rectangular grids of bolts through Id3d, one grid per RBoltsGroup. Each group is drawn
 * relative to its insertion point, and each bolt is offset from there by its column and row index
 * times the group's spacing.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    public class RectangularBoltsGroupDrawer
    {
        private readonly Id3d md3d;
        private readonly RBoltsGroup[] FGroupList;

        /// <summary>
        /// With HorizontalSpacing 3 and VerticalSpacing 4, the bolt in column 2, row 1 is
        /// translated by (6, 4) from the insertion point.
        /// </summary>
        private void DrawGroup(RBoltsGroup Group)
        {
            double vDist;
            double hDist;
            md3d.PushMatrix();
            md3d.Translate(Group.InsertionPoint);
            for (int vCount = 0; vCount < Group.ColumnCount; vCount++)
            {
                for (int hCount = 0; hCount < Group.RowCount; hCount++)
                {
                    // The push/pop pair around each bolt keeps the offsets from adding up from one
                    // bolt to the next.
                    md3d.PushMatrix();
                    vDist = vCount * Group.HorizontalSpacing;
                    hDist = hCount * Group.VerticalSpacing;
                    md3d.Translate(vDist, hDist);
                    md3d.DrawBolt(Group.Diameter, Group.BoltLength);
                    md3d.PopMatrix();
                }
            }
            md3d.PopMatrix();
        }

        public RectangularBoltsGroupDrawer(Id3d d3d, RBoltsGroup[] GroupList)
        {
            md3d = d3d;
            FGroupList = GroupList;
        }

        /// <summary>
        /// Wraps the single group in a one-element array so Draw handles both cases the same way.
        /// </summary>
        public RectangularBoltsGroupDrawer(Id3d d3d, RBoltsGroup Group) : this(d3d, new[] { Group })
        {
        }

        public void Draw()
        {
            foreach (var group in FGroupList)
                DrawGroup(group);
        }
    }
}
