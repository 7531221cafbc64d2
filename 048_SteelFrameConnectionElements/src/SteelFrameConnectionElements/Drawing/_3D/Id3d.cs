/*
 * Declares the 3D drawing surface that connection code draws through: plates, rolled and built-up
 * sections, bolts, anchors, welds and stiffeners, next to transform calls (PushMatrix, PopMatrix,
 * Translate, several Rotate forms) and the simple primitives Point, Line and Color. Many draw
 * members take only sizes and lengths, with no position, which leaves the transform calls as the
 * only means this interface offers to place them. Two point families sit side by side: the
 * library's xyz for most members, and Bentley.GeometryNET DPoint3d and DVector3d for
 * DrawMemberSegment, DrawPipe, DrawPoints, DrawLines, one DrawWeld and one Rotate. Every member
 * returns void, so nothing drawn is reported back to the caller.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using System.Collections.Generic;
using System.Drawing;

namespace SteelFrameConnectionElements.Drawing._3D
{
	// Interface: Id3d
	// Quick interface to allow the drawing of 3D element

	public interface Id3d
	{
        /// <summary>
        /// Two DrawOrigin overloads: this one takes nothing, the other takes an X and a Y with no
        /// Z.
        /// </summary>
        void DrawOrigin();

        /// <summary>
        /// Draws a haunch below a beam: its web (thickness tw) and flange (width bf) from the geometry,
        /// with fillet welds of WeldSize on both faces of the web where it meets the flange.
        /// </summary>
        void DrawHaunch(ConnectionDesignFramework.Joint.HaunchGeometry Geometry, double tw, double bf, double WeldSize, bool DrawAsOppositeBeam = false);


        void DrawOrigin(double X, double Y);

        void Draw3DArrow(xyz p1, xyz p2, double HeadSize, double Radius);

        void DrawAnchorsGroup(RAnchorsGroupData AnchorsGroup);

        void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType);

        void DrawBasePlate(TRectangularBasePlate Plate);

        void DrawBentPlate(double a, double b, double t, double BendingRadius, double PlateLength, double Angle);

        /// <summary>
        /// Declares only Diameter and Separation, so a bolt's location can come only from the
        /// transform calls of this interface.
        /// </summary>
        void DrawBolt(double Diameter, double Separation);

		void DrawBoltsAndWelds(TGenericPlate Plate, bool Invert);

        /// <summary>
        /// Same parameters as DrawBoltsAndWelds above; only the method name tells the two apart, so
        /// calling the wrong one still compiles.
        /// </summary>
        void DrawBoltsAndWeldsFromInitialPoint(TGenericPlate Plate, bool Invert);

        /// <summary>
        /// Four overloads cover RBoltsGroup and BoltsGroup, each alone or as an array; a bare null
        /// argument matches both array forms and won't compile without a cast.
        /// </summary>
        void DrawBoltsGroups(RBoltsGroup BoltsGroup);

        void DrawBoltsGroups(RBoltsGroup[] BoltsGroupList);

        void DrawBoltsGroups(BoltsGroup BoltsGroup);

        void DrawBoltsGroups(BoltsGroup[] BoltsGroupList);

        void DrawCircularStiffener(double Length, double Thickness, double Diameter);

		void DrawFilletWeld(xyz Point1, xyz Point2, double Size);

		/// <summary>
		/// Of the three DrawFilletWeld overloads, this one pairs a separation with a
		/// SlantAnglesTransformer; the next takes a separation alone, named SeparationZ where this
		/// one says SeparationXY.
		/// </summary>
		void DrawFilletWeld(xyz Point1, xyz Point2, double Size, double SeparationXY, SlantAnglesTransformer Transformer);

		void DrawFilletWeld(xyz Point1, xyz Point2, double Size, double SeparationZ);

        void DrawFilletWelds(xyz[] Points, double Size, double SeparationZ);

        void DrawGroutBase(double Length, double Width, double Thickness, double Reduction);

        void DrawGussetPlate(xyz[] Points, double Thickness);

        void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType);

        void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided);

        void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided);

        /// <summary>
        /// Thickness comes first and Contour is an xyz array; the next overload adds
        /// EnableTransparency, and DrawPlateTranslated declares the same three parameters as this
        /// one.
        /// </summary>
        void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType);

        void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType, bool EnableTransparency);

        void DrawPlateCenter(double X, double Y, double Z, PlateTypes PlateType);

        void DrawPlateTranslated(double Thickness, xyz[] Contour, PlateTypes PlateType);

        void DrawPlateWelds(xyz[][] Points, double WeldSize, double PlateThickness, WeldTypeDraw WeldType);

        void DrawPlateWithCornerClips(double Width, double Length, double PlateThickness, double CornerClipLength1, double CornerClipLength2, bool BothSidesClip, PlateTypes PlateType);

        void DrawPlateXZPlane(double X, double Y, double Z, PlateTypes PlateType);

        void DrawRectangularPlate(TRectangularEndPlate Plate, PlateTypes PlateType);

        void DrawBoltedStaggeredPlate(BoltedStaggeredPlate plate, PlateTypes plateType);

        void DrawCircularPlate(double Diameter, double InternalDiameter, double Thickness, PlateTypes PlateType, bool EnableTransparency);

        void DrawCylinder(double DiameterBase, double DiameterTop, double Heigth, PlateTypes PlateType, bool IncludeCaps, bool EnableTransparency);

        void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);

        /// <summary>
        /// Fifteen doubles, then Flip and EnableTransparency; two swapped doubles still compile, so
        /// named arguments are the only guard on this call.
        /// </summary>
        void DrawSectionC(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, bool Flip, bool EnableTransparency);

        void DrawSectionHssC(double d, double t, double Length);

        void DrawSectionRoundHSSFlattened(double d, double t, double Length, double flatteningLength, double flattenedWidth, double flattenedLength, double finalThickness);

        void DrawSectionHSSR(double a, double b, double t, double Length);

        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length);

        /// <summary>
        /// Same parameters as the DrawSectionI overload above, with CutLength added last.
        /// </summary>
        void DrawSectionIWithOneSideCutFlanges(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double CutLength);

        /// <summary>
        /// Eighteen doubles, then EnableTransparency; DrawRBSBeam declares the same eighteen in the
        /// same order without the flag, and the next overload drops dct, ct, dcb and cb too. Angles
        /// come SkewAngle first, then SlopeAngle.
        /// </summary>
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency);

        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc);


        void DrawRBSBeam(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc);

        void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);

        void DrawSectionRoundBar(double D, double Length);

        void DrawShearLug(TShearLugPlate Plate);

        void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle);

        /// <summary>
        /// The slanted box and piece members take SlopeAngle before SkewAngle, the reverse of
        /// DrawSectionI and SectionIWithFlangeExtension, so an argument list copied between them
        /// must be reordered.
        /// </summary>
        void DrawSlantedBox(double Width, double Height, double Length, double RBSa, double RBSb, double RBSc, double SlopeAngle, double SkewAngle);

        void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle);

        void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType);

        /// <summary>
        /// Gets its slant from a SlantAnglesTransformer instead of separate angle values.
        /// </summary>
        void DrawSlantedPlate(double Thickness, double Width, double Length, SlantAnglesTransformer Transformer);

        void DrawSlantedTrapecio(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity);

        void DrawTaperedBuiltUpI(xyz[] Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

        void DrawTaperedBuiltUpT(xyz[] Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

		void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType);

		void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

		/// <summary>
		/// SizeA and SizeB give this overload two weld sizes; the DPoint3d DrawWeld near the end is
		/// a separate overload that takes Bentley points and one size.
		/// </summary>
		void DrawWeld(xyz Point1, xyz Point2, double SizeA, double SizeB, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

        void DrawWeldFillet(double a, double b, double Length);

        void DrawWeldFillet(double Size, double Length, double Separation, bool Invert);

        void DrawWeldGroups(RWeldGroups WeldsGroups, Rotation Rotation);

        /// <summary>
        /// The bool is named Symmetrical here but Symetrical in the array overload below, so a call
        /// with named arguments must use each overload's own spelling.
        /// </summary>
        void DrawWeldGroups(RWeldGroups WeldsGroups, Rotation Rotation, bool Symmetrical);

        void DrawWeldGroups(RWeldGroups[] WeldsGroupList, Rotation Rotation);

        void DrawWeldGroups(RWeldGroups[] WeldsGroupList, Rotation Rotation, bool Symetrical);

		void DrawWelds(xyz[] Points, double Size);

		void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType);

		void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

        void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType);

		void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

        void PopMatrix();

        void PushMatrix();

        /// <summary>
        /// Takes the axis as xyz; the DVector3d overload below names its angle angleDeg, the only
        /// Rotate whose signature states a unit.
        /// </summary>
        void Rotate(double Angle, xyz Vector);

        void RotateAboutX(double Angle);

        void RotateAboutY(double Angle);

        void RotateAboutZ(double Angle);

        void Translate(xyz P);

        /// <summary>
        /// Has no Z; the three-value and xyz overloads take a Z as well.
        /// </summary>
        void Translate(double X, double Y);

        void Translate(double X, double Y, double Z);

        /// <summary>
        /// Each welded HSS call comes in an RWeldInfo form and a plain double weldSize form, and
        /// the double form carries a size only.
        /// </summary>
        void SectionHSSCircWelded(double d, RWeldInfo Weld);

        void SectionHSSCircWelded(double d, double weldSize);

        void SectionHSSRectWelded(RSectionHssRect SectionHssRect, RWeldInfo Weld);

        void SectionHSSRectWelded(RSectionHssRect SectionHssRect, double weldSize);

        void SectionIHaunchWelded(RSectionIDimensions HaucnhSection, RWeldInfo Flange, RWeldInfo Web, double HaunchDepth, double RafterDepth, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer);

        void SectionITaperedWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer);

        /// <summary>
        /// Five SectionIWelded overloads: this one uses one Flanges weld for both flanges, the next
        /// splits top and bottom, the third adds web weld reductions and flange draw flags, and the
        /// last two drop the cope and the reductions.
        /// </summary>
        void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo Flanges, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction);

        void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction);

        /// <summary>
        /// Flange reductions come TopWeldReduction then BottomWeldReduction, but web reductions
        /// come WebWeldReductionBottom before WebWeldReductionTop; positional callers must follow
        /// each order.
        /// </summary>
        void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction, double WebWeldReductionBottom, double WebWeldReductionTop, bool drawTopFlange, bool drawBottomFlange);

        void SectionIWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer);

        void SectionIWelded(RSectionIDimensions Section, RWeldInfo Weld);

        void SectionIWithFlangeExtension(RSectionIDimensions BeamSection, double BeamCopedDc1, double BeamCopedCt, double Length, double SkewAngle, double SlopeAngle);

        /// <summary>
        /// Eleven doubles come before Transformer, so a reordered argument among them compiles
        /// without error.
        /// </summary>
        void VerticalWebStiffener(double Depth, double Length, double CornerClipDepth, double TopCopedDepth, double BottomCopedDepth, double CopedLength, double Thickness, double WeldSize, double BeamDepth, double ExtensionPlateThickness, double ExtensionPlateLength, SlantAnglesTransformer Transformer);

        void DrawMemberSegment(IReadOnlyList<DPoint3d> points);

        void DrawWeld(DPoint3d p1, DPoint3d p2, double size);

        /// <summary>
        /// Takes length, width, thickness and a System.Drawing Color; the next overload leaves out
        /// the color, and neither takes PlateTypes the way the contour-based DrawPlate forms do.
        /// </summary>
        void DrawPlate(double length, double width, double thickness, Color color);

        void DrawPlate(double length, double width, double thickness);

        void DrawPipe(DPoint3d p1, DPoint3d p2, double diameter, double thickness);

        void DrawPoints(IReadOnlyList<DPoint3d> points);

        void DrawLines(IReadOnlyList<DPoint3d> points);

        void Rotate(double angleDeg, DVector3d vector);

        void Color(Color Value);

        void Point(xyz Coord, double Size);

        void Line(xyz Point1, xyz Point2);
    }
}
