/*
 * Extends ChevronGussetJoint's DXF output. When lower braces exist, the upper and lower beam
 * connectors get K gusset references; gusset plates and their dimensions are drawn for each side
 * that has braces; and view 0 also gets a front drawing of the beam before the base content. The
 * DXF variable callback is passed on to every connector that exists.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using System;

namespace ConnectionDesignFramework.Joint
{
    public class ChevronGussetJointDXF: ChevronGussetJoint
    {

        private void DrawKGussetPlateReferenceDxf(IDxf Dxf, ConnectorPosition Position, ChevronPosition Side)
        {
           
            // The reference outline is drawn with DXF state disabled, and its vertices are shifted
            // by the negative connector insertion point so they are expressed relative to that
            // connector. Example: an insertion point of (5, 2) moves the gusset vertex (5, 2) to
            // the origin.
            Dxf.PushAll();
            Dxf.Disable();
            var Point = GetConnectorInsertionPoint(Position);
            Dxf.Translate(-Point.x, -Point.y);
            Dxf.cdxfPlate(GussetVertexes(Side));
            Dxf.PopAll();

        }

        private void DrawBeam(IDxf Dxf)
        {
            // Member data is refreshed before GetBeamDataToDraw is read, and the drawing is
            // shifted by half the support web thickness.
            UpdateMembersData();
            Dxf.PushMatrix();
            Dxf.Translate(GetSupport().Section.tw / 2.0, 0);
            var drawingSupport = new SteelFrameConnectionElements.Connector.TSupportDxfDrawing(Dxf, GetBeamDataToDraw(),
                GetSupport().PositionType, false, OnDxfVariable);
            drawingSupport.DrawDXFFront();
            Dxf.PopMatrix();
        }

        protected override void SetOnDxfVariable(Framework.TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);
            // Visits every ConnectorPosition value; positions without a connector are skipped, so
            // only existing connectors get the callback.
            foreach (ConnectorPosition Position in Enum.GetValues(typeof(ConnectorPosition)))
            {

                if (GetConnector(Position) != null)
                    GetConnector(Position).OnDxfVariable = Value;
            }

        }

        protected override void DrawGussetPlateReference(IDxf Dxf, int FilteredIndex)
        {

            var Position = GetConnectorPosition(DifferentConnector(FilteredIndex).Location);
            // Only upper and lower beam connectors use the K reference, and only when there are
            // lower braces; every other case falls back to the base drawing.
            if (Position == ConnectorPosition.UpperBeam && HasLowerBraces)
            {
                DrawKGussetPlateReferenceDxf(Dxf, Position, ChevronPosition.Upper);
            }
            else if (Position == ConnectorPosition.LowerBeam && HasLowerBraces)
            {
                DrawKGussetPlateReferenceDxf(Dxf, Position, ChevronPosition.Lower);
            }
            else
            {
                base.DrawGussetPlateReference(Dxf, FilteredIndex);
            }

        }

        protected override void DrawGussetsDxf(IDxf Dxf)
        {

            Dxf.PushAttrib();
            Dxf.ConnectorGeometry();
            foreach (ChevronPosition Side in Enum.GetValues(typeof(ChevronPosition)))
            {
                // Plates and their dimensions are drawn only for sides where GetHasBraces is true,
                // all inside one saved attribute state.
                if (GetHasBraces(Side))
                {
                    Dxf.cdxfPlate(GussetVertexes(Side));
                    Dxf.cdxfPolygonDimensions(0, GussetVertexes(Side), false);
                }
            }
            Dxf.PopAttrib();
        }
        
        protected override void BuilderDxf(IDxf Dxf, int ViewIndex)
        {
            // The beam is added only to view index 0, and it is drawn before the base content.
            if (ViewIndex == 0)
                DrawBeam(Dxf);
            base.BuilderDxf(Dxf, ViewIndex);
        }
	    
        public ChevronGussetJointDXF() : base()
        {

        }
        
        [Registry.Rendering3DMethodAttribute()]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {

            if (DrawMembers)
                DrawMembersAndConnector(d3d);
            else
                DrawInterfaceConnectorsAndGussests(d3d);
        }

        [Registry.RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }       

        [Registry.DiagramNamesDxfMethodAttribute()]
        public string[] DiagramNamesDxf()
        {
            return DxfConnectorNames();
        }
       
    }
	
}
