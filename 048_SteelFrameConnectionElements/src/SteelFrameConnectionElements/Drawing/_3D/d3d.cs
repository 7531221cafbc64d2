using ConnectionDesignFramework.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Plates;
using System;
using System.Diagnostics;
using System.Drawing;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Adapter over a host 3D drawing callback. Every drawing call goes to the current transform,
    /// so callers must pair PushMatrix with PopMatrix or later geometry lands in the wrong place.
    /// </summary>
    public class d3d : Id3d
    {
        /// <summary>
        /// Drawing interface.
        /// </summary>
        private readonly IDrawing3DCallback m_drawing3DBase;

        /// <summary>
        /// This field holds the same object as m_drawing3DBase, assigned again through an "as" cast
        /// to the same interface. It is null only when the constructor argument is null.
        /// </summary>
        private readonly IDrawing3DCallback mDrawing3D;
        /// <summary>
        /// Set only when the host also implements the debug callback. It stays null otherwise, and
        /// the wireframe methods then do nothing.
        /// </summary>
        private readonly IDrawing3DDebugCallback mDrawing3DWireFrame;

        /// <summary>
        /// Sets the drawing color on the wireframe view
        /// </summary>
        /// <param name="Value">Color</param>
        public void Color(System.Drawing.Color Value)
        {

            // Hosts without the debug interface ignore wireframe color changes instead of
            // throwing.
            if (this.mDrawing3DWireFrame == null)
            {
                return;
            }

            this.mDrawing3DWireFrame.Color(Value);
        }

        /// <summary>
        /// Draws a point on the wireframe view
        /// </summary>
        /// <param name="Coord"></param>
        /// <param name="Size"></param>
        public void Point(xyz Coord, double Size)
        {
            // Points are wireframe-only, so they are skipped when the host has no debug interface.
            if (this.mDrawing3DWireFrame == null)
            {
                return;
            }

            this.mDrawing3DWireFrame.Point(Coord, Size);
        }

        /// <summary>
        /// Draws a line on the wireframe view
        /// </summary>
        /// <param name="Point1"></param>
        /// <param name="Point2"></param>
        public void Line(xyz Point1, xyz Point2)
        {
            // Lines are wireframe-only, so they are skipped when the host has no debug interface.
            if (this.mDrawing3DWireFrame == null)
            {
                return;
            }

            this.mDrawing3DWireFrame.Line(Point1, Point2);
        }

        /// <summary>
        /// Draws a 3D arrow
        /// </summary>
        /// <param name="p1">First point of the arrow (white point)</param>
        /// <param name="p2">Second point of the arrow (pointy point)</param>
        /// <param name="HeadSize">Size of the head of the arrow</param>
        /// <param name="Radius">Arrow's radius</param>
        public void Draw3DArrow(xyz p1, xyz p2, double HeadSize, double Radius)
        {
            this.mDrawing3D.Draw3DArrow(p1, p2, HeadSize, Radius);
        }

        /// <summary>
        /// Draws an angle profile
        /// </summary>
        /// <param name="a"><em>a</em> dimension</param>
        /// <param name="b"><em>b</em> dimension</param>
        /// <param name="t"><em>t</em> dimension (Flange thickness)</param>
        /// <param name="k"><em>k</em> dimension</param>
        /// <param name="Length">Beam's length</param>
        /// <param name="AngleType">Angle orientation. Default orientation is Corner (the corner of the
        /// angle profile is located in negative x-negative y)</param>
        public void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType)
        {
            this.mDrawing3D.DrawAngle(a, b, t, k, Length, AngleType);
        }

        /// <summary>
        /// Draws a bent plate
        /// </summary>
        /// <param name="a">Width</param>
        /// <param name="b">Depth</param>
        /// <param name="t">Thickness</param>
        /// <param name="BendingRadius">Plate's bending radius</param>
        /// <param name="PlateLength">The length, or depth, of the longitudinal axis on the second portion of the bent plate</param>
        /// <param name="Angle">Bent angle</param>
        public void DrawBentPlate(double a, double b, double t, double BendingRadius, double PlateLength, double Angle)
        {
            this.mDrawing3D.DrawBentPlate(a, b, t, BendingRadius, PlateLength, Angle);
        }

        /// <summary>
        /// Draws a channel section
        /// </summary>
        /// <param name="d">Section depth (<em>d</em> dimension)</param>
        /// <param name="bf">Flange width (<em>bf</em> dimension)</param>
        /// <param name="tw">Web thickness (<em>tw</em> dimension)</param>
        /// <param name="tf">Flange thickness (<em>tf</em> dimension)</param>
        /// <param name="k">Section <em>k</em> dimension</param>
        /// <param name="Length">Channel's length</param>
        /// <param name="SectionType">Defines if it is a beam or a column. Default is member</param>
        public void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType)
        {
            this.mDrawing3D.DrawSectionC(d, bf, tw, tf, k, Length, SectionType);
        }

        /// <summary>
        /// Draws a channel section
        /// </summary>
        /// <param name="d">Section depth (<em>d</em> dimension)</param>
        /// <param name="bfTop">Top flange width (<em>bftop</em> dimension)</param>
        /// <param name="bfBot">Bottom flange width (<em>bfbot</em> dimension)</param>
        /// <param name="tw">Web thickness (<em>tw</em> dimension)</param>
        /// <param name="tfTop">Top flange thickness (<em>tftop</em> dimension)</param>
        /// <param name="tfBot">Bottom flange thickness (<em>tfbot</em> dimension)</param>
        /// <param name="kTop">Top <em>k</em> dimension</param>
        /// <param name="kBot">Bottom <em>k</em> dimension</param>
        /// <param name="Length">Channel's length</param>
        /// <param name="SkewAngle">Skew angle</param>
        /// <param name="SlopeAngle">Slope angle</param>
        /// <param name="dct">Cope depth for the top flange (<em>c<sub>dt</sub></em>)</param>
        /// <param name="ct">Cope length for the top flange (<em>c<sub>t</sub></em>)</param>
        /// <param name="dcb">Cope depth for the bottom flange (<em>c<sub>db</sub></em>)</param>
        /// <param name="cb">Cope length for the bottom flange (<em>c<sub>b</sub></em>)</param>
        /// <param name="Flip">Defines if the channel's flanges are turned to the outside</param>
        /// <param name="EnableTransparency">Enable transparency</param>
        public void DrawSectionC(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, bool Flip, bool EnableTransparency)
        {
            this.mDrawing3D.DrawSectionC(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length, SkewAngle, SlopeAngle, dct, ct, dcb, cb, Flip, EnableTransparency);
        }

        /// <summary>
        /// Draws an HEA, HEB, IPN or IPE section
        /// </summary>
        /// <param name="d">Section depth (<em>d</em> dimension)</param>
        /// <param name="bfTop">Top flange width</param>
        /// <param name="bfBot">Bottom flange width</param>
        /// <param name="tw">Web thickness (<em>tw</em> dimension)</param>
        /// <param name="tfTop">Top flange thickness</param>
        /// <param name="tfBot">Bottom flange thickness</param>
        /// <param name="kTop">Top <em>k</em> dimension</param>
        /// <param name="kBot">Bottom <em>k</em> dimension</param>
        /// <param name="Length">Section's length</param>
        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length)
        {
            this.mDrawing3D.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length);
        }

        public void DrawSectionIWithOneSideCutFlanges(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double CutLength)
        {
            mDrawing3D.PushMatrix();
            try
            {
                mDrawing3D.PushMatrix();
                try
                {
                    //Fil
                    mDrawing3D.Translate(CutLength / 2, -d / 2, 0);
                    // Turns the channel so its length runs along X like the I. The translate
                    // before it centres the CutLength span at CutLength/2 and brings the channel's
                    // origin to the bottom of the depth.
                    mDrawing3D.RotateAboutY(-90);
                    mDrawing3D.DrawSectionC(d, bfTop / 2 + tw / 2, tw, tfTop, kTop, CutLength, SectionType.Member);
                }
                finally
                {
                    mDrawing3D.PopMatrix();
                }

                //I
                mDrawing3D.Translate(CutLength, 0, tw / 2);
                mDrawing3D.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length);
            }
            finally
            {
                mDrawing3D.PopMatrix();
            }
        }

        /// <summary>
        /// Draws a TEE section
        /// </summary>
        /// <param name="d">Section depth (<em>d</em> dimension)</param>
        /// <param name="bf">Flange width (<em>bf</em> dimension)</param>
        /// <param name="tw">Web thickness (<em>tw</em> dimension)</param>
        /// <param name="tf">Flange thickness (<em>tf</em> dimension)</param>
        /// <param name="k">Section <em>k</em> dimension</param>
        /// <param name="Length">Section's length</param>
        /// <param name="SectionType">Defines if it is a beam or a column element</param>
        public void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType)
        {
            this.mDrawing3D.DrawSectionT(d, bf, tw, tf, k, Length, SectionType);
        }

        /// <summary>
        /// Draws a slanted angle profile
        /// </summary>
        /// <param name="a"><em>a</em> dimension</param>
        /// <param name="b"><em>b</em> dimension</param>
        /// <param name="t"><em>t</em> dimension (Flange thickness)</param>
        /// <param name="k"><em>k</em> dimension</param>
        /// <param name="Length">Beam's length</param>
        /// <param name="Angle">Slope angle</param>
        public void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle)
        {
            this.mDrawing3D.DrawSlantedAngle(a, b, t, k, Length, Angle);
        }

        /// <summary>
        /// Draws a slanted trapezoidal plate
        /// </summary>
        /// <param name="LongSide">Longest side</param>
        /// <param name="ShortSide">Shortest side</param>
        /// <param name="BaseL">Base length</param>
        /// <param name="L">Side length</param>
        /// <param name="Thickness">Thickness</param>
        /// <param name="SkewAngle">Skew angle</param>
        /// <param name="HorizontalEccentricity">Horizontal eccentricity (+ = outward, - = inward)</param>
        public void DrawSlantedTrapecio(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity)
        {
            this.mDrawing3D.DrawSlantedTrapezoid(LongSide, ShortSide, BaseL, L, Thickness, SkewAngle, HorizontalEccentricity);
        }

        /// <summary>
        /// Draws a tapered I section. Tapering is performed on the bottom flange only.
        /// </summary>
        /// <param name="Coordinates">3D coordinate array of tapered points (X = the horizontal axis that points in the
        /// the looking direction of the object; Y = the vertical axis that points up; Z = the
        /// horizontal axis that points to the righ-hand side of the object)</param>
        /// <param name="TopTf">Top flange thickness</param>
        /// <param name="TopBf">Top flange width</param>
        /// <param name="BotTf">Bottom flange thickness</param>
        /// <param name="BotBf">Bottom flange width</param>
        /// <param name="WebTw">Web thickness</param>
        /// <param name="EnableTransparency">Enable transparency</param>
        public void DrawTaperedBuiltUpI(xyz[] Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency)
        {
            // The array is wrapped in the host's xyzList type. The order of the points sets the
            // taper profile.
            this.mDrawing3D.DrawTaperedBuiltUpI(new xyzList(Coordinates), TopTf, TopBf, BotTf, BotBf, WebTw, EnableTransparency);
        }

        /// <summary>
        /// Draws a tapered TEE section taken from another I section. Tapering is performed on the bottom flange only.
        /// </summary>
        /// <param name="Coordinates">3D coordinate array of tapered points (X = the horizontal axis that points in the
        /// the looking direction of the object; Y = the vertical axis that points up; Z = the
        /// horizontal axis that points to the righ-hand side of the object)</param>
        /// <param name="BotTf"></param>
        /// <param name="BotBf"></param>
        /// <param name="WebTw"></param>
        /// <param name="EnableTransparency"></param>
        public void DrawTaperedBuiltUpT(xyz[] Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency)
        {
            this.mDrawing3D.DrawTaperedBuiltUpT(new xyzList(Coordinates), BotTf, BotBf, WebTw, EnableTransparency);
        }

        /// <summary>
        /// Draws a HSS circular section
        /// </summary>
        /// <param name="d">HSS section depth (<em>d</em> dimension)</param>
        /// <param name="t">HSS section thickness (<em>t</em> dimension)</param>
        /// <param name="Length">HSS section length</param>
        public void DrawSectionHssC(double d, double t, double Length)
        {
            this.mDrawing3D.DrawSectionHSSCirc(d, t, Length);
        }

        /// <summary>
        /// Undocumented pass-through; the flattened-end parameters go to the host unchanged.
        /// </summary>
        public void DrawSectionRoundHSSFlattened(double d, double t, double length, double flatteningLength,
            double flattenedWidth, double flattenedLength, double flattenedThickness)
        {
            mDrawing3D.DrawSectionRoundHSSFlattened(d, t, length, flatteningLength, flattenedWidth, flattenedLength,
                flattenedThickness);
        }

        /// <summary>
        /// Draws a rectangular/square HSS section
        /// </summary>
        /// <param name="a">HSS section width (<em>a</em> dimension)</param>
        /// <param name="b">HSS section depth (<em>b</em> dimension)</param>
        /// <param name="t">HSS section thickness (<em>t</em> dimension)</param>
        /// <param name="Length">HSS length</param>
        public void DrawSectionHSSR(double a, double b, double t, double Length)
        {
            this.mDrawing3D.DrawSectionHSSRect(a, b, t, Length);
        }

        /// <summary>
        /// Draws an HEA, HEB, IPN or IPE section
        /// </summary>
        /// <param name="d">Section depth (<em>d</em> dimension)</param>
        /// <param name="bfTop">Top flange width</param>
        /// <param name="bfBot">Bottom flange width</param>
        /// <param name="tw">Web thickness (<em>tw</em> dimension)</param>
        /// <param name="tfTop">Top flange thickness</param>
        /// <param name="tfBot">Bottom flange thickness</param>
        /// <param name="kTop">Top <em>k</em> dimension</param>
        /// <param name="kBot">Bottom <em>k</em> dimension</param>
        /// <param name="Length">Section's length</param>
        /// <param name="SkewAngle">Skew angle</param>
        /// <param name="SlopeAngle">Slope angle</param>
        /// <param name="RBSa">Horizontal reduced section distance on the web</param>
        /// <param name="RBSb">Dimensional distance from the first edge of the length of the reduced beam section and
        /// the web/flange</param>
        /// <param name="RBSc">Depth from the flange to the cut of the section, on both flanges</param>
        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc)
        {
            this.mDrawing3D.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length, SkewAngle, SlopeAngle, RBSa, RBSb, RBSc);
        }

        /// <summary>
        /// Draws an HEA, HEB, IPN or IPE section
        /// </summary>
        /// <param name="d">Section depth (<em>d</em> dimension)</param>
        /// <param name="bfTop">Top flange width (<em>bftop</em> dimension)</param>
        /// <param name="bfBot">Bottom flange width (<em>bfbot</em> dimension)</param>
        /// <param name="tw">Web thickness (<em>tw</em> dimension)</param>
        /// <param name="tfTop">Top flange thickness (<em>tftop</em> dimension)</param>
        /// <param name="tfBot">Bottom flange thickness (<em>tfbot</em> dimension)</param>
        /// <param name="kTop">Top <em>k</em> dimension</param>
        /// <param name="kBot">Bottom <em>k</em> dimension</param>
        /// <param name="Length">Section length</param>
        /// <param name="SkewAngle">Skew angle</param>
        /// <param name="SlopeAngle">Slope angle</param>
        /// <param name="dct">Top cope depth (<em>c<sub>dt</sub></em>)</param>
        /// <param name="ct">Top cope length (<em>c<sub>t</sub></em>)</param>
        /// <param name="dcb">Bottom cope depth (<em>c<sub>db</sub></em>)</param>
        /// <param name="cb">Bottom cope length (<em>c<sub>b</sub></em>)</param>
        /// <param name="RBSa">Horizontal reduced section distance on the web</param>
        /// <param name="RBSb">Dimensional distance from the first edge of the length of the reduced beam section and
        /// the web/flange</param>
        /// <param name="RBSc">Depth from the flange to the cut of the section, on both flanges</param>
        /// <param name="EnableTransparency">Enable transparency</param>
        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency)
        {
            this.mDrawing3D.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length, SkewAngle, SlopeAngle, dct, ct, dcb, cb, RBSa, RBSb, RBSc, EnableTransparency);
        }

        /// <summary>
        /// Draws a circular stiffener
        /// </summary>
        /// <param name="Length">"Length" or height of the circular stiffener</param>
        /// <param name="Thickness">Thickness</param>
        /// <param name="Diameter">Diameter</param>
        public void DrawCircularStiffener(double Length, double Thickness, double Diameter)
        {
            this.mDrawing3D.DrawCircularStiffener(Length, Thickness, Diameter);
        }

        /// <summary>
        /// Draws a grout base
        /// </summary>
        /// <param name="Length">Length</param>
        /// <param name="Width">Width</param>
        /// <param name="Thickness">Thickness</param>
        /// <param name="Reduction">Size in which the grout base is slimmer than the base plate.</param>
        public void DrawGroutBase(double Length, double Width, double Thickness, double Reduction)
        {
            this.mDrawing3D.DrawGroutBase(Length, Width, Thickness, Reduction);
        }

        /// <summary>
        /// Draws a headed anchor bolt
        /// </summary>
        /// <param name="Diameter">Threaded anchor's diameter</param>
        /// <param name="Length">Anchor's length</param>
        /// <param name="LockNutProvided">Defines if the anchor has or not a lock nut</param>
        /// <param name="HeadType">Anchor's head type</param>
        public void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType)
        {
            this.mDrawing3D.DrawHeadedAnchorBolt(Diameter, Length, LockNutProvided, HeadType);
        }

        /// <summary>
        /// Draws a hooked anchor, in this case a "J-type".
        /// </summary>
        /// <param name="Diameter">Threaded anchor's diameter</param>
        /// <param name="Length">Anchor's length</param>
        /// <param name="LockNutProvided">Defines if the anchor has or not a lock nut</param>
        public void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided)
        {
            this.mDrawing3D.DrawHookedAnchorBoltJ(Diameter, Length, LockNutProvided);
        }

        /// <summary>
        /// Draws a hooked anchor, in this case a "L-type".
        /// </summary>
        /// <param name="Diameter">Threaded anchor's diameter</param>
        /// <param name="Length">Anchor's length</param>
        /// <param name="LockNutProvided">Defines if the anchor has or not a lock nut</param>
        public void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided)
        {
            this.mDrawing3D.DrawHookedAnchorBoltL(Diameter, Length, LockNutProvided);
        }

        /// <summary>
        /// Draws a slanted box
        /// </summary>
        /// <param name="Width">Width (X-axis increment)</param>
        /// <param name="Height">Height (Z-axis increment)</param>
        /// <param name="Length">Length (Y-axis increment)</param>
        /// <param name="SlopeAngle">Slope angle</param>
        /// <param name="SkewAngle">Skew angle</param>
        public void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle)
        {
            this.mDrawing3D.DrawSlantedBox(Width, Height, Length, SlopeAngle, SkewAngle);
        }

        /// <summary>
        /// Draws a slanted box with two lateral reduced sections on each side
        /// </summary>
        /// <param name="Width">Width (X-axis increment)</param>
        /// <param name="Height">Height (Z-axis increment)</param>
        /// <param name="Length">Length (Y-axis increment)</param>
        /// <param name="RBSa">Horizontal reduced section distance on the web</param>
        /// <param name="RBSb">Dimensional distance from the first edge of the length of the reduced beam section and
        /// the web/flange</param>
        /// <param name="RBSc">Depth from the flange to the cut of the section, on both flanges</param>
        /// <param name="SlopeAngle">Slope angle</param>
        /// <param name="SkewAngle">Skew angle</param>
        public void DrawSlantedBox(double Width, double Height, double Length, double RBSa, double RBSb, double RBSc, double SlopeAngle, double SkewAngle)
        {
            this.mDrawing3D.DrawSlantedBox(Width, Height, Length, RBSa, RBSb, RBSc, SlopeAngle, SkewAngle);
        }

        /// <summary>
        /// Draws a slanted plate
        /// </summary>
        /// <param name="Width">Width (X-axis increment)</param>
        /// <param name="Height">Height (Z-axis increment)</param>
        /// <param name="Length">Length (Y-axis increment)</param>
        /// <param name="SlopeAngle">Slope angle</param>
        /// <param name="SkewAngle">Skew angle</param>
        /// <param name="PieceType">Defines if the plate is referent to beam's or column's point of view</param>
        public void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType)
        {
            this.mDrawing3D.DrawSlantedPiece(Width, Height, Length, SlopeAngle, SkewAngle, PieceType);
        }

        /// <summary>
        /// Draws a round bar
        /// </summary>
        /// <param name="D">Diameter</param>
        /// <param name="Length">Length</param>
        public void DrawSectionRoundBar(double D, double Length)
        {
            this.mDrawing3D.DrawSectionRoundBar(D, Length);
        }

        /// <summary>
        /// Draws a circular end plate
        /// </summary>
        /// <param name="Diameter">Diameter</param>
        /// <param name="InternalDiameter">Internal diameter (hole diameter)</param>
        /// <param name="Thickness">Thickness (Y-axis increment)</param>
        /// <param name="PlateType">Plate type: Plate, EndPlate or Stiffener</param>
        /// <param name="EnableTransparency">Enable transparency</param>
        public void DrawCircularPlate(double Diameter, double InternalDiameter, double Thickness, PlateTypes PlateType, bool EnableTransparency)
        {
            this.mDrawing3D.DrawCircularPlate(Diameter, InternalDiameter, Thickness, PlateType, EnableTransparency);
        }

        /// <summary>
        /// The misspelled "Heigth" parameter is passed through as the cylinder height.
        /// </summary>
        public void DrawCylinder(double DiameterBase, double DiameterTop, double Heigth, PlateTypes PlateType, bool IncludeCaps, bool EnableTransparency)
        {
            this.mDrawing3D.DrawCylinder(DiameterBase, DiameterTop, Heigth, PlateType, IncludeCaps, EnableTransparency);
        }

        private void DrawTopFlange(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, SlantAnglesTransformer Transformer, double WeldReduction)
        {
            //Weld with web
            this.DrawWeld(new xyz(Section.bftop / 2 - WeldReduction, Section.d / 2), new xyz(-Section.bftop / 2 + WeldReduction, Section.d / 2), TopFlange.WeldSize, TopFlange.WeldType, Transformer);

            // A full-penetration weld is drawn only as the outer line. Fillet-type welds also get
            // the underside of the flange.
            if (TopFlange.WeldType != WeldTypeDraw.FullPenetration)
            {
                //If it has a cope, then weld the full flange
                if (Cope.HasTopCope())
                {
                    // With a top cope the web is cut below the flange, so the underside weld runs
                    // across the whole flange width without stopping at the fillet radius.
                    this.DrawWeld(new xyz(-Section.bftop / 2 + WeldReduction, Section.d / 2 - Section.tftop), new xyz(Section.bftop / 2 - WeldReduction, Section.d / 2 - Section.tftop), TopFlange.WeldSize, TopFlange.WeldType, Transformer);

                }
                //Weld top flange with edge
                else
                {
                    //Top-left flange with edge
                    this.DrawWeld(new xyz(-Section.bftop / 2 + WeldReduction, Section.d / 2 - Section.tftop), new xyz(-Section.k1, Section.d / 2 - Section.tftop), TopFlange.WeldSize, TopFlange.WeldType, Transformer);

                    //Top-right flange with edge
                    this.DrawWeld(new xyz(Section.k1, Section.d / 2 - Section.tftop), new xyz(Section.bftop / 2 - WeldReduction, Section.d / 2 - Section.tftop), TopFlange.WeldSize, TopFlange.WeldType, Transformer);
                }
            }
        }

        private void DrawBasePlateTopFlange(RSectionIDimensions Section, RWeldInfo TopFlange)
        {
            this.DrawWeld(new xyz(Section.bftop / 2, Section.d / 2), new xyz(-Section.bftop / 2, Section.d / 2), TopFlange.WeldSize, TopFlange.WeldType);
        }

        private void DrawBasePlateTopFlange(RSectionCDimensions section, RWeldInfo weld)
        {
            //Weld with web
            this.DrawWeld(new xyz(section.bf / 2, section.d / 2),
                new xyz(-section.bf / 2, section.d / 2), weld.WeldSize, weld.WeldType);

            // The inner flange weld starts 2*tw from the back. This leaves a clear zone at the
            // web-to-flange root; for example, with tw = 8 it starts 16 in from the back face.
            this.DrawWeld(new xyz(-section.bf / 2 + 2 * section.tw, section.d / 2 - section.tf),
                new xyz(section.bf / 2, section.d / 2 - section.tf), weld.WeldSize, weld.WeldType);
        }

        /// <summary>
        /// Web welds run between the larger of the cope depth and the k distance at each end. This
        /// keeps them off the coped or fillet-radius zone. For example, with Dc1 = 30 and ktop = 25
        /// the weld stops 30 below the top.
        /// </summary>
        private void DrawWeb(RSectionIDimensions Section, RCope Cope, RWeldInfo Web, SlantAnglesTransformer Transformer, double WeldReductionBottom, double WeldReductionTop)
        {
            //O máximo entre o corte e o raio de concordância de cada secção
            double coordinateTop = Math.Max(Cope.Dc1, Section.ktop);
            // The bottom end uses the same rule, taking the larger of the bottom cope depth and
            // kbot.
            double coordinateBottom = Math.Max(Cope.Dc2, Section.kbot);

            // A full-penetration web weld is drawn on one side only. Fillet welds get both faces.
            if (Web.WeldType != WeldTypeDraw.FullPenetration)
            {
                //top-right
                this.DrawWeld(new xyz(Section.tw / 2, -Section.d / 2 + coordinateBottom + WeldReductionTop), new xyz(Section.tw / 2, Section.d / 2 - coordinateTop - WeldReductionBottom), Web.WeldSize, Web.WeldType, Transformer);
            }

            //top-left
            this.DrawWeld(new xyz(-Section.tw / 2, Section.d / 2 - coordinateTop - WeldReductionBottom), new xyz(-Section.tw / 2, -Section.d / 2 + coordinateBottom + WeldReductionTop), Web.WeldSize, Web.WeldType, Transformer);
        }

        /// <summary>
        /// Channel web weld for base plates. The web face sits at -bf/2 + tw from the back, and the
        /// second weld runs along the back edge at -bf/2. Both use no slant.
        /// </summary>
        private void DrawWeb(RSectionCDimensions section, RWeldInfo weld, double WeldReductionBottom, double WeldReductionTop)
        {
            //Bottom-left
            this.DrawWeld(new xyz(-section.bf / 2 + section.tw, -section.d / 2 + WeldReductionTop), new xyz(-section.bf / 2 + section.tw, section.d / 2 - WeldReductionBottom),
                weld.WeldSize, weld.WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);


            this.DrawWeld(new xyz(-section.bf / 2, section.d / 2), new xyz(-section.bf / 2,
                -section.d / 2), weld.WeldSize, weld.WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        private void DrawBottomFlange(RSectionIDimensions Section, RCope Cope, RWeldInfo BottomFlange, SlantAnglesTransformer Transformer, double WeldReduction)
        {
            // The outer bottom-flange weld is skipped for full penetration, which is the reverse
            // of the top flange, where the outer line is always drawn.
            if (BottomFlange.WeldType != WeldTypeDraw.FullPenetration)
            {
                //Weld with web
                this.DrawWeld(new xyz(-Section.bfbot / 2 + WeldReduction, -Section.d / 2), new xyz(Section.bfbot / 2 - WeldReduction, -Section.d / 2), BottomFlange.WeldSize, BottomFlange.WeldType, Transformer);
            }

            //If it has a cope, then weld the full flange
            if (Cope.HasBottomCope() || BottomFlange.WeldType == WeldTypeDraw.FullPenetration)
            {
                // Taken with a bottom cope, or as the single full-penetration line on the inner
                // face.
                this.DrawWeld(new xyz(Section.bfbot / 2 - WeldReduction, -Section.d / 2 + Section.tfbot), new xyz(-Section.bfbot / 2 + WeldReduction, -Section.d / 2 + Section.tfbot), BottomFlange.WeldSize, BottomFlange.WeldType, Transformer);
            }
            //Weld bottom flange with edge
            else
            {
                //Bottom-right flange with edge
                this.DrawWeld(new xyz(Section.bfbot / 2 - WeldReduction, -Section.d / 2 + Section.tfbot), new xyz(Section.k1, -Section.d / 2 + Section.tfbot), BottomFlange.WeldSize, BottomFlange.WeldType, Transformer);

                //Bottom-left flange with edge
                this.DrawWeld(new xyz(-Section.k1, -Section.d / 2 + Section.tfbot), new xyz(-Section.bfbot / 2 + WeldReduction, -Section.d / 2 + Section.tfbot), BottomFlange.WeldSize, BottomFlange.WeldType, Transformer);
            }
        }

        private void DrawBasePlateBottomFlange(RSectionIDimensions Section, RWeldInfo BottomFlange)
        {
            this.DrawWeld(new xyz(-Section.bfbot / 2, -Section.d / 2), new xyz(Section.bfbot / 2, -Section.d / 2), BottomFlange.WeldSize, BottomFlange.WeldType);
        }

        private void DrawBasePlateBottomFlange(RSectionCDimensions section, RWeldInfo weld)
        {
            this.DrawWeld(new xyz(-section.bf / 2, -section.d / 2), new xyz(section.bf / 2, -section.d / 2),
                weld.WeldSize, weld.WeldType);

            this.DrawWeld(new xyz(section.bf / 2, -section.d / 2 + section.tf), new xyz(-section.bf / 2 + 2 * section.tw, -section.d / 2 + section.tf), weld.WeldSize, weld.WeldType);
        }

        /// <summary>
        /// Haunch flange welds are drawn at the haunch's bottom flange. That level is the rafter's
        /// bottom face mapped by TopTransformer, lowered by HaunchDepth.
        /// </summary>
        private void FlangeWelds(RSectionIDimensions HaucnhSection, RWeldInfo Flange, double HaunchDepth, double RafterDepth, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer)
        {
            // The translate below is undone by the PopMatrix at the end.
            this.PushMatrix();
            //Flanges will be weldered at the bottom part
            xyz bottomFlangePoint = TopTransformer.TransformXY(new xyz(0.0, -RafterDepth / 2, 0.0));
            // Only the Y offset is applied. The point's transformed X is dropped, so the flange
            // stays centred on the section axis.
            this.Translate(0.0, bottomFlangePoint.y - HaunchDepth, 0.0);

            if (Flange.WeldType == WeldTypeDraw.FullPenetration)
            {
                this.DrawWeld(new xyz(HaucnhSection.bfbot / 2, HaucnhSection.tfbot), new xyz(-HaucnhSection.bfbot / 2, HaucnhSection.tfbot), Flange.WeldSize,
                    Flange.WeldType, BottomTransformer);
            }
            else
            {
                //Right flange weld
                this.DrawWeld(new xyz(HaucnhSection.bfbot / 2, HaucnhSection.tfbot), new xyz(HaucnhSection.k1, HaucnhSection.tfbot), Flange.WeldSize, Flange.WeldType, BottomTransformer);

                //Left flange weld
                this.DrawWeld(new xyz(-HaucnhSection.k1, HaucnhSection.tfbot), new xyz(-HaucnhSection.bfbot / 2, HaucnhSection.tfbot), Flange.WeldSize,
                    Flange.WeldType, BottomTransformer);

                //Center flange weld
                this.DrawWeld(new xyz(-HaucnhSection.bfbot / 2, 0), new xyz(HaucnhSection.bfbot / 2, 0), Flange.WeldSize, Flange.WeldType, BottomTransformer);

            }

            this.PopMatrix();
        }

        /// <summary>
        /// Web welds run from the rafter's bottom face at ±tw/2 down HaunchDepth. They stop at kbot
        /// above the haunch bottom, measured through BottomTransformer so the slope is accounted
        /// for.
        /// </summary>
        private void WebWelds(RSectionIDimensions HaucnhSection, RWeldInfo Web, double HaunchDepth, double RafterDepth, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer)
        {
            //Web will be welded at the top part
            xyz topWebLeftPoint = TopTransformer.TransformXY(new xyz(-HaucnhSection.tw / 2, -RafterDepth / 2, 0.0));
            xyz topWebRightPoint = TopTransformer.TransformXY(new xyz(HaucnhSection.tw / 2, -RafterDepth / 2, 0.0));

            // This is the slope-adjusted kbot height, so the weld does not reach into the bottom
            // fillet radius.
            double coordinateBottom = BottomTransformer.TransformXY(new xyz(0, HaucnhSection.kbot, 0)).y;


            // The point order reverses between the two sides, which likely sets which face each
            // weld bead faces.
            this.DrawWeld(topWebLeftPoint, new xyz(topWebLeftPoint.x, topWebLeftPoint.y - HaunchDepth + coordinateBottom), Web.WeldSize, Web.WeldType);

            if (Web.WeldType != WeldTypeDraw.FullPenetration)
            {

                this.DrawWeld(new xyz(topWebRightPoint.x, topWebRightPoint.y - HaunchDepth + coordinateBottom), topWebRightPoint, Web.WeldSize, Web.WeldType);
            }


        }

        /// <summary>
        /// Tapered-member top flange weld, drawn in a frame shifted to the top face. There is no
        /// cope here, so the underside weld always stops at ±k1.
        /// </summary>
        private void DrawTopFlange(RSectionIDimensions Section, RWeldInfo TopFlange, SlantAnglesTransformer TopTransformer)
        {
            //Weld with web
            this.PushMatrix();
            {
                this.Translate(0, Section.d / 2);
                this.DrawWeld(new xyz(Section.bftop / 2, 0), new xyz(-Section.bftop / 2, 0), TopFlange.WeldSize, TopFlange.WeldType, TopTransformer);

                if (TopFlange.WeldType != WeldTypeDraw.FullPenetration)
                {
                    //Weld top flange with edge (web is full width, so no need to consider the coping)
                    //Top-left flange with edge
                    this.DrawWeld(new xyz(-Section.bftop / 2, -Section.tftop), new xyz(-Section.k1, -Section.tftop), TopFlange.WeldSize, TopFlange.WeldType, TopTransformer);

                    //Top-right flange with edge
                    this.DrawWeld(new xyz(Section.k1, -Section.tftop), new xyz(Section.bftop / 2, -Section.tftop), TopFlange.WeldSize, TopFlange.WeldType, TopTransformer);
                }
            }
            this.PopMatrix();
        }

        /// <summary>
        /// The k distances are mapped through each end's slant transformer. This lets the web weld
        /// ends follow sloped flanges; for example, a taper raises the bottom end by the
        /// transformed kbot rather than the raw kbot.
        /// </summary>
        private void DrawWeb(RSectionIDimensions Section, RWeldInfo Web, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer)
        {
            double coordinateTop = TopTransformer.TransformXY(0, Section.ktop, 0).y;
            double coordinateBottom = BottomTransformer.TransformXY(0, Section.kbot, 0).y;


            if (Web.WeldType != WeldTypeDraw.FullPenetration)
            {
                //top-right
                this.DrawWeld(new xyz(Section.tw / 2, -Section.d / 2 + coordinateBottom), new xyz(Section.tw / 2, Section.d / 2 - coordinateTop), Web.WeldSize, Web.WeldType);
            }


            //top-left
            this.DrawWeld(new xyz(-Section.tw / 2, Section.d / 2 - coordinateTop), new xyz(-Section.tw / 2, -Section.d / 2 + coordinateBottom), Web.WeldSize, Web.WeldType);
        }

        /// <summary>
        /// Mirrors DrawTopFlange for the bottom face. The outer line is skipped for full
        /// penetration, and the inner line then spans the full width.
        /// </summary>
        private void DrawBottomFlange(RSectionIDimensions Section, RWeldInfo BottomFlange, SlantAnglesTransformer BottomTransformer)
        {
            //Weld to problematic column
            this.PushMatrix();
            {
                this.Translate(0, -Section.d / 2);

                if (BottomFlange.WeldType != WeldTypeDraw.FullPenetration)
                {
                    //Weld with web
                    this.DrawWeld(new xyz(-Section.bfbot / 2, 0), new xyz(Section.bfbot / 2, 0), BottomFlange.WeldSize, BottomFlange.WeldType, BottomTransformer);
                }


                //Weld bottom flange with edge (web is full width, so no need to consider the coping)
                //Bottom-right flange with edge
                if (BottomFlange.WeldType == WeldTypeDraw.FullPenetration)
                {
                    this.DrawWeld(new xyz(Section.bfbot / 2, Section.tfbot), new xyz(-Section.bfbot / 2, Section.tfbot), BottomFlange.WeldSize,
                        BottomFlange.WeldType, BottomTransformer);
                }
                else
                {


                    this.DrawWeld(new xyz(Section.bfbot / 2, Section.tfbot), new xyz(Section.k1, Section.tfbot), BottomFlange.WeldSize, BottomFlange.WeldType, BottomTransformer);

                    //Bottom-left flange with edge
                    this.DrawWeld(new xyz(-Section.k1, Section.tfbot), new xyz(-Section.bfbot / 2, Section.tfbot), BottomFlange.WeldSize, BottomFlange.WeldType, BottomTransformer);
                }
            }
            this.PopMatrix();
        }

        /// <summary>
        /// Builds 10 contour points of a web stiffener with clipped corners at x = 0. Coped notches
        /// lie at the far end, from Length - CopedLength to Length. Order is counter-clockwise from
        /// the lower clip. If Depth is less than 2*CornerClipDepth, the contour crosses over
        /// itself.
        /// </summary>
        private xyz[] VerticalWebStiffenerPoints(double Depth, double Length, double CornerClipDepth, double TopCopedDepth,
            double BottomCopedDepth, double CopedLength)
        {
            xyz[] points = new xyz[10];
            points[0] = new xyz(0, CornerClipDepth);
            points[1] = new xyz(CornerClipDepth, 0);
            points[2] = new xyz(Length - CopedLength, points[1].y);
            points[3] = new xyz(points[2].x, BottomCopedDepth);
            points[4] = new xyz(Length, points[3].y);
            points[5] = new xyz(points[4].x, Depth - TopCopedDepth);
            points[6] = new xyz(points[2].x, points[5].y);
            points[7] = new xyz(points[6].x, Depth);
            points[8] = new xyz(CornerClipDepth, points[7].y);
            points[9] = new xyz(0, Depth - CornerClipDepth);
            return points;
        }

        /// <summary>
        /// Shorthand with no web weld reduction that draws both flanges.
        /// </summary>
        public void SectionIWelded(RSectionIDimensions Section, RCope Cope,
            RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction)
        {
            this.SectionIWelded(Section, Cope, TopFlange, BottomFlange, Web, Transformer, TopWeldReduction, BottomWeldReduction, 0, 0, true, true);
        }

        /// <summary>
        /// Order is top flange, web, then bottom flange. Either flange can be left out, but the web
        /// is always drawn.
        /// </summary>
        public void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction, double WebWeldReductionBottom, double WebWeldReductionTop, bool drawTopFlange, bool drawBottomFlange)
        {
            if (drawTopFlange)
            {
                this.DrawTopFlange(Section, Cope, TopFlange, Transformer, TopWeldReduction);
            }

            this.DrawWeb(Section, Cope, Web, Transformer, WebWeldReductionBottom, WebWeldReductionTop);

            if (drawBottomFlange)
            {
                this.DrawBottomFlange(Section, Cope, BottomFlange, Transformer, BottomWeldReduction);
            }
        }

        public void SectionIWelded(RSectionIDimensions Section, RCope Cope,
            RWeldInfo Flanges, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction)
        {
            this.SectionIWelded(Section, Cope, Flanges, Flanges, Web, Transformer, TopWeldReduction, BottomWeldReduction);
        }

        /// <summary>
        /// No cope and no reductions, so flange welds run tip to tip.
        /// </summary>
        public void SectionIWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer)
        {
            this.SectionIWelded(Section, RCope.NO_COPE, TopFlange, BottomFlange, Web, Transformer, 0, 0);
        }

        /// <summary>
        /// One weld definition is used for both flanges and the web, with no cope and no slant.
        /// </summary>
        public void SectionIWelded(RSectionIDimensions Section, RWeldInfo Weld)
        {
            this.SectionIWelded(Section, RCope.NO_COPE, Weld, Weld, Weld, SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0);
        }

        public void SectionIBasePlateWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange)
        {
            this.DrawBasePlateTopFlange(Section, TopFlange);
            this.DrawBasePlateBottomFlange(Section, BottomFlange);
        }

        public void SectionCBasePlateWeld(RSectionCDimensions section, RWeldInfo weld)
        {
            this.DrawBasePlateTopFlange(section, weld);
            // Channel k is used as the web weld reduction at both ends, keeping the welds clear of
            // the fillet radii.
            this.DrawWeb(section, weld, section.k, section.k);
            this.DrawBasePlateBottomFlange(section, weld);
        }

        public void SectionIHaunchWelded(RSectionIDimensions HaucnhSection, RWeldInfo Flange, RWeldInfo Web, double HaunchDepth, double RafterDepth, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer)
        {
            this.FlangeWelds(HaucnhSection, Flange, HaunchDepth, RafterDepth, TopTransformer, BottomTransformer);
            this.WebWelds(HaucnhSection, Web, HaunchDepth, RafterDepth, TopTransformer, BottomTransformer);
        }

        public void SectionITaperedWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer)
        {
            //Weld to top of column
            this.DrawTopFlange(Section, TopFlange, TopTransformer);

            //Weld with web
            this.DrawWeb(Section, Web, TopTransformer, BottomTransformer);

            //Weld to problematic column
            this.DrawBottomFlange(Section, BottomFlange, BottomTransformer);
        }

        /// <summary>
        /// Only the weld size is used. The weld type is ignored, and the result is always fillet.
        /// </summary>
        public void SectionHSSRectWelded(RSectionHssRect SectionHssRect, RWeldInfo Weld)
        {
            this.SectionHSSRectWelded(SectionHssRect, Weld.WeldSize);
        }

        public void SectionHSSRectWelded(RSectionHssRect SectionHssRect, double weldSize)
        {
            // Each side weld stops 1.5*t short of the corners to leave the rounded corner zone
            // clear. For example, with t = 10 each face weld is 30 shorter at each end.
            double cut = 1.5 * SectionHssRect.t;

            this.DrawFilletWeld(new xyz(-SectionHssRect.Width / 2 + cut, -SectionHssRect.Depth / 2), new xyz(SectionHssRect.Width / 2 - cut, -SectionHssRect.Depth / 2), weldSize);
            this.DrawFilletWeld(new xyz(-SectionHssRect.Width / 2, SectionHssRect.Depth / 2 - cut), new xyz(-SectionHssRect.Width / 2, -SectionHssRect.Depth / 2 + cut), weldSize);
            this.DrawFilletWeld(new xyz(SectionHssRect.Width / 2 - cut, SectionHssRect.Depth / 2), new xyz(-SectionHssRect.Width / 2 + cut, SectionHssRect.Depth / 2), weldSize);
            this.DrawFilletWeld(new xyz(SectionHssRect.Width / 2, -SectionHssRect.Depth / 2 + cut), new xyz(SectionHssRect.Width / 2, SectionHssRect.Depth / 2 - cut), weldSize);
        }

        public void SectionHSSCircWelded(double d, RWeldInfo Weld)
        {
            this.SectionHSSCircWelded(d, Weld.WeldSize);
        }

        /// <summary>
        /// Draws the circular perimeter as four arcs of 54°–126°, each rotated a further 90°. The
        /// arcs fill the full circle with no gap and no overlap, since each spans 72°. The first
        /// arc is drawn after the first rotation, not at the original angle.
        /// </summary>
        public void SectionHSSCircWelded(double d, double weldSize)
        {
            double r = d / 2;
            xyz[] points = EllipsePoints.Points(r, r, 54.0, 126.0);

            // The four cumulative 90° rotations add up to 360°. The pop still guards against drift
            // if the loop count changes.
            this.PushMatrix();

            for (int i = 0; i < 4; i++)
            {
                this.RotateAboutZ(90.0);
                this.DrawWelds(points, weldSize);
            }

            this.PopMatrix();
        }

        /// <summary>
        /// Draws a vertical web stiffener
        /// </summary>
        /// <param name="Depth">Depth</param>
        /// <param name="Length">Length - Along the X-axis</param>
        /// <param name="CornerClipDepth"></param>
        /// <param name="TopCopedDepth"></param>
        /// <param name="BottomCopedDepth"></param>
        /// <param name="CopedLength"></param>
        /// <param name="Thickness">Thickness</param>
        /// <param name="WeldSize">Weld size</param>
        /// <param name="BeamDepth">Beam's depth</param>
        /// <param name="ExtensionPlateThickness">Extension plate thickness</param>
        /// <param name="ExtensionPlateLength">Extension plate length</param>
        /// <param name="Transformer">Slant transformer</param>
        public void VerticalWebStiffener(double Depth, double Length, double CornerClipDepth, double TopCopedDepth,
            double BottomCopedDepth, double CopedLength, double Thickness, double WeldSize, double BeamDepth,
            double ExtensionPlateThickness, double ExtensionPlateLength, SlantAnglesTransformer Transformer)
        {
            xyz[] points = this.VerticalWebStiffenerPoints(Depth, Length, CornerClipDepth, TopCopedDepth,
                BottomCopedDepth, CopedLength);

            this.PushMatrix();
            // Places the stiffener bottom on top of the extension plate, which sits on the beam's
            // bottom face. Only the transformed Y is used.
            xyz translatedPoint = Transformer.TransformXY(0, -BeamDepth / 2 + ExtensionPlateThickness,
                ExtensionPlateLength);

            this.Translate(0, translatedPoint.y, 0);
            this.DrawPlate(Thickness, points, PlateTypes.Stiffener);

            // The welds run along the bottom and top edges, using the same point indices as the
            // contour.
            this.DrawFilletWeld(points[2], points[1], WeldSize, Thickness);
            this.DrawFilletWeld(points[8], points[7], WeldSize, Thickness);

            //Only one side
            this.DrawFilletWeld(points[0], points[9], WeldSize, Thickness);
            this.PopMatrix();
        }

        public void SectionIWithFlangeExtension(RSectionIDimensions BeamSection, double BeamCopedDc1, double BeamCopedCt, double Length, double SkewAngle, double SlopeAngle)
        {
            //Draw I section of beam
            this.DrawSectionI(BeamSection.d, BeamSection.bftop, BeamSection.bfbot, BeamSection.tw, BeamSection.tftop, BeamSection.tfbot, BeamSection.ktop, BeamSection.kbot, Length, SkewAngle, SlopeAngle, BeamCopedDc1, BeamCopedCt, BeamCopedDc1, BeamCopedCt, 0, 0, 0, false);

            //Draw quadrilateral plates to simulate extensions
            this.PushMatrix();
            // Shifts to the top flange mid-thickness along the sloped axis. Dividing by the cosine
            // gives the vertical offset for a sloped member; for example, at a 60° slope the
            // offset doubles.
            this.Translate(0, (BeamSection.d - BeamSection.tftop) / 2 / MathEx.CosDeg(SlopeAngle));
            this.DrawSlantedPiece(BeamSection.bftop, BeamSection.tftop, BeamCopedCt, SlopeAngle, SkewAngle, PiceType.Member);
            // This is relative to the top flange position, so it steps down the sum of both
            // half-offsets to reach the bottom flange mid-thickness.
            this.Translate(0, (-(BeamSection.d - BeamSection.tftop) / 2 - (BeamSection.d - BeamSection.tfbot) / 2) / MathEx.CosDeg(SlopeAngle));
            this.DrawSlantedPiece(BeamSection.bfbot, BeamSection.tfbot, BeamCopedCt, SlopeAngle, SkewAngle, PiceType.Member);
            this.PopMatrix();
        }

        /// <summary>
        /// Draws the RBS beam with transparency off. It then adds flange pieces over the top cope
        /// length ct, using the same sloped offsets as SectionIWithFlangeExtension.
        /// </summary>
        public void DrawRBSBeam(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc)
        {
            this.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length, SkewAngle, SlopeAngle, dct, ct, dcb, cb, RBSa, RBSb, RBSc, false);

            this.PushMatrix();
            this.Translate(0, (d - tfTop) / 2 / MathEx.CosDeg(SlopeAngle));
            this.DrawSlantedPiece(bfTop, tfTop, ct, SlopeAngle, SkewAngle, PiceType.Member);
            this.Translate(0, (-(d - tfTop) / 2 - (d - tfBot) / 2) / MathEx.CosDeg(SlopeAngle));
            this.DrawSlantedPiece(bfBot, tfBot, ct, SlopeAngle, SkewAngle, PiceType.Member);
            this.PopMatrix();
        }

        /// <summary>
        /// This call is compiled out entirely in non-DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void DoDrawOrigin(double X, double Y)
        {
            this.mDrawing3D.DrawOrigin(X, Y);
        }

        /// <summary>
        /// Picks the weld layout by column shape. Shapes not listed draw no column weld.
        /// </summary>
        private void DrawWelding(TRectangularBasePlate Plate)
        {
            RWeldInfo weld = Plate.ColumnWeldData;

            switch (Plate.SectionShape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                case ConnectionDesignFramework.Database.SectionShapes.I2C:
                    // Here only the outer flange faces are welded, with no web weld and no inner
                    // flange welds.
                    if (Plate.ExternalFlangeFaceWeldOnly)
                    {
                        this.SectionIBasePlateWelded(Plate.SectionIDimensions, weld, weld);
                    }
                    else
                    {
                        this.SectionIWelded(Plate.SectionIDimensions, weld);
                    }
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    this.SectionHSSRectWelded(Plate.SectionHssRect, weld);
                    break;

                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    this.SectionHSSCircWelded(Plate.Sectiond, weld);
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.C:
                    this.SectionCBasePlateWeld(Plate.SectionCDimensions, weld);
                    break;
            }
        }

        private void DrawBolts(TGenericPlate Plate, bool Invert)
        {
            this.PushMatrix();
            if (Invert)
            {
                // The inverted case is mirrored about Y by the rotation. It is moved so the bolt
                // pattern lands in the same plate area, and shifted to the back face at -tp.
                this.Translate(2 * (Plate.b - Plate.LeH) - Plate.SpaHTotal, 0, -Plate.tp);
                this.RotateAboutY(180);
            }
            else
            {
                this.Translate(0, 0, Plate.tp);
            }

            this.DrawBoltsGroups(Plate.ArrayOfBoltsGroup);
            this.PopMatrix();
        }

        private void DrawWelds(Rotation Rotation, TShearLugPlate Plate)
        {
            if (!Plate.HasWeldsGroup)
            {
                return;
            }

            // Shear lug fillets start at the origin and are placed on both lateral sides.
            this.DrawWeldGroups(new RWeldGroups(Plate.FilletList, xyz.ZERO, Plate.WeldSize, FilletArrangeType.LateralBothSides), Rotation);
        }

        public d3d(IDrawing3DCallback Drawing3D)
        {
            this.m_drawing3DBase = Drawing3D;
            this.mDrawing3D = Drawing3D;
            this.mDrawing3DWireFrame = Drawing3D as IDrawing3DDebugCallback;
        }

        public void PushMatrix()
        {
            this.m_drawing3DBase.PushMatrix();
        }

        public void PopMatrix()
        {
            this.m_drawing3DBase.PopMatrix();
        }

        public void Rotate(double Angle, xyz Vector)
        {
            this.m_drawing3DBase.Rotate(Angle, Vector);
        }

        public void RotateAboutX(double Angle)
        {
            this.Rotate(Angle, xyz.UNITARY_X);
        }

        public void RotateAboutY(double Angle)
        {
            this.Rotate(Angle, xyz.UNITARY_Y);
        }

        public void RotateAboutZ(double Angle)
        {
            this.Rotate(Angle, xyz.UNITARY_Z);
        }

        public void Translate(double X, double Y, double Z)
        {
            this.m_drawing3DBase.Translate(X, Y, Z);
        }

        public void Translate(double X, double Y)
        {
            this.Translate(X, Y, 0.0);
        }

        public void Translate(xyz P)
        {
            this.Translate(P.x, P.y, P.z);
        }

        public void DrawBasePlate(TRectangularBasePlate Plate)
        {
            this.DrawOrigin();

            // A circular plate with an opening is drawn as a ring centred on the plate. The column
            // depth is used as the hole diameter.
            if (Plate.PlateShape == BasePlateShape.Circular
                && Plate.IncludeOpening)
            {
                this.PushMatrix();
                // ContourPoints appear to start at the plate corner, so the ring is moved to the
                // centre and half the thickness down, matching DrawPlateTranslated.
                this.Translate(Plate.PlateLength / 2, Plate.PlateWidth / 2, -Plate.PlateThickness / 2);

                this.mDrawing3D.DrawCircularPlate(Plate.PlateLength, Plate.ColumnSection.Depth,
                    Plate.PlateThickness, PlateTypes.BasePlate, false);

                this.PopMatrix();
            }
            else
            {
                this.DrawPlateTranslated(Plate.PlateThickness, Plate.ContourPoints, PlateTypes.BasePlate);
            }

            this.PushMatrix();
            // Welds are drawn around the plate centre, offset by the column's eccentricity. Length
            // and width are paired with the Y and X axes here.
            this.Translate(-Plate.WeldTransversalOffset + Plate.PlateWidth / 2, -Plate.WeldLongitudinalOffset + Plate.PlateLength / 2, 0);
            this.DrawWelding(Plate);
            this.PopMatrix();
            
            if (Plate.HasAnchorGroup)
            {
                this.DrawAnchorsGroup(Plate.AnchorsGroupGeometry);
            }
        }

        public void DrawBolt(double Diameter, double Separation)
        {
            this.mDrawing3D.DrawBolt(Diameter, Separation);
        }

        public void DrawBoltsGroups(RBoltsGroup[] BoltsGroupList)
        {
            new RectangularBoltsGroupDrawer(this, BoltsGroupList).Draw();
        }

        public void DrawBoltsGroups(RBoltsGroup BoltsGroup)
        {
            var BoltsGroupDrawer = new RectangularBoltsGroupDrawer(this, BoltsGroup);
            BoltsGroupDrawer.Draw();
        }

        public void DrawBoltsGroups(BoltsGroup[] BoltsGroupList)
        {
            new BoltsGroupDrawer(this, BoltsGroupList).Draw();
        }

        public void DrawBoltsGroups(BoltsGroup BoltsGroup)
        {
            var BoltsGroupDrawer = new BoltsGroupDrawer(this, BoltsGroup);
            BoltsGroupDrawer.Draw();
        }

        public void DrawBoltsAndWelds(TGenericPlate Plate, bool Invert)
        {
            // The two type checks are independent, so a plate type that is neither draws nothing.
            if (Plate.PlateType == ConnectionTypes.Bolted)
            {
                this.DrawBolts(Plate, Invert);
            }

            if (Plate.PlateType == ConnectionTypes.Welded)
            {
                this.DrawWeldGroups(Plate.ArrayOfWeldsGroup, Invert ? Rotation.Angle180 : Rotation.Angle0);
            }
        }

        public void DrawBoltsAndWeldsFromInitialPoint(TGenericPlate Plate, bool Invert)
        {
            this.PushMatrix();
            // Moves back to the plate's own origin. SpaVTotal drops it to the lowest bolt row.
            this.Translate(-Plate.InsertionX, -Plate.InsertionY - Plate.SpaVTotal);
            this.DrawBoltsAndWelds(Plate, Invert);
            this.PopMatrix();
        }

        public void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer)
        {
            this.mDrawing3D.DrawWelds(new xyzList(Points), SizeA, SizeB, WeldType, Transformer);
        }

        public void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType)
        {
            this.DrawWelds(Points, SizeA, SizeB, WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer)
        {
            // SizeA is always non-negative. The signed Size goes through as SizeB, and its sign is
            // what chooses the weld side.
            this.DrawWelds(Points, Math.Abs(Size), Size, WeldType, Transformer);
        }

        public void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType)
        {
            this.DrawWelds(Points, Math.Abs(Size), Size, WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWelds(xyz[] Points, double Size)
        {
            this.DrawWelds(Points, Math.Abs(Size), Size, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWeld(xyz Point1, xyz Point2, double SizeA, double SizeB, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer)
        {
            xyz[] TemporaryPoints = new xyz[2];
            TemporaryPoints[0] = Point1;
            TemporaryPoints[1] = Point2;
            this.DrawWelds(TemporaryPoints, SizeA, SizeB, WeldType, Transformer);
        }

        public void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer)
        {
            this.DrawWeld(Point1, Point2, Math.Abs(Size), Size, WeldType, Transformer);
        }

        public void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType)
        {
            this.DrawWeld(Point1, Point2, Math.Abs(Size), Size, WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawFilletWeld(xyz Point1, xyz Point2, double Size)
        {
            this.DrawWeld(Point1, Point2, Math.Abs(Size), Size, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        /// <summary>
        /// Draws the same path twice, ±SeparationZ/2 from the current plane. The second copy uses a
        /// negated size so its bead faces the opposite way, which gives a weld on each face of a
        /// plate of that thickness.
        /// </summary>
        public void DrawFilletWelds(xyz[] Points, double Size, double SeparationZ)
        {

            PushMatrix();

            //First weld
            Translate(0, 0, SeparationZ / 2);
            DrawWelds(Points, Size, WeldTypeDraw.Fillet);


            //Second weld
            Translate(0, 0, -SeparationZ);
            DrawWelds(Points, -Size, WeldTypeDraw.Fillet);



            PopMatrix();
        }

        public void DrawFilletWeld(xyz Point1, xyz Point2, double Size, double SeparationZ)
        {
            xyz[] Points = new xyz[2];
            Points[0] = Point1;
            Points[1] = Point2;
            this.DrawFilletWelds(Points, Size, SeparationZ);
        }

        public void DrawFilletWeld(xyz Point1, xyz Point2, double Size, double SeparationXY, SlantAnglesTransformer Transformer)
        {
            // The offset is perpendicular to the segment in XY, from the unit direction turned
            // -90°. The two welds are SeparationXY/2 either side. The reversed point order on the
            // second flips its bead outward.
            xyz delta = MathXYZ.RotateAboutZ(-90, (SeparationXY / 2) * Point2.SubtractU(Point1));

            this.DrawWeld(Point1 + delta, Point2 + delta, Size, WeldTypeDraw.Fillet, Transformer);
            this.DrawWeld(Point2 - delta, Point1 - delta, Size, WeldTypeDraw.Fillet, Transformer);
        }

        public void DrawSlantedPlate(double Thickness, double Width, double Length, SlantAnglesTransformer Transformer)
        {
            this.mDrawing3D.DrawSlantedPlate(Thickness, Width, Length, Transformer);
        }

        public void DrawWeldFillet(double a, double b, double Length)
        {
            this.DrawWeld(new xyz(Length, 0.0), xyz.ZERO, a, b,
                WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWeldFillet(double Size, double Length, double Separation, bool Invert)
        {
            // A zero-length weld draws nothing, and this avoids a degenerate segment.
            if (Math.Abs(Length) < MathEx.ZERO)
            {
                return;
            }

            //First weld
            if (Math.Abs(Separation) > MathEx.ZERO || !Invert)
            {
                this.DrawWeldFillet(Size, Size, Length);
            }

            //Second welded
            if (Math.Abs(Separation) > MathEx.ZERO || Invert)
            {
                this.PushMatrix();
                // The back weld is placed at -Separation and rotated 180° about Y. It then runs
                // from Length back to 0 with its bead facing the other way.
                this.Translate(Length, 0, -Separation);
                this.RotateAboutY(180);
                this.DrawWeldFillet(Size, Size, Length);
                this.PopMatrix();
            }
        }

        public void DrawShearLug(TShearLugPlate Plate)
        {
            this.DrawOrigin();

            //Plate
            this.DrawPlateTranslated(Plate.Thickness, Plate.ContourPoints, PlateTypes.BasePlate);

            this.PushMatrix();

            //Translates to the plate's back
            this.Translate(0, 0, -Plate.Thickness);

            //First weld
            this.DrawWelds(Rotation.Angle180, Plate);

            //Translates to the plate's front to draw the remaining welds
            this.Translate(0, 0, Plate.Thickness);
            // The net translate is back at the front face. These welds are rotated 90° from the
            // default.
            this.DrawWelds(Rotation.Angle90, Plate);
            this.PopMatrix();
        }

        public void DrawAnchorsGroup(RAnchorsGroupData AnchorsGroup)
        {
            new TAnchorsGroupDrawer(this, AnchorsGroup).Draw();
        }

        public void DrawPlateTranslated(double Thickness, xyz[] Contour, PlateTypes PlateType)
        {
            this.PushMatrix();
            // Centres the plate thickness on the current plane instead of extruding from it.
            this.Translate(0, 0, -Thickness / 2);

            this.DrawPlate(Thickness, Contour, PlateType);

            this.PopMatrix();
        }

        public void DrawRectangularPlate(TRectangularEndPlate Plate, PlateTypes PlateType)
        {
            new TRectangularEndPlateDrawer(this, Plate, PlateType).Draw();
        }

        public void DrawBoltedStaggeredPlate(BoltedStaggeredPlate plate, PlateTypes plateType)
        {
            new BoltedStaggeredPlate3DDrawer(this, plate, plateType).Draw();
        }

        /// <summary>
        /// Intentionally empty; callers still call it.
        /// </summary>
        public void DrawOrigin()
        {
        }

        public void DrawOrigin(double X, double Y)
        {
        }

        public void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType)
        {
            // The null-conditional call skips drawing when there is no callback. Other methods
            // would throw instead.
            this.mDrawing3D?.DrawPlate(Thickness, new xyzList(Contour), PlateType);
        }

        public void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType, bool EnableTransparency)
        {
            this.mDrawing3D.DrawPlate(Thickness, new xyzList(Contour), PlateType, EnableTransparency);
        }

        public void DrawPlateCenter(double X, double Y, double Z, PlateTypes PlateType)
        {
            this.PushMatrix();
            // Centres the X by Y rectangle on the origin. Z is the thickness.
            this.Translate(-0.5 * X, -0.5 * Y, 0);

            this.DrawPlate(Z,
                PlateConstructors.CreateRectangle(Y, X), PlateType);

            this.PopMatrix();
        }

        public void DrawPlateXZPlane(double X, double Y, double Z, PlateTypes PlateType)
        {
            this.PushMatrix();
            // Centres in Y only, so the plate extends from x = 0 to X.
            this.Translate(0, -0.5 * Y, 0);
            this.DrawPlate(Z,
                PlateConstructors.CreateRectangle(Y, X), PlateType);
            this.PopMatrix();
        }

        public void DrawWeldGroups(RWeldGroups WeldsGroups, Rotation Rotation, bool Symmetrical)
        {
            var weldsGroupDrawer = new WeldsGroupDrawer(this, WeldsGroups, Rotation);
            weldsGroupDrawer.Draw(Symmetrical);
        }

        public void DrawWeldGroups(RWeldGroups WeldsGroups, Rotation Rotation)
        {
            this.DrawWeldGroups(WeldsGroups, Rotation, false);
        }

        public void DrawWeldGroups(RWeldGroups[] WeldsGroupList, Rotation Rotation, bool Symetrical)
        {
            foreach (RWeldGroups WelGroups in WeldsGroupList)
            {
                this.DrawWeldGroups(WelGroups, Rotation, Symetrical);
            }
        }

        public void DrawWeldGroups(RWeldGroups[] WeldsGroupList, Rotation Rotation)
        {
            this.DrawWeldGroups(WeldsGroupList, Rotation, false);
        }

        public void DrawHaunch(ConnectionDesignFramework.Joint.HaunchGeometry Geometry, double tw, double bf, double WeldSize, bool DrawAsOppositeBeam = false)
        {
            xyz[] web = new xyz[Geometry.WebPoints.Count];
            for (int i = 0; i < web.Length; i++) web[i] = Geometry.WebPoints[i].ToXYZ();
            xyz[] flange = new xyz[Geometry.FlangePoints.Count];
            for (int i = 0; i < flange.Length; i++) flange[i] = Geometry.FlangePoints[i].ToXYZ();
            PushMatrix();
            // The opposite beam is the mirror image about the support face.
            if (DrawAsOppositeBeam) RotateAboutY(180);
            Translate(0, 0, -tw / 2);
            DrawPlate(tw, web, PlateTypes.Standard);
            Translate(0, 0, (tw - bf) / 2);
            DrawPlate(bf, flange, PlateTypes.Standard);
            Translate(0, 0, bf / 2);
            // FlangePoints start with the web-flange junction (stepped web corner to its far end).
            if (WeldSize > 0) DrawFilletWeld(flange[0], flange[1], WeldSize, tw);
            PopMatrix();
        }

        public void DrawGussetPlate(xyz[] Points, double Thickness)
        {
            this.DrawPlate(Thickness, Points, PlateTypes.Gusset);
        }

        public void DrawPlateWelds(xyz[][] Points, double WeldSize, double PlateThickness, WeldTypeDraw WeldType)
        {
            for (int i = 0; i < Points.Length; i++)
            {
                switch (WeldType)
                {
                    case WeldTypeDraw.Fillet:
                        this.DrawFilletWelds(Points[i], WeldSize, PlateThickness);
                        break;

                    case WeldTypeDraw.FullPenetration:
                        this.PushMatrix();
                        this.Translate(0, 0, -PlateThickness / 2);
                        // Full-penetration plate welds are drawn once, at mid-thickness, and take
                        // the plate thickness as their size. Other weld types are ignored.
                        this.DrawWelds(Points[i], -Math.Abs(PlateThickness), PlateThickness, WeldTypeDraw.FullPenetration);
                        this.PopMatrix();

                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a 6-point rectangle with the top corners clipped. With one-sided clipping, the
        /// last point repeats the first, so the closing edge has zero length.
        /// </summary>
        public void DrawPlateWithCornerClips(double Width, double Length, double PlateThickness, double CornerClipLength1, double CornerClipLength2, bool BothSidesClip, PlateTypes PlateType)
        {
            xyz[] Points = new xyz[6];
            Points[0] = new xyz(0, 0);
            Points[1] = new xyz(Width, 0);
            Points[2] = new xyz(Width, Length - CornerClipLength2);
            Points[3] = new xyz(Width - CornerClipLength1, Length);
            if (BothSidesClip)
            {
                Points[4] = new xyz(CornerClipLength1, Length);
                Points[5] = new xyz(0, Length - CornerClipLength2);
            }
            else
            {
                Points[4] = new xyz(0, Length);
                Points[5] = Points[0];
            }

            this.DrawPlate(PlateThickness, Points, PlateType);
        }

        public void DrawMemberSegment(System.Collections.Generic.IReadOnlyList<Bentley.GeometryNET.DPoint3d> points)
        {
            // This needs the callback to also be IGraphics3D. With any other host the cast gives
            // null and the next line throws.
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawMemberSegment(ConnectionGraphics.TypesConversors.ToXYZArray(points));
        }

        public void DrawWeld(Bentley.GeometryNET.DPoint3d p1, Bentley.GeometryNET.DPoint3d p2, double size)
        {
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawWeld(Utilities.ToXYZ(p1), Utilities.ToXYZ(p2), size);
        }

        public void DrawPlate(double length, double width, double thickness, Color color)
        {
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawPlate(length, width, thickness, color);
        }

        public void DrawPlate(double length, double width, double thickness)
        {
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawPlate(length, width, thickness);
        }

        public void DrawPipe(Bentley.GeometryNET.DPoint3d p1, Bentley.GeometryNET.DPoint3d p2, double diameter, double thickness)
        {
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawPipe(Utilities.ToXYZ(p1), Utilities.ToXYZ(p2), diameter, thickness);
        }

        public void DrawPoints(System.Collections.Generic.IReadOnlyList<Bentley.GeometryNET.DPoint3d> points)
        {
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawPoints(ConnectionGraphics.TypesConversors.ToXYZArray(points));
        }

        public void DrawLines(System.Collections.Generic.IReadOnlyList<Bentley.GeometryNET.DPoint3d> points)
        {
            var d = this.m_drawing3DBase as ConnectionGraphics._3D.IGraphics3D;
            d.DrawLines(ConnectionGraphics.TypesConversors.ToXYZArray(points));
        }

        public void Rotate(double angleDeg, Bentley.GeometryNET.DVector3d vector)
        {
            this.Rotate(angleDeg, new xyz(vector.X, vector.Y, vector.Z));
        }
    }
}
