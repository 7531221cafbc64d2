/*
 * Draws a plan of a concrete support with its anchor groups and numbered anchors through a DXF
 * graphics drawer. Draw saves the drawer's attributes and then draws in order: the support polygon
 * in silver, each anchor group filled in light red and outlined in blue, then each anchor as a
 * small black circle with its 1-based number. The attributes are restored at the end. Text and
 * circle sizes scale with the support's larger extent, so drawings of any size keep the same
 * proportions.
 */
using System;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Design.Drawing
{
    public class TAnchorGroupsDrawer
    {
        // [Constants]
        private static double Space = 1 * GlobalUnitSystem.Length.mm;

                                               
        // [Objects]
        private readonly DxfDrawing.IDxfGraphicsDrawer mGraphicsDrawer;
        
        
        // [Members]
        private RAnchorGroups FAnchorGroups;
        
        /// <summary>
        /// Outline of the support. It is drawn and also sets the text scale.
        /// </summary>
        private readonly MathExtensions.XYZ.xyz[] FSupportCoordinates;
        private readonly MathExtensions.XYZ.xyz[] FAnchorsCoordinates;

 
        // [Hidden]
        private double GetTextSize()
        {
            // Example: a support 600 wide and 400 high gives text size 45, and anchor circles of
            // radius 9.
            return 0.075 * GetTextSizeMaximumDistance();
        }
        
        
        private void DrawConcreteSupport()
        {
            mGraphicsDrawer.Color(General.Core.Drawing.RGBAColor.Silver);
            mGraphicsDrawer.Polygon(FSupportCoordinates);
        }
         
        
        private void DrawAnchors()
        {
            mGraphicsDrawer.Color(General.Core.Drawing.RGBAColor.Black);
            
            for (int A = 0; A < this.FAnchorsCoordinates.Length; A++)
            {
                // The push and pop sit in try/finally so the translation is undone even if drawing
                // throws. Each anchor then starts from the untranslated origin.
                this.mGraphicsDrawer.PushMatrix();
                try
                {
                    mGraphicsDrawer.Translate(this.FAnchorsCoordinates[A].x, this.FAnchorsCoordinates[A].y);
                    mGraphicsDrawer.Circle(this.GetTextSize() / 5.0);
                }
                finally
                {
                    this.mGraphicsDrawer.PopMatrix();
                }
                
                
                // A second push places the label at the same anchor point with the current font
                // size.
                this.mGraphicsDrawer.PushMatrix();
                try
                {
                    mGraphicsDrawer.TextFontSize(this.GetTextSize());
                    mGraphicsDrawer.Translate(this.FAnchorsCoordinates[A].x, this.FAnchorsCoordinates[A].y);
                    // Labels are 1-based, so the first anchor reads "1".
                    mGraphicsDrawer.Text((A + 1).ToString());
                }
                finally
                {
                    mGraphicsDrawer.PopMatrix();
                }
            }
        }
        
        
        private void DrawAnchorGroups()
        {
            // The points are gathered once and reused, so the fill and the border trace the same
            // outlines, with the border drawn after the fill.
            MathExtensions.XYZ.xyz[][] anchorGroups = this.GetAnchorGroupsPoints();
            this.DrawSolids(anchorGroups);
            this.DrawBorders(anchorGroups);
        }
        
        
        private double GetTextSizeMaximumDistance()
        {
            MathExtensions.XYZ.MathXYZ.LimitsXY(this.FSupportCoordinates, out double xMin, out double xMax, out double yMin, out double yMax);
            // The larger of the support's bounding-box width and height.
            return Math.Max(Math.Abs(xMax - xMin), Math.Abs(yMax - yMin));
        } 
        
        
        private MathExtensions.XYZ.xyz[][] GetAnchorGroupsPoints()
        {
            // One array per group, filled from RAnchorGroups point by point.
            MathExtensions.XYZ.xyz[][] anchorGroupPoints = new MathExtensions.XYZ.xyz[FAnchorGroups.Count][];
            
            for (int A = 0; A < FAnchorGroups.Count; A++)
            {
                MathExtensions.XYZ.xyz[] anchorGroupPoint = new MathExtensions.XYZ.xyz[FAnchorGroups.PointsCount(A)];
                 
                for (int B = 0; B < FAnchorGroups.PointsCount(A); B++)
                {
                    anchorGroupPoint[B] = FAnchorGroups.Point(A, B);
                }
                
                anchorGroupPoints[A] = anchorGroupPoint;
            }

            return anchorGroupPoints;
        }
        
        
        private void DrawSolids(MathExtensions.XYZ.xyz[][] Points)
        {
            mGraphicsDrawer.Color(General.Core.Drawing.RGBAColor.FromRGB(255, 119, 119));
            this.mGraphicsDrawer.PushMatrix();
            
            for (int A = 0; A < FAnchorGroups.Count; A++)
            {
                mGraphicsDrawer.Polygon(Points[A]);
            }
            
            this.mGraphicsDrawer.PopMatrix();
        }
        
        
        private void DrawBorders(MathExtensions.XYZ.xyz[][] Points)
        {
            mGraphicsDrawer.Color(General.Core.Drawing.RGBAColor.Blue);
            this.mGraphicsDrawer.PushMatrix();
            
            for (int A = 0; A < FAnchorGroups.Count; A++)
            {
                this.mGraphicsDrawer.LineLoop(Points[A]);
            }
            
            this.mGraphicsDrawer.PopMatrix();
        }

        
        // [Construction]
        public TAnchorGroupsDrawer(DxfDrawing.IDxfGraphicsDrawer GraphicsDrawer, RAnchorGroups AnchorGroups, MathExtensions.XYZ.xyz[] AnchorsCoordinates, MathExtensions.XYZ.xyz[] SupportCoordinates)
        {
            // Only stores the references. Nothing is drawn until Draw is called.
            this.mGraphicsDrawer = GraphicsDrawer;
            
            this.FAnchorGroups      = AnchorGroups;
            this.FAnchorsCoordinates = AnchorsCoordinates;
            this.FSupportCoordinates = SupportCoordinates;
        }
        
        
        // [Actions]
        public void Draw()
        {
            // PushAttribute and PopAttribute bracket all drawing, so the colours and font size set
            // here do not carry over to the caller.
            this.mGraphicsDrawer.PushAttribute();
            this.DrawConcreteSupport();
            this.DrawAnchorGroups();
            this.DrawAnchors();
            this.mGraphicsDrawer.PopAttribute();
        } 
    }
}
