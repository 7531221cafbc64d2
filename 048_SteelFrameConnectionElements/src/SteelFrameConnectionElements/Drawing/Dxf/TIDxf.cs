using ConnectionDesignFramework.Framework;

using General.Core.Drawing;

using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Element interface for Dxf exportation
    /// </summary>
    public interface IDxf
    {
        #region Auto-Generation
        
        /// <summary>
        /// This sets the start and end angles of an angular dimension, given in the angle unit that
        /// the implementation expects, and where its arrows are placed.
        /// </summary>
        void Angles(double StartAngle, double EndAngle, DxfDrawing.EArrowPosition ArrowIn);

        /// <summary>
        /// Define the Arrow head size to be used
        /// </summary>
        void ArrowHeadSize(double Size);

        /// <summary>
        /// This sets the id from which later command IDs are counted. It is called before
        /// CommandId.
        /// </summary>
        void BaseCommandId(int Value);

        /// <summary>
        /// Starts the block in the DXF Drawing
        /// </summary>
        /// <param name="X">Block center X coordinate</param>
        /// <param name="Y">Block center Y coordinate</param>
        void BlockBegin(double X, double Y);

        /// <summary>
        /// Marks the end of the block in the DXF Drawing
        /// </summary>
        void BlockEnd();

        /// <summary>
        /// Dimension in the X axis of the current shape, or group
        /// </summary>
        /// <param name="Id">dimension id, unique for this dimension</param>
        /// <param name="Distance">Distance of the dimension to the shape</param>
        /// <param name="Size">Size of the dimension</param>
        void cdxfDimensionInX(int Id, double Distance, double Size);

        /// <summary>
        /// Dimension in the X axis of the current shape, or group with the possibility to add a hook and get back the value calculated of the dimension
        /// </summary>
        /// <param name="Id">dimension id, unique for this dimension</param>
        /// <param name="Distance">Distance of the dimension to the shape</param>
        /// <param name="Size">Size of the dimension</param>
        /// <param name="OnDxfVariable"></param>
        /// <param name="Location"></param>
        /// <param name="VarName"></param>
        void cdxfDimensionInX(int Id, double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location,
          int VarName);

        /// <summary>
        /// The offsets move the start and end of the dimension along the axis. DimText replaces the
        /// measured value shown on the drawing.
        /// </summary>
        void cdxfDimensionInX(int Id, double Distance, double Size, double OffsetStart, double OffsetEnd,
          string DimText);

        /// <summary>
        /// DimText replaces the measured value shown on the drawing. The id must still be unique,
        /// as with the other overloads.
        /// </summary>
        void cdxfDimensionInX(int Id, double Distance, double Size, string DimText);

        /// <summary>
        /// Dimension in the Y axis of the current shape, or group
        /// </summary>
        /// <param name="Id">dimension id, unique for this dimension</param>
        /// <param name="Distance">Distance of the dimension to the shape</param>
        /// <param name="Size">Size of the dimension</param>
        void cdxfDimensionInY(int Id, double Distance, double Size);

        /// <summary>
        /// Dimension in the Y axis of the current shape, or group with the possibility to add a hook and get back the value calculated of the dimension
        /// </summary>
        /// <param name="Id">dimension id, unique for this dimension</param>
        /// <param name="Distance">Distance of the dimension to the shape</param>
        /// <param name="Size">Size of the dimension</param>
        /// <param name="OnDxfVariable"></param>
        /// <param name="Location"></param>
        /// <param name="VarName"></param>
        void cdxfDimensionInY(int Id, double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location,
          int VarName);

        /// <summary>
        /// This is the Y-axis counterpart of the X overload with start and end offsets and text
        /// that replaces the measured value.
        /// </summary>
        void cdxfDimensionInY(int Id, double Distance, double Size, double OffsetStart, double OffsetEnd,
          string DimText);

        void cdxfDimensionInY(int Id, double Distance, double Size, string DimText);

        void cdxfGeneralPlate(double XSide, double YSide);

        /// <summary>
        /// The two lines are drawn inside the plate at the given X distances. IsLineDashed sets the
        /// style of both lines.
        /// </summary>
        void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX,
          bool IsLineDashed);

        /// <summary>
        /// FromTheCorner changes the point from which the line distances are measured.
        /// </summary>
        void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX,
          bool IsLineDashed, bool FromTheCorner);

        void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX);

        void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed);

        /// <summary>
        /// The two flags choose whether a broken line is drawn at the top edge and at the bottom
        /// edge, so that only part of the plate is shown.
        /// </summary>
        void cdxfGeneralPlateCut(double XSide, double YSide, double DistanceInX, bool brokenLineTop,
          bool brokenLineBottom, bool IsLineDashed);

        void cdxfGeneralPlateFromCorner(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed = false);

        /// <summary>
        /// CornerPosition chooses which corner the clip, of the given length and width, is cut
        /// from.
        /// </summary>
        void cdxfGeneralPlateWithCornerTop(double XSide, double YSide, double CornerClipLength, double CornerClipWidth,
          CornerClipType CornerPosition);

        void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX);

        void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX, bool includeLeftSide);

        void cdxfGeneralPlateWithDashed(double XSide, double YSide, double StartDashed, double EndDashed);

        void cdxfGeneralPlateWithoutLeftSide(double XSide, double YSide);

        /// <summary>
        /// This returns a point and draws nothing. It gives the corner of the box that
        /// cdxfSlantedBox would draw with the same sides and angle, so leaders and dimensions can
        /// be attached to it.
        /// </summary>
        xyz cdxfGetBottomRightPointForSlantedBox(double XSide, double YSide, double Angle);

        xyz cdxfGetTopRightPointForSlantedBox(double XSide, double YSide, double Angle);

        void cdxfGroundHatch(double Length, double HatchHeight);

        void cdxfHorizontalLine(double Length, double X, double Y, bool IsDashed);

        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName);

        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName, string PreText,
          string PostText);

        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName, string Text,
          string PreText, string PostText);

        /// <summary>
        /// Location and VarsName are parallel arrays, and entry i of one goes with entry i of the
        /// other. Both arrays must have the same length.
        /// </summary>
        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);

        void cdxfLeader(xyz[] Points);

        /// <summary>
        /// Id is a unique arrow id, such as one of the ARROW_ID values. Location and VarsName are
        /// parallel arrays, as in cdxfLaunchVariables.
        /// </summary>
        void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, TOnDxfVariable OnDxfVariable,
          int[] Location, int[] VarsName);

        void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, TOnDxfVariable OnDxfVariable,
          int[] Location, int[] VarsName, string Text);

        void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, string Text);

        void cdxfLeaderHyphen(int Id, xyz[] Points, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);

        /// <summary>
        /// OnBoltsVariableInfo receives BoltsCount so that the caller can supply the bolt text for
        /// the leader.
        /// </summary>
        void cdxfLeaderWithBoltInformation(int Id, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount,
          TOnDxfVariablesBoltInfo OnBoltsVariableInfo);

        void cdxfLoopAngle(TOnDxfVariable OnDxfVariable, int Location, int VarName, double Angle, string Text);

        void cdxfPlaceMarker(xyz P1, xyz P2, string Caption);

        void cdxfPlate(xyz[] Points);

        /// <summary>
        /// Invert swaps which side of the polygon edges the dimensions are placed on.
        /// </summary>
        void cdxfPolygonDimensions(int Location, xyz[] VertexPoints, bool Invert = false);

        void cdxfSlantedBox(double XSide, double YSide, double Angle, double Setback, bool IsDashedInLeft);

        /// <summary>
        /// Draw a Solid circle to use in the drawing, such bolts etc.
        /// </summary>
        /// <param name="Radius">Radius size</param>
        void cdxfSolidCircle(double Radius);

        /// <summary>
        /// Draw a Solid circle to use in the drawing, such bolts etc, with custom color
        /// </summary>
        /// <param name="Radius">Radius size</param>
        /// <param name="Color">Custom color</param>
        void cdxfSolidCircle(double Radius, RGBAColor Color);

        /// <summary>
        /// This begins a new path with the given colour. Vertex calls that follow add points to it.
        /// </summary>
        void cdxfStartPoint(RGBAColor Color);

        void cdxfVariables(xyz StartPoint, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);

        void cdxfVerticalLine(double Length, double X, double Y, bool IsDashed);

        void cdxfWeld(double Length, double Size);

        void Color(RGBAColor Color);

        /// <summary>
        /// This reports whether drawing is currently enabled for the given element mode. Compare it
        /// with Disable(Mode).
        /// </summary>
        bool CommandEnabled(DxfDrawing.EElement Mode);

        void CommandId(int Id);

        void ConcreteBaseGeometry();

        void ConnectorDimension();

        void ConnectorGeometry();

        void DimOffset(double Offset);

        void DimSize(double Size);

        void DimStyle(DxfDrawing.EDimStyles Style);

        void Disable();

        /// <summary>
        /// This turns drawing off for one element mode only. The overload without arguments applies
        /// to all modes.
        /// </summary>
        void Disable(DxfDrawing.EElement Mode);

        /// <summary>
        /// Angle Dxf
        /// </summary>
        /// <param name="XSide">Length X side.</param>
        /// <param name="YSide">Length Y side.</param>
        /// <param name="T">T-angle thickness along side.</param>
        /// <param name="ContinuousValue">Enter 0: not continous, 1: Full continous, 2: broken left,3 broken right</param>
        /// <param name="Angle">Angle x axis rotation.</param>
        void dxfAngleL(double XSide, double YSide, double T, double ContinuousValue, double Angle = 0);

        /// <summary>
        /// Every call to Begin needs a matching End for the same element mode.
        /// </summary>
        void Begin(DxfDrawing.EElement Mode);

        /// <summary>
        /// Dxf bended Plate from left to right
        /// </summary>
        /// <param name="WBeam">Beam flange width (B)</param>
        /// <param name="WSupp">Suports width (W)</param>
        /// <param name="Tp">Plates Thickness</param>
        /// <param name="R">radious of the bended plates</param>
        /// <param name="SkewAngle">The skew angle for the member</param>
        /// <param name="BeamTw">Beam thickness</param>
        void dxfBentPlateLeft(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw);

        /// <summary>
        /// Dxf bended Plate from right to left
        /// </summary>
        /// <param name="WBeam">Beam flange width (B)</param>
        /// <param name="WSupp">Suports width (W)</param>
        /// <param name="Tp">Plates Thickness</param>
        /// <param name="R">radious of the bended plates</param>
        /// <param name="SkewAngle">The skew angle for the member</param>
        /// <param name="BeamTw">Beam thickness</param>
        void dxfBentPlateRight(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw);

        void dxfBracketPlate(double Heigth, double Width, double ShortHeigth, double ShortWidth);

        /// <summary>
        /// Id must be unique among dimension IDs. P1 is the start point, and Distance is the offset
        /// vector of the dimension line.
        /// </summary>
        void dxfConnectionDim(TOnDxfVariable OnDxfVariable, int Id, int Location, int VarName, xyz P1, xyz Distance,
          double DimSize);

        void dxfConnectionDim(TOnDxfVariable OnDxfVariable, int Id, int VarName, xyz P1, xyz Distance, double DimSize);

        void dxfCurvedPlate(double Diameter, double Thickness, double Angle);

        void End();

        void dxfExtendedSinglePlateConnector(double Height, double Width, double SmallHeight, double SmallWidth,
          double offsetY);

        void dxfFlangePlateBCW(double X1, double X2, double X3, double Y1, double Y2, double SkewAngle, double SlopeAngle);

        void dxfFlangePlateHSS(double X1, double X2, double X3, double Y1, double Y2, double Y3);

        void dxfHorizontalBrokenLine(double Length, double BrokenX, double BrokenY, double Xini, double Yini);

        void dxfHorizontalBrokenLineWeb(double Length, double Thickness, double BrokenX, double BrokenY, double Xini,
          double Yini, bool PushInitialBroken);

        void dxfHorizontalCircularBrokenLine(double Diameter);

        void dxfHorizontalLine(double Length);

        void dxfHorizontalLine(double Length, double X);

        void dxfHorizontalLine(double Length, double X, double Y);

        void dxfHssRound(double Diameter, double Thickness);

        void dxfMainTitleViews(string Title);

        void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY);

        /// <summary>
        /// doubleBrokenLine draws breaks at both ends. leftBroken chooses the left end when only
        /// one end is broken.
        /// </summary>
        void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY, bool doubleBrokenLine,
          bool leftBroken);

        void dxfMemberBeamFlange(double Length, double Height, double LeftThickness, double RightThickness,
          double BrokenX, double BrokenY, bool IsFlangeDashed);

        void dxfMemberBeamTWeb(double Length, double Height, double Thickness, bool IsWebDashed);

        void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY,
          bool IsWebDashed);

        void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY,
          bool IsWebDashed, bool doubleBrokenLine, bool leftBroken);

        void dxfMemberGeneric(double Length, double Thickness, bool BrokeBothSides);

        void dxfMemberHSSCircular(double Length, double Height, double Thickness);

        void dxfMemberHSSCircular(double Length, double Height, double Thickness, bool doubleBrokenLine);

        void dxfMemberHSSCircularFlattened(double Length, double Diameter, double Thickness, double FlattenedWidth,
          double FlattenedLength, double FlatteningLength);

        void dxfMemberRoundBar(double Length, double Diameter);

        void dxfMemberHSSRectangular(double Length, double Height, double Thickness);

        void dxfMemberHSSRectangular(double Length, double Height, double Thickness, bool doubleBrokenLine);

        void dxfMemberIFlange(double Length, double Height, double Thickness);

        /// <summary>
        /// Rotation is an integer code, and its accepted values are set by the implementation.
        /// </summary>
        void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation);

        void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation,
          bool doubleBrokenLine, bool leftBroken);

        void dxfMemberSupportBase(double Length, double Width, double BrokenX, double BrokenY);

        void dxfMemberSupportFlange(double SupportLength, double Width, double LeftThickness, double RightThickness,
          double BrokenX, double BrokenY, bool IsFlangeDashed);

        void dxfMemberSupportWeb(double Length, double Width, double Thickness, double BrokenX, double BrokenY,
          bool IsWebDashed);

        void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle,
          double YMiddle);

        void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle,
          double YMiddle, bool DrawTopBrokenLine, bool DrawBottomBrokenLine = true);

        void dxfMemberTFlange(double Length, double Height, double Thickness, int Rotation);

        void dxfMemberTFlange(double Length, double Height, double Thickness, int Rotation, bool doubleBrokenLine,
          bool leftBroken);

        void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg);

        void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg,
          bool doubleBrokenLine, bool leftBroken);

        void dxfSectionBuiltUpI(double Depth, double BfTop, double TfTop, double BfBot, double TfBot, double Tw);

        void dxfSectionC(double Depth, double Bf, double Tf, double Tw, double k);

        void dxfSectionHSS(double Height, double Width, double Thickness);

        void dxfSectionI(double Depth, double Bf, double Tf, double Tw, double K, bool WithHeadTop);

        void dxfSectionT(double Depth, double Bf, double Tf, double Tw, bool DividedFlange);

        void dxfTaperedISectionFrontal(double BfTop, double BfBot, double Tw, double Length, double BrokenX,
          double BrokenY, bool LittleFlangeDashed);

        void dxfTaperedISectionLateral(xyz[] WebCoordinates, double TopTf, double BotTf, double TopSlopeAngle,
          double BotSlopeAngle);

        void dxfTitleForView(string Title);

        void dxfTrapecio(double LongSide, double ShortSide, double L);

        void dxfVerticalBrokenLine(double Length, double BrokenX, double BrokenY, double Xini, double Yini);

        void dxfVerticalBrokenLineWeb(double Length, double Thickness, double BrokenX, double BrokenY, double Xini,
          double Yini);

        void dxfVerticalCircularBrokenLine(double Diameter);

        void dxfVerticalLine(double Length);

        void dxfVerticalLine(double Length, double X);

        void dxfVerticalLine(double Length, double X, double Y);

        void FlipHorizontal();

        void FlipVertical();

        void FontSize(double Size);

        void FontStyle(FontStyles Style);

        /// <summary>
        /// This returns the extra length that a broken end adds to a beam, so that later geometry
        /// can be placed after the break.
        /// </summary>
        double GetDeltaEndBeam(double Thickness, double BrokenX, double BrokenY);

        double GetWeldLength();

        double GetWeldSize();

        void GroupLayer(string GroupLayer);

        void JustificationTextEnabled(bool Value);

        void Layer(string Layer);

        void LineStyle(LineStyles Style);

        void LineWidth(LineWidth Width);

        void LineScale(double scale);

        void MemberDimension();

        void MemberGeometry();

        /// <summary>
        /// PopAll undoes one PushAll. Attribute pushes and matrix pushes are balanced separately,
        /// with PushAttrib paired with PopAttrib and PushMatrix paired with PopMatrix.
        /// </summary>
        void PopAll();

        void PopAttrib();

        void PopMatrix();

        void PushAll();

        void PushAttrib();

        /// <summary>
        /// Transforms such as Translate, Rotate, Scale and the flips apply to everything drawn
        /// until the matching PopMatrix. Without that pop, later parts are drawn in the wrong
        /// place.
        /// </summary>
        void PushMatrix();

        void Radius(double Radius);

        void Rotate(double Angle);

        void Scale(double X, double Y);

        void StiffenerGeometry();

        void Text(string Text);

        void TextColor(RGBAColor Color);

        void TextDirection(DxfDrawing.EStackedTextDirection Direction);

        void TextJustify(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);

        void FontDecoration(DxfDrawing.EFontDecoration fontDecoration);

        void FontWeights(General.Core.Drawing.FontWeights fontWeight);

        void Translate(double x, double y);

        /// <summary>
        /// This assigns an id to the next piece of text, taken from the same unique numbering used
        /// for dimension IDs.
        /// </summary>
        void TextID(int Id);

        /// <summary>
        /// This adds a point to the current path at (X, Y) in the current local coordinates.
        /// </summary>
        void Vertex(double X, double Y);

        void Welding();

        double GetWeldSymbolSize();

        void dxfWeldFullPenetration(xyz StartPoint, bool RightSide);

        void dxfWeldPartialPenetration(xyz StartPoint, bool RightSide, int Location, int VarName,
          TOnDxfVariable OnDxfVariable);

        /// <summary>
        /// This converts a point from the current local frame, including any pushed transforms,
        /// into drawing coordinates.
        /// </summary>
        xyz ToGlobal(xyz Location);

        void DrawingToolsCircle(double Diameter);
        #endregion
    }

    /// <summary>
    /// This is raised by cdxfLeaderWithBoltInformation. BoltsCount is the value that was passed to
    /// that call.
    /// </summary>
    public delegate void TOnDxfVariablesBoltInfo(object Sender, int BoltsCount);
}
