/*
 * Draws anchor groups into a DXF drawing, rotating them according to a location code, and defines
 * two read-only wrappers over the anchor point arrays. Draw builds a TAnchorGroupsDrawer over the
 * stored groups, geometry and concrete support. It wraps that drawing in PushMatrix/PopMatrix so
 * the rotation does not carry into later drawing. RAnchorGroups holds one RAnchorGroupPoints per
 * group and exposes counts and points by group index and point index.
 */
using DxfDrawing;
using XYZ = MathExtensions.XYZ;
using MathExtensions;

namespace SteelFrameConnectionElements.Design.Drawing
{
    public class TAnchorsDesignACIDrawer
    {
        private readonly IDxfGraphicsDrawer mGraphicsDrawer;
        private readonly RAnchorGroups FAnchorGroups;
        private readonly XYZ.xyz[] FAnchorGeometry;
        private readonly XYZ.xyz[] FConcreteSupport;
        private readonly int FLocation;
        
        public TAnchorsDesignACIDrawer(IDxfGraphicsDrawer GraphicsDrawer, RAnchorGroups AnchorGroups, XYZ.xyz[] AnchorGeometry, XYZ.xyz[] ConcreteSupport, int Location)
        {
            mGraphicsDrawer = GraphicsDrawer;
            FAnchorGroups = AnchorGroups;
            FAnchorGeometry = AnchorGeometry;
            FConcreteSupport = ConcreteSupport;
            FLocation = Location;
        }

        public void Draw()
        {
            var anchorGroupsDrawer = new TAnchorGroupsDrawer(mGraphicsDrawer, FAnchorGroups, FAnchorGeometry, FConcreteSupport);
            mGraphicsDrawer.PushMatrix();
            
            // Only location 26 changes the transform, with Rotate(90). Location 25 and any other
            // value draw unrotated, since the switch has no default.
            switch (FLocation)
            {
                case 25:
                    break;
                case 26:
                    mGraphicsDrawer.Rotate(90);
                    break;
            }

            anchorGroupsDrawer.Draw();
            // Restores the transform pushed above, which undoes any rotation applied for this
            // location.
            mGraphicsDrawer.PopMatrix();
        }
    }

    /// <summary>
    /// Indexing follows the wrapped array, so an index outside it throws IndexOutOfRangeException.
    /// A default instance has a null array, so even Count throws NullReferenceException.
    /// </summary>
    public struct RAnchorGroupPoints
    {
        private readonly XYZ.xyz[] FPoints;

        private int GetCount()
        {
            return FPoints.Length;
        }

        private XYZ.xyz GetPoint(int Index)
        {
            return FPoints[Index];
        }

        public RAnchorGroupPoints(XYZ.xyz[] Points)
        {
            FPoints = Points;
        }

        public int Count
        {
            get { return GetCount(); }
        }

        public XYZ.xyz this[int Index]
        {
            get { return GetPoint(Index); }
        }
    }
    
    public struct RAnchorGroups
    {
        /// <summary>
        /// Each element holds one group's points, and Point(i, j) reads point j of group i.
        /// </summary>
        private readonly RAnchorGroupPoints[] FList;

        private int GetCount()
        {
            return FList.Length;
        }

        private int GetPointsCount(int Index)
        {
            return FList[Index].Count;
        }

        private XYZ.xyz GetPoint(int Index, int PointIndex)
        {
            return FList[Index][PointIndex];
        }

        public RAnchorGroups(RAnchorGroupPoints[] List)
        {
            FList = List;
        }

        public int Count
        {
            get { return GetCount(); }
        }

        public int PointsCount(int Index)
        {
            return GetPointsCount(Index);
        }

        public XYZ.xyz Point(int Index, int PointIndex)
        {
            return GetPoint(Index, PointIndex);
        }
    }
}
