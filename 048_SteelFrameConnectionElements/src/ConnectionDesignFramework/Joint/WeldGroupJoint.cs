/*
 * Builds the 3D model, the DXF drawing and the element-list entry for a fillet weld group laid on
 * a square plate. Every drawing path branches on WeldGroupType and reads the size properties A, B
 * and D plus WeldSize. The same numbers therefore feed the 3D welds, the 2D weld strips, the
 * dimension lines and the total weld length. The plate size comes from the larger of D and B, and
 * the plate range also bounds the 3D view. Render3D draws the plate and then the welds. RenderDxf
 * draws the plate outline, the weld strips and then the dimensions, keeping transforms inside
 * push/pop pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using DxfDrawing;
using General.Core.Drawing;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Steel connection joint made of a fillet weld group on a plate
    /// </summary>
    public class WeldGroupJoint : SteelFrameJoint
    {
        /// <summary>
        /// Single store for the weld size. WeldSize reads and writes it directly and WeldD converts
        /// through WeldTools, so setting either property changes the other.
        /// </summary>
        private double m_weldSize;

        /// <summary>
        /// Plate thickness is fixed at half an inch in the global unit system, whatever the weld
        /// group sizes are. Both the 3D plate and the 3D view limits use it.
        /// </summary>
        private double GetPlateThickeness()
        {
            return 0.5 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Produces a square plate whose side is 20% larger than the bigger of D and B. For
        /// example, D = 10 and B = 6 give a side of 12. A plays no part in the size.
        /// </summary>
        private void GetPlateDimensions(out double width, out double height)
        {
            var sideMember = Math.Max(FilletGroupWeldSizeD, FilletGroupWeldSizeB);
            height = sideMember + 0.2 * sideMember;
            width = height;
        }

        /// <summary>
        /// Corners are listed counter-clockwise from the bottom-left and are centred on the origin.
        /// In the 12 x 12 example they run from (-6, -6) to (6, 6).
        /// </summary>
        private DPoint2d[] GetPlateCoordinates()
        {
            GetPlateDimensions(out var width, out var height);
            return new DPoint2d[]
            {
                new DPoint2d(-0.5 * width, -0.5 * height),
                new DPoint2d(0.5 * width, -0.5 * height),
                new DPoint2d(0.5 * width, 0.5 * height),
                new DPoint2d(-0.5 * width, 0.5 * height),
            };
        }

        /// <summary>
        /// Bounding box of the plate corners. It starts from the empty NullRange, so only the four
        /// corners define it.
        /// </summary>
        private DRange2d GetPlateRange()
        {
            var range = DRange2d.NullRange;
            range.Extend(GetPlateCoordinates());
            return range;
        }

        #region For 3D

        #region Start

        //Main method
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            // Draws the plate first, then one weld shape chosen by WeldGroupType. The plate's
            // half-thickness shift along -z sits inside its own PushMatrix/PopMatrix pair, so the
            // welds are drawn in the unshifted frame.
            d3d.DrawOrigin();
            d3d.PushMatrix();
            d3d.Translate(0, 0, -GetPlateThickeness() / 2);
            d3d.DrawPlate(GetPlateThickeness(), Utilities.ToXYZ(GetPlateCoordinates()), PlateTypes.Standard);
            d3d.PopMatrix();

            // There is no default branch here, so a group type outside these cases renders only
            // the plate, whereas DrawDimensions throws for it.
            switch (WeldGroupType)
            {
                case FilletWeldGroupType.Line:
                    DrawLineWeld(d3d);
                    break;
                case FilletWeldGroupType.DoubleLine:
                    DrawDoubleLineWeld(d3d);
                    break;
                case FilletWeldGroupType.ChannelsVertical:
                    DrawCToeToToeVerticalLineWeld(d3d);
                    break;
                case FilletWeldGroupType.ChannelsHorizontal:
                    DrawCToeToToeHorizontalLineWeld(d3d);
                    break;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    DrawCUnequalFlangesLineWeld(d3d);
                    break;
                case FilletWeldGroupType.ChannelWithLips:
                    DrawCWithLipsLineWeld(d3d);
                    break;
                case FilletWeldGroupType.Rectangle:
                    DrawRectangleLineWeld(d3d);
                    break;
                case FilletWeldGroupType.ISection:
                    DrawISectionWeldLines(d3d);
                    break;
                case FilletWeldGroupType.Circular:
                    DrawCircularLineWeld(d3d);
                    break;
            }
        }

        #endregion

        #region Draw weld for each kind of weld group

        //Line weld
        private void DrawLineWeld(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, 0);
            // Single weld centred on the origin along y; D = 8 runs from y = -4 to y = 4.
            d3d.DrawFilletWeld(new xyz(0, -FilletGroupWeldSizeD / 2), new xyz(0, FilletGroupWeldSizeD / 2), WeldSize);
            d3d.PopMatrix();
        }

        //Double line weld
        private void DrawDoubleLineWeld(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, 0);
            // The -90° turn about Y is applied before one DrawFilletWeld call, which gets the
            // separation B as its fourth argument.
            d3d.RotateAboutY(-90);
            d3d.DrawFilletWeld(new xyz(0, -FilletGroupWeldSizeD / 2), new xyz(0, FilletGroupWeldSizeD / 2), WeldSize, GetFilletWeldSeparationForDoubleLine());
            d3d.PopMatrix();
        }

        /// <summary>
        /// The separation between the two lines of a double line group is simply B. The 3D weld,
        /// the DXF strip offsets and the double line dimension all take it from here, so changing
        /// it moves all three together.
        /// </summary>
        private double GetFilletWeldSeparationForDoubleLine()
        {
            return FilletGroupWeldSizeB;
        }

        //Toe to toe vertical line weld
        private void DrawCToeToToeVerticalLineWeld(Id3d d3d)
        {
            // Two identical C-shaped welds face each other. The first has its web at x = -B/2 with
            // flanges of length A pointing to +x. The second is moved to x = +B/2 and turned 180°
            // about Z, so its flanges point back toward -x. With B = 6 and A = 2 the flange tips
            // sit at x = -1 and x = 1.
            d3d.PushMatrix();
            d3d.Translate(-FilletGroupWeldSizeB / 2, 0, 0);
            DrawChannelWeldLineFromWebCenter(d3d, FilletGroupWeldSizeA, FilletGroupWeldSizeD);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(FilletGroupWeldSizeB / 2, 0, 0);
            d3d.RotateAboutZ(180);
            DrawChannelWeldLineFromWebCenter(d3d, FilletGroupWeldSizeA, FilletGroupWeldSizeD);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Assumined that flange lengths are equal
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="FlangeLength"></param>
        private void DrawChannelWeldLineFromWebCenter(Id3d d3d, double FlangeLength, double WebLength)
        {
            // Equal-flange shortcut that forwards the one flange length as both the top and the
            // bottom length.
            DrawChannelWeldLineFromWebCenter(d3d, FlangeLength, FlangeLength, WebLength);
        }

        /// <summary>
        /// Draws a continuous three-segment C path: from the top flange tip to the web at x = 0,
        /// down the web, and out along the bottom flange. The open side faces +x and the web is
        /// centred on y = 0. Callers place and rotate the path with the current matrix.
        /// </summary>
        private void DrawChannelWeldLineFromWebCenter(Id3d d3d, double TopFlangeLength, double BotFlangeLength, double WebLength)
        {
            d3d.DrawFilletWeld(new xyz(TopFlangeLength, WebLength / 2), new xyz(0, WebLength / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(0, WebLength / 2), new xyz(0, -WebLength / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(0, -WebLength / 2), new xyz(BotFlangeLength, -WebLength / 2), WeldSize);
        }


        //Toe to toe line weld
        private void DrawCToeToToeHorizontalLineWeld(Id3d d3d)
        {
            // Same C path laid horizontally. The top channel is moved to y = +D/2 and turned -90°,
            // so its web runs along x with length B and its flanges of length A point down. The
            // bottom channel is moved to y = -D/2 and turned +90°, so its flanges point up.
            d3d.PushMatrix();
            d3d.Translate(0, FilletGroupWeldSizeD / 2, 0);
            d3d.RotateAboutZ(-90);
            DrawChannelWeldLineFromWebCenter(d3d, FilletGroupWeldSizeA, FilletGroupWeldSizeB);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, -FilletGroupWeldSizeD / 2, 0);
            d3d.RotateAboutZ(90);
            DrawChannelWeldLineFromWebCenter(d3d, FilletGroupWeldSizeA, FilletGroupWeldSizeB);
            d3d.PopMatrix();
        }


        //Line weld (for unequal flange sizes)
        private void DrawCUnequalFlangesLineWeld(Id3d d3d)
        {
            // Draws only one channel, with its web at x = -B/2. A is the top flange length and B
            // the bottom one, so the bottom flange reaches x = +B/2 and the top flange reaches x =
            // A - B/2.
            d3d.PushMatrix();
            d3d.Translate(-FilletGroupWeldSizeB / 2, 0, 0);
            DrawChannelWeldLineFromWebCenter(d3d, FilletGroupWeldSizeA, FilletGroupWeldSizeB, FilletGroupWeldSizeD);
            d3d.PopMatrix();
        }


        //Line weld (with lips)
        private void DrawCWithLipsLineWeld(Id3d d3d)
        {
            // The -B/2 shift centres the group in x, placing the web at x = -B/2 and the flange
            // ends at x = +B/2.
            d3d.PushMatrix();
            d3d.Translate(-FilletGroupWeldSizeB / 2, 0, 0);
            d3d.DrawFilletWeld(new xyz(FilletGroupWeldSizeB, FilletGroupWeldSizeD / 2), new xyz(0, FilletGroupWeldSizeD / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(0, FilletGroupWeldSizeD / 2), new xyz(0, -FilletGroupWeldSizeD / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(0, -FilletGroupWeldSizeD / 2), new xyz(FilletGroupWeldSizeB, -FilletGroupWeldSizeD / 2), WeldSize);
            // The bottom lip rises A from the bottom flange end, and the next line drops A from
            // the top flange end. This leaves a gap of D - 2A between the lips; for example, D =
            // 10 and A = 2 leave 6.
            d3d.DrawFilletWeld(new xyz(FilletGroupWeldSizeB, -FilletGroupWeldSizeD / 2), new xyz(FilletGroupWeldSizeB, -FilletGroupWeldSizeD / 2 + FilletGroupWeldSizeA), WeldSize);
            d3d.DrawFilletWeld(new xyz(FilletGroupWeldSizeB, FilletGroupWeldSizeD / 2 - FilletGroupWeldSizeA), new xyz(FilletGroupWeldSizeB, FilletGroupWeldSizeD / 2), WeldSize);
            d3d.PopMatrix();
        }


        //Rectangle line weld
        private void DrawRectangleLineWeld(Id3d d3d)
        {
            // Four welds form a closed rectangle B wide and D high, centred on the origin after
            // the -B/2 shift. The last segment closes the right side.
            d3d.PushMatrix();
            d3d.Translate(-FilletGroupWeldSizeB / 2, 0, 0);
            d3d.DrawFilletWeld(new xyz(FilletGroupWeldSizeB, FilletGroupWeldSizeD / 2), new xyz(0, FilletGroupWeldSizeD / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(0, FilletGroupWeldSizeD / 2), new xyz(0, -FilletGroupWeldSizeD / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(0, -FilletGroupWeldSizeD / 2), new xyz(FilletGroupWeldSizeB, -FilletGroupWeldSizeD / 2), WeldSize);
            d3d.DrawFilletWeld(new xyz(FilletGroupWeldSizeB, -FilletGroupWeldSizeD / 2), new xyz(FilletGroupWeldSizeB, FilletGroupWeldSizeD / 2), WeldSize);
            d3d.PopMatrix();
        }

        //Circular line weld
        private void DrawCircularLineWeld(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, 0);
            // The point list repeats its first point at the end, so looping to Length - 1 draws 64
            // segments and closes the circle.
            var points = GetCircularWeldPoints();
            for (int i = 0; i < points.Length - 1; i++)
            {
                d3d.DrawFilletWeld(points[i], points[i + 1], WeldSize);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Samples a circle of radius D/2 at 64 equal steps of 360/64 = 5.625°, converted to
        /// radians for Math.Cos and Math.Sin. With D = 10 the first point is (5, 0) and the 17th,
        /// at 90°, is (0, 5).
        /// </summary>
        private xyz[] GetCircularWeldPoints()
        {
            int numberPoints = 64;
            double angle = MathEx.DegToRad(360.0 / numberPoints);
            var points = new List<xyz>();

            for (int i = 0; i < numberPoints; i++)
            {
                var pX = FilletGroupWeldSizeD / 2 * Math.Cos(i * angle);
                var pY = FilletGroupWeldSizeD / 2 * Math.Sin(i * angle);
                points.Add(new xyz(pX, pY));
            }
            points.Add(points[0]); //Close circle
            return points.ToArray();
        }



        //I-section
        private void DrawISectionWeldLines(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.SectionIWelded(new RSectionIDimensions(FilletGroupWeldSizeD + WeldSize, WeldSize, FilletGroupWeldSizeB, WeldSize),
                new RWeldInfo(Weld, WeldTypeDraw.Fillet, WeldSize));
            d3d.PopMatrix();
        }

        #endregion

        #endregion

        #region For DXF

        #region Start

        //Main method
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            // The call order sets the drawing order: plate outline, then weld strips, then the
            // dimension lines and the weld callout.
            DrawPlate(dxf);
            DrawWelds(dxf);
            DrawDimensions(dxf);
        }

        #endregion

        #region Weld graph draw

        #region Weld lines
        /// <summary>
        /// 2D counterpart of the single line: one weld strip of length D, turned upright. Its
        /// centre is shifted WeldSize/2 to the right of x = 0, the same x that DrawDimForLineWeld
        /// and GetWeldsDimPoints use.
        /// </summary>
        private void DrawLineWeldDXF(IDxf dxf)
        {
            dxf.PushMatrix();
            dxf.Translate(0, 0);
            //Translate
            dxf.Translate(WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD, WeldSize);
            dxf.PopMatrix();
        }

        /// <summary>
        /// Draws two upright strips mirrored about the y axis at x = ±(WeldSize/2 + B/2). With B =
        /// 6 and WeldSize = 0.5 they are centred at ±3.25.
        /// </summary>
        private void DrawDoubleLineWeldDXF(IDxf dxf)
        {
            dxf.PushMatrix();
            dxf.Translate(0, 0);
            //Translate
            dxf.Translate(WeldSize / 2 + GetFilletWeldSeparationForDoubleLine() / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD, WeldSize);
            dxf.PopMatrix();
            dxf.PushMatrix();
            dxf.Translate(0, 0);
            //Translate
            dxf.Translate(-WeldSize / 2 - GetFilletWeldSeparationForDoubleLine() / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD, WeldSize);
            dxf.PopMatrix();
        }

        /// <summary>
        /// Flange lengths assumed to be equal
        /// </summary>
        /// <param name="dxf"></param>
        private void DrawDoubleCToeToToeDXF(IDxf dxf, double ChannelDistance, double FlangeWidth, double WebDepth)
        {
            // The second channel is the first one turned 180° about the origin. Its web strip
            // therefore lands at +ChannelDistance/2 + WeldSize/2, and its flanges point back
            // toward the centre.
            dxf.PushMatrix();
            DrawChannelDXF(dxf, ChannelDistance, FlangeWidth, FlangeWidth, WebDepth);
            dxf.PopMatrix();

            dxf.PushMatrix();
            dxf.Rotate(180);
            DrawChannelDXF(dxf, ChannelDistance, FlangeWidth, FlangeWidth, WebDepth);
            dxf.PopMatrix();
        }

        /// <summary>
        /// Places three strips around a channel whose web line is at x = -ChannelDistance/2. The
        /// web strip lies just outside that line, and the flange strips lie just outside y =
        /// ±WebDepth/2, each centred half its width in from the web line. For example, distance 6,
        /// flange 2, depth 10 and WeldSize 0.5 put the web strip at x = -3.25 and the top strip
        /// centre at (-2, 5.25).
        /// </summary>
        private void DrawChannelDXF(IDxf dxf, double ChannelDistance, double TopFlangeWidth, double BotFlangeWidth, double WebDepth)
        {
            //Web weld
            dxf.PushMatrix();
            dxf.Translate(-ChannelDistance / 2 - WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(WebDepth, WeldSize);
            dxf.PopMatrix();

            //Top flange weld
            dxf.PushMatrix();
            dxf.Translate(-ChannelDistance / 2 + TopFlangeWidth / 2, WebDepth / 2 + WeldSize / 2);
            dxf.cdxfWeld(TopFlangeWidth, WeldSize);
            dxf.PopMatrix();

            //Bottom flange weld
            dxf.PushMatrix();
            dxf.Translate(-ChannelDistance / 2 + BotFlangeWidth / 2, -WebDepth / 2 - WeldSize / 2);
            dxf.cdxfWeld(BotFlangeWidth, WeldSize);
            dxf.PopMatrix();
        }

        private void DrawCToeToToeVerticalLineWeldDXF(IDxf dxf)
        {
            // Vertical toe-to-toe channels: B is the distance between the webs, A the flange width
            // and D the web depth.
            DrawDoubleCToeToToeDXF(dxf, FilletGroupWeldSizeB, FilletGroupWeldSizeA, FilletGroupWeldSizeD);
        }

        private void DrawCToeToToeHorizontalLineWeldDXF(IDxf dxf)
        {
            dxf.PushMatrix();
            // Rotating 90° and swapping D and B turns the vertical layout into the horizontal one.
            // The webs are then D apart and each web is B long.
            dxf.Rotate(90);
            DrawDoubleCToeToToeDXF(dxf, FilletGroupWeldSizeD, FilletGroupWeldSizeA, FilletGroupWeldSizeB);
            dxf.PopMatrix();
        }

        private void DrawCUnequalFlangesLineWeldDXF(IDxf dxf)
        {
            // Passes A as the top flange width and B as the bottom one, matching the 3D layout in
            // DrawCUnequalFlangesLineWeld.
            DrawChannelDXF(dxf, FilletGroupWeldSizeB, FilletGroupWeldSizeA, FilletGroupWeldSizeB, FilletGroupWeldSizeD);
        }
        private void DrawCWithLipsLineWeldDXF(IDxf dxf)
        {
            //Web
            dxf.PushMatrix();
            // The web strip sits just left of x = -B/2. The flange strips below are centred on x =
            // 0 and run the full length B.
            dxf.Translate(-FilletGroupWeldSizeB / 2 - WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD, WeldSize);
            dxf.PopMatrix();

            //Top flange
            dxf.PushMatrix();
            dxf.Translate(0, FilletGroupWeldSizeD / 2 + WeldSize / 2);
            dxf.cdxfWeld(FilletGroupWeldSizeB, WeldSize);
            dxf.PopMatrix();

            //Bottom flange
            dxf.PushMatrix();
            dxf.Translate(0, -FilletGroupWeldSizeD / 2 - WeldSize / 2);
            dxf.cdxfWeld(FilletGroupWeldSizeB, WeldSize);
            dxf.PopMatrix();

            //Top lip
            dxf.PushMatrix();
            // The lip strips stand just right of x = +B/2. Each is centred A/2 inside its flange
            // line, so it covers A of the depth.
            dxf.Translate(FilletGroupWeldSizeB / 2 + WeldSize / 2, FilletGroupWeldSizeD / 2 - FilletGroupWeldSizeA / 2);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeA, WeldSize);
            dxf.PopMatrix();

            //Bottom lip
            dxf.PushMatrix();
            dxf.Translate(FilletGroupWeldSizeB / 2 + WeldSize / 2, -FilletGroupWeldSizeD / 2 + FilletGroupWeldSizeA / 2);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeA, WeldSize);
            dxf.PopMatrix();
        }
        /// <summary>
        /// All strips lie outside the B x D rectangle. Side strips of length D sit at x = ±(B/2 +
        /// WeldSize/2), and top and bottom strips of length B sit at y = ±(D/2 + WeldSize/2).
        /// </summary>
        private void DrawRectangleLineWeldDXF(IDxf dxf)
        {
            //Web left
            dxf.PushMatrix();
            dxf.Translate(-FilletGroupWeldSizeB / 2 - WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD, WeldSize);
            dxf.PopMatrix();

            //Web right
            dxf.PushMatrix();
            dxf.Translate(FilletGroupWeldSizeB / 2 + WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD, WeldSize);
            dxf.PopMatrix();

            //Top flange
            dxf.PushMatrix();
            dxf.Translate(0, FilletGroupWeldSizeD / 2 + WeldSize / 2);
            dxf.cdxfWeld(FilletGroupWeldSizeB, WeldSize);
            dxf.PopMatrix();

            //Bottom flange
            dxf.PushMatrix();
            dxf.Translate(0, -FilletGroupWeldSizeD / 2 - WeldSize / 2);
            dxf.cdxfWeld(FilletGroupWeldSizeB, WeldSize);
            dxf.PopMatrix();
        }
        private void DrawCircularLineWeldDXF(IDxf dxf)
        {
            dxf.PushMatrix();
            dxf.Translate(0, 0);
            // Draws two filled discs: first the outer one of radius D/2 + WeldSize in orange, then
            // the inner one of radius D/2 in another colour. The difference between the two radii
            // is a ring WeldSize wide.
            dxf.cdxfSolidCircle(FilletGroupWeldSizeD / 2 + WeldSize, RGBAColor.Orange);
            dxf.cdxfSolidCircle(FilletGroupWeldSizeD / 2, RGBAColor.FromRGB(0, 27, 74));
            dxf.PopMatrix();
        }
        private void DrawISectionWeldLinesDXF(IDxf dxf)
        {
            // The flange weld thickness (weldAux) and the web weld thickness (weldWeb) both equal
            // WeldSize, so every offset below is a multiple of that one size.
            double weldAux = WeldSize;
            double weldWeb = WeldSize;

            //Flange top weld
            dxf.PushMatrix();
            // Outer top strip, full width B, just above y = D/2 + weldAux/2.
            dxf.Translate(0, FilletGroupWeldSizeD / 2 + weldAux / 2 + WeldSize / 2);
            dxf.cdxfWeld(FilletGroupWeldSizeB, WeldSize);
            dxf.PopMatrix();

            //Flange top right weld
            dxf.PushMatrix();
            // The inner top strips run from the web face to the flange tip. With B = 8 and
            // WeldSize = 0.5, each is (8 - 0.5)/2 = 3.75 long and centred at x = 3.75/2 + 0.25 =
            // 2.125, so it spans x = 0.25 to 4.
            dxf.Translate((FilletGroupWeldSizeB - weldWeb) / 4 + weldWeb / 2, FilletGroupWeldSizeD / 2 - weldAux / 2 - WeldSize / 2);
            dxf.cdxfWeld((FilletGroupWeldSizeB - weldWeb) / 2, WeldSize);
            dxf.PopMatrix();

            //Flange top left weld
            dxf.PushMatrix();
            dxf.Translate(-(FilletGroupWeldSizeB - weldWeb) / 4 - weldWeb / 2, FilletGroupWeldSizeD / 2 - weldAux / 2 - WeldSize / 2);
            dxf.cdxfWeld((FilletGroupWeldSizeB - weldWeb) / 2, WeldSize);
            dxf.PopMatrix();

            //Flange bottom weld
            dxf.PushMatrix();
            // The bottom strips mirror the top ones about y = 0; -(D + weldAux)/2 - WeldSize/2 is
            // the negative of the top strip's y.
            dxf.Translate(0, -(FilletGroupWeldSizeD + weldAux) / 2 - WeldSize / 2);
            dxf.cdxfWeld(FilletGroupWeldSizeB, WeldSize);
            dxf.PopMatrix();

            //Flange bottom right weld
            dxf.PushMatrix();
            dxf.Translate((FilletGroupWeldSizeB - weldWeb) / 4 + weldWeb / 2, -(FilletGroupWeldSizeD - weldAux) / 2 + WeldSize / 2);
            dxf.cdxfWeld((FilletGroupWeldSizeB - weldWeb) / 2, WeldSize);
            dxf.PopMatrix();

            //Flange bottom left weld
            dxf.PushMatrix();
            dxf.Translate(-(FilletGroupWeldSizeB - weldWeb) / 4 - weldWeb / 2, -(FilletGroupWeldSizeD - weldAux) / 2 + WeldSize / 2);
            dxf.cdxfWeld((FilletGroupWeldSizeB - weldWeb) / 2, WeldSize);
            dxf.PopMatrix();

            //Web right
            dxf.PushMatrix();
            dxf.Translate(0, 0);
            //Translate
            dxf.Translate(weldWeb / 2 + WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD - (weldAux + 2 * WeldSize), WeldSize);
            dxf.PopMatrix();

            //Web left
            dxf.PushMatrix();
            dxf.Translate(0, 0);
            //Translate
            dxf.Translate(-weldWeb / 2 - WeldSize / 2, 0);
            dxf.Rotate(90);
            dxf.cdxfWeld(FilletGroupWeldSizeD - (weldAux + 2 * WeldSize), WeldSize);
            dxf.PopMatrix();
        }
        #endregion

        /// <summary>
        /// Draws the plate outline as a green line strip on the connectors layer. The finally block
        /// pops the attributes even if a vertex call throws.
        /// </summary>
        private void DrawPlate(IDxf dxf)
        {
            dxf.PushAttrib();
            try
            {
                dxf.Layer(LanguageDXF.DxfLayerConnectors);
                dxf.Color(RGBAColor.Green);
                dxf.LineWidth(LineWidth.Normal);
                dxf.LineStyle(LineStyles.Continuous);
                dxf.Begin(EElement.LineStrip);
                var corners = GetPlateCoordinates();
                foreach (var vert in corners)
                {
                    dxf.Vertex(vert.X, vert.Y);
                }
                // Repeating the first corner adds the closing edge from the last corner back to
                // the first.
                dxf.Vertex(corners[0].X, corners[0].Y);
                dxf.End();
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Sets blue continuous lines on the connectors layer, then picks one shape. Unlike
        /// DrawDimensions there is no default, so an unlisted type draws no welds.
        /// </summary>
        private void DrawWelds(IDxf dxf)
        {
            dxf.PushAttrib();
            try
            {
                dxf.Layer(LanguageDXF.DxfLayerConnectors);
                dxf.Color(RGBAColor.Blue);
                dxf.LineWidth(LineWidth.Normal);
                dxf.LineStyle(LineStyles.Continuous);

                switch (WeldGroupType)
                {
                    case FilletWeldGroupType.Line:
                        DrawLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.DoubleLine:
                        DrawDoubleLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.ChannelsVertical:
                        DrawCToeToToeVerticalLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.ChannelsHorizontal:
                        DrawCToeToToeHorizontalLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.ChannelUnequalFlanges:
                        DrawCUnequalFlangesLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.ChannelWithLips:
                        DrawCWithLipsLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.Rectangle:
                        DrawRectangleLineWeldDXF(dxf);
                        break;
                    case FilletWeldGroupType.ISection:
                        DrawISectionWeldLinesDXF(dxf);
                        break;
                    case FilletWeldGroupType.Circular:
                        DrawCircularLineWeldDXF(dxf);
                        break;
                }
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        private void DrawDimensions(IDxf dxf)
        {
            // The dimension offset is a fixed 1.25 in from the measured points, whatever the group
            // size. DrawDim also sets the dimension size to half of it.
            var offset = 1.25 * GlobalUnitSystem.Length.In;
            switch (WeldGroupType)
            {
                case FilletWeldGroupType.Line:
                    DrawDimForLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.DoubleLine:
                    DrawDimForDoubleLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.ChannelsVertical:
                    DrawDimCToeToToeVerticalLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.ChannelsHorizontal:
                    DrawDimCToeToToeHorizontalLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    DrawDimCUnequalFlangesLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.ChannelWithLips:
                    DrawDimCWithLipsLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.Rectangle:
                    DrawDimRectangleLineWeld(dxf, offset);
                    break;
                case FilletWeldGroupType.ISection:
                    DrawDimISectionWeldLines(dxf, offset);
                    break;
                case FilletWeldGroupType.Circular:
                    DrawDimCircularLineWeld(dxf, offset);
                    break;
                // An unknown group type throws here, after the plate and welds have already been
                // drawn.
                default:
                    throw new ArgumentException();
            }

            // The weld callout is added for every handled type, after that type's dimensions.
            DrawWeldDim(dxf);
        }


        /// <summary>
        /// Sets the group layer, layer, colour, arrow size and font size used for the weld callout.
        /// It is called from DrawWeldDim inside its PushMatrix pair, before the callout is built.
        /// </summary>
        private void SetWeldedProperties(IDxf dxf)
        {
            dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            dxf.Layer(LanguageDXF.DxfLayerWelds);
            dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            dxf.ArrowHeadSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.FontSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimStyle(EDimStyles.TextNormal);
        }

        private void DrawDimForLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // Dimensions the weld length D along x = WeldSize/2, where DrawLineWeldDXF places the
            // strip. 4000 is passed through as varName.
            DrawDim(dxf, DPoint2d.FromXY(WeldSize / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(WeldSize / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            dxf.PopMatrix();
        }

        private void DrawWeldDim(IDxf dxf)
        {
            dxf.PushMatrix();
            SetWeldedProperties(dxf);

            // The callout is built from the two points returned by GetWeldsDimPoints, together
            // with OnDxfVariable.
            var drawing = new TWeldsGroupDimBaseDXF(dxf, OnDxfVariable, GetWeldsDimPoints(), 1, 0, 37);
            drawing.Draw();

            dxf.PopMatrix();
        }

        /// <summary>
        /// Returns two points per type. The first sits on a weld strip. The second lies a quarter
        /// of the plate width to the left and a third of its height up, shifted by half of B or D
        /// for the wider groups. With a 12 x 12 plate, the line weld gets (WeldSize/2, 0) and (-3,
        /// 4). An unlisted type leaves the list empty.
        /// </summary>
        private xyz[] GetWeldsDimPoints()
        {
            var points = new List<xyz>();
            GetPlateDimensions(out double width, out double height);

            switch (WeldGroupType)
            {
                case FilletWeldGroupType.Line:
                    points.Add(new xyz(WeldSize / 2, 0));
                    points.Add(new xyz(-width / 4, height / 3));
                    break;
                case FilletWeldGroupType.DoubleLine:
                // These five types share the left side strip at x = -B/2 - WeldSize/2 as their
                // first point.
                case FilletWeldGroupType.ChannelsVertical:
                case FilletWeldGroupType.ChannelUnequalFlanges:
                case FilletWeldGroupType.ChannelWithLips:
                case FilletWeldGroupType.Rectangle:
                    points.Add(new xyz(-FilletGroupWeldSizeB / 2 - WeldSize / 2, 0));
                    points.Add(new xyz(-width / 4 - FilletGroupWeldSizeB / 2, height / 3));
                    break;
                case FilletWeldGroupType.ISection:
                    // -WeldSize is the centre of the left web strip, because weldWeb/2 +
                    // WeldSize/2 equals WeldSize.
                    points.Add(new xyz(-WeldSize, 0));
                    points.Add(new xyz(-width / 4, height / 3));
                    break;
                case FilletWeldGroupType.ChannelsHorizontal:
                    // Horizontal channels use the web strip at y = D/2 + WeldSize/2 as their first
                    // point.
                    points.Add(new xyz(0, FilletGroupWeldSizeD / 2 + WeldSize / 2));
                    points.Add(new xyz(-width / 4, FilletGroupWeldSizeD / 2 + height / 3));
                    break;
                case FilletWeldGroupType.Circular:
                    // The circle's first point is halfway across the ring on its left side, at
                    // radius D/2 + WeldSize/2.
                    points.Add(new xyz(-FilletGroupWeldSizeD / 2 - WeldSize / 2, 0));
                    points.Add(new xyz(-width / 4 - FilletGroupWeldSizeD / 2, height / 3));
                    break;
            }

            return points.ToArray();
        }

        private void DrawDimForDoubleLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // Dimensions D along the right strip's centre line, x = B/2 + WeldSize/2.
            DrawDim(dxf, DPoint2d.FromXY(GetFilletWeldSeparationForDoubleLine() / 2 + WeldSize / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(GetFilletWeldSeparationForDoubleLine() / 2 + WeldSize / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            dxf.PopMatrix();
        }

        private void DrawDimCToeToToeVerticalLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // The first dimension measures D at x = B/2. After Rotate(-90) the same point pattern
            // measures the B span. The last call measures a length A starting from -B/2.
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(FilletGroupWeldSizeB / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            dxf.Rotate(-90);
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeB / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), offset, 4001);
            DrawDim(dxf, DPoint2d.FromXY(-FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), DPoint2d.FromXY(-FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2 + FilletGroupWeldSizeA), offset, 4002);
            dxf.PopMatrix();
        }

        private void DrawDimCToeToToeHorizontalLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(FilletGroupWeldSizeB / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            // Called with a negative offset and invertOffset true, so the A dimension's points are
            // shifted to the opposite side from the plain calls, as traced in DrawDim.
            DrawDim(dxf, DPoint2d.FromXY(-FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(-FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2 - FilletGroupWeldSizeA), -offset, true, 4002);
            dxf.Rotate(-90);
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeB / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), offset, 4001);
            dxf.PopMatrix();
        }

        private void DrawDimCUnequalFlangesLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // The web dimension sits on the left at x = -B/2 and uses the flipped point shift. The
            // flange dimensions follow in the rotated frame.
            DrawDim(dxf, DPoint2d.FromXY(-FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(-FilletGroupWeldSizeB / 2, -FilletGroupWeldSizeD / 2), -offset, true, 4000);
            dxf.Rotate(-90);
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeB / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), offset, 4001);
            DrawDim(dxf, DPoint2d.FromXY(-FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), DPoint2d.FromXY(-FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2 + FilletGroupWeldSizeA), offset, 4002);
            dxf.PopMatrix();
        }

        private void DrawDimCWithLipsLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            DrawDim(dxf, DPoint2d.FromXY(-FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(-FilletGroupWeldSizeB / 2, -FilletGroupWeldSizeD / 2), -offset, true, 4000);
            // The lip length A is measured down from the top-right corner at x = B/2.
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2 - FilletGroupWeldSizeA), offset, 4002);
            dxf.Rotate(-90);
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeB / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), offset, 4001);
            dxf.PopMatrix();
        }

        private void DrawDimRectangleLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // Height D on the right side, then width B in the -90° frame.
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(FilletGroupWeldSizeB / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            dxf.Rotate(-90);
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeB / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), offset, 4001);
            dxf.PopMatrix();
        }

        private void DrawDimCircularLineWeld(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // Diameter D, measured along x = D/2, the line touching the circle's right side.
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            dxf.PopMatrix();
        }

        private void DrawDimISectionWeldLines(IDxf dxf, double offset)
        {
            dxf.PushMatrix();
            // Measures the same D and B pair as the rectangle group, at the outer lines of the
            // group without the weld thickness.
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeB / 2, FilletGroupWeldSizeD / 2), DPoint2d.FromXY(FilletGroupWeldSizeB / 2, -FilletGroupWeldSizeD / 2), offset, 4000);
            dxf.Rotate(-90);
            DrawDim(dxf, DPoint2d.FromXY(FilletGroupWeldSizeD / 2, FilletGroupWeldSizeB / 2), DPoint2d.FromXY(FilletGroupWeldSizeD / 2, -FilletGroupWeldSizeB / 2), offset, 4001);
            dxf.PopMatrix();
        }


        /// <summary>
        /// Overload that keeps the offset not inverted.
        /// </summary>
        private void DrawDim(IDxf dxf, DPoint2d p1, DPoint2d p2, double offset, int? varName = null)
        {
            DrawDim(dxf, p1, p2, offset, false, varName);
        }

        /// <summary>
        /// Builds one Dim element from two points. The frame from TryOrthogonalFrameFromXVector has
        /// its X column along p2 - p1; when that call fails, the identity frame is used instead.
        /// Both points are shifted by offset along the frame's Y column. DimOffset gets -offset by
        /// default and +offset when invertOffset is true. A caller passing -1.25 in with true
        /// therefore keeps DimOffset at -1.25 in but moves the points -1.25 in instead of +1.25 in.
        /// </summary>
        private void DrawDim(IDxf dxf, DPoint2d p1, DPoint2d p2, double offset, bool invertOffset, int? varName = null)
        {
            dxf.PushAttrib();
            dxf.Layer(LanguageDXF.DxfLayerDimensions);
            dxf.Color(RGBAColor.White);
            dxf.ArrowHeadSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimSize(0.5 * offset);
            dxf.FontSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimStyle(EDimStyles.TextNormal);
            // Begin runs before the try, so the finally block always pairs it with End and
            // restores the attributes.
            dxf.Begin(EElement.Dim);

            try
            {
                if (!DMatrix2d.TryOrthogonalFrameFromXVector(p2 - p1, out var tranParent))
                {
                    tranParent = DMatrix2d.Identity;
                }

                var car1 = p1 + offset * tranParent.ColumnY;
                var car2 = p2 + offset * tranParent.ColumnY;

                if (varName.HasValue)
                {
                    // When a number is given, it is sent through cdxfLaunchVariables with
                    // OnDxfVariable before the vertices are written.
                    dxf.cdxfLaunchVariables(OnDxfVariable, 0, varName.Value);
                }

                if (invertOffset)
                {
                    dxf.DimOffset(offset);
                    dxf.Vertex(car1.X, car1.Y);
                    dxf.DimOffset(offset);
                    dxf.Vertex(car2.X, car2.Y);
                }
                else
                {
                    dxf.DimOffset(-offset);
                    dxf.Vertex(car1.X, car1.Y);
                    dxf.DimOffset(-offset);
                    dxf.Vertex(car2.X, car2.Y);
                }
            }
            finally
            {
                dxf.End();
                dxf.PopAttrib();
            }
        }

        #endregion

        #endregion

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // Records one fillet weld group in the element list, using the computed total length
            // and the weld's Name and Fexx. Weld must be assigned first, since both values are
            // read from it.
            var location = LocationDescriptors.Description(0);
            connectionElementList.AddWeldGroup(Weld.Name, WeldType.Fillet, Weld.Fexx,
                GetTotalWeldLength(), WeldSize, location, ElementLocations.Outside);
        }

        /// <summary>
        /// Returns the total weld length for each group type. With A = 2, B = 6 and D = 10: Line
        /// gives 10, DoubleLine 20, ChannelsVertical 2·(4 + 10) = 28, Rectangle 32 and Circular πD
        /// ≈ 31.42. Unknown types throw ArgumentException, which AssignConnectionElementList does
        /// not catch.
        /// </summary>
        private double GetTotalWeldLength()
        {
            switch (WeldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return FilletGroupWeldSizeD;
                case FilletWeldGroupType.DoubleLine:
                    return 2 * FilletGroupWeldSizeD;
                case FilletWeldGroupType.ChannelsVertical:
                    return 2 * (2 * FilletGroupWeldSizeA + FilletGroupWeldSizeD);
                case FilletWeldGroupType.ChannelsHorizontal:
                    return 2 * (2 * FilletGroupWeldSizeA + FilletGroupWeldSizeB);
                case FilletWeldGroupType.ChannelUnequalFlanges:
                    // Unequal flanges: one web of D plus one flange of A and one of B.
                    return FilletGroupWeldSizeA + FilletGroupWeldSizeB + FilletGroupWeldSizeD;
                case FilletWeldGroupType.ChannelWithLips:
                    return 2 * FilletGroupWeldSizeA + 2 * FilletGroupWeldSizeB + FilletGroupWeldSizeD;
                case FilletWeldGroupType.Rectangle:
                    return 2 * FilletGroupWeldSizeB + 2 * FilletGroupWeldSizeD;
                case FilletWeldGroupType.ISection:
                    return 4 * FilletGroupWeldSizeB + 2 * FilletGroupWeldSizeD;
                case FilletWeldGroupType.Circular:
                    return 2 * Math.PI * FilletGroupWeldSizeD / 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Weld material record. Its Name and Fexx go into the element list, and it is also passed
        /// into the 3D I-section weld info.
        /// </summary>
        public Weld Weld { get; set; }

        /// <summary>
        /// Converted through WeldTools on every get and set, so WeldD holds no value of its own.
        /// </summary>
        public int WeldD { get => WeldTools.WeldSizeToWeldD(m_weldSize); set => m_weldSize = WeldTools.WeldDToWeldSize(value); }
        public double WeldSize { get => m_weldSize; set => m_weldSize = value; }
        public FilletWeldGroupType WeldGroupType { get; set; }
        /// <summary>
        /// A, B and D are the group's dimensions, and their roles depend on WeldGroupType. For
        /// example, D is the line length for Line, the diameter for Circular and the web depth for
        /// channels. B is the separation for DoubleLine and the width for Rectangle.
        /// </summary>
        public double FilletGroupWeldSizeA { get; set; }
        public double FilletGroupWeldSizeB { get; set; }
        public double FilletGroupWeldSizeD { get; set; }

        public override string DesignTag => string.Empty;

        /// <summary>
        /// Bounds the 3D view by the plate's range, extended to ±one plate thickness in z and then
        /// scaled by 1.5 about its centre. With a 12 x 12 plate 0.5 thick, this gives x and y from
        /// -9 to 9 and z from -0.75 to 0.75. It always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var plateRange = GetPlateRange();
            var range = DRange3d.FromPoints(plateRange.Low, plateRange.High);
            range.Extend(0, 0, -1 * GetPlateThickeness());
            range.Extend(0, 0, 1 * GetPlateThickeness());
            range.ScaleAboutCenter(1.5);
            Aminx = range.Low.X;
            Aminy = range.Low.Y;
            Aminz = range.Low.Z;
            Amaxx = range.High.X;
            Amaxy = range.High.Y;
            Amaxz = range.High.Z;
            return true;
        }

        /// <summary>
        /// Leaves every property at its default: the sizes and the weld size are zero, and Weld is
        /// null until assigned.
        /// </summary>
        public WeldGroupJoint()
        {
        }
    }
}
