/*
 * Draws a column splice as two I-section columns on a common axis with a gap between them. Draw
 * places each column inside its own PushMatrix/PopMatrix block, so the rotation and offset used
 * for the bottom column do not carry over to the top one.
 */
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Drawing._3D;

public class ColumnSpliceJointDraw3D
{
    #region Private Fields

    private readonly Id3d md3d;
    private readonly ColumnSpliceMembersDataToDraw mJointData;

    #endregion

    #region Private Methods

    private void DrawTopColumn()
    {
        TBeam3DDrawingShapeI DrawingShape =
            new TBeam3DDrawingShapeI(md3d, mJointData.TopColumnData, null, null);
        DrawingShape.Draw(0, false);
    }

    private void DrawBottomColumn()
    {
        TBeam3DDrawingShapeI DrawingShape =
            new TBeam3DDrawingShapeI(md3d, mJointData.BottomColumnData, null, null);
        DrawingShape.Draw(0, false);
    }

    #endregion

    #region Public Methods

    public ColumnSpliceJointDraw3D(Id3d d3d, ColumnSpliceMembersDataToDraw JointData)
    {
        md3d = d3d;
        mJointData = JointData;
    }

    public void Draw(double Separation)
    {
        md3d.PushMatrix();
        md3d.RotateAboutZ(270);
        md3d.Translate(Separation / 2, 0, 0);

        DrawBottomColumn();
        md3d.PopMatrix();

        md3d.PushMatrix();
        // The top column is turned the opposite way about Z and flipped about X. Both columns are
        // then moved half the separation along their own rotated X, so a separation of 20 leaves
        // each column 10 from the joint centre.
        md3d.RotateAboutZ(90);
        md3d.RotateAboutX(180);

        md3d.Translate(Separation / 2, 0, 0);
        DrawTopColumn();
        md3d.PopMatrix();
    }

    #endregion
}
