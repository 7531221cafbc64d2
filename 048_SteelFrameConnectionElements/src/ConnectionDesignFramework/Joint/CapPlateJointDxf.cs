/*
 * Draws a cap plate joint to DXF by overriding the view hooks of CapPlateJoint. One half-extent,
 * FMaxViewCoordinate, is computed from the beam, support and support plate sizes and drives the
 * panel frame, the title offset and all four view bounds. Each view draws the beam, then the
 * support shifted by GetSupportMove, then the connector, and each part sits inside its own
 * push/pop of the DXF state so its translation does not carry over to the next part. The
 * half-extent is computed on first use and cached behind FDxfCoordinatesValid.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using System.Drawing;
using DxfDrawing;

namespace ConnectionDesignFramework.Joint
{
    public class CapPlateJointDxf : CapPlateJoint
    {
        /// <summary>
        /// Set to true once FMaxViewCoordinate has been computed; while it is true,
        /// CalculateViewCoordinates returns at once without recomputing.
        /// </summary>
        private bool FDxfCoordinatesValid;
        /// <summary>
        /// Half the largest drawing extent, centred on the origin; GetPosition* return plus or
        /// minus this value, and the panel frame is drawn out to twice it.
        /// </summary>
        private double FMaxViewCoordinate;

        private double GetSupportMove()
        {
            var Move = 0.0;

            if (SupportPositionType == JointType.BeamToColumnWeb)
            {

                switch (Support.Section.Shape)
                {
                    case Database.SectionShapes.I:
                        Move = Support.Section.tw / 2.0;
                        break;
                    case Database.SectionShapes.C:
                        Move = Support.Section.b / 2.0;
                        break;
                }
            }
            else
                Move = Support.SectionDepth / 2.0;

            return Move;
        }

        private void CalculateViewCoordinates()
        {
            if (FDxfCoordinatesValid)
                return;

            // The first candidate weighs twice the beam length against the support and plate
            // sizes; the second uses the beam width and, on the next line, beam depth plus support
            // drawing length. Example: a beam length of 10 gives 20, and if that is the largest
            // value the half-extent is 10.
            var MaxViewCoordinate1 = Math.Max(Math.Max(Math.Max(Math.Max(GetBeamLength() * 2.0, Support.SectionDepth), Support.SectionWidth), GetSupportPlate().L), GetSupportPlate().b);
            var MaxViewCoordinate2 = Math.Max(Math.Max(Math.Max(Math.Max(Beam.SectionWidth, Support.SectionDepth), Support.SectionWidth), GetSupportPlate().L), GetSupportPlate().b);
            MaxViewCoordinate2 = Math.Max(MaxViewCoordinate2, Beam.SectionDepth + Support.DrawingLength);
            FMaxViewCoordinate = Math.Max(MaxViewCoordinate1, MaxViewCoordinate2) / 2.0;

            FDxfCoordinatesValid = true;
        }

        private double GetMainTitlePosition()
        {
            // Places the title 3 inches below the top bound, using the unit system's inch length
            // so the gap follows the active units.
            return FMaxViewCoordinate - 3.0 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Draws a square of side four times the half-extent, split into four panels by a
        /// horizontal and a vertical line through the origin; the attribute push/pop keeps the
        /// division-line colour from reaching later drawing.
        /// </summary>
        private void DrawViewScreen(IDxf Dxf)
        {

            CalculateViewCoordinates();
            Dxf.PushAttrib();
           
            // Panels

            Dxf.Color(dxfConnectionConstants.DXF_COLOR_DIVISION_LINES);
            Dxf.Begin(EElement.LineLoop);
            Dxf.Vertex(-FMaxViewCoordinate * 2.0, -FMaxViewCoordinate * 2.0);
            Dxf.Vertex(+FMaxViewCoordinate * 2.0, -FMaxViewCoordinate * 2.0);
            Dxf.Vertex(+FMaxViewCoordinate * 2.0, +FMaxViewCoordinate * 2.0);
            Dxf.Vertex(-FMaxViewCoordinate * 2.0, +FMaxViewCoordinate * 2.0);
            Dxf.End();
            Dxf.Begin(EElement.LineStrip);
            Dxf.Vertex(-FMaxViewCoordinate * 2.0, 0);
            Dxf.Vertex(+FMaxViewCoordinate * 2.0, 0);
            Dxf.End();
            Dxf.Begin(EElement.LineStrip);
            Dxf.Vertex(0, +FMaxViewCoordinate * 2.0);
            Dxf.Vertex(0, -FMaxViewCoordinate * 2.0);
            Dxf.End();


            Dxf.PopAttrib();


        }

        /// <summary>
        /// All three title overrides do the same thing: lift the title to GetMainTitlePosition
        /// inside a saved matrix.
        /// </summary>
        protected override void DrawTitleTopView(IDxf Dxf, string Title)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetMainTitlePosition());
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }

        protected override void DrawTitleLateralView(IDxf Dxf, string Title)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetMainTitlePosition());
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }

        protected override void DrawTitleFrontView(IDxf Dxf, string Title)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetMainTitlePosition());
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The beam is drawn untranslated, then the support is shifted sideways by GetSupportMove,
        /// then the connector is drawn last in the unshifted frame.
        /// </summary>
        protected override void DrawDxfTopView(IDxf Dxf)
        {
            
            FBeamDrawing.DrawDxfContinuousBeamTopView();
          
            Dxf.PushMatrix();
            Dxf.Translate(GetSupportMove(), 0);
            FSupportDrawing.DrawDXFTop();
            Dxf.PopMatrix();

           
            GetConnector().DrawDxfTopView(Dxf, true, true);
        }

        protected override void DrawDxfLateralView(IDxf Dxf)
        {
            // PushAll pairs with PopAll, so the Disable call below is undone together with the
            // translation before the support is drawn.
            Dxf.PushAll();
            Dxf.Translate(0, Beam.SectionDepth / 2.0);
            Dxf.Disable(EElement.EPLOTTER_Z_MOVE);
            FBeamDrawing.DrawDxfContinuousBeamLateralView();
            Dxf.PopAll();
            Dxf.PushMatrix();
            Dxf.Translate(GetSupportMove(), 0);
            FSupportDrawing.DrawDXFLateral();
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            // The connector is lowered by the cap plate setback so it sits below the beam, which
            // was raised by half its depth.
            Dxf.Translate(0, -GetCapPlateSetback());
            GetConnector().DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();

        }

        protected override void DrawDxfFrontView(IDxf Dxf)
        {

            // When dxfShowBeamFrontView returns false, nothing at all is drawn in the front view.
            if (!dxfShowBeamFrontView())
                return;

            Dxf.PushMatrix();
            Dxf.Translate(0, Beam.SectionDepth / 2.0);
            FBeamDrawing.DrawDXFFront();
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            FSupportDrawing.DrawDXFFront();
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0, -GetCapPlateSetback());
            GetConnector().DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();

        }

        protected override void DrawDimSetback(IDxf Dxf)
        {
           //No setback colocado en cap plate.
        }

        /// <summary>
        /// Each bound fills the cache first, so the bounds are correct even when they are asked for
        /// before any view is drawn; the four values make a square of plus or minus
        /// FMaxViewCoordinate.
        /// </summary>
        protected override double GetPositionTop()
        {
            CalculateViewCoordinates();
            return FMaxViewCoordinate;
        }

        protected override double GetPositionLeft()
        {
            CalculateViewCoordinates();
            return -FMaxViewCoordinate;
        }

        protected override double GetPositionRight()
        {
            CalculateViewCoordinates();
            return FMaxViewCoordinate;
        }

        protected override double GetPositionBottom()
        {
            CalculateViewCoordinates();
            return -FMaxViewCoordinate;
        }

        

        [Registry.Rendering3DMethodAttribute()]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {

            // Draws the members together with the connector, or only the connector when
            // DrawMembers is false.
            if (DrawMembers)
                DrawMembersAndSingleConnector(d3d);
            else
                DrawConnector(d3d);
        }

        [Registry.RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }
        
        
    }
}
