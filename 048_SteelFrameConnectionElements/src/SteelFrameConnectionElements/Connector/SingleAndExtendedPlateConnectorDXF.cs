/*
 * Draws a single shear plate connector, standard or extended, into a DXF drawing through IDxf, in
 * top, lateral and front views, together with its dimensions, weld leaders, bolt patterns and
 * material labels. The TConnectorTemplateDXF overrides near the end are the entry points. Each one
 * brackets its work with PushMatrix/PopMatrix and uses IsValidStandardPlateType to choose a
 * standard-plate helper or an extended-plate helper. All geometry comes from the readonly
 * drawing-info objects set in the constructor. m_location is added to every command ID and is
 * passed to each OnDxfVariable callback so the posted values belong to this connector. The front
 * view and its dimensions are drawn only when both the skew angle and the slope angle are zero
 * within tolerance.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Implements the connector-template hooks for a single shear plate. The plate is either
    /// standard (beam-side part only) or extended (a support-side part plus a beam-side part, with
    /// optional top and bottom stiffeners).
    /// </summary>
    internal class SingleAndExtendedPlateConnectorDXF : TConnectorTemplateDXF
    {
      

        /// <summary>
        /// Drawing target used for every primitive; the bolt, bolt-info and weld helpers built in
        /// the constructor draw into the same object.
        /// </summary>
        readonly IDxf m_dxf;
        /// <summary>
        /// Origin offsets for each view, returned unchanged by the GetDxfEccentricity* overrides.
        /// </summary>
        readonly Definitions.Graphics.RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Member data: beam and support sections, skew and slope angles, eccentricities, joint
        /// type, connection types and plate position on the beam.
        /// </summary>
        readonly Drawing._3D.SinglePlateMembersDrawingInfo m_membersInfo;
        /// <summary>
        /// Plate and stiffener dimensions, edge distances and plate type; the constructor fills it
        /// from the angleInfo argument.
        /// </summary>
        readonly Drawing._3D.SinglePlateAndStiffenerDrawingInfo m_singlePlateInfo;
        /// <summary>
        /// Bolt rows, columns, spacings and diameter used by every bolt pattern and bolt dimension.
        /// </summary>
        readonly Drawing._3D.SinglePlateBoltDrawingInfo m_boltInfo;
        readonly Drawing._3D.SinglePlateWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Offset added to command IDs and passed as the location to variable callbacks and to the
        /// bolt-info helper.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Helpers created once in the constructor over m_dxf: the bolt-pattern drawer, the
        /// bolt-info leader drawer and the weld drawer.
        /// </summary>
        readonly TDxfBolted m_dxfBolted;
        readonly TDxfBoltedInfo m_dxfBoltedInfo;
        readonly TDxfWelded m_dxfWelded;


        /// <summary>
        /// Makes a command ID unique per connector, e.g. Id 169 with m_location 1000 gives 1169.
        /// </summary>
        int GetCompleteCommandID(int Id) => Id + m_location;

        bool IsISectionSupport() => m_membersInfo.SectionSupport.Shape == ConnectionDesignFramework.Database.SectionShapes.I;

        bool IsISectionBeam() => m_membersInfo.SectionBeam.Shape == ConnectionDesignFramework.Database.SectionShapes.I;

        /// <summary>
        /// A beam counts as slanted when either angle exceeds the MathEx.ZERO tolerance in
        /// magnitude, e.g. skew 0 and slope 2 degrees gives true.
        /// </summary>
        bool ExistSlantedBeam() => System.Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || System.Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO;


        /// <summary>
        /// A label width for a standard plate uses only the beam-side width. Otherwise the
        /// support-side width is added, e.g. 4 + 6 = 10.
        /// </summary>
        double GetPlateWidthForDescription()
        {
            if (IsValidStandardPlateType())  
                return m_singlePlateInfo.PlateWidthOnBeam;
            else
                return m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is true for a Standard plate, or for an
        /// Extended plate whose beam sits inside the support. Every other case goes to the
        /// extended-plate drawing branches.
        /// </summary>
        bool IsValidStandardPlateType() =>
            m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Standard ||
            m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.IsBeamInsideSupport;

        /// <summary>
        /// Changes the current pen to the stiffener style. The front-view stiffener methods wrap it
        /// in PushAll/PopAll so the change is undone afterwards.
        /// </summary>
        void SetStiffenerProperties()
        {
            m_dxf.LineWidth(General.Core.Drawing.LineWidth.Normal);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

        }

        /// <summary>
        /// Callback attached to m_dxfBoltedInfo before each Draw call. It posts fixed variable
        /// numbers 6 to 10 for the bolt-count text, the connector and beam hole types and the slot
        /// directions. It does nothing when no OnDxfVariable handler is attached.
        /// </summary>
        void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null)
                return;

            // The count is prefixed to the localized bolts text, e.g. 6 bolts gives "6" followed
            // by that text.
            OnDxfVariable(m_location, 6, BoltsCount + LanguageStrings.LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 9, LanguageStrings.LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 10, LanguageStrings.LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_location, 7, LanguageStrings.LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_location, 8, LanguageStrings.LanguageDXF.DirectionSlot, string.Empty);          
        }

        /// <summary>
        /// Reference size for placing dimension lines, taken from the beam depth. It falls back to
        /// 10 inches when the depth is below MathEx.ZERO.
        /// </summary>
        double GetHorizontalSizeForDims()
        {
            double size = m_membersInfo.SectionBeam.d;

            if (size < MathEx.ZERO)
                size = GlobalUnitSystem.Length.In * 10.0;

            return size;        
        }

         double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionBeam != null)
            {
                if (IsISectionSupport() && IsISectionBeam())
                    return MathEx.Max(m_membersInfo.SectionBeam.d, GetSectionBeambfTop(), GetSectionBeambfBot());

                return System.Math.Max(m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.bf);
            }
            else
                return GetHorizontalSizeForDims() * 0.5;                    
        }


        /// <summary>
        /// Length passed to the top-view slanted box as its dashed part. It is the stiffener width
        /// (non-standard plates only) plus setback plus top cope length, e.g. a standard plate with
        /// setback 0.5 and cope 2 gives 2.5.
        /// </summary>
        double GetTopPlateDashedInLeft() => (IsValidStandardPlateType() ? 0 : m_singlePlateInfo.StiffenerWidth) + m_membersInfo.Setback + m_membersInfo.CopedData.TopCopeLength;

        /// <summary>
        /// Skew is held in degrees, so the degree-based trigonometry is used.
        /// </summary>
        double GetCosSkew() => MathEx.CosDeg(m_membersInfo.SkewAngle);

        double GetSinSkew() => MathEx.SinDeg(m_membersInfo.SkewAngle);


        double GetSectionBeamtfTop() => m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.I ? m_membersInfo.SectionBeam.tf : m_membersInfo.SectionBeam.tfTop;

        double GetSectionBeamtfBot() => m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.I ? m_membersInfo.SectionBeam.tf : m_membersInfo.SectionBeam.tfBot;

        double GetSectionBeambfTop() => m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.I ? m_membersInfo.SectionBeam.bf : m_membersInfo.SectionBeam.bfTop;

        double GetSectionBeambfBot() => m_membersInfo.SectionBeam.Shape != ConnectionDesignFramework.Database.SectionShapes.I ? m_membersInfo.SectionBeam.bf : m_membersInfo.SectionBeam.bfBot;

        /// <summary>
        /// Weld pen: geometry group layer, welds layer and weld-dimension color. Callers push
        /// attributes first so the pen is restored afterwards.
        /// </summary>
        void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageStrings.LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageStrings.LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Draws the butt-weld symbol at StartPoint on the side chosen by RightSide. Only the
        /// partial-penetration case posts a variable through Location and VarName. Any other
        /// WeldType, such as Fillet, draws nothing here.
        /// </summary>
        void DrawDxfButtWeldBasic(XYZ.xyz StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();

            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    m_dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    m_dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, OnDxfVariable);
                    break;
            }

            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Builds a TDxfWelded with the requested symbol and the current OnDxfVariable handler,
        /// then draws a fillet-weld leader along Points, tagged with Location and VarName.
        /// </summary>
        void DrawDxfWeldFilletBasic(XYZ.xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded m_dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
            m_dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// Draws the leader first, then places the butt symbol at the last point. RightSide is true
        /// when the leader runs left to right, e.g. (0,5) to (-7,9) gives 0 &lt; -7, which is
        /// false, so the symbol goes on the left.
        /// </summary>
        void DrawDxfButtWeldBasic(XYZ.xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.cdxfLeader(Points);
            DrawDxfButtWeldBasic(Points[Points.GetUpperBound(0)], Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x, Location, VarName, WeldType);
        }

        /// <summary>
        /// Symbol 3 is the fillet symbol used here and in the constructor; every other weld type is
        /// routed to the butt-weld drawing.
        /// </summary>
        void DrawWeldsDim(XYZ.xyz[] mainPoints, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushMatrix();
            if (WeldType == WeldTypeDraw.Fillet)
                DrawDxfWeldFilletBasic(mainPoints, m_location, VarName, 3);
            else
                DrawDxfButtWeldBasic(mainPoints, m_location, VarName, WeldType);
            m_dxf.PopMatrix();            
        }

        /// <summary>
        /// Leader starts on the plate at the support face (x 0) and ends left of the support at 0.7
        /// of its width and half the beam depth, e.g. width 10 and d 18 give (-7, 9).
        /// </summary>
        XYZ.xyz[] GetLateralViewWeldsDimPlatePoints()
        {
            XYZ.xyz[] returnArray =
            {
                                    
                new XYZ.xyz(0, m_membersInfo.PlatePositionOnBeam),                    
                new XYZ.xyz(-0.7 * m_membersInfo.SectionSupport.Width, m_membersInfo.SectionBeam.d / 2),
            };
            return returnArray;
        }

        /// <summary>
        /// Starts at the outer plate face, -(tw/2 + t + eccentricity), e.g. tw 0.5, t 0.375,
        /// eccentricity 0 gives -0.875.
        /// </summary>
        XYZ.xyz[] GetFrontalViewWeldsDimPlatePoints()
        {
            XYZ.xyz[] returnArray =
            {        
                new XYZ.xyz(-m_membersInfo.SectionBeam.tw/2-m_singlePlateInfo.Thickness - m_membersInfo.HorizontalEccentricity ,m_membersInfo.PlatePositionOnBeam), 
                new XYZ.xyz(-0.7 * m_membersInfo.SectionSupport.Width - m_membersInfo.HorizontalEccentricity, m_membersInfo.SectionBeam.d * 0.75)
            };

            return returnArray;
        }

        /// <summary>
        /// Places the bolt columns in plan. Translations made after a Rotate act in the rotated
        /// axes, so the order matters: offset off the beam centreline, turn by the skew, move along
        /// the plate to the outermost column (width - LeH), turn -90 so the pattern runs along the
        /// plate, then step half the web thickness.
        /// </summary>
        void DrawTopViewBeamBolts()
        {
            m_dxf.PushMatrix();

            double tw, width;

            // A non-standard plate's support-side part is stretched by 1/cos(skew), e.g. 4 at 60
            // degrees becomes 8.
            width = IsValidStandardPlateType() ? m_singlePlateInfo.PlateWidthOnBeam : m_singlePlateInfo.PlateWidthOnSupport / GetCosSkew() + m_singlePlateInfo.PlateWidthOnBeam;

            // Uses the thicker of the section web and the user beam thickness so the bolts span
            // the actual ply.
            tw = System.Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness);

            // Half of web plus plate thickness measured across the skewed beam, e.g. 0.5 + 0.5 at
            // skew 0 gives 0.5, and at 60 degrees gives 1.0.
            double halfDistFromCentreLine = (tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew();

            m_dxf.Translate(0, -(m_membersInfo.HorizontalEccentricity + halfDistFromCentreLine));

            m_dxf.Rotate(m_membersInfo.SkewAngle);

            m_dxf.Translate(width - m_singlePlateInfo.SinglePlateLeH, 0);

            m_dxf.Rotate(-90);

            m_dxf.Translate(-tw / 2, 0);

            // Negative spacing steps the columns back toward the support from the outermost
            // column.
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateNCols, -m_boltInfo.SinglePlateTransverseSpacing, m_boltInfo.SinglePlateBoltDiameter, m_membersInfo.ConnectedMemberThickness);

            m_dxf.PopMatrix();
        }

        void DrawTopViewPlateStiffener()
        {
            m_dxf.PushMatrix();
            SetStiffenerProperties();

            // Shifting by half the width makes the centred stiffener span x 0 to StiffenerWidth
            // from the support face.
            m_dxf.Translate(m_singlePlateInfo.StiffenerWidth / 2, 0);

            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth, m_singlePlateInfo.StiffenerLength);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Extended plate in plan. It uses the same centreline offset as the standard plate. The
        /// stiffener width divided by cos(skew) lengthens the plate along the skewed beam. The two
        /// joint branches give the same width and differ only in the dashed length and the flag
        /// passed to cdxfSlantedBox.
        /// </summary>
        void DrawTopViewExtendedPlate()
        {
            m_dxf.PushMatrix();

            double aux, width;

            m_dxf.Translate(0, -(m_membersInfo.HorizontalEccentricity + (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew()));

            aux = m_singlePlateInfo.StiffenerWidth / GetCosSkew();

            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                width = m_singlePlateInfo.PlateWidthOnBeam + aux;

                m_dxf.cdxfSlantedBox(width, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, m_singlePlateInfo.StiffenerWidth, true);
            }
            else
            {
                width = m_singlePlateInfo.PlateWidthOnBeam + aux;

                m_dxf.cdxfSlantedBox(width, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, GetTopPlateDashedInLeft(), false);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Standard plate in plan. Against a column web the dashed length is the plate length on
        /// the beam with the flag true; otherwise it is GetTopPlateDashedInLeft with false.
        /// </summary>
        void DrawTopViewStandardPlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -(m_membersInfo.HorizontalEccentricity + (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew()));


            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                m_dxf.cdxfSlantedBox(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, m_singlePlateInfo.PlateLengthOnBeam, true);
            }
            else
            {
                m_dxf.cdxfSlantedBox(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, GetTopPlateDashedInLeft(), false);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Dimension from the support face to the bolt column nearest the support, e.g. width 6,
        /// LeH 1.5, two columns at 3 give 6 - 1.5 - 3 = 1.5. Command 169, variable 84, offset a
        /// third of the vertical size.
        /// </summary>
        void DrawTopViewDistWeldedToBoltedDimension()
        {
            m_dxf.PushMatrix();

            XYZ.xyz p2 = new XYZ.xyz(m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH - (m_boltInfo.SinglePlateNCols - 1) * m_boltInfo.SinglePlateTransverseSpacing, 0);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(169), m_location, 84, XYZ.xyz.ZERO, p2, GetVerticalSizeForDims() / 3);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plate thickness at the plate's free end: starts at +t/2 and measures down by t, with the
        /// offset on the negative side.
        /// </summary>
        void DrawTopViewPlateThicknessDimension()
        {
            m_dxf.PushMatrix();

            XYZ.xyz startPos = new XYZ.xyz(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness / 2);
            XYZ.xyz p2 = new XYZ.xyz(0, -m_singlePlateInfo.Thickness);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(170), m_location, 50, startPos, p2, -GetHorizontalSizeForDims() / 3);

            m_dxf.PopMatrix();


        }

        /// <summary>
        /// For an extended plate the origin moves to the end of the support-side part, following
        /// the skew: x = width on support, y = width·tan(skew) minus the centreline offset. Then it
        /// rotates, so both dimensions are measured along the plate.
        /// </summary>
        void DrawTopViewExtendedPlateDimensions()
        {

            m_dxf.PushMatrix();

            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, m_singlePlateInfo.PlateWidthOnSupport * MathEx.TanDeg(m_membersInfo.SkewAngle) - (m_membersInfo.HorizontalEccentricity + (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew()));

            m_dxf.Rotate(m_membersInfo.SkewAngle);

            // Bolt distance only when the beam side is bolted; the thickness dimension only when
            // the beam is skewed or sloped.
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewDistWeldedToBoltedDimension();

            if (ExistSlantedBeam())
                DrawTopViewPlateThicknessDimension();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same as the extended case without the support-side shift, because a standard plate
        /// starts at the support face.
        /// </summary>
        void DrawTopViewStandardPlateDimensions()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, -(m_membersInfo.HorizontalEccentricity + (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew()));
            m_dxf.Rotate(m_membersInfo.SkewAngle);

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewDistWeldedToBoltedDimension();

            if (ExistSlantedBeam())
                DrawTopViewPlateThicknessDimension();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The pattern starts at the top outer bolt: x = width - LeH, y = plate centre + half
        /// length - LeV, e.g. position 0, length 12, LeV 1.5 gives 4.5. Negative spacings then step
        /// down and toward the support.
        /// </summary>
        void DrawLateralViewBeamBolts()
        {
            m_dxf.PushMatrix();

            double width = !IsValidStandardPlateType() ? m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam : m_singlePlateInfo.PlateWidthOnBeam;

            m_dxf.Translate(width - m_singlePlateInfo.SinglePlateLeH, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);

            m_dxfBolted.dxfCircularBolts(m_boltInfo.SinglePlateNRows, m_boltInfo.SinglePlateNCols, -m_boltInfo.SinglePlateLongitudinalSpacing, -m_boltInfo.SinglePlateTransverseSpacing, m_boltInfo.SinglePlateBoltDiameter);

            m_dxf.PopMatrix();

        }

        /// <summary>
        /// From the top bolt upward by LeV to the plate top edge. Extended plates first shift by
        /// the support-side width so the beam-side coordinates line up.
        /// </summary>
        void DrawLateralViewVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended)
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);

            XYZ.xyz startPos = new XYZ.xyz(m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            XYZ.xyz p2 = new XYZ.xyz(0, m_singlePlateInfo.SinglePlateLeV);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 4, startPos, p2, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// From the plate's outer end leftward by LeH to the outer bolt column; it shares command
        /// 199 with the vertical edge dimension but posts variable 5.
        /// </summary>
        void DrawLateralViewHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended)
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);

            XYZ.xyz startPos = new XYZ.xyz(m_singlePlateInfo.PlateWidthOnBeam, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            XYZ.xyz p2 = new XYZ.xyz(-m_singlePlateInfo.SinglePlateLeH, 0);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 5, startPos, p2, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Extended plate in elevation, placed at half the support-side width and the support-side
        /// vertical eccentricity. DrawLateralConnectorView calls this only when
        /// IsValidStandardPlateType is false, so the first branch is reached through
        /// StiffenPlateAssigned.
        /// </summary>
        void DrawLateralViewExtendedPlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport / 2, m_membersInfo.ShearPlateSupporSideVertEccentricity);

            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Standard || m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.IsBeamInsideSupport || m_singlePlateInfo.StiffenPlateAssigned)
            {
                // Against a column web the extra support-side eccentricity is added here and
                // subtracted from the beam-side offset passed below, so the beam part keeps its
                // position.
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                    m_dxf.Translate(0, m_membersInfo.ExtendedPlateSupportSideEccentricity);

                m_dxf.dxfExtendedSinglePlateConnector(m_singlePlateInfo.PlateLengthOnSupport,
                    m_singlePlateInfo.PlateWidthOnSupport, m_singlePlateInfo.PlateLengthOnBeam,
                    m_singlePlateInfo.PlateWidthOnBeam, m_membersInfo.PlatePositionOnBeam - m_membersInfo.ExtendedPlateSupportSideEccentricity);
            }
            else
            {
                // Without an assigned stiffener plate, the plate is drawn as one rectangle
                // spanning the stiffener width plus the beam-side width.
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnBeam / 2, m_membersInfo.PlatePositionOnBeam);
                m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth + m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam);
            }

            if (!m_membersInfo.MomentConnection)
            {
                if (m_singlePlateInfo.IsValidStiffener &&
                    !IsValidStandardPlateType())
                {

                    SetStiffenerProperties();

                    // Moves to the top flange centre: cancels the support eccentricity, then rises
                    // (d - tfTop)/2, e.g. d 18, tfTop 0.5, eccentricity 0 gives 8.75.
                    m_dxf.Translate(0, -m_membersInfo.ShearPlateSupporSideVertEccentricity + (m_membersInfo.SectionBeam.d - GetSectionBeamtfTop()) / 2);
                    m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth, m_singlePlateInfo.TopStiffenerThickness);


                    // Translations accumulate, so this is relative to the top stiffener: with
                    // eccentricity 0, 8.75 - (18 - 0.5) = -8.75, the bottom flange centre.
                    m_dxf.Translate(0, -m_membersInfo.ShearPlateSupporSideVertEccentricity - (m_membersInfo.SectionBeam.d - GetSectionBeamtfBot()));
                    m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth, m_singlePlateInfo.BottomStiffenerThickness);
                }


            }
            m_dxf.PopMatrix();


        }

        /// <summary>
        /// The centred rectangle at half the beam-side width spans from the support face to the
        /// plate end.
        /// </summary>
        void DrawLateralViewStandardPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnBeam / 2, m_membersInfo.PlatePositionOnBeam);

            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam, 0, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Length, width and material label are always drawn. The weld leader is drawn only for a
        /// welded support with a slanted beam. Bolt dimensions are drawn only for a bolted beam
        /// side, and the bolt info only when the beam is also slanted.
        /// </summary>
        void DrawLateralViewStandardPlateDimensions()
        {
            DrawLateralViewPlateLengthDimension();
            DrawLateralViewPlateWidthDimension();
            DrawLateralViewLeaderSectionMaterial();

            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded && ExistSlantedBeam())
                DrawLateralViewWeldDimension();


            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewVerticalEdgeDimension();
                DrawLateralViewHorizontalEdgeDimension();
                DrawLateralViewSpaVDimension();
                DrawLateralViewStartBoltPlateToBeam();
                if (ExistSlantedBeam())
                    DrawLateralViewStandardAndExtentedPlateBoltedInfo();
            }
        }

        void DrawLateralViewWeldDimension()
        {
            m_dxf.PushMatrix();

            SetWeldedProperties();

            DrawWeldsDim(GetLateralViewWeldsDimPlatePoints(), 37, WeldTypeDraw.Fillet);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// From the top bolt upward by LeV plus DistTopEdge; command 112, offset left by half the
        /// horizontal size.
        /// </summary>
        void DrawLateralViewStartBoltPlateToBeam()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended)
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(112), m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH,
                                                              m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);

            dimValues.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -GetHorizontalSizeForDims() * 0.5);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same start-bolt measure for an extended plate, with x taken across the full
        /// support-plus-beam width; command 53.
        /// </summary>
        void DrawLateralViewExtendedPlateStartBoltPlateToBeamDimension()
        {
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(53), m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH,
                                                              m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);

            dimValues.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -GetHorizontalSizeForDims() / 3);
        }

        /// <summary>
        /// Plate length at the outer end of an extended plate; the offset is the full horizontal
        /// size, i.e. farther out than the other lateral dimensions.
        /// </summary>
        void DrawLateralViewExtendedPlateLengthDimension()
        {
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(52), m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam,
                                                              m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2);

            dimValues.DrawInY(m_singlePlateInfo.PlateLengthOnBeam, -GetHorizontalSizeForDims() / 1);

        }

        double GetLateralDimensionPositionPlateSectionMaterialX() => m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam;

        /// <summary>
        /// Leader starts at the outer bottom corner, including the girder vertical eccentricity.
        /// Its offset goes 4 inches right and down by half the difference of the support and beam
        /// lengths, e.g. 18 and 12 give -3.
        /// </summary>
        void GetLateralViewPositionPlateSectionMaterialDimension(out XYZ.xyz startPos, out XYZ.xyz p1)
        {
            startPos = new XYZ.xyz(GetLateralDimensionPositionPlateSectionMaterialX(),
                                   -m_singlePlateInfo.PlateLengthOnBeam / 2 + m_membersInfo.VerticalEccentricityForGirderBeams);

            p1 = new XYZ.xyz(4 * GlobalUnitSystem.Length.In, -(m_singlePlateInfo.PlateLengthOnSupport - m_singlePlateInfo.PlateLengthOnBeam) / 2);
        }

        /// <summary>
        /// Weld leader only for an extended plate outside the support. Length and material label
        /// are always drawn; bolt dimensions follow the same rules as for the standard plate.
        /// </summary>
        void DrawLateralViewExtendedPlateDimensions()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && !m_membersInfo.IsBeamInsideSupport)
                DrawLateralViewExtendedPlateWeldDimension();

            DrawLateralViewExtendedPlateLengthDimension();
            DrawLateralViewExtendedPlateSectionMaterialInfo();

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewVerticalEdgeDimension();
                DrawLateralViewHorizontalEdgeDimension();
                DrawLateralViewSpaVDimension();
                DrawLateralViewStartBoltPlateToBeam();
                if (ExistSlantedBeam())
                    DrawLateralViewStandardAndExtentedPlateBoltedInfo();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Shared end point left of the support (half top flange + 2 in) and above it (half support
        /// length + 5 in), so the weld leader and the corner leaders converge.
        /// </summary>
        XYZ.xyz GetLateralSupportSideCommonPoint() =>
            new XYZ.xyz(-(m_membersInfo.SectionSupport.bfTop / 2 + 2 * GlobalUnitSystem.Length.In),
                                                                              m_singlePlateInfo.PlateLengthOnSupport / 2 + 5 * GlobalUnitSystem.Length.In);
        void DrawLateralViewExtendedPlateWeldDimension()
        {
            m_dxf.PushMatrix();

            DrawDxfWeldFilletBasic(new XYZ.xyz[] { XYZ.xyz.ZERO, GetLateralSupportSideCommonPoint() }, m_location, 37, 3);

            // && binds tighter than ||, so this is (not moment, Extended, column web) or (column
            // web with StiffenPlateAssigned); either draws leaders from both support-side plate
            // corners.
            if (!m_membersInfo.MomentConnection &&
                (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb) ||
                m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb && m_singlePlateInfo.StiffenPlateAssigned)
            {
                m_dxf.cdxfLeader(new XYZ.xyz[] { new XYZ.xyz(m_singlePlateInfo.PlateWidthOnSupport / 2, -m_singlePlateInfo.PlateLengthOnSupport / 2), GetLateralSupportSideCommonPoint() });
                m_dxf.cdxfLeader(new XYZ.xyz[] { new XYZ.xyz(m_singlePlateInfo.PlateWidthOnSupport / 2, m_singlePlateInfo.PlateLengthOnSupport / 2), GetLateralSupportSideCommonPoint() });      
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Material label for the extended plate: posts variable 54 with a description of beam-side
        /// length, label width and thickness from PlateTools; command 10.
        /// </summary>
        void DrawLateralViewExtendedPlateSectionMaterialInfo()
        {

            m_dxf.PushMatrix();


            XYZ.xyz startPos, p1;
            GetLateralViewPositionPlateSectionMaterialDimension(out startPos, out p1);

            m_dxf.PushAttrib();
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(10), startPos, p1.x, p1.y, OnDxfVariable, new Int32[1], new Int32[1] { 54 }, PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLengthOnBeam, GetPlateWidthForDescription(), m_singlePlateInfo.Thickness));

            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bolt-info leader from the bottom bolt of the outer column (LeV above the bottom edge) to
        /// a point 5 in beyond the bolts and below the beam, using symbol 26. The count is rows ×
        /// columns, e.g. 3 × 2 = 6.
        /// </summary>
        void DrawLateralViewStandardAndExtentedPlateBoltedInfo()
        {
            m_dxf.PushMatrix();


            double width = !IsValidStandardPlateType() ? m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam : m_singlePlateInfo.PlateWidthOnBeam;

            XYZ.xyz p1 = new XYZ.xyz(width - m_singlePlateInfo.SinglePlateLeH, m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2 + m_singlePlateInfo.SinglePlateLeV);

            XYZ.xyz p2 = new XYZ.xyz(
                m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH + 5 * GlobalUnitSystem.Length.In,
                -(m_membersInfo.SectionBeam.d / 2 + 5 * GlobalUnitSystem.Length.In)) - XYZ.xyz.ZERO;

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            // The callback is attached before Draw so the bolt-count and hole-type variables are
            // posted for this connector.
            m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBeam);
            m_dxfBoltedInfo.Draw(26, p1, p2.x, p2.y, m_boltInfo.SinglePlateNRows * m_boltInfo.SinglePlateNCols);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// A slanted beam puts the leader at the support-side bottom corner pointing left;
        /// otherwise at the outer bottom corner pointing right. Both drop 1.5 times the reference
        /// height.
        /// </summary>
        void GetLateralViewLeaderPlateSectionMaterial(out XYZ.xyz startPos, out XYZ.xyz p1)
        {
            if (ExistSlantedBeam())
            {
                startPos = new XYZ.xyz(0, m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2);
                p1 = new XYZ.xyz(-GetHorizontalSizeForDims() / 3, -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
            }
            else
            {
                startPos = new XYZ.xyz(m_singlePlateInfo.PlateWidthOnBeam, m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2);
                p1 = new XYZ.xyz(GetHorizontalSizeForDims() / 3, -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
            }
        }

        /// <summary>
        /// Column-web joints use a third of the vertical size, others half, e.g. 18 gives 6 or 9.
        /// </summary>
        double GetLateralViewLeaderPlateSectionMaterialPositionPY()
        {
            return m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb ? GetVerticalSizeForDims() / 3 :
                                                                                  GetVerticalSizeForDims() / 2;
        }

        /// <summary>
        /// From the plate top at the support face downward by the full length; command 105, offset
        /// left by half the horizontal size.
        /// </summary>
        void DrawLateralViewPlateLengthDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(105), 0,
                                                              m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2);

            dimValues.DrawInY(-m_singlePlateInfo.PlateLengthOnBeam, -GetHorizontalSizeForDims() * 0.5);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plate width along the bottom edge from the support face, in normal text style, offset
        /// below by half the vertical size; command 106.
        /// </summary>
        void DrawLateralViewPlateWidthDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(106), 0,
                                                              -m_singlePlateInfo.PlateLengthOnBeam / 2)
            {
                Style = DxfDrawing.EDimStyles.TextNormal
            };

            dimValues.DrawInX(m_singlePlateInfo.PlateWidthOnBeam, -GetVerticalSizeForDims() * 0.5);
            m_dxf.PopMatrix();
        }

        void DrawLateralViewLeaderSectionMaterial()
        {
            m_dxf.PushMatrix();

            XYZ.xyz startPos, p1;
            GetLateralViewLeaderPlateSectionMaterial(out startPos, out p1);

            m_dxf.PushAttrib();
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            // The material label is tagged with m_location and variable 54, using the same
            // description builder as the extended label.
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(9), startPos, p1.x, p1.y, OnDxfVariable, new Int32[] { m_location }, new Int32[] { 54 }, PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLengthOnBeam, GetPlateWidthForDescription(), m_singlePlateInfo.Thickness));
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// A spacing dimension needs at least two rows. It spans (rows - 1) gaps from the bottom
        /// bolt, e.g. 4 rows at 3 pass count 3 and total 9 to the text and the length, and posts
        /// variable 1.
        /// </summary>
        void DrawLateralViewSpaVDimension()
        {
            if (m_boltInfo.SinglePlateNRows < 2)
                return;

            m_dxf.PushMatrix();

            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended)
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(42), m_singlePlateInfo.PlateWidthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeH,
                                                              m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2 + m_singlePlateInfo.SinglePlateLeV);

            dimValues.AssignTextForSectionDimension(m_boltInfo.SinglePlateNRows - 1, (m_boltInfo.SinglePlateNRows - 1) * m_boltInfo.SinglePlateLongitudinalSpacing);
            dimValues.DrawInY((m_boltInfo.SinglePlateNRows - 1) * m_boltInfo.SinglePlateLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 1);

            m_dxf.PopMatrix();
        }

        void DrawFrontViewWeldDimension()
        {
            m_dxf.PushMatrix();

            SetWeldedProperties();

            // Front-view fillet weld leader from the outer plate face, with variable 37 as in the
            // lateral view.
            DrawWeldsDim(GetFrontalViewWeldsDimPlatePoints(), 37, WeldTypeDraw.Fillet);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Moves to the top bolt row at the eccentricity, turns 180 degrees so positive
        /// longitudinal spacing runs downward, then shifts half the plate thickness in the turned
        /// axes.
        /// </summary>
        void DrawFrontViewBeamBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            m_dxf.Rotate(180);
            m_dxf.Translate(m_singlePlateInfo.Thickness / 2, 0);

            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateNRows, m_boltInfo.SinglePlateLongitudinalSpacing, m_boltInfo.SinglePlateBoltDiameter, m_membersInfo.ConnectedMemberThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Leader offset for the front bolt info, chosen by joint type; any other joint type throws
        /// ArgumentException. The offset is made relative to startX and pushed beyond the plate
        /// when still inside it, e.g. flange, width 6: x = -4, startX 0, |−4| &lt; 6 so x becomes
        /// -7.
        /// </summary>
        XYZ.xyz GetFrontaViewBoltedInfoForGeneralSupportLeaderEndPoint(double startX)
        {
            XYZ.xyz p1 = XYZ.xyz.ZERO;
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    p1 = new XYZ.xyz(-(m_singlePlateInfo.PlateWidthOnBeam / 2 + GlobalUnitSystem.Length.In), m_singlePlateInfo.PlateLengthOnBeam * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    p1 = new XYZ.xyz(-(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In), m_singlePlateInfo.PlateLengthOnBeam * 0.4);
                    break;
                case JointType.BeamToGirder:
                    p1 = new XYZ.xyz(-(m_singlePlateInfo.PlateLengthOnBeam * 0.2), -(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    p1 = new XYZ.xyz(-(m_membersInfo.SectionBeam.bf / 2 + 3 * GlobalUnitSystem.Length.In), -(m_membersInfo.SectionBeam.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                default:
                    throw new ArgumentException("Invalid support position");

            }

            p1 = new XYZ.xyz(p1.x - startX, p1.y);

            if (Math.Abs(p1.x) < m_singlePlateInfo.PlateWidthOnBeam)
                p1 = new XYZ.xyz(-(m_singlePlateInfo.PlateWidthOnBeam + GlobalUnitSystem.Length.In), p1.y);

            return p1;
        }

        /// <summary>
        /// Centres the plate outline against the beam web: -(eccentricity + t/2 + tw/2).
        /// </summary>
        void DrawFrontViewStandardPlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-(m_membersInfo.HorizontalEccentricity + m_singlePlateInfo.Thickness / 2 + m_membersInfo.SectionBeam.tw / 2),
                m_membersInfo.PlatePositionOnBeam);

            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLengthOnBeam, 0, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same placement as the standard plate, split into two translations and using the default
        /// cdxfGeneralPlate options.
        /// </summary>
        void DrawFrontViewExtendedPlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam);

            m_dxf.Translate(-(m_singlePlateInfo.Thickness / 2 + m_membersInfo.SectionBeam.tw / 2), 0);

            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLengthOnBeam);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// PushAll saves the pen as well as the transform so the stiffener pen does not leak. The
        /// plate sits at the bottom flange centre, e.g. d 18, tfBot 0.5 gives -8.75.
        /// </summary>
        void DrawFrontViewBottomPlateStiffener()
        {
            m_dxf.PushAll();
            SetStiffenerProperties();

            m_dxf.Translate(0, -m_membersInfo.SectionBeam.d / 2 + GetSectionBeamtfBot() / 2);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerLength, m_singlePlateInfo.BottomStiffenerThickness);

            m_dxf.PopAll();
        }

        /// <summary>
        /// Mirror of the bottom stiffener: the top flange centre, e.g. d 18, tfTop 0.5 gives 8.75.
        /// </summary>
        void DrawFrontViewTopPlateStiffener()
        {
            m_dxf.PushAll();

            SetStiffenerProperties();

            m_dxf.Translate(0, m_membersInfo.SectionBeam.d / 2 - GetSectionBeamtfTop() / 2);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerLength, m_singlePlateInfo.TopStiffenerThickness);

            m_dxf.PopAll();
        }

        void DrawFrontViewStiffeners()
        {
            m_dxf.PushMatrix();

            DrawFrontViewTopPlateStiffener();
            DrawFrontViewBottomPlateStiffener();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// From the top bolt row at the web face upward by LeV plus DistTopEdge; command 104, fixed
        /// 8 in offset.
        /// </summary>
        void DrawFrontViewStartBoltSupportToBeamDimension()
        {
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(104), m_membersInfo.SectionBeam.tw / 2 - m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);

            dimValues.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -8 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Front bolt-info leader from the top bolt row. The attached callback, FlipHorizontal and
        /// the attribute changes sit inside PushAttrib/PopAttrib, and the transform is restored by
        /// PopMatrix.
        /// </summary>
        void DrawFrontViewBeamBoltsInfo()
        {
            m_dxf.PushMatrix();

            XYZ.xyz startPos = new XYZ.xyz(m_membersInfo.HorizontalEccentricity, m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV + m_membersInfo.PlatePositionOnBeam);
            XYZ.xyz p2 = GetFrontaViewBoltedInfoForGeneralSupportLeaderEndPoint(startPos.x) - XYZ.xyz.ZERO;

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBeam);
            m_dxf.FlipHorizontal();
            m_dxfBoltedInfo.Draw(27, startPos, p2.x, p2.y, m_boltInfo.SinglePlateNRows * m_boltInfo.SinglePlateNCols);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Thickness is always dimensioned; the weld leader only for a welded support; start-bolt
        /// distance and bolt info only for a bolted beam side.
        /// </summary>
        void DrawFrontViewStandardPlateDimensions()
        {
            m_dxf.PushMatrix();

            DrawFrontViewExtendedPlateThickness();

            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded)
                DrawFrontViewWeldDimension();

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewStartBoltSupportToBeamDimension();
                DrawFrontViewBeamBoltsInfo();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Extended-plate start-bolt distance from the web face at the top bolt row; command 54,
        /// offset a third of the horizontal size.
        /// </summary>
        void DrawFrontViewExtendedPlateStartBoltSupportToBeamDimension()
        {
            m_dxf.PushMatrix();
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetCompleteCommandID(54),
                                                              -m_membersInfo.HorizontalEccentricity + m_membersInfo.SectionBeam.tw / 2,
                                                              m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);

            dimValues.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -GetHorizontalSizeForDims() / 3);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Unlike the standard case, the bolt info is drawn here without checking the beam
        /// connector type.
        /// </summary>
        void DrawFrontViewExtendedPlateDimensions()
        {
            m_dxf.PushMatrix();
            DrawFrontViewExtendedPlateStartBoltSupportToBeamDimension();
            DrawFrontViewExtendedPlateThickness();
            DrawFrontViewBeamBoltsInfo();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Moves to the plate position and eccentricity, then dimensions the thickness at the
        /// bottom of the support-side length; command 173, variable 50.
        /// </summary>
        void DrawFrontViewExtendedPlateThickness()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam);

            XYZ.xyz startPos, p;
            GetFrontViewExtendedPlateThicknessDimension(out startPos, out p);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(173), m_location, 50,
                                   startPos, p,
                                   GetVerticalSizeForDims() / 3);
            m_dxf.PopMatrix();
        }

        void GetFrontViewExtendedPlateThicknessDimension(out XYZ.xyz startPos, out XYZ.xyz p)
        {
            // Starts at the outer plate face, -(t + tw/2), and measures t toward the web.
            startPos = new XYZ.xyz(-(m_singlePlateInfo.Thickness + m_membersInfo.SectionBeam.tw / 2),
                                   -m_singlePlateInfo.PlateLengthOnSupport / 2);

            p = new XYZ.xyz(m_singlePlateInfo.Thickness, 0);
        }

        /// <summary>
        /// This connector adds no vertical eccentricity and supplies no view titles.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// View offsets come straight from the configured view positions.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        /// <summary>
        /// Plate first, then bolts for a bolted beam side, then the plan stiffener for a
        /// non-moment, non-standard plate with a valid stiffener.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawTopViewStandardPlate();
            else
                DrawTopViewExtendedPlate();

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewBeamBolts();

            if (!m_membersInfo.MomentConnection)
            {
                if (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType())
                    DrawTopViewPlateStiffener();
            }

            m_dxf.PopMatrix();

        }

        protected override void DrawTopCustomView()
        {

        }

        /// <summary>
        /// Dimension set chosen with the same standard/extended test as the plate outline.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();

            if (IsValidStandardPlateType())
                DrawTopViewStandardPlateDimensions();
            else
                DrawTopViewExtendedPlateDimensions();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plate outline, then the bolt pattern when the beam side is bolted.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawLateralViewStandardPlate();
            else
                DrawLateralViewExtendedPlate();

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewBeamBolts();

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {

        }

        /// <summary>
        /// Each branch helper brackets itself; this outer push/pop keeps the caller's transform
        /// unchanged.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawLateralViewStandardPlateDimensions();
            else
                DrawLateralViewExtendedPlateDimensions();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The front view is skipped for any nonzero skew or slope, e.g. skew 15 returns at once.
        /// DrawFrontDimension uses the same tests so the dimensions never appear without the view.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (MathEx.IsGreaterThan(m_membersInfo.SkewAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SkewAngle, MathEx.ZERO))
                return;

            if (MathEx.IsGreaterThan(m_membersInfo.SlopeAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SlopeAngle, MathEx.ZERO))
                return;

            m_dxf.PushMatrix();

            if (IsValidStandardPlateType())
                DrawFrontViewStandardPlate();
            else
                DrawFrontViewExtendedPlate();

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewBeamBolts();

            if (!m_membersInfo.MomentConnection)
            {
                if (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType())
                    DrawFrontViewStiffeners();
            }
            m_dxf.PopMatrix();

        }

        protected override void DrawFrontCustomView()
        {

        }

        protected override void DrawFrontDimension()
        {
            if (MathEx.IsGreaterThan(m_membersInfo.SkewAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SkewAngle, MathEx.ZERO))
                return;

            if (MathEx.IsGreaterThan(m_membersInfo.SlopeAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SlopeAngle, MathEx.ZERO))
                return;

            m_dxf.PushMatrix();

            if (IsValidStandardPlateType())
                DrawFrontViewStandardPlateDimensions();
            else
                DrawFrontViewExtendedPlateDimensions();

            m_dxf.PopMatrix();
        }

        protected override void DrawDetailingConnectorView()
        {
       
        }

        protected override void DrawDetailingCustomView()
        {
         
        }

        protected override void DrawDetailingDimension()
        {
        
        }

        /// <summary>
        /// Stores the drawing inputs; angleInfo becomes the plate-and-stiffener data. The helpers
        /// are created after m_dxf and m_location are assigned because they take those values.
        /// </summary>
        public SingleAndExtendedPlateConnectorDXF(IDxf dxf,
            Definitions.Graphics.RViewPositionsDXF viewPositions,
            Drawing._3D.SinglePlateMembersDrawingInfo membersInfo,
            Drawing._3D.SinglePlateAndStiffenerDrawingInfo angleInfo,
            Drawing._3D.SinglePlateBoltDrawingInfo boltInfo,
            Drawing._3D.SinglePlateWeldDrawingInfo weldInfo,
        int location) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_singlePlateInfo = angleInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_location = location;

            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
            m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);
        }

    }
}
