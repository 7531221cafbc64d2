/*
 * Declares the COM-exposed 3D drawing callbacks for connection parts: bolts, welds, plates,
 * angles, rolled and tapered sections, anchor bolts, grout and cylinders. It derives from the
 * framework interface of the same name, which is why the base is written with its full namespace;
 * inside this namespace the short name means this interface itself. Several methods are
 * overloaded, and each overload carries its own DispId, so late-bound callers tell them apart by
 * number.
 */
using MathExtensions.XYZ;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// The Guid identifies this interface to COM, and the dual type lets clients bind either
    /// through the vtable or through IDispatch; changing the Guid breaks clients registered against
    /// it.
    /// </summary>
    [ComVisible(true)]
    [Guid("C4679453-A735-4397-967F-808AE0F58682")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDrawing3DCallback : ConnectionDesignFramework.Drawing.IDrawing3DCallback
    {
        /// <summary>
        /// DispIds run from 1 to 33 without gaps; late-bound callers invoke methods by these
        /// numbers, so an id must not change or be reused.
        /// </summary>
        [DispId(1)]
        void DrawOrigin(double X, double Y);

        [DispId(2)]
        void DrawBolt(double Diameter, double Separation);

        [DispId(3)]
        void DrawWelds(IxyzList Points, double SizeA, double SizeB, WeldTypeDraw WeldType, ISlantAnglesTransformer Transformer);

        [DispId(4)]
        void DrawSlantedPlate(double Thickness, double Width, double Length, ISlantAnglesTransformer Transformer);

        [DispId(5)]
        void DrawPlate(double Thickness, IxyzList Contour, PlateTypes PlateType);

        [DispId(6)]
        void Draw3DArrow(Ixyz p1, Ixyz p2, double HeadSize, double Radius);

        /// <summary>
        /// DrawAngle and DrawSlantedAngle share a, b, t, k and Length; the slanted form takes an
        /// Angle value where this one takes an AngleType.
        /// </summary>
        [DispId(7)]
        void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType);

        [DispId(8)]
        void DrawBentPlate(double a, double b, double t, double BendingRadius, double PlateLength, double Angle);

        [DispId(9)]
        void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);

        /// <summary>
        /// Top and bottom flange widths, thicknesses and k values are passed separately, so unequal
        /// flanges can be described; the overloads at DispIds 18 and 19 extend this same parameter
        /// list.
        /// </summary>
        [DispId(10)]
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length);

        [DispId(11)]
        void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);

        [DispId(12)]
        void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle);

        [DispId(13)]
        void DrawSlantedTrapezoid(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity);

        [DispId(14)]
        void DrawTaperedBuiltUpI(IxyzList Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

        [DispId(15)]
        void DrawTaperedBuiltUpT(IxyzList Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

        [DispId(16)]
        void DrawSectionHSSCirc(double d, double t, double Length);

        [DispId(17)]
        void DrawSectionHSSRect(double a, double b, double t, double Length);

        /// <summary>
        /// Extends the DispId 10 list with SkewAngle, SlopeAngle and the three RBS values after
        /// Length.
        /// </summary>
        [DispId(18)]
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc);

        /// <summary>
        /// dct, ct, dcb and cb are the top and bottom cope dimensions, matching the BeamCoped IDs.
        /// RBSa to RBSc come after the copes.
        /// </summary>
        [DispId(19)]
        void DrawSectionI(
            double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle,
            double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency);

        [DispId(20)]
        void DrawCircularStiffener(double Length, double Thickness, double Diameter);

        [DispId(21)]
        void DrawGroutBase(double Length, double Width, double Thickness, double Reduction);

        /// <summary>
        /// All three anchor bolt methods take Diameter, Length and LockNutProvided; only the headed
        /// form also takes a head type.
        /// </summary>
        [DispId(22)]
        void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType);

        [DispId(23)]
        void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided);

        [DispId(24)]
        void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided);

        /// <summary>
        /// Angles here come as SlopeAngle then SkewAngle, while DrawSectionI and DrawSectionC list
        /// SkewAngle before SlopeAngle.
        /// </summary>
        [DispId(25)]
        void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle);

        /// <summary>
        /// Same as DispId 25 with RBSa, RBSb and RBSc inserted between Length and the angles.
        /// </summary>
        [DispId(26)]
        void DrawSlantedBox(double Width, double Height, double Length, double RBSa, double RBSb, double RBSc, double SlopeAngle, double SkewAngle);

        [DispId(27)]
        void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType);

        /// <summary>
        /// Uses the DispId 19 I-section layout up to the copes, then takes Flip and
        /// EnableTransparency with no RBS values.
        /// </summary>
        [DispId(28)]
        void DrawSectionC(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, bool Flip, bool EnableTransparency);

        [DispId(29)]
        void DrawSectionRoundBar(double D, double Length);

        [DispId(30)]
        void DrawSectionRoundHSSFlattened(double d, double t, double Length, double FlatteningLength, double FlattenedWidth, double FlattenedLength, double FlattenedThickness);

        /// <summary>
        /// Same as DispId 5 with an added EnableTransparency flag.
        /// </summary>
        [DispId(31)]
        void DrawPlate(double Thickness, IxyzList Contour, PlateTypes PlateType, bool EnableTransparency);

        [DispId(32)]
        void DrawCircularPlate(double Diameter, double InternalDiameter, double Thickness, PlateTypes PlateType, bool EnableTransparency);

        /// <summary>
        /// Separate base and top diameters allow a tapered cylinder; IncludeCaps chooses whether
        /// the ends are drawn.
        /// </summary>
        [DispId(33)]
        void DrawCylinder(double DiameterBase, double DiameterTop, double Heigth, PlateTypes PlateType, bool IncludeCaps, bool EnableTransparency);
    }
}
