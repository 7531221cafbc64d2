/*
 * Draws a plate outline from a contour point array in three orthographic views through the shared
 * IDxf, each view as one line strip. The top view uses the contour's x and y directly. The lateral
 * view splits the contour in half and puts each half on one of the two thickness faces. The front
 * view uses only the y values of points 1 and 2 as the plate's extent.
 */
namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
using XYZ = MathExtensions.XYZ;
    using MathExtensions;

    public class TPlateDXF
    {
        #region Fields ===============================================================
        private readonly IDxf mDxf;
        private readonly double FThickness;
        /// <summary>
        /// Points in drawing order; the front view reads indices 1 and 2, so it needs at least
        /// three points, and only x and y are ever read.
        /// </summary>
        private readonly XYZ.xyz[] FContour;
        #endregion

        #region Constructors =========================================================
        public TPlateDXF(IDxf Dxf, double Thickness, XYZ.xyz[] Contour)
        {
            this.mDxf = Dxf;
            this.FThickness = Thickness;
            this.FContour = Contour;
        }
        #endregion

        #region Publics ==============================================================

        /// <summary>
        /// Draw a General Plate in Top view
        /// </summary>
        public virtual void TopView()
        {
            mDxf.PushMatrix();
            mDxf.Begin(DxfDrawing.EElement.LineStrip);
            for (int i = 0; i < FContour.Length; i++)
                mDxf.Vertex(FContour[i].x, FContour[i].y);
            mDxf.End();
            mDxf.PopMatrix();
        }


        /// <summary>
        /// Draw a General Contour in Lateral view
        /// </summary>
        public virtual void LateralView()
        {
            mDxf.PushMatrix();
            mDxf.Begin(DxfDrawing.EElement.LineStrip);
            // With 5 points (Length-1)/2 is 2, so points 0 to 2 go on the y=0 face and points 3
            // and 4 on the y=thickness face; with 4 points the split is 0–1 and 2–3.
            for (int i = 0; i <= (FContour.Length-1) / 2; i++)
                mDxf.Vertex(FContour[i].x, 0);
            for (int i = ((FContour.Length-1) / 2)+1; i <= FContour.Length-1; i++)
                mDxf.Vertex(FContour[i].x, FThickness);
            mDxf.End();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draw a General Contour in Front view
        /// </summary>
        public virtual void FrontView()
        {
            mDxf.PushMatrix();
            mDxf.Begin(DxfDrawing.EElement.LineStrip);
            // Four vertices joined in order trace the edge from point 1's y to point 2's y across
            // the thickness.
            mDxf.Vertex(FContour[1].y, 0);
            mDxf.Vertex(FContour[2].y, 0);
            mDxf.Vertex(FContour[2].y, FThickness);
            mDxf.Vertex(FContour[1].y, FThickness);
            mDxf.End();
            mDxf.PopMatrix();
        }
        #endregion

    }
}
