/*
 * Adds DXF and 3D rendering to a gusset joint: the gusset plate is drawn from its vertex polygon
 * with dimensions, and the attributed methods expose 3D rendering, DXF rendering and the DXF
 * diagram names.
 */
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    public class VXBGussetJointDXF : VXBGussetJoint
    {
        #region IMPLEMENTATION
        protected override void DrawGussetsDxf(IDxf Dxf)
        {
            // Style changes from ConnectorGeometry are confined between PushAttrib and PopAttrib,
            // so later drawing keeps its previous attributes.
            Dxf.PushAttrib();
            Dxf.ConnectorGeometry();
            // The same vertex list drives both the plate outline and its dimensions.
            Dxf.cdxfPlate(GetVertexes());
            Dxf.cdxfPolygonDimensions(0, GetVertexes(), false);
            Dxf.PopAttrib();
        }
        #endregion

        #region CONSTRUCTOR
        public VXBGussetJointDXF()
        { }
        #endregion

        #region METHODS_REGISTRY

        /// <summary>
        /// Method for representing the connector in 3D
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="DrawMembers"></param>
        [Rendering3DMethodAttribute()]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawInterfaceConnectorsGussestsAndMembers(d3d);
            }
            else
            {
                // Without members, the gussets are drawn in a frame aligned to the upper right
                // brace: flipped 180 degrees about X if that brace is inverted, then turned about
                // Z by its negated slope angle.
                d3d.PushMatrix();
                if (UpperRightBrace.Invert) d3d.RotateAboutX(180);
                d3d.RotateAboutZ(-UpperRightBrace.SlopeAngle);
                DrawInterfaceConnectorsAndGussests(d3d);
                d3d.PopMatrix();
            }
        }


        /// <summary>
        /// Method for representing the connector with Dxf primitives and geometry
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Index"></param>
        [RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            // Delegates straight to the base class DrawDxf.
            DrawDxf(Dxf, Index);
        }
        #endregion

        #region METHODS_REGISTRY_DIAGRAMNAMES
        [DiagramNamesDxfMethodAttribute()]
        public string[] DiagramNamesDxf()
        {
            // Returns the names from DxfConnectorNames unchanged.
            return DxfConnectorNames();
        }
        #endregion
    }
}
