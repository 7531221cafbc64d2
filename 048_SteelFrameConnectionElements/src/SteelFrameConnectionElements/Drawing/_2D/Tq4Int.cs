/*
 * Fills a four-cornered cell with colours interpolated from a value at each corner. Draw splits
 * the quad into four triangles that fan out from its geometric centre. The centre gets the mean of
 * the four corner values, and each triangle is drawn by one reused Tt3Int. Corners and values must
 * be set through the Vertexe/Value properties before Draw, in perimeter order, because consecutive
 * corners form the triangle edges and optional borders.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public class Tq4Int : TInt
    {
        /// <summary>
        /// One triangle drawer is shared by all four fan triangles; Draw overwrites its corners on
        /// each pass.
        /// </summary>
        private readonly Tt3Int Ft3Int;
        private readonly IDxfGraphicsDrawer mDrawer;

        /// <summary>
        /// Index 0..3 holds corner 1..4; the order must walk the perimeter or the fan triangles
        /// overlap.
        /// </summary>
        private readonly xyz[] FVertexes = new xyz[4];
        private readonly double[] FValues = new double[4];

        public Tq4Int(IDxfGraphicsDrawer Drawer, RGBColor[] Colors, double GlobalMin, double GlobalMax) : base(Colors, GlobalMin, GlobalMax)
        {
            // The triangle drawer gets the same colours and global range as this quad's base.
            Ft3Int = new Tt3Int(Drawer, Colors, GlobalMin, GlobalMax);
            mDrawer = Drawer;
        }

        public void Draw(bool Border)
        {
            // The shared apex stays fixed for all four triangles. Example: values 0, 4, 8, 4 give
            // a centre value of 4.
            Ft3Int.Vertexe1 = MathXYZ.GeometricCenter(FVertexes);
            Ft3Int.Value1 = 0.25 * (FValues[0] + FValues[1] + FValues[2] + FValues[3]);

            Ft3Int.Vertexe2 = FVertexes[0];
            Ft3Int.Vertexe3 = FVertexes[1];
            Ft3Int.Value2 = FValues[0];
            Ft3Int.Value3 = FValues[1];
            // Passing false suppresses the triangle's own edges, so the internal fan lines are not
            // outlined.
            Ft3Int.Draw(false);

            Ft3Int.Vertexe2 = FVertexes[1];
            Ft3Int.Vertexe3 = FVertexes[2];
            Ft3Int.Value2 = FValues[1];
            Ft3Int.Value3 = FValues[2];
            Ft3Int.Draw(false);

            Ft3Int.Vertexe2 = FVertexes[2];
            Ft3Int.Vertexe3 = FVertexes[3];
            Ft3Int.Value2 = FValues[2];
            Ft3Int.Value3 = FValues[3];
            Ft3Int.Draw(false);

            Ft3Int.Vertexe2 = FVertexes[3];
            Ft3Int.Vertexe3 = FVertexes[0];
            Ft3Int.Value2 = FValues[3];
            Ft3Int.Value3 = FValues[0];
            // The last triangle wraps from corner 4 back to corner 1, closing the fan.
            Ft3Int.Draw(false);

            if (Border)
            {
                // Push/Pop restores the caller's colour after the white outline.
                mDrawer.PushAttribute();
                mDrawer.Color(RGBAColor.White);
                mDrawer.Polygon(FVertexes);
                mDrawer.PopAttribute();
            }
        }

        /// <summary>
        /// Each flag draws one edge between consecutive corners, with the last flag wrapping corner
        /// 4 to corner 1. Colour is set without saving attributes, so the drawer's current colour
        /// is white after this returns.
        /// </summary>
        public void Draw(bool Border12, bool Border23, bool Border34, bool Border41)
        {

            // Fills first so the chosen edges are drawn on top of the fill.
            Draw(false);

            mDrawer.Color(RGBAColor.White);

            if (Border12)
            {
                mDrawer.Line(FVertexes[0], FVertexes[1]);
            }
            if (Border23)
            {
                mDrawer.Line(FVertexes[1], FVertexes[2]);
            }
            if (Border34)
            {
                mDrawer.Line(FVertexes[2], FVertexes[3]);
            }
            if (Border41)
            {
                mDrawer.Line(FVertexes[3], FVertexes[0]);
            }
        }

        public xyz Vertexe1
        {
            set
            {
                FVertexes[0] = value;
            }
            get
            {
                return FVertexes[0];
            }
        }

        public xyz Vertexe2
        {
            set
            {
                FVertexes[1] = value;
            }
            get
            {
                return FVertexes[1];
            }
        }

        public xyz Vertexe3
        {
            set
            {
                FVertexes[2] = value;
            }
            get
            {
                return FVertexes[2];
            }
        }

        public xyz Vertexe4
        {
            set
            {
                FVertexes[3] = value;
            }
            get
            {
                return FVertexes[3];
            }
        }

        public double Value1
        {
            set
            {
                FValues[0] = value;
            }
            get
            {
                return FValues[0];
            }
        }

        public double Value2
        {
            set
            {
                FValues[1] = value;
            }
            get
            {
                return FValues[1];
            }
        }

        public double Value3
        {
            set
            {
                FValues[2] = value;
            }
            get
            {
                return FValues[2];
            }
        }

        public double Value4
        {
            set
            {
                FValues[3] = value;
            }
            get
            {
                return FValues[3];
            }
        }

    }
}
