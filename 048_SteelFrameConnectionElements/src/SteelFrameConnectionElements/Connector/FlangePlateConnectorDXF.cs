namespace SteelFrameConnectionElements.Connector
{
    using System;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Database;
    using DxfDrawing;
    using MathExtensions;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.BoltedPlate;
    using SteelFrameConnectionElements.Drawing.BoltInfo;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Drawing.WeldedPlate;
    using SteelFrameConnectionElements.LanguageStrings;
    using SteelFrameConnectionElements.Plates;
    using XYZ = MathExtensions.XYZ.xyz;

    /// <summary>
    /// This class manages the Flange Plate graphic connector in dxf.
    /// </summary>
    internal class FlangePlateConnectorDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly FlangePlateMembersDrawingInfo m_membersInfo;
        private readonly FlangePlateDrawingInfo m_plateInfo;
        private readonly FlangePlateBoltDrawingInfo m_boltInfo;
        private readonly FlangePlateWeldDrawingInfo m_weldInfo;
        private readonly TDxfBolted m_dxfBolted;
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;
        private readonly TDxfWelded m_dxfWelded;
        private readonly int m_location;
        private readonly bool m_symmSupportWelds;
        private readonly bool m_existsBCWSupportWebWeld;
        private bool m_considerReducedDimensions;

        /// <summary>
        /// Initializes a new instance of the <see cref="FlangePlateConnectorDXF"/> class.
        /// </summary>
        /// <param name="dxf">Dxf export.</param>
        /// <param name="viewPositions">View positions.</param>
        /// <param name="membersInfo">Member drawing info.</param>
        /// <param name="plateInfo">Plate drawing info.</param>
        /// <param name="boltInfo">Bolt drawing info.</param>
        /// <param name="weldInfo">Weld drawing info.</param>
        /// <param name="location">Docking location.</param>
        /// <param name="symmSupportWelds">Indicates if welds on lateral support are symmetric.</param>
        /// <param name="existBCWSupportWebWeld">Indicates if the support web weld exists.</param>
        public FlangePlateConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, FlangePlateMembersDrawingInfo membersInfo, FlangePlateDrawingInfo plateInfo, FlangePlateBoltDrawingInfo boltInfo, FlangePlateWeldDrawingInfo weldInfo, int location, bool symmSupportWelds, bool existBCWSupportWebWeld) : base(dxf)
        {
            this.m_dxf = dxf;
            this.m_viewPositions = viewPositions;
            this.m_membersInfo = membersInfo;
            this.m_plateInfo = plateInfo;
            this.m_boltInfo = boltInfo;
            this.m_weldInfo = weldInfo;
            this.m_location = location;
            this.m_dxfBolted = new TDxfBolted(this.m_dxf);
            this.m_dxfBoltedInfo = new TDxfBoltedInfo(this.m_dxf, this.m_location);
            this.m_dxfWelded = new TDxfWelded(this.m_dxf, 3, this.OnDxfVariable);
            this.m_symmSupportWelds = symmSupportWelds;
            this.m_existsBCWSupportWebWeld = existBCWSupportWebWeld;
        }

        /// <summary>
        /// Actives the flag to consider reduced dimensions (weld affected by opening)
        /// </summary>
        public void ConsiderReducedDimensions()
        {
            // This is a one-way switch: once set, it stays set for the life of this object.
            this.m_considerReducedDimensions = true;
        }

        /// <summary>
        /// Gets the completed unique dxf ID for command
        /// </summary>
        /// <param name="Id">Command ID</param>
        /// <returns>Completed unique dxf ID</returns>
        private int GetCompleteCommandID(int Id)
        {
            // Command IDs are offset by the docking location so that the same dimension drawn for
            // connectors at different locations gets a distinct ID. For example, base ID 183 at
            // location 2 becomes 185. Base IDs that sit closer together than the spread of
            // location values can therefore collide.
            return Id + this.m_location;
        }

        /// <summary>
        /// Sets DxfVariables for info of bolts of beam of top plate
        /// </summary>
        /// <param name="Sender">Sender</param>
        /// <param name="BoltsCount">Bolt count</param>
        private void PonDxfVariablesForInfoBoltBeamTop(object Sender, int BoltsCount)
        {
            if (this.OnDxfVariable != null)
            {
                // Variable 6 holds the bolt count text. The remaining entries label the hole types
                // and slot directions for the top plate.
                this.OnDxfVariable(this.m_location, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
                this.OnDxfVariable(this.m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
                this.OnDxfVariable(this.m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
                this.OnDxfVariable(this.m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
                this.OnDxfVariable(this.m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
            }
        }

        /// <summary>
        /// Sets DxfVariables for info of bolts of beam of bottom plate
        /// </summary>
        /// <param name="Sender">Sender</param>
        /// <param name="BoltsCount">Bolt count</param>
        private void PonDxfVariablesForInfoBoltBeamBottom(object Sender, int BoltsCount)
        {
            if (this.OnDxfVariable != null)
            {
                // Same as the top-plate routine but with the bottom plate's hole and slot
                // variables.
                this.OnDxfVariable(this.m_location, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
                this.OnDxfVariable(this.m_location, 540, LanguageDXF.ConnectorHoleType, string.Empty);
                this.OnDxfVariable(this.m_location, 541, LanguageDXF.DirectionSlot, string.Empty);
                this.OnDxfVariable(this.m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
                this.OnDxfVariable(this.m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
            }
        }

        /// <summary>
        /// Sets DXF properties common to all welded connector elements
        /// </summary>
        private void SetWeldedProperties()
        {
            this.m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            this.m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            this.m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Gets dxf of basic dxf weld fillet
        /// </summary>
        /// <param name="Points">Points.</param>
        /// <param name="Location">Docking location</param>
        /// <param name="VarName">Dxf variable name</param>
        /// <param name="Symbol">Symbol</param>
        private void DrawDxfWeldFilletBasic(XYZ[] Points, int Location, int VarName, int Symbol)
        {
            // A fresh welder is created per call because the symbol is fixed at construction. The
            // shared welder always uses symbol 3.
            TDxfWelded oDxfWelded = new TDxfWelded(this.m_dxf, Symbol, this.OnDxfVariable);
            oDxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// Draws dxf of basic dxf butt weld - full or partial penetration
        /// </summary>
        /// <param name="StartPoint">Start point</param>
        /// <param name="RightSide">Indicates if the weld is on right side</param>
        /// <param name="Location">Location</param>
        /// <param name="VarName">Variable name</param>
        /// <param name="WeldType">Weld type</param>
        private void DrawDxfButtWeldBasic(XYZ StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            // The attributes are saved first because SetWeldedProperties changes the layer and
            // colour. PopAttrib then restores them for the plate drawing that follows.
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();

            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    this.m_dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    this.m_dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, this.OnDxfVariable);
                    break;
            }

            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws dxf of basic dxf butt weld with leader.
        /// </summary>
        /// <param name="Points">Points</param>
        /// <param name="Location">Location</param>
        /// <param name="VarName">Variable name</param>
        /// <param name="WeldType">Weld type</param>
        private void DrawDxfButtWeldBasic(XYZ[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            this.m_dxf.cdxfLeader(Points);
            // The butt weld symbol goes at the leader's last point. It is drawn on the right side
            // when the leader runs left to right.
            this.DrawDxfButtWeldBasic(Points[Points.GetUpperBound(0)], Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x, Location, VarName, WeldType);
        }

        /// <summary>
        /// Draws DXF Welds dimension.
        /// </summary>
        /// <param name="mainPoints">Main points</param>
        /// <param name="VarName">Variable name</param>
        /// <param name="WeldType">Weld type</param>
        private void DrawWeldsDim(XYZ[] mainPoints, int VarName, WeldTypeDraw WeldType)
        {
            this.m_dxf.PushMatrix();

            if (WeldType == WeldTypeDraw.Fillet)
            {
                this.DrawDxfWeldFilletBasic(mainPoints, this.m_location, VarName, 3);
            }
            else
            {
                this.DrawDxfButtWeldBasic(mainPoints, this.m_location, VarName, WeldType);
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Indicates if exists slanted beam.
        /// </summary>
        /// <returns><c>true</c> if slanted beam exists, otherwise <c>false</c>.</returns>
        private bool ExistSlantedBeam()
        {
            // The beam counts as slanted if either the slope or the skew is beyond the zero
            // tolerance.
            return Math.Abs(this.m_membersInfo.SlopeAngle) > MathEx.ZERO
                || Math.Abs(this.m_membersInfo.SkewAngle) > MathEx.ZERO;
        }

        /// <summary>
        /// Gets the bar thickness for graphical view.
        /// </summary>
        /// <returns>Bar thickness</returns>
        private double GetBarThickness()
        {
            return 0.5 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Gets the gage spacing horizontal for graph.
        /// </summary>
        /// <returns>Gage spacing horizontal</returns>
        private double GetGageSpaH()
        {
            // Total gage span across the plate: (columns − 1) × spacing. Example: 3 columns at 3
            // give 6. A single column gives 0, and zero or negative counts also give 0.
            return this.m_boltInfo.FlangePlateBeamNcol > 1 ? (this.m_boltInfo.FlangePlateBeamNcol - 1) * this.m_boltInfo.FlangePlateBeamSpaH : 0;
        }

        /// <summary>
        /// Gets the row spacing vertical for graph.
        /// </summary>
        /// <returns>Vertical spacing</returns>
        private double GetSPitchSpaV()
        {
            // Total pitch span along the plate: (rows − 1) × spacing. Example: 4 rows at 3 give 9.
            // One row or fewer gives 0.
            return this.m_boltInfo.FlangePlateBeamNrow > 1 ? (this.m_boltInfo.FlangePlateBeamNrow - 1) * this.m_boltInfo.FlangePlateBeamSpaV : 0;
        }

        /// <summary>
        /// Draws the bolts of the side that is connected to beam.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate le v.</param>
        /// <param name="plateLeH">Plate le h.</param>
        /// <param name="topView">Indicates if the bolts are for top view.</param>
        private void DrawTopOrBottomViewBolts(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool topView)
        {
            if (this.m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
            {
                return;
            }

            this.m_dxf.PushMatrix();
            // The sign is flipped between the top and bottom views because the bottom view is a
            // mirror of the top one. The same eccentricity therefore appears on opposite sides.
            this.m_dxf.Translate(0, (topView ? -1 : 1) * this.m_membersInfo.HorizontalEccentricity);
            this.m_dxf.Rotate((topView ? 1 : -1) * this.m_membersInfo.SkewAngle);
            // Shortens the plan projection by cos(slope), so a sloped beam's bolt spacing along
            // the plate is drawn at its plan length. Example: a slope of 60° halves every
            // longitudinal spacing.
            this.m_dxf.Scale(this.m_membersInfo.CosSlope, 1);

            this.m_dxf.PushAttrib();
            this.m_dxf.Disable(EElement.LABELS);
            // Moves to the plate's far corner. The next translation steps back by the end distance
            // plus the total pitch and gage spans, so the first bolt lands where the group starts.
            this.m_dxf.Translate(plateLength, plateWidth / 2);
            this.m_dxf.Translate(-(plateLeV + this.GetSPitchSpaV()), -(plateLeH + this.GetGageSpaH()));
            this.m_dxfBolted.dxfCircularBolts(this.m_boltInfo.FlangePlateBeamNcol, this.m_boltInfo.FlangePlateBeamNrow, this.m_boltInfo.FlangePlateBeamSpaH, this.m_boltInfo.FlangePlateBeamSpaV, this.m_boltInfo.Diameter);
            this.m_dxf.PopAttrib();

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view flange plate with inclination for case IBCF.
        /// </summary>
        private void DrawTopViewFlangePlateIBCF()
        {
            this.m_dxf.PushMatrix();

            this.m_dxf.Translate(0, -this.m_membersInfo.HorizontalEccentricity);
            this.m_dxf.cdxfSlantedBox(this.m_plateInfo.TopFlangePlateLength * this.m_membersInfo.CosSlope, this.m_plateInfo.TopFlangePlateWidth, this.m_membersInfo.SkewAngle, 0, false);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics for case BCF.
        /// </summary>
        private void DrawTopViewConnectorBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawTopViewFlangePlateIBCF();
                this.DrawTopOrBottomViewBolts(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
            }
        }

        /// <summary>
        /// Gets the length of the top dimension for connector top dimensions.
        /// </summary>
        /// <returns>Dimension length</returns>
        private double GetTopDimensionLengthForConnectorTopDimSize()
        {
            // Skewed plates use a longer dimension line so the text clears the rotated plate.
            double dimLength = 5 * GlobalUnitSystem.Length.In;

            if (Math.Abs(this.m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                dimLength = 7 * GlobalUnitSystem.Length.In;
            }

            return dimLength;
        }

        /// <summary>
        /// Gets the top dimension length for connector top start point.
        /// </summary>
        /// <returns>Start point</returns>
        private XYZ GetTopDimensionLengthForConnectorTopStartPoint()
        {
            // With skew the dimension runs from the plate centre line, otherwise from the plate's
            // lower edge.
            if (Math.Abs(this.m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                return new XYZ(0.0, 0.0);
            }
            else
            {
                return new XYZ(0.0, -this.m_plateInfo.TopFlangePlateWidth / 2);
            }
        }

        /// <summary>
        /// Gets the top dimension width for connector top start point.
        /// </summary>
        /// <returns>Start point</returns>
        private XYZ GetTopDimensionWidthForConnectorTopStartPoint()
        {
            return new XYZ(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth / 2);
        }

        /// <summary>
        /// Creates length dimension for top flange plate of case BCF.
        /// </summary>
        private void DrawTopViewFlangePlateLengthDimension()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(183),
                this.m_location,
                515,
                this.GetTopDimensionLengthForConnectorTopStartPoint(),
                new XYZ(this.m_plateInfo.TopFlangePlateLength, 0),
                this.GetTopDimensionLengthForConnectorTopDimSize());
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Creates width dimension for top flange plate of case BCF.
        /// </summary>
        private void DrawTopViewFlangePlateWidthDimension()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(184),
                this.m_location,
                516,
                this.GetTopDimensionWidthForConnectorTopStartPoint(),
                new XYZ(0.0, -this.m_plateInfo.TopFlangePlateWidth),
                -5 * GlobalUnitSystem.Length.In);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view dimensions for case BCF.
        /// </summary>
        private void DrawTopViewConnectorDimensionBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    // A bolted BCF connection gets no plate size dimensions here. The bolt
                    // detailing covers it.
                    return;
                }

                this.DrawTopViewFlangePlateLengthDimension();
                this.DrawTopViewFlangePlateWidthDimension();
            }
        }

        /// <summary>
        /// Gets the base x top.
        /// </summary>
        /// <returns>Base top</returns>
        private double GetBaseXTop()
        {
            // The flange overhang on one side of the web, from the support face of the flange tip
            // to the web face. Example: bfTop 12, tw 0.5 gives 5.75.
            return (this.m_membersInfo.SupportSection.bfTop - this.m_membersInfo.SupportSection.tw) / 2;
        }

        /// <summary>
        /// Gets the base y.
        /// </summary>
        /// <returns>Base y</returns>
        private double GetBaseY()
        {
            switch (this.m_membersInfo.SupportSection.Shape)
            {
                case SectionShapes.I:
                    // Clear depth between the flanges. The BCW plate is drawn to fit in this gap.
                    // Example: d 14, tf 0.75 top and bottom gives 12.5.
                    return this.m_membersInfo.SupportSection.d - this.m_membersInfo.SupportSection.tfTop - this.m_membersInfo.SupportSection.tfBot;

                case SectionShapes.HSS_RECT:
                    // Inside depth of the tube: the outer depth less two wall thicknesses.
                    return this.m_membersInfo.SupportSection.Depth - this.m_membersInfo.SupportSection.T * 2;
                default:
                    // Only I-beam and rectangular tube supports are handled. Any other shape stops
                    // the drawing here with an exception.
                    throw new ArgumentException("Invalid section shape");
            }
        }

        /// <summary>
        /// Gets the top plate for weld first dimension x2.
        /// </summary>
        /// <returns>Dimension x2</returns>
        private double GetTopPlateForWeldedX2()
        {
            // With the full fillet arrangement, the plate is split at the weld setback: this is
            // the first segment length, and X3 is the remainder. Other arrangements draw the plate
            // as one piece of full length, with X3 equal to 0.
            return this.m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full ? this.m_weldInfo.TopFlangePlateBeamWeldSetback : this.m_plateInfo.TopFlangePlateLength;
        }

        /// <summary>
        /// Gets the top plate for weld first dimension x3.
        /// </summary>
        /// <returns>Dimension x3</returns>
        private double GetTopPlateForWeldedX3()
        {
            return this.m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full ? this.m_plateInfo.TopFlangePlateLength - this.m_weldInfo.TopFlangePlateBeamWeldSetback : 0;
        }

        /// <summary>
        /// Draws the top plate for type bolted.
        /// </summary>
        /// <param name="ScaleX">Xscale.</param>
        private void DrawTopPlateForBolted(double ScaleX)
        {
            this.m_dxf.dxfFlangePlateBCW(
                this.GetBaseXTop(),
                this.m_plateInfo.TopFlangePlateLength,
                0,
                this.GetBaseY(),
                this.m_plateInfo.TopFlangePlateWidth,
                this.m_membersInfo.SkewAngle,
                ScaleX);
        }

        /// <summary>
        /// Draws the top plate for type welded.
        /// </summary>
        /// <param name="ScaleX">X-scale</param>
        private void DrawTopPlateForWelded(double ScaleX)
        {
            this.m_dxf.dxfFlangePlateBCW(
                this.GetBaseXTop(),
                this.GetTopPlateForWeldedX2(),
                this.GetTopPlateForWeldedX3(),
                this.GetBaseY(),
                this.m_plateInfo.TopFlangePlateWidth,
                this.m_membersInfo.SkewAngle,
                ScaleX);
        }

        /// <summary>
        /// Draws the bolts of the side of the connector connected to beam - case bcw.
        /// </summary>
        /// <param name="baseX">BaseX</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="isTopPlate">Indicates if top plate.</param>
        private void DrawTopOrBottomViewBoltsBCW(double baseX, double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            if (this.m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
            {
                return;
            }

            this.m_dxf.PushMatrix();
            // Shifts the bolt group along the plate by baseX and across by baseX·tan(skew), so the
            // bolts follow the skewed edge of the web-side plate. The bottom plate uses the
            // opposite sign because its view is mirrored. Example: baseX 4, skew 30° gives a
            // sideways shift of about 2.31.
            this.m_dxf.Translate(baseX, baseX * (isTopPlate ? 1 : -1) * this.m_membersInfo.SinSkew / this.m_membersInfo.CosSkew);
            this.DrawTopOrBottomViewBolts(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics of flange plate for case bcw.
        /// </summary>
        private void DrawTopViewFlangePlateIBCW()
        {
            this.m_dxf.PushMatrix();

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawTopPlateForBolted(this.m_membersInfo.SlopeAngle);
            }
            else
            {
                this.DrawTopPlateForWelded(this.m_membersInfo.SlopeAngle);
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics for top dimension of case BCW.
        /// </summary>
        private void DrawTopViewConnectorBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawTopViewFlangePlateIBCW();
                this.DrawTopOrBottomViewBoltsBCW(this.GetBaseXTop(), this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
            }
        }

        /// <summary>
        /// Draws the top dimension width for connection bolts.
        /// </summary>
        private void DrawTopDimensionWidthForBolted()
        {
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(67), this.GetBaseXTop() + this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth / 2);
            oDim.DrawInY(-this.m_plateInfo.TopFlangePlateWidth, 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draws the top dimension width for connection welds.
        /// </summary>
        private void DrawTopDimensionWidthForWelded()
        {
            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(195),
                this.m_location,
                516,
                new XYZ(this.GetBaseXTop() + this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth / 2),
                new XYZ(0, -this.m_plateInfo.TopFlangePlateWidth),
                -5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draws the top dimension for width.
        /// </summary>
        private void DrawTopDimensionWidth()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawTopDimensionWidthForBolted();
            }
            else
            {
                this.DrawTopDimensionWidthForWelded();
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top dimension for length of case bolted.
        /// </summary>
        private void DrawTopDimensionLengthForBolted()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(65), this.GetBaseXTop() + this.m_plateInfo.TopFlangePlateLength, -this.GetBaseY() / 2);
            oDim.DrawInX(-this.m_plateInfo.TopFlangePlateLength, 5 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top dimension for length for welded.
        /// </summary>
        private void DrawTopDimensionLenghtForWelded()
        {
            this.m_dxf.PushMatrix();

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(196),
                this.m_location,
                515,
                new XYZ(this.GetBaseXTop(), -this.GetBaseY() / 2),
                new XYZ(this.m_plateInfo.TopFlangePlateLength, 0),
                5 * GlobalUnitSystem.Length.In);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top dimension for length.
        /// </summary>
        private void DrawTopDimensionLength()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawTopDimensionLengthForBolted();
            }
            else
            {
                this.DrawTopDimensionLenghtForWelded();
            }
        }

        /// <summary>
        /// Draws the top dimension for base y side.
        /// </summary>
        private void DrawTopDimensionBaseYSide()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(66), this.GetBaseXTop() + this.m_plateInfo.TopFlangePlateLength, -this.GetBaseY() / 2);
            oDim.DrawInY((this.GetBaseY() / 2) - (this.m_plateInfo.TopFlangePlateWidth / 2), -7 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top dimension base X.
        /// </summary>
        private void DrawTopDimensionBaseX()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(64), 0, -((this.GetBaseY() / 2) + this.m_membersInfo.BeamSection.tfTop));
            oDim.Style = EDimStyles.TextNormal;
            oDim.DrawInX(this.GetBaseXTop(), -3 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics for connector dimensions.
        /// </summary>
        private void DrawTopViewConnectorDimensionBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                // Base and length dimensions are drawn only for a square beam, because they are
                // axis-aligned and would not match a slanted plate. The width dimension is
                // rotated, so it is always drawn.
                if (!this.ExistSlantedBeam())
                {
                    this.DrawTopDimensionBaseX();
                    this.DrawTopDimensionBaseYSide();
                    this.DrawTopDimensionLength();
                }

                this.DrawTopDimensionWidth();
            }
        }

        /// <summary>
        /// Gets the offset BG top flange plate length.
        /// </summary>
        /// <returns>Offset to be translated</returns>
        private double GetOffsetBGTopFlangePlateLength()
        {
            // The BG plate starts at the girder web centre line, half a web thickness behind the
            // support face.
            return -this.m_membersInfo.SupportSection.tw / 2;
        }

        /// <summary>
        /// Draws the top view bolt rectangular of the side of connection to beam
        /// of type BG.
        /// </summary>
        private void DrawTopViewBoltsBG()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.m_dxf.PushMatrix();
                this.m_dxf.Translate(this.GetOffsetBGTopFlangePlateLength(), 0);
                this.DrawTopOrBottomViewBolts(this.GetGraphicalTopFlangePlateLength(), this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
                this.m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the top view flange plate for case BG.
        /// </summary>
        private void DrawTopViewFlangePlateIBG()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(-this.m_membersInfo.SupportSection.tw / 2, 0);
            this.m_dxf.cdxfSlantedBox(this.GetGraphicalTopFlangePlateLength() * this.m_membersInfo.CosSlope, this.m_plateInfo.TopFlangePlateWidth, this.m_membersInfo.SkewAngle, 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics for connector of case BG.
        /// </summary>
        private void DrawTopViewConnectorBG()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                this.DrawTopViewFlangePlateIBG();
                this.DrawTopViewBoltsBG();
            }
        }

        /// <summary>
        /// Draws the top weld beam side for case BG.
        /// </summary>
        private void DrawTopWeldedSide()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(-this.m_membersInfo.SupportSection.tw / 2, 0);
            this.DrawWeldBeamSideForDetailingTop();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf variables info for top view beam side for bolted dimension.
        /// </summary>
        private void DrawDxfDetailingBeamSideInfoTopView()
        {
            this.m_dxf.PushAttrib();
            this.m_dxf.ConnectorDimension();
            this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);

            this.m_dxfBoltedInfo.OnDxfVariablesInfo = this.PonDxfVariablesForInfoBoltBeamTop;
            this.m_dxfBoltedInfo.Draw(
                24,
                this.GetBoltedBeamInfoStartP(this.GetGraphicalTopFlangePlateLength(), this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true),
                2 * GlobalUnitSystem.Length.In,
                -5 * GlobalUnitSystem.Length.In,
                this.m_boltInfo.FlangePlateBeamNrow * this.m_boltInfo.FlangePlateBeamNcol);

            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the top view informationa for case BG.
        /// </summary>
        private void DrawTopBoltedSide()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.GetOffsetBGTopFlangePlateLength(), 0);
            this.DrawDxfDetailingBeamSideTopBottomView(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
            this.DrawDxfDetailingBeamSideInfoTopView();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dimensions that involve the bolted side or the side connected to beam.
        /// </summary>
        private void DrawDxfTopDimensionInfo()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawTopBoltedSide();
            }
            else
            {
                this.DrawTopWeldedSide();
            }
        }

        /// <summary>
        /// Draws the dxf top dimension: connector length.
        /// </summary>
        private void DrawDxfTopDimensionConnectorLength()
        {
            this.m_dxf.PushMatrix();

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(74), this.GetGraphicalTopFlangePlateLength(), -this.m_plateInfo.TopFlangePlateWidth / 2);
            // The length runs from the plate end back to the girder flange tip, so the portion
            // over the flange is excluded.
            oDim.DrawInX(
                -(this.GetGraphicalTopFlangePlateLength() - (this.m_membersInfo.SupportSection.bfTop / 2)),
                5 * GlobalUnitSystem.Length.In,
                this.OnDxfVariable,
                this.m_location,
                515);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf top dimension: connector width.
        /// </summary>
        private void DrawDxfTopDimensionConnectorWidth()
        {
            this.m_dxf.PushMatrix();

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(75), 0, this.m_plateInfo.TopFlangePlateWidth / 2);
            oDim.DrawInY(-this.m_plateInfo.TopFlangePlateWidth, -((this.m_membersInfo.SupportSection.bfTop / 2) + (3 * GlobalUnitSystem.Length.In)), this.OnDxfVariable, this.m_location, 516);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf top dimension for case BG.
        /// </summary>
        private void DrawDxfTopDimensionBG()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                // Bolted BG plates skip these size dimensions.
                return;
            }

            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(-this.m_membersInfo.SupportSection.tw / 2, 0);
            this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);

            this.DrawDxfTopDimensionConnectorLength();
            this.DrawDxfTopDimensionConnectorWidth();

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics - dimensions for case BG.
        /// </summary>
        private void DrawTopViewConnectorDimensionBG()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                this.DrawDxfTopDimensionBG();
                this.DrawDxfTopDimensionInfo();
            }
        }

        /// <summary>
        /// Draws the top view bolts that are connected to beam in case HSS.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="isTopView">Indicates if top view.</param>
        private void DrawTopOrBottomViewBoltsHSS(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopView)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraWidth, 0);
            this.DrawTopOrBottomViewBolts(plateLength, plateWidth, plateLeV, plateLeH, isTopView);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the flange plate with shape C (top or bottom) for case HSS.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        private void DrawTopViewFlangePlateHSS(double plateLength, double plateWidth)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.dxfFlangePlateHSS(
                this.m_plateInfo.FlangePlateExtraLength,
                this.m_plateInfo.FlangePlateExtraWidth,
                plateLength,
                this.GetBaseYHSS(),
                this.m_plateInfo.FlangePlateExtraWidth,
                plateWidth);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view graphics for case HSS.
        /// </summary>
        private void DrawTopViewConnectorHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawTopViewFlangePlateHSS(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth);
                this.DrawTopOrBottomViewBoltsHSS(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
            }
        }

        /// <summary>
        /// Draws the top / bottom width dimension that is not drawn from connector center in case hss.
        /// It corresponds to optional dimension.
        /// </summary>
        /// <param name="plateLength">PlateLength.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="isTopPlate">Indicates if the plate is top.</param>
        private void DrawTopBottomViewWidthDimensionHSS(double plateLength, double plateWidth, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraWidth + plateLength, plateWidth / 2);
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(58), 0, 0, EDimStyles.TextNormal);

            int varNamePlate = isTopPlate ? 516 : 545;

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                oDim.DrawInY(-plateWidth, 7 * GlobalUnitSystem.Length.In);
            }
            else
            {
                oDim.DrawInY(-plateWidth, 7 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, varNamePlate);
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top / bottom width dimension from connector center - left side in case hss.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="isTopPlate">Indicates if is top plate.</param>
        private void DrawTopBottomWidthDimensionSideHSS(double plateLength, double plateWidth, bool isTopPlate)
        {
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(59), this.m_plateInfo.FlangePlateExtraWidth + plateLength, plateWidth / 2, EDimStyles.TextNormal);
            oDim.DrawInY(this.m_plateInfo.FlangePlateExtraWidth + (this.GetBaseYHSS() / 2) - (plateWidth / 2), -5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draws the top/bottom length dimension form connector center - top size in case hss.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="isTopPlate">Indicates if top plate.</param>
        private void DrawTopBottomViewLengthDimensionHSS(double plateLength, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraWidth, (this.GetBaseYHSS() / 2) + this.m_plateInfo.FlangePlateExtraWidth);
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(57), 0, 0);

            int varNamePlate = isTopPlate ? 515 : 544;
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                oDim.DrawInX(plateLength, 5 * GlobalUnitSystem.Length.In);
            }
            else
            {
                oDim.DrawInX(plateLength, 5 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, varNamePlate);
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf top dimension for case HSS.
        /// </summary>
        private void DrawDxfTopDimensionHSS()
        {
            this.DrawTopBottomViewLengthDimensionHSS(this.m_plateInfo.TopFlangePlateLength, true);
            this.DrawTopBottomViewWidthDimensionHSS(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, true);
            this.DrawTopBottomWidthDimensionSideHSS(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, true);

            this.m_dxf.PushMatrix();
            // The vertical flip mirrors the side dimension to the opposite tube face.
            this.m_dxf.FlipVertical();
            this.DrawTopBottomWidthDimensionSideHSS(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, true);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top view dimension for connector in case HSS.
        /// </summary>
        private void DrawTopViewConnectorDimensionHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfTopDimensionHSS();
            }
        }

        /// <summary>
        /// Draws the lateral view bolts that are on beam side.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="boltLength">Bolt length.</param>
        /// <param name="invert">Indicates if lateral plate (top or bottom).</param>
        private void DrawLateralViewBolts(double plateThickness, double plateLength, double plateLeV, double boltLength, bool invert)
        {
            if (this.m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
            {
                return;
            }

            this.m_dxf.PushMatrix();
            // Places the bolt group on the outer face of the beam flange. The distance to the
            // flange is half the depth divided by cos(slope), plus half the plate thickness, also
            // scaled by 1/cos(slope). Example: depth 20, plate thickness 1, slope 0 gives 10.5.
            this.m_dxf.Translate(0, (invert ? -1 : 1) * (this.GetLateralDistanceToBeamEdge() + (plateThickness / 2 / this.m_membersInfo.CosSlope)));
            this.m_dxf.Rotate(this.m_membersInfo.SlopeAngle);
            this.m_dxf.Translate(plateLength, plateThickness / 2);
            // The bolts are centred on their length along the plate thickness. For the inverted
            // (bottom) plate the group is also shifted down by a full thickness, so the bolts pass
            // through the bottom plate and not the top one.
            this.m_dxf.Translate(-(this.GetSPitchSpaV() + plateLeV), invert ? -plateThickness + (boltLength / 2) : -boltLength / 2);
            // Rotating by -90 makes the bolt shanks vertical in the side view. The horizontal flip
            // that follows applies only to the top plate, so heads and nuts face outward on both
            // plates.
            this.m_dxf.Rotate(-90);
            if (!invert)
            {
                this.m_dxf.FlipHorizontal();
            }

            this.m_dxfBolted.dxfRectangularBolts(this.m_boltInfo.FlangePlateBeamNrow, this.m_boltInfo.FlangePlateBeamSpaV, this.m_boltInfo.Diameter, boltLength);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gets the lateral distance to beam edge.
        /// </summary>
        /// <returns>Distance to beam edge.</returns>
        private double GetLateralDistanceToBeamEdge()
        {
            return (this.m_membersInfo.BeamSection.Depth / 2) / this.m_membersInfo.CosSlope;
        }

        /// <summary>
        /// Draws the top or bottom flange plate for case bcf.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="isTopPlate">Indicates if plate is top or bottom.</param>
        private void DrawLateralViewTopBottomFlangePlateBCF(double plateThickness, double plateLength, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            // Moves the plate so its centre lies on the outer face of the beam flange plus half
            // the plate thickness. Both distances are divided by cos(slope) so the plate stays in
            // contact on a sloped beam.
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * (this.GetLateralDistanceToBeamEdge() + (plateThickness / 2 / this.m_membersInfo.CosSlope)));
            this.m_dxf.cdxfSlantedBox(plateLength, plateThickness, this.m_membersInfo.SlopeAngle, 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view graphics for case BCF.
        /// </summary>
        private void DrawLateralViewConnectorBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawLateralViewTopBottomFlangePlateBCF(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateLength, true);
                this.DrawLateralViewTopBottomFlangePlateBCF(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateLength, false);
                this.DrawLateralViewBolts(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateLength, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBoltLength, false);
                this.DrawLateralViewBolts(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateLength, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBoltLength, true);
            }
        }

        /// <summary>
        /// Draws the lateral view thicknes flange plate top or bottom.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="iD">iD</param>
        /// <param name="varName">var name</param>
        private void DrawLateralViewTopBottomFlangePlateThicknessDimension(double plateLength, double plateThickness, int iD, int varName)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.dxfConnectionDim(this.OnDxfVariable, iD, this.m_location, varName, new XYZ(plateLength, -plateThickness / 2), new XYZ(0, plateThickness), 3 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view top or bottom bolt to beam edge dimension.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateDistToBeamEdge">Plate distance to beam edge.</param>
        /// <param name="iD">iD</param>
        /// <param name="varName">var name</param>
        /// <param name="isTopPlate">Indicates if the plate is top or bottom.</param>
        private void DrawLateralViewTopBottomBoltToBeamEdgeDimension(double plateThickness, double plateDistToBeamEdge, int iD, int varName, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            // The dimension sits on the plate face nearer the beam and starts at the beam setback.
            this.m_dxf.dxfConnectionDim(this.OnDxfVariable, iD, this.m_location, varName, new XYZ(this.m_membersInfo.Setback, (isTopPlate ? -1 : 1) * plateThickness / 2), new XYZ(plateDistToBeamEdge, 0), (isTopPlate ? -1 : 1) * 3 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gets the weld setback internationale label.
        /// </summary>
        /// <returns>label.</returns>
        private string GetWeldSetbackLabel()
        {
            return LanguageDXF.WeldSetbackLabel;
        }

        /// <summary>
        /// In case ifillet arrange does not affect laterally the connection.
        /// </summary>
        private void DrawLateralDimensionTopSetbackForWelded()
        {
            // With the lateral fillet arrangement the top setback does not appear in the side
            // view, so no setback dimension is drawn.
            if (this.m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                return;
            }

            // A zero setback gives no dimension.
            if (Math.Abs(this.m_weldInfo.TopFlangePlateBeamWeldSetback) < MathEx.ZERO)
            {
                return;
            }

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(55), this.m_weldInfo.TopFlangePlateBeamWeldSetback, this.m_plateInfo.TopFlangePlateThickness / 2);
            oDim.PreText = this.GetWeldSetbackLabel() + "=";
            oDim.DrawInX(-this.m_weldInfo.TopFlangePlateBeamWeldSetback, -5 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 513);
        }

        /// <summary>
        /// Draws the lateral dimension bottom setback for case welded.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWelded()
        {
            // A zero setback gives no dimension.
            if (Math.Abs(this.m_weldInfo.BottomFlangePlateBeamWeldSetback) < MathEx.ZERO)
            {
                return;
            }

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(56), this.m_weldInfo.BottomFlangePlateBeamWeldSetback, -(this.m_plateInfo.BottomFlangePlateThickness / 2));
            oDim.PreText = this.GetWeldSetbackLabel() + "=";
            oDim.DrawInX(-this.m_weldInfo.BottomFlangePlateBeamWeldSetback, 5 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 542);
        }

        /// <summary>
        /// Gets the dxf variables to show thickness of top plate when top, false to bottom.
        /// </summary>
        /// <param name="isTopPlate">Indicates if top.</param>
        /// <returns>DXF variables</returns>
        private int GetLateralViewThicknessDxfVariables(bool isTopPlate)
        {
            return isTopPlate ? 517 : 546;
        }

        /// <summary>
        /// Gets the id reference for the the thickness of top plate or bottom.
        /// </summary>
        /// <param name="isTopPlate">Indicates if top.</param>
        /// <returns>Identifier</returns>
        private int GetLateralViewDxfThicknessIDVariables(bool isTopPlate)
        {
            return isTopPlate ? this.GetCompleteCommandID(179) : this.GetCompleteCommandID(180);
        }

        /// <summary>
        /// Gets the dxf variables to distance from beam edge to plate.
        /// </summary>
        /// <param name="isTopPlate">Indicates if top.</param>
        /// <returns>DXF variables</returns>
        private int GetLateralViewDistBeamToEdgeDxfVariables(bool isTopPlate)
        {
            return isTopPlate ? 518 : 547;
        }

        /// <summary>
        /// Gets the id reference for the distance from beam edge to plate.
        /// </summary>
        /// <param name="isTopPlate">Indicates if top.</param>
        /// <returns>Identifiers</returns>
        private int GetLateralViewDxfDistBeamToEdgeIDVariables(bool isTopPlate)
        {
            return isTopPlate ? this.GetCompleteCommandID(181) : this.GetCompleteCommandID(182);
        }

        /// <summary>
        /// Draws the lateral view bcf dimensions for top or bottom plate.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="distToBeamEdge">Distance to beam edge.</param>
        /// <param name="isTopPlate">Indicates if top plate.</param>
        private void DrawLateralViewTopBottomPlateBCFDimensions(double plateLength, double plateThickness, double distToBeamEdge, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * (this.GetLateralDistanceToBeamEdge() + (plateThickness / 2 / this.m_membersInfo.CosSlope)));
            this.m_dxf.Rotate(this.m_membersInfo.SlopeAngle);

            this.DrawLateralViewTopBottomFlangePlateThicknessDimension(
                plateLength,
                plateThickness,
                this.GetLateralViewDxfThicknessIDVariables(isTopPlate),
                this.GetLateralViewThicknessDxfVariables(isTopPlate));

            // With reduced dimensions, only the thickness is labelled. Edge-distance and setback
            // dimensions are left out because an opening affects them.
            if (!this.m_considerReducedDimensions)
            {
                if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    this.DrawLateralViewTopBottomBoltToBeamEdgeDimension(
                        plateThickness,
                        distToBeamEdge,
                        this.GetLateralViewDxfDistBeamToEdgeIDVariables(isTopPlate),
                        this.GetLateralViewDistBeamToEdgeDxfVariables(isTopPlate),
                        isTopPlate);
                }
                else
                {
                    if (isTopPlate)
                    {
                        this.DrawLateralDimensionTopSetbackForWelded();
                    }
                    else
                    {
                        this.DrawLateralDimensionBottomSetbackForWelded();
                    }
                }
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view IBCF dimensions - top and bottom.
        /// </summary>
        private void DrawLateralViewIBCFDimensions()
        {
            this.DrawLateralViewTopBottomPlateBCFDimensions(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateThickness, this.m_boltInfo.TopFlangePlateDistToBeamEdge, true);
            this.DrawLateralViewTopBottomPlateBCFDimensions(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateThickness, this.m_boltInfo.BottomFlangePlateDistToBeamEdge, false);
        }

        /// <summary>
        /// Draws the lateral view connector dimension for case BCF.
        /// </summary>
        private void DrawLateralViewConnectorDimensionBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawLateralViewIBCFDimensions();
            }
        }

        /// <summary>
        /// Draws the lateral view bolts for case BCW.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="boltLength">Bolt length.</param>
        /// <param name="invert">Indicates if top flange plate or bottom.</param>
        private void DrawLateralViewBoltsBCW(double plateThickness, double plateLength, double plateLeV, double boltLength, bool invert)
        {
            this.m_dxf.PushMatrix();
            // Lateral counterpart of the skew offset: moves by baseX along X and baseX·tan(slope)
            // along Y, so the bolts sit on the sloped plate beyond the flange overhang.
            this.m_dxf.Translate(this.GetBaseXTop(), this.GetBaseXTop() * this.m_membersInfo.SinSlope / this.m_membersInfo.CosSlope);
            this.DrawLateralViewBolts(plateThickness, plateLength, plateLeV, boltLength, invert);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral flange plate top or bottom.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="baseX">Base x.</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="weldSetback">Weld setback.</param>
        /// <param name="isTopPlate">Indicates if top of bottom plate.</param>
        private void DrawLateralViewTopBottomFlangePlateBCW(double plateThickness, double baseX, double plateLength, double weldSetback, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * (this.GetLateralDistanceToBeamEdge() + (plateThickness / 2 / this.m_membersInfo.CosSlope)));

            // Draws three nested boxes from the same origin. The first is the flange overhang, the
            // second the overhang plus the plate length, and for welded full-arrangement plates a
            // third ends at the weld setback. Their ends become the visible dividing lines.
            this.m_dxf.cdxfSlantedBox(baseX / this.m_membersInfo.CosSlope, plateThickness, this.m_membersInfo.SlopeAngle, 0, false);
            this.m_dxf.cdxfSlantedBox((baseX / this.m_membersInfo.CosSlope) + plateLength, plateThickness, this.m_membersInfo.SlopeAngle, 0, false);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                if (this.m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
                {
                    this.m_dxf.cdxfSlantedBox((baseX / this.m_membersInfo.CosSlope) + weldSetback, plateThickness, this.m_membersInfo.SlopeAngle, 0, false);
                }
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view connector case bcw.
        /// </summary>
        private void DrawLateralViewConnectorBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawLateralViewTopBottomFlangePlateBCW(this.m_plateInfo.TopFlangePlateThickness, this.GetBaseXTop(), this.m_plateInfo.TopFlangePlateLength, this.m_weldInfo.TopFlangePlateBeamWeldSetback, true);
                this.DrawLateralViewTopBottomFlangePlateBCW(this.m_plateInfo.BottomFlangePlateThickness, this.GetBaseXBottom(), this.m_plateInfo.BottomFlangePlateLength, this.m_weldInfo.BottomFlangePlateBeamWeldSetback, false);
                this.DrawLateralViewBoltsBCW(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateLength, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBoltLength, false);
                this.DrawLateralViewBoltsBCW(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateLength, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBoltLength, true);
            }
        }

        /// <summary>
        /// Draws the lateral dimension length for top or bottom plate - slanted.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="iD">iD</param>
        /// <param name="varName">var name</param>
        /// <param name="size">Size in global unit</param>
        /// <param name="isTopPlate">Indicates if top.</param>
        private void DrawLateralDimensionLengthForTopBottom(double plateLength, double plateThickness, int iD, int varName, double size, bool isTopPlate)
        {
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, iD, 0, (isTopPlate ? 1 : -1) * plateThickness / 2);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                oDim.DrawInX(plateLength, (isTopPlate ? 1 : -1) * size);
            }
            else
            {
                oDim.DrawInX(plateLength, (isTopPlate ? 1 : -1) * size, this.OnDxfVariable, this.m_location, varName);
            }
        }

        /// <summary>
        /// Draws the lateral view length dimension for slanted connection.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="iD">iD</param>
        /// <param name="varName">var name</param>
        /// <param name="size">Size in global unit</param>
        /// <param name="isTopPlate">Indicates if top.</param>
        private void DrawLateralViewLengthDimensionForSlanted(double plateLength, double plateThickness, int iD, int varName, double size, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * (this.GetLateralDistanceToBeamEdge() + (plateThickness / 2 / this.m_membersInfo.CosSlope)));
            this.m_dxf.Rotate(this.m_membersInfo.SlopeAngle);

            this.DrawLateralDimensionLengthForTopBottom(plateLength, plateThickness, iD, varName, size, isTopPlate);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view IBCW dimension for top or bottom plate.
        /// </summary>
        /// <param name="baseX">Base X</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="iD">iD</param>
        /// <param name="varName">var name</param>
        /// <param name="size">Size in global unit</param>
        /// <param name="isTopPlate">Indicates if top.</param>
        private void DrawLateralViewIBCWDimension(double baseX, double plateLength, double plateThickness, int iD, int varName, double size, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            // Moves the dimension origin to the plate start beside the column web and lifts it by
            // baseX·tan(slope). Slanted dimensions are then measured from the same point the plate
            // is drawn from.
            this.m_dxf.Translate(baseX, baseX * this.m_membersInfo.SinSlope / this.m_membersInfo.CosSlope);

            this.DrawLateralViewIBCFDimensions();

            if (this.ExistSlantedBeam())
            {
                this.DrawLateralViewLengthDimensionForSlanted(plateLength, plateThickness, iD, varName, size, isTopPlate);
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view dimensions for case BCW.
        /// </summary>
        private void DrawLateralViewConnectorDimensionBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawLateralViewIBCWDimension(
                    this.GetBaseXTop(),
                    this.m_plateInfo.TopFlangePlateLength,
                    this.m_plateInfo.TopFlangePlateThickness,
                    this.GetCompleteCommandID(72),
                    515,
                    5 * GlobalUnitSystem.Length.In,
                    true);

                this.DrawLateralViewIBCWDimension(
                    this.GetBaseXBottom(),
                    this.m_plateInfo.BottomFlangePlateLength,
                    this.m_plateInfo.BottomFlangePlateThickness,
                    this.GetCompleteCommandID(73),
                    544,
                    7 * GlobalUnitSystem.Length.In,
                    false);
            }
        }

        /// <summary>
        /// Gets the plate length affected by beam setback and offset if for case BG.
        /// </summary>
        /// <returns>Plate length with edit values</returns>
        private double GetGraphicalTopFlangePlateLength()
        {
            // The BG plate is drawn from the girder web centre, hence the added tw/2. Bolted
            // plates also span the top cope; welded plates span half the girder flange instead.
            double plateLength = this.m_plateInfo.TopFlangePlateLength + (this.m_membersInfo.SupportSection.tw / 2);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                plateLength += this.m_membersInfo.CopeData.TopCopeLength;
            }
            else
            {
                plateLength += (this.m_membersInfo.SupportSection.bfTop / 2);
            }

            return plateLength;
        }

        /// <summary>
        /// Draws the lateral view bolts for case BG.
        /// </summary>
        private void DrawLateralViewBoltsBG()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.GetOffsetBGTopFlangePlateLength(), this.m_membersInfo.VerticalEccentricity);
            this.DrawLateralViewBolts(this.m_plateInfo.TopFlangePlateThickness, this.GetGraphicalTopFlangePlateLength(), this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBoltLength, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view flange plate bottom for case BG.
        /// </summary>
        private void DrawLateralViewFlangePlateBottomBG()
        {
            this.m_dxf.PushMatrix();
            // The BG bottom is drawn as a nominal bar 0.5 in thick, centred half a bar below the
            // beam depth.
            this.m_dxf.Translate(this.GetBarThickness(), -(this.m_membersInfo.BeamSection.Depth + this.GetBarThickness()) / 2 + this.m_membersInfo.VerticalEccentricity);
            this.m_dxf.cdxfGeneralPlate(this.GetBarThickness() * 2, this.GetBarThickness(), 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view flange plate top for case BG.
        /// </summary>
        private void DrawLateralViewFlangePlateTopBG()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(-this.m_membersInfo.SupportSection.tw / 2, this.GetLateralDistanceToBeamEdge() + (this.m_plateInfo.TopFlangePlateThickness / 2) + this.m_membersInfo.VerticalEccentricity);
            this.m_dxf.Translate(this.GetGraphicalTopFlangePlateLength() / 2, 0);
            this.m_dxf.cdxfGeneralPlate(this.GetGraphicalTopFlangePlateLength(), this.m_plateInfo.TopFlangePlateThickness, 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view connector for case BG.
        /// </summary>
        private void DrawLateralViewConnectorBG()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                this.DrawLateralViewFlangePlateTopBG();
                this.DrawLateralViewFlangePlateBottomBG();
                this.DrawLateralViewBoltsBG();
            }
        }

        /// <summary>
        /// Draws the dxf lateral dimension top bolts to beam base.
        /// It refers to from beam base to beam edge bottom flange.
        /// </summary>
        private void DrawDxfLateralDimensionTopBoltToBeamEdge()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, this.m_membersInfo.VerticalEccentricity);
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(76), this.m_membersInfo.Setback + this.m_membersInfo.CopeData.TopCopeLength + this.m_plateInfo.TopFlangePlateDistToBeamEdge, this.GetLateralDistanceToBeamEdge() - this.m_membersInfo.BeamSection.tfTop);
            oDim.DrawInX(-this.m_plateInfo.TopFlangePlateDistToBeamEdge, 5 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 518);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf lateral dimension top thickness between beam edge bottom flange
        /// to bottom of flange plate top.
        /// </summary>
        private void DrawDxfLateralDimensionTopThickness()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, this.m_membersInfo.VerticalEccentricity);
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(77), (-this.m_membersInfo.SupportSection.tfTop / 2) + this.GetGraphicalTopFlangePlateLength(), this.GetLateralDistanceToBeamEdge() + this.m_plateInfo.TopFlangePlateThickness);
            oDim.DrawInY(-this.m_plateInfo.TopFlangePlateThickness, 5 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 517);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf dimensions for case BG.
        /// </summary>
        private void DrawDxfLateralDimensionBG()
        {
            this.DrawDxfLateralDimensionTopBoltToBeamEdge();
            this.DrawDxfLateralDimensionTopThickness();
        }

        /// <summary>
        /// Draws the lateral view dimensions for case BG.
        /// </summary>
        private void DrawLateralViewConnectorDimensionBG()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                this.DrawDxfLateralDimensionBG();
            }
        }

        /// <summary>
        /// Gets the lateral plate top length.
        /// </summary>
        /// <returns>Length</returns>
        private double GetLateralPlateTopLength()
        {
            // The full side-view plate length: the portion inside the tube wall plus the side wrap
            // plus the beam-side length.
            return this.m_plateInfo.FlangePlateExtraLength + this.m_plateInfo.FlangePlateExtraWidth + this.m_plateInfo.TopFlangePlateLength;
        }

        /// <summary>
        /// Gets the lateral plate bottom length.
        /// </summary>
        /// <returns>Length</returns>
        private double GetLateralPlateBottomLength()
        {
            return this.m_plateInfo.FlangePlateExtraLength + this.m_plateInfo.FlangePlateExtraWidth + this.m_plateInfo.BottomFlangePlateLength;
        }

        /// <summary>
        /// Draws the lateral view bolts for case HSS.
        /// </summary>
        private void DrawLateralViewBoltsHSS()
        {
            this.m_dxf.PushMatrix();

            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraWidth, 0);
            this.DrawLateralViewBolts(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateLength, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBoltLength, false);
            this.DrawLateralViewBolts(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateLength, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBoltLength, true);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top or bottom flange plate for case HSS.
        /// </summary>
        /// <param name="lateralPlateLength">Length of the lateral plate for top or bottom</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="isTopPlate">Indicates if the plate is top.</param>
        private void DrawLateralViewTopBottomFlangePlateHSS(double lateralPlateLength, double plateThickness, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            // cdxfGeneralPlate is drawn about its centre. Shifting by half the length less the
            // extra length makes the plate start at -ExtraLength, inside the tube face, and run
            // outward.
            this.m_dxf.Translate(lateralPlateLength / 2 - this.m_plateInfo.FlangePlateExtraLength, (isTopPlate ? 1 : -1) * ((this.m_membersInfo.BeamSection.Depth / 2) + (plateThickness / 2)));
            // The third argument marks where the extra portion around the tube ends. Extra length
            // plus extra width is the length of the C-shaped part that wraps the tube.
            this.m_dxf.cdxfGeneralPlate(lateralPlateLength, plateThickness, this.m_plateInfo.FlangePlateExtraLength + this.m_plateInfo.FlangePlateExtraWidth, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view graphics for case HSS.
        /// </summary>
        private void DrawLateralViewConnectorHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawLateralViewTopBottomFlangePlateHSS(this.GetLateralPlateTopLength(), this.m_plateInfo.TopFlangePlateThickness, true);
                this.DrawLateralViewTopBottomFlangePlateHSS(this.GetLateralPlateBottomLength(), this.m_plateInfo.BottomFlangePlateThickness, false);
                this.DrawLateralViewBoltsHSS();
            }
        }

        /// <summary>
        /// In case of weld arrange type full or laterl, the bottom or top weld setbacks
        /// which affect the distance are optionally drawn in dxf.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWeldedHSS()
        {
            // A zero setback gives no dimension.
            if (Math.Abs(this.m_weldInfo.BottomFlangePlateBeamWeldSetback) < MathEx.ZERO)
            {
                return;
            }

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(63), this.m_weldInfo.BottomFlangePlateBeamWeldSetback, -(this.m_membersInfo.BeamSection.Depth / 2) - this.m_plateInfo.BottomFlangePlateThickness);
            oDim.PosText = this.GetWeldSetbackLabel();
            oDim.DrawInX(-this.m_weldInfo.BottomFlangePlateBeamWeldSetback, 3 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 542);
        }

        /// <summary>
        /// Draws the lateral dimensions of top or bottom plate - to beam edge for bolted type.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateDistToBeamEdge">Plate distance to beam edge.</param>
        /// <param name="isTopPlate">Indicates if is top plate.</param>
        private void DrawLateralDimensionTopBottomBoltToBeamEdgeHSS(double plateThickness, double plateDistToBeamEdge, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();

            int varNamePlate = isTopPlate ? 518 : 547;
            int iD = isTopPlate ? this.GetCompleteCommandID(190) : this.GetCompleteCommandID(192);

            this.m_dxf.dxfConnectionDim(this.OnDxfVariable, iD, this.m_location, varNamePlate, new XYZ(this.m_membersInfo.Setback, (isTopPlate ? 1 : -1) * (this.m_membersInfo.BeamSection.Depth / 2 + plateThickness)), new XYZ(plateDistToBeamEdge, 0), (isTopPlate ? -1 : 1) * 3 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral dimensions of top or bottom plate - thickness.
        /// </summary>
        /// <param name="isTopPlate">Indicates if is top plate.</param>
        private void DrawLateralDimensionTopBottomThicknessHSS(bool isTopPlate)
        {
            this.m_dxf.PushMatrix();

            int varNamePlate = isTopPlate ? 517 : 546;
            int iD = isTopPlate ? this.GetCompleteCommandID(189) : this.GetCompleteCommandID(191);
            double plateThickness = isTopPlate ? this.m_plateInfo.TopFlangePlateThickness : this.m_plateInfo.BottomFlangePlateThickness;

            this.m_dxf.dxfConnectionDim(this.OnDxfVariable, iD, this.m_location, varNamePlate, new XYZ(-this.m_plateInfo.FlangePlateExtraLength, (isTopPlate ? 1 : -1) * this.m_membersInfo.BeamSection.Depth / 2), new XYZ(0, (isTopPlate ? 1 : -1) * plateThickness), (isTopPlate ? -1 : 1) * 3 * GlobalUnitSystem.Length.In);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral view bottom plate dimension for case HSS.
        /// </summary>
        private void DrawLateralViewBottomPlateDimensionHSS()
        {
            this.DrawLateralDimensionTopBottomThicknessHSS(false);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawLateralDimensionTopBottomBoltToBeamEdgeHSS(this.m_plateInfo.BottomFlangePlateThickness, this.m_boltInfo.BottomFlangePlateDistToBeamEdge, false);
            }
            else
            {
                this.DrawLateralDimensionBottomSetbackForWeldedHSS();
            }
        }

        /// <summary>
        /// Draws the lateral view top plate for case HSS.
        /// </summary>
        private void DrawLateralViewTopPlateDimensionHSS()
        {
            this.DrawLateralDimensionTopBottomThicknessHSS(true);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawLateralDimensionTopBottomBoltToBeamEdgeHSS(this.m_plateInfo.TopFlangePlateThickness, this.m_boltInfo.TopFlangePlateDistToBeamEdge, true);
            }
        }

        /// <summary>
        /// Draws the dxf dimensions for lateral view top or bottom- case HSS.
        /// </summary>
        private void DrawDxfLateralDimensionHSS()
        {
            this.DrawLateralViewTopPlateDimensionHSS();
            this.DrawLateralViewBottomPlateDimensionHSS();
        }

        /// <summary>
        /// Draws the lateral view dimensions - case HSS
        /// </summary>
        private void DrawLateralViewConnectorDimensionHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfLateralDimensionHSS();
            }
        }

        /// <summary>
        /// Draws the bottom view front graphics - HSS.
        /// </summary>
        private void DrawBottomViewConnectorHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawTopViewFlangePlateHSS(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth);
                this.DrawTopOrBottomViewBoltsHSS(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBeamLeH, false);
            }
        }

        /// <summary>
        /// Gets the mirrored base X bottom.
        /// </summary>
        /// <returns>X base bottom</returns>
        private double GetBaseXBottom()
        {
            return (this.m_membersInfo.SupportSection.bfBot - this.m_membersInfo.SupportSection.tw) / 2;
        }

        /// <summary>
        /// Draws the bottom plate for case bolted.
        /// </summary>
        /// <param name="ScaleX">Scale X.</param>
        private void DrawBottomPlateForBolted(double ScaleX)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.dxfFlangePlateBCW(
                this.GetBaseXBottom(),
                this.m_plateInfo.BottomFlangePlateLength,
                0,
                this.GetBaseY(),
                this.m_plateInfo.BottomFlangePlateWidth,
                -this.m_membersInfo.SkewAngle,
                ScaleX);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom plate for case welded.
        /// </summary>
        /// <param name="ScaleX">Scale X.</param>
        private void DrawBottomPlateForWelded(double ScaleX)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.dxfFlangePlateBCW(
                this.GetBaseXBottom(),
                this.m_weldInfo.BottomFlangePlateBeamWeldSetback,
                this.m_plateInfo.BottomFlangePlateLength - this.m_weldInfo.BottomFlangePlateBeamWeldSetback,
                this.GetBaseY(),
                this.m_plateInfo.BottomFlangePlateWidth,
                -this.m_membersInfo.SkewAngle,
                ScaleX);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the flange plate for case IBCW of right side in slanted mode.
        /// </summary>
        private void DrawBottomViewFlangePlateIBCW()
        {
            this.m_dxf.PushMatrix();
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawBottomPlateForBolted(this.m_membersInfo.SlopeAngle);
            }
            else
            {
                this.DrawBottomPlateForWelded(this.m_membersInfo.SlopeAngle);
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom view graphics for case BCW.
        /// </summary>
        private void DrawBottomViewConnectorBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawBottomViewFlangePlateIBCW();
                this.DrawTopOrBottomViewBoltsBCW(this.GetBaseXBottom(), this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBeamLeH, false);
            }
        }

        /// <summary>
        /// Draws the flange plate for type IBCF in case slanted.
        /// </summary>
        private void DrawBottomViewFlangePlateIBCF()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, this.m_membersInfo.HorizontalEccentricity);
            this.m_dxf.cdxfSlantedBox(this.m_plateInfo.BottomFlangePlateLength * this.m_membersInfo.CosSlope, this.m_plateInfo.BottomFlangePlateWidth, -this.m_membersInfo.SkewAngle, 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom view graphics for case BCF.
        /// </summary>
        private void DrawBottomViewConnectorBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawBottomViewFlangePlateIBCF();
                this.DrawTopOrBottomViewBolts(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBeamLeH, false);
            }
        }

        /// <summary>
        /// Gets the bottom dimension for weld start point.
        /// </summary>
        /// <returns>Start point.</returns>
        private XYZ GetBottomDimensionForWeldedStartPoint()
        {
            return new XYZ(
                this.m_plateInfo.FlangePlateExtraWidth + this.m_plateInfo.BottomFlangePlateLength,
                -((this.GetBaseYHSS() / 2) + this.m_plateInfo.FlangePlateExtraWidth + (5 * GlobalUnitSystem.Length.In)),
                0);
        }

        /// <summary>
        /// Gets the x-coordinate for common point of leader bottom view - common dimension.
        /// </summary>
        /// <returns>X-coordinate.</returns>
        private double GetBottomDimensionForWeldedCommonPointX()
        {
            // The leader is placed at whichever is larger, the beam setback or the bottom weld
            // setback, so it lands on welded material.
            return Math.Max(this.m_membersInfo.Setback, this.m_weldInfo.BottomFlangePlateBeamWeldSetback);
        }

        /// <summary>
        /// Draws the bottom dimension for weld - welded type - case HSS.
        /// </summary>
        private void DrawBottomDimensionForWeldedHSS()
        {
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();
            this.m_dxf.cdxfLeader(new XYZ[] { new XYZ(this.GetBottomDimensionForWeldedCommonPointX(), -(this.m_membersInfo.BeamSection.bfBot / 2)), this.GetBottomDimensionForWeldedStartPoint() });
            DrawCompoundDXF oCompoundDxf = new DrawCompoundDXF(this.m_dxf, this.OnDxfVariable);
            oCompoundDxf.dxfWeldFilletBasic(new XYZ[] { new XYZ(this.GetBottomDimensionForWeldedCommonPointX(), this.m_membersInfo.BeamSection.bfBot / 2), this.GetBottomDimensionForWeldedStartPoint() }, this.m_location, 543, 1);
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dxf bottom dimension for case HSS.
        /// </summary>
        private void DrawDxfBottomDimensionHSS()
        {
            this.DrawTopBottomViewLengthDimensionHSS(this.m_plateInfo.BottomFlangePlateLength, false);
            this.DrawTopBottomViewWidthDimensionHSS(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, false);
            this.DrawTopBottomWidthDimensionSideHSS(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, false);

            // The vertical flip mirrors the side dimension to the opposite tube face.
            this.m_dxf.PushMatrix();
            this.m_dxf.FlipVertical();
            this.DrawTopBottomWidthDimensionSideHSS(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, false);
            this.m_dxf.PopMatrix();

            if (this.m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
            {
                this.DrawBottomDimensionForWeldedHSS();
            }
        }

        /// <summary>
        /// Draws the bottom view dimension for case HSS.
        /// </summary>
        private void DrawBottomViewConnectorDimensionHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfBottomDimensionHSS();
            }
        }

        /// <summary>
        /// Draws bottom view - top dimension width - welded type.
        /// </summary>
        private void DrawBottomDimensionWidthForWelded()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(197),
                this.m_location,
                545,
                new XYZ(this.GetBaseXBottom() + this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth / 2),
                new XYZ(0, -this.m_plateInfo.BottomFlangePlateWidth),
                -5 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom view - top dimension width - bolted type.
        /// </summary>
        private void DrawBottomDimensionWidthForBolted()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(71), this.GetBaseXBottom() + this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth / 2);
            oDim.DrawInY(-this.m_plateInfo.BottomFlangePlateWidth, 5 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the width dimensions for bottom view.
        /// </summary>
        private void DrawBottomDimensionWidth()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawBottomDimensionWidthForBolted();
            }
            else
            {
                this.DrawBottomDimensionWidthForWelded();
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws bottom view - top dimension lenth - welded type.
        /// </summary>
        private void DrawBottomDimensionLenghtForWelded()
        {
            this.m_dxf.PushMatrix();

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(198),
                this.m_location,
                544,
                new XYZ(this.GetBaseXBottom(), -this.GetBaseY() / 2),
                new XYZ(this.m_plateInfo.BottomFlangePlateLength, 0),
                5 * GlobalUnitSystem.Length.In);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws bottom view - top dimension lenth - bolted type.
        /// </summary>
        private void DrawBottomDimensionLengthForBolted()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(69), this.GetBaseXBottom() + this.m_plateInfo.BottomFlangePlateLength, -this.GetBaseY() / 2);
            oDim.DrawInX(-this.m_plateInfo.BottomFlangePlateLength, 5 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the length dimensions for bottom view.
        /// </summary>
        private void DrawBottomDimensionLength()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawBottomDimensionLengthForBolted();
            }
            else
            {
                this.DrawBottomDimensionLenghtForWelded();
            }
        }

        /// <summary>
        /// Draws bottom view - top dimension for base Y.
        /// </summary>
        private void DrawBottomDimensionBaseYSide()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(70), this.GetBaseXBottom() + this.m_plateInfo.BottomFlangePlateLength, -this.GetBaseY() / 2);
            oDim.DrawInY((this.GetBaseY() / 2) - (this.m_plateInfo.BottomFlangePlateWidth / 2), -7 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws bottom view - top dimension for base X.
        /// </summary>
        private void DrawBottomDimensionBaseX()
        {
            this.m_dxf.PushMatrix();
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(68), 0, -((this.GetBaseY() / 2) + this.m_membersInfo.BeamSection.tfBot));
            oDim.Style = EDimStyles.TextNormal;
            oDim.DrawInX(this.GetBaseXBottom(), -3 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom view graphics - dimensions for case BCW.
        /// </summary>
        private void DrawBottomViewConnectorDimensionBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                // The same square-beam rule as in the top view.
                if (!this.ExistSlantedBeam())
                {
                    this.DrawBottomDimensionBaseX();
                    this.DrawBottomDimensionBaseYSide();
                    this.DrawBottomDimensionLength();
                }

                this.DrawBottomDimensionWidth();
            }
        }

        /// <summary>
        /// Gets the bottom dimension for beam side if welded.
        /// </summary>
        /// <returns>Bottom dimension.</returns>
        private XYZ GetBottomDimensionBeamSideWeldedCommonPoint()
        {
            return new XYZ(
                this.GetBottomDimensionBeamSideWeldedCommonPointX() + (3 * GlobalUnitSystem.Length.In),
                this.GetBottomDimensionBeamSideWeldedCommonPointY() + (3 * GlobalUnitSystem.Length.In),
                0);
        }

        /// <summary>
        /// Gets the x-coordinate of common bottom dimension point.
        /// </summary>
        /// <returns>Dimension coordinate</returns>
        private double GetBottomDimensionBeamSideWeldedCommonPointX()
        {
            // The weld leader attaches at 90% of the plate length, leaving room for the leader end
            // beyond the plate.
            return this.m_plateInfo.BottomFlangePlateLength - (0.1 * this.m_plateInfo.BottomFlangePlateLength);
        }

        /// <summary>
        /// Gets the y-coordinate of common bottom dimension point.
        /// </summary>
        /// <returns>Dimension coordinate</returns>
        private double GetBottomDimensionBeamSideWeldedCommonPointY()
        {
            return this.m_membersInfo.BeamSection.bfBot / 2;
        }

        /// <summary>
        /// Draws the bottom dimension beam side welded - leader bottom.
        /// </summary>
        private void DrawBottomDimensionBeamSideWeldedLeaderBottom()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.cdxfLeader(new XYZ[] { new XYZ(this.GetBottomDimensionBeamSideWeldedCommonPointX(), -this.GetBottomDimensionBeamSideWeldedCommonPointY()), this.GetBottomDimensionBeamSideWeldedCommonPoint() });
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom view graphics - dimension beam side - if welded.
        /// </summary>
        private void DrawBottomViewBeamSideWeldedDimension()
        {
            this.m_dxf.PushMatrix();
            this.SetWeldedProperties();
            this.m_dxf.Rotate(-this.m_membersInfo.SkewAngle);
            this.DrawBottomDimensionBeamSideWeldedLeaderBottom();
            DrawCompoundDXF oCompDxf = new DrawCompoundDXF(this.m_dxf, this.OnDxfVariable);
            oCompDxf.dxfWeldFilletBasic(new XYZ[] { new XYZ(this.GetBottomDimensionBeamSideWeldedCommonPointX(), this.GetBottomDimensionBeamSideWeldedCommonPointY()), this.GetBottomDimensionBeamSideWeldedCommonPoint() }, this.m_location, 543, 2);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gets the width dimensions for connector bottom start point.
        /// </summary>
        /// <returns>Start point</returns>
        private XYZ GetBottomDimensionWidthForConnectorBottomStartPoint()
        {
            return new XYZ(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth / 2);
        }

        /// <summary>
        /// Draws the dimensions width for bottom view.
        /// </summary>
        private void DrawBottomViewWidthForConnectorDimension()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Rotate(-this.m_membersInfo.SkewAngle);

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(186),
                this.m_location,
                545,
                this.GetBottomDimensionWidthForConnectorBottomStartPoint(),
                new XYZ(0, -this.m_plateInfo.BottomFlangePlateWidth),
                -5 * GlobalUnitSystem.Length.In);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gets the dimension length for connector bottom dim size.
        /// </summary>
        /// <returns>Dimension size</returns>
        private double GetBottomDimensionLengthForConnectorBottomDimSize()
        {
            double dimLength = 5 * GlobalUnitSystem.Length.In;

            if (Math.Abs(this.m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                dimLength = 7 * GlobalUnitSystem.Length.In;
            }

            return dimLength;
        }

        /// <summary>
        /// Gets the dimension length for connector bottom start point.
        /// </summary>
        /// <returns>Start point</returns>
        private XYZ GetBottomDimensionLengthForConnectorBottomStartPoint()
        {
            // Negating the angle before taking its absolute value changes nothing, so this tests
            // the same skew as the top view.
            if (Math.Abs(-this.m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                return new XYZ(0.0, 0.0);
            }
            else
            {
                return new XYZ(0.0, -this.m_plateInfo.BottomFlangePlateWidth / 2);
            }
        }

        /// <summary>
        /// Draws the dimensions length for bottom view.
        /// </summary>
        private void DrawBottomViewLengthForConnectorDimension()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Rotate(-this.m_membersInfo.SkewAngle);

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(185),
                this.m_location,
                544,
                this.GetBottomDimensionLengthForConnectorBottomStartPoint(),
                new XYZ(this.m_plateInfo.BottomFlangePlateLength, 0),
                this.GetBottomDimensionLengthForConnectorBottomDimSize());
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom view graphics - dimensions for case BCF.
        /// </summary>
        private void DrawBottomViewConnectorDimensionBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                // Bolted BCF bottom plates get no plate dimensions here.
                if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    return;
                }

                this.DrawBottomViewLengthForConnectorDimension();
                this.DrawBottomViewWidthForConnectorDimension();
                this.DrawBottomViewBeamSideWeldedDimension();
            }
        }

        /// <summary>
        /// Draws the bolts to beam side for front view.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="boltLength">Bolt length.</param>
        /// <param name="invert">Indicates if plate is top or bottom.</param>
        private void DrawFrontViewBeamBolts(double plateThickness, double plateWidth, double plateLeH, double boltLength, bool invert)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(-this.m_membersInfo.HorizontalEccentricity, (invert ? -1 : 1) * ((this.m_membersInfo.BeamSection.Depth / 2) + (plateThickness / 2)));
            this.m_dxf.Translate(plateWidth / 2, plateThickness / 2);
            this.m_dxf.Translate(-(plateLeH + this.GetGageSpaH()), invert ? -plateThickness + (boltLength / 2) : -boltLength / 2);
            this.m_dxf.Rotate(-90);
            if (!invert)
            {
                this.m_dxf.FlipHorizontal();
            }

            this.m_dxfBolted.dxfRectangularBolts(this.m_boltInfo.FlangePlateBeamNcol, this.m_boltInfo.FlangePlateBeamSpaH, this.m_boltInfo.Diameter, boltLength);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the beam bolts sets.
        /// </summary>
        private void DrawFrontViewBolts()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawFrontViewBeamBolts(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeH, this.m_boltInfo.TopFlangePlateBoltLength, false);
                this.DrawFrontViewBeamBolts(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeH, this.m_boltInfo.BottomFlangePlateBoltLength, true);
            }
        }

        /// <summary>
        /// Draws the front view top or bottom flange plate for case BCF.
        /// </summary>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="isTopPlate">Indicates if it is top.</param>
        private void DrawFrontViewFlangePlateTopBottomBCF(double plateWidth, double plateThickness, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(-this.m_membersInfo.HorizontalEccentricity, (isTopPlate ? 1 : -1) * ((this.m_membersInfo.BeamSection.Depth / 2) + (plateThickness / 2)));
            this.m_dxf.cdxfGeneralPlate(plateWidth, plateThickness, 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the front view graphics for case BCF.
        /// </summary>
        private void DrawFrontViewConnectorBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawFrontViewFlangePlateTopBottomBCF(this.m_plateInfo.TopFlangePlateWidth, this.m_plateInfo.TopFlangePlateThickness, true);
                this.DrawFrontViewFlangePlateTopBottomBCF(this.m_plateInfo.BottomFlangePlateWidth, this.m_plateInfo.BottomFlangePlateThickness, false);
                this.DrawFrontViewBolts();
            }
        }

        /// <summary>
        /// Draws the front view top or bottom flange plate for case BCW.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="isTopPlate">Indicates if is top.</param>
        private void DrawFrontViewFlangePlateTopBottomBCW(double plateThickness, double plateWidth, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * (this.GetLateralDistanceToBeamEdge() + (plateThickness / 2)));
            // The BCW plate fills the clear depth between the column flanges. Insets of (clear −
            // width)/2 from each side mark where the narrower beam-side width begins. Example:
            // clear 12.5, width 8 gives 2.25 and 10.25.
            this.m_dxf.cdxfGeneralPlate(this.GetBaseY(), plateThickness, (this.GetBaseY() - plateWidth) / 2, (this.GetBaseY() + plateWidth) / 2, false, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the front view graphics for case BCW.
        /// </summary>
        private void DrawFrontViewConnectorBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawFrontViewFlangePlateTopBottomBCW(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateWidth, true);
                this.DrawFrontViewFlangePlateTopBottomBCW(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateWidth, false);
                this.DrawFrontViewBolts();
            }
        }

        /// <summary>
        /// Draws the front view bolts for case BG.
        /// </summary>
        private void DrawFrontViewBoltsBG()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (this.m_membersInfo.BeamSection.Depth / 2) + (this.m_plateInfo.TopFlangePlateThickness / 2) + this.m_membersInfo.VerticalEccentricity);
            this.m_dxf.Translate(this.m_plateInfo.TopFlangePlateWidth / 2, this.m_plateInfo.TopFlangePlateThickness / 2);
            this.m_dxf.Translate(-(this.m_boltInfo.TopFlangePlateBeamLeH + this.GetGageSpaH()), -this.m_boltInfo.TopFlangePlateBoltLength / 2);
            this.m_dxf.Rotate(-90);
            this.m_dxf.FlipHorizontal();
            this.m_dxfBolted.dxfRectangularBolts(this.m_boltInfo.FlangePlateBeamNcol, this.m_boltInfo.FlangePlateBeamSpaH, this.m_boltInfo.Diameter, this.m_boltInfo.TopFlangePlateBoltLength);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the flange plate top and bottom for front view - case BG.
        /// </summary>
        /// <param name="verticalPosition">Vertical position.</param>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="isTopPlate">Indicates if top plate.</param>
        private void DrawFrontViewFlangePlateTopBottomBG(double verticalPosition, double plateThickness, double plateWidth, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * verticalPosition + this.m_membersInfo.VerticalEccentricity);
            this.m_dxf.cdxfGeneralPlate(plateWidth, plateThickness, 0, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the front view graphics for case BG.
        /// </summary>
        private void DrawFrontViewConnectorBG()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                this.DrawFrontViewFlangePlateTopBottomBG((this.m_membersInfo.BeamSection.Depth / 2) + (this.m_plateInfo.TopFlangePlateThickness / 2), this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateWidth, true);
                // The bottom bar uses the nominal 0.5 in thickness and the beam's bottom flange
                // width.
                this.DrawFrontViewFlangePlateTopBottomBG((this.m_membersInfo.BeamSection.Depth + this.GetBarThickness()) / 2, this.GetBarThickness(), this.m_membersInfo.BeamSection.bfBot, false);

                if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    this.DrawFrontViewBoltsBG();
                }
            }
        }

        /// <summary>
        /// Gets the base y hss.
        /// </summary>
        /// <returns>Base y hss</returns>
        private double GetBaseYHSS()
        {
            // For a tube, the dimension the plate wraps depends on the joint: a for a web-type
            // joint, b otherwise.
            if (this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                return this.m_membersInfo.SupportSection.a;
            }
            else
            {
                return this.m_membersInfo.SupportSection.b;
            }
        }

        /// <summary>
        /// Draws the front view beams bolts that are connected to support side for case HSS.
        /// </summary>
        private void DrawFrontViewBoltsHSS()
        {
            if (this.m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
            {
                return;
            }

            this.m_dxf.PushMatrix();
            this.DrawFrontViewBolts();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gets the front plate absolute width.
        /// </summary>
        /// <returns>Absolute width</returns>
        private double GetFrontPlateAbsoluteWidth()
        {
            // The front-view plate spans the tube width plus one extra width on each side.
            return this.GetBaseYHSS() + (this.m_plateInfo.FlangePlateExtraWidth * 2);
        }

        /// <summary>
        /// Draws the flange plate top or bottom for front view - case HSS.
        /// </summary>
        /// <param name="plateThickness">Plate thickness.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="isTopPlate">Indicates if top plate.</param>
        private void DrawFrontViewTopBottomFlangePlateHSS(double plateThickness, double plateWidth, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(0, (isTopPlate ? 1 : -1) * (this.m_membersInfo.BeamSection.Depth + plateThickness) / 2);
            // Insets are measured from each end of the full width, so the outline steps to the
            // beam-side plate width at the centre.
            this.m_dxf.cdxfGeneralPlate(this.GetFrontPlateAbsoluteWidth(), plateThickness, (this.GetFrontPlateAbsoluteWidth() - plateWidth) / 2, -(this.GetFrontPlateAbsoluteWidth() - plateWidth) / 2, false, false);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the front view graphics for case HSS.
        /// </summary>
        private void DrawFrontViewConnectorHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawFrontViewTopBottomFlangePlateHSS(this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateWidth, true);
                this.DrawFrontViewTopBottomFlangePlateHSS(this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateWidth, false);
                this.DrawFrontViewBoltsHSS();
            }
        }

        /// <summary>
        /// Gets the weld common point for full fill type.
        /// </summary>
        /// <returns>Common point.</returns>
        private XYZ GetWeldFullPenetrationCommonPoint()
        {
            return new XYZ(-5 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Gets the beam info start point.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="isTopPlate">Indicates if top plate.</param>
        /// <returns>Start point</returns>
        private XYZ GetBoltedBeamInfoStartP(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            return new XYZ(plateLength - plateLeV, (plateWidth / 2) - (plateLeH + this.GetGageSpaH()), 0);
        }

        /// <summary>
        /// Gets the weld support support start point.
        /// </summary>
        /// <returns>Start point</returns>
        private XYZ GetWeldSupportSupportStartPoint()
        {
            return new XYZ(-(this.m_plateInfo.FlangePlateExtraLength + (2 * GlobalUnitSystem.Length.In)), 0, 0);
        }

        /// <summary>
        /// Draws the dxf weld support if type welded in case HSS.
        /// </summary>
        /// <param name="VarName">Variable name</param>
        private void DrawDxfWeldSupportHSS(int VarName)
        {
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();
            this.DrawWeldSupportLeaderSideTopOrBottom(true);
            this.DrawWeldSupportLeaderSideTopOrBottom(false);

            DrawCompoundDXF oDraw = new DrawCompoundDXF(this.m_dxf, this.OnDxfVariable);
            // Weld symbol from the support face back to 2 in beyond the extra length.
            oDraw.dxfWeldFilletBasic(new XYZ[] { new XYZ(0, 0), this.GetWeldSupportSupportStartPoint() }, this.m_location, VarName, 3);
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dxf weld support welded flange.
        /// </summary>
        /// <param name="VarName">Variable name</param>
        /// <param name="xCoord">X-coordinate for dimension</param>
        private void DrawSupportWeldedFlange(int VarName, double xCoord)
        {
            // The weld arrow points at mid-overhang on the flange face. The leader start sits 5 in
            // behind the support, at a quarter of the clear depth.
            XYZ pointB = new XYZ(xCoord / 2, this.GetBaseY() / 2);
            XYZ pointA = new XYZ(-5 * GlobalUnitSystem.Length.In, this.GetBaseY() / 4);
            this.DrawDxfWeldFilletBasic(new XYZ[] { pointB, pointA }, this.m_location, VarName, 3);
        }

        /// <summary>
        /// Draws the weld support welded flange mirrored
        /// </summary>
        /// <param name="IsTopFlangeWeld">Indicates if is top flange</param>
        private void DrawWeldSupportWeldedFlangeMirror(bool IsTopFlangeWeld)
        {
            this.m_dxf.PushMatrix();
            // The vertical flip repeats the same flange weld symbol on the opposite flange tip.
            this.m_dxf.FlipVertical();
            if (IsTopFlangeWeld)
            {
                this.DrawSupportWeldedFlange(560, this.GetBaseXTop());
            }
            else
            {
                // Same rule as the detailing weld: asymmetric support welds take the bottom
                // variable.
                this.DrawSupportWeldedFlange(this.m_symmSupportWelds ? 560 : 570, this.GetBaseXBottom());
            }

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the weld support welded web in support beam.
        /// </summary>
        /// <param name="VarName">Variable name</param>
        private void DrawWeldSupportWeldedWeb(int VarName)
        {
            this.DrawDxfWeldFilletBasic(new XYZ[] { XYZ.ZERO, new XYZ(-5 * GlobalUnitSystem.Length.In, 0) }, this.m_location, VarName, 3);
        }

        /// <summary>
        /// Draws the weld support welded welded.
        /// </summary>
        /// <param name="IsTopFlangeWeld">Indicates if top flange.</param>
        private void DrawWeldSupport(bool IsTopFlangeWeld)
        {
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();

            if (IsTopFlangeWeld)
            {
                this.DrawSupportWeldedFlange(560, this.GetBaseXTop());
                this.DrawWeldSupportWeldedFlangeMirror(true);

                // The web weld is omitted when reduced dimensions apply, that is when an opening
                // affects the weld, and also when no support web weld exists.
                if (!this.m_considerReducedDimensions && this.m_existsBCWSupportWebWeld)
                {
                    this.DrawWeldSupportWeldedWeb(580);
                }
            }
            else
            {
                this.DrawSupportWeldedFlange(this.m_symmSupportWelds ? 560 : 570, this.GetBaseXBottom());
                this.DrawWeldSupportWeldedFlangeMirror(false);

                if (!this.m_considerReducedDimensions && this.m_existsBCWSupportWebWeld)
                {
                    this.DrawWeldSupportWeldedWeb(590);
                }
            }

            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dim le v.
        /// </summary>
        /// <param name="invert">Indicates if it is required to invert the drawn.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        private void DrawDimLeV(bool invert, double plateLeV)
        {
            // A zero end distance draws no dimension.
            if (Math.Abs(plateLeV) < MathEx.ZERO)
            {
                return;
            }

            // Top plate variable, replaced by the bottom-plate variable when inverted.
            int varNamePlate = 506;
            if (invert)
            {
                varNamePlate = 535;
            }

            // --------------------Left to right-------------------------
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(41), 0, 0);
            oDim.DrawInX(-plateLeV, -6 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, varNamePlate);
        }

        /// <summary>
        /// Draws the dim sp a v.
        /// </summary>
        /// <param name="plateLeV">Plate LeV.</param>
        private void DrawDimSpaV(double plateLeV)
        {
            // A single row has no pitch span, so the spacing dimension is skipped.
            if (this.m_boltInfo.FlangePlateBeamNrow < 2)
            {
                return;
            }

            // ------------- Left to right ----------------------
            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(42), -(plateLeV + this.GetSPitchSpaV()), 0);
            // The text shows (rows − 1) spaces and their total span, e.g. 3 spaces totalling 9.
            oDim.AssignTextForSectionDimension(this.m_boltInfo.FlangePlateBeamNrow - 1, this.GetSPitchSpaV());
            oDim.DrawInX(this.GetSPitchSpaV(), 4 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 1);
        }

        /// <summary>
        /// Draws the dim le h.
        /// </summary>
        /// <param name="invert">Indicates if it is required to invert the drawn.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        private void DrawDimLeH(bool invert, double plateLeH)
        {
            if (Math.Abs(plateLeH) < MathEx.ZERO)
            {
                return;
            }

            // Up/Dw to top/bottom
            int varNamePlate = 507;
            if (invert)
            {
                varNamePlate = 536;
            }

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(43), 0, 0);
            oDim.DrawInY(-plateLeH, 6 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, varNamePlate);
        }

        /// <summary>
        /// Draws the dim sp a h.
        /// </summary>
        /// <param name="plateLeH">Plate LeH</param>
        private void DrawDimSpaH(double plateLeH)
        {
            // A single column has no gage span.
            if (this.m_boltInfo.FlangePlateBeamNcol < 2)
            {
                return;
            }

            RDimensionValues oDim = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(44), 0, -(plateLeH + this.GetGageSpaH()));
            oDim.AssignTextForSectionDimension(this.m_boltInfo.FlangePlateBeamNcol - 1, this.GetGageSpaH());
            oDim.Style = EDimStyles.TextNormal;
            oDim.DrawInY(this.GetGageSpaH(), -3 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.m_location, 2);
        }

        /// <summary>
        /// Gets the detailing bottom y for separated concept.
        /// The correction is achieved with bold factor (of depth).
        /// </summary>
        /// <returns>Y coordinate</returns>
        private double GetDetailingBottomYForSeparated()
        {
            // First three concepts to avoid text cut.
            double defaultY = -10 * GlobalUnitSystem.Length.In;
            defaultY -= this.m_plateInfo.BottomFlangePlateWidth / 2;

            // Only a negative skew in a bolted connection moves the title. Skew × 0.2 in is added,
            // which moves the title further down as the skew becomes more negative. Example: skew
            // -20 gives 4 in lower.
            if (this.m_membersInfo.SkewAngle < MathEx.ZERO)
            {
                if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    defaultY += this.m_membersInfo.SkewAngle * 0.2 * GlobalUnitSystem.Length.In;
                }
            }

            return defaultY;
        }

        /// <summary>
        /// Gets the weld beam side for detailing - start point for case welded.
        /// </summary>
        /// <param name="pointTopRight">Point top right</param>
        /// <param name="plateLength">Plate length</param>
        /// <returns>Start point</returns>
        private XYZ GetWeldBeamSideForDetailingTopBottomBeamStartPoint(XYZ pointTopRight, double plateLength)
        {
            return new XYZ(plateLength + (3 * GlobalUnitSystem.Length.In), pointTopRight.y);
        }

        /// <summary>
        /// Gets the detailing title bottom view - title separate y.
        /// </summary>
        /// <returns>Separated y in top/bottom</returns>
        private double GetDetailingTitleBottomViewTitleSeparateY()
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                // The correction is achieved with bold factor (of depth)
                return (10 * GlobalUnitSystem.Length.In) + (this.m_plateInfo.BottomFlangePlateWidth / 2);
            }
            else
            {
                return (7 * GlobalUnitSystem.Length.In) + (this.m_plateInfo.BottomFlangePlateWidth / 2);
            }
        }

        /// <summary>
        /// Gets the detailing title top view - title separate y.
        /// </summary>
        /// <returns>Separate Y</returns>
        private double GetDetailingTitleTopViewTitleSeparateY()
        {
            double defaultY = (this.m_plateInfo.TopFlangePlateWidth / 2) + (7 * GlobalUnitSystem.Length.In);
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                // First three concepts to avoid text cut.
                defaultY = (this.m_plateInfo.TopFlangePlateWidth / 2) + (10 * GlobalUnitSystem.Length.In);
            }

            return defaultY;
        }

        /// <summary>
        /// Gets the weld beam side for detailing top - bottom beam offset X.
        /// </summary>
        /// <param name="plateWeldSetback">Plate welds setback</param>
        /// <returns>Offset</returns>
        private double GetWeldBeamSideForDetailingTopBottomOffsetX(double plateWeldSetback)
        {
            return plateWeldSetback / 2;
        }

        /// <summary>
        /// Gets the detailing support side top/bottom view start point.
        /// </summary>
        /// <param name="plateWidth">Plate width</param>
        /// <returns>Start point</returns>
        private XYZ GetDetailingSupportSideTopBottomViewStartPoint(double plateWidth)
        {
            // The weld leader starts 3 in behind the support face, at the plate edge. The edge is
            // projected by 1/cos(skew) because the plate is rotated by the skew in plan.
            return new XYZ(-(3 * GlobalUnitSystem.Length.In), plateWidth / 2 / this.m_membersInfo.CosSkew);
        }

        /// <summary>
        /// Gets the detailing title top/bottom view - plate beam description.
        /// </summary>
        /// <param name="plateLength">Plate length</param>
        /// <param name="plateWidth">Plate width</param>
        /// <param name="plateThickness">Plate thickness</param>
        /// <param name="plateDescription">Plate description</param>
        /// <param name="isTopPlate">Indicates if it is a top plate</param>
        /// <returns>Complete plate beam description.</returns>
        private string GetTopBottomDetailingTitlePlateBeamDescription(double plateLength, double plateWidth, double plateThickness, string plateDescription, bool isTopPlate)
        {
            string title = plateDescription;

            if (this.m_membersInfo.SupportPositionType == JointType.BeamSplice || this.m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                // Splice plates span both members, so the description is rebuilt with twice the
                // length. Example: 10 × 8 × 0.75 is described with length 20.
                title = PlateTools.BuildPlateDescription(plateLength * 2, plateWidth, plateThickness);
            }

            return title;
        }

        /// <summary>
        /// Gets the detailing title top - separated y.
        /// </summary>
        /// <returns>Y coordinate</returns>
        private double GetDetailingTopYForSeparted()
        {
            double defaultY = (10 * GlobalUnitSystem.Length.In);
            defaultY += this.m_plateInfo.TopFlangePlateWidth / 2;

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                if (this.m_membersInfo.SkewAngle < MathEx.ZERO)
                {
                    // Mirror of the bottom-view rule: a negative skew on a bolted plate raises the
                    // top title by |skew| × 0.2 in.
                    defaultY -= this.m_membersInfo.SkewAngle * 0.2 * GlobalUnitSystem.Length.In;
                }
            }

            return defaultY;
        }

        /// <summary>
        /// Draws the dxf weld support leader side top or bottom.
        /// </summary>
        /// <param name="isTopLeaderSide">Indicates if it is on side top</param>
        private void DrawWeldSupportLeaderSideTopOrBottom(bool isTopLeaderSide)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.cdxfLeader(new XYZ[] { new XYZ(-this.m_plateInfo.FlangePlateExtraLength / 2, (isTopLeaderSide ? 1 : -1) * this.GetBaseYHSS() / 2), this.GetWeldSupportSupportStartPoint() });
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dxf detailing top/bottom view title template.
        /// </summary>
        /// <param name="position">Position</param>
        /// <param name="title">Title</param>
        /// <param name="description">Description</param>
        private void DrawTopBottomDetailingTitle(XYZ position, string title, string description)
        {
            m_dxf.PushAll();
            m_dxf.Begin(EElement.Text);
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            m_dxf.TextDirection(EStackedTextDirection.Unstacked);
            m_dxf.Text(title);
            m_dxf.Text(description);

            if (this.OnDxfVariable != null)
            {
                // Variable 54 is raised with empty text for the title block.
                this.OnDxfVariable(this.m_location, 54, string.Empty, string.Empty);
            }

            m_dxf.Vertex(position.x, position.y);
            m_dxf.End();
            m_dxf.PopAll();
        }

        /// <summary>
        /// Gets the top connector title.
        /// </summary>
        /// <returns>Top connector title</returns>
        private string GetDetailingTopConnectorTitle()
        {
            return LanguageDXF.TopConnectorTitle;
        }

        /// <summary>
        /// Draws the title for dxf top view.
        /// </summary>
        private void DrawDxfDetailingTitleTopViewTitle()
        {
            this.m_dxf.PushAttrib();
            this.m_dxf.TextJustify(General.Core.Drawing.HorizontalTextAlignment.Center, General.Core.Drawing.VerticalTextAlignment.Middle);
            this.m_dxf.TextDirection(EStackedTextDirection.Unstacked);

            this.DrawTopBottomDetailingTitle(
                new XYZ(this.m_plateInfo.TopFlangePlateLength / 2, this.GetDetailingTitleTopViewTitleSeparateY()),
                this.GetDetailingTopConnectorTitle(),
                this.GetTopBottomDetailingTitlePlateBeamDescription(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_plateInfo.TopFlangePlateThickness, this.m_plateInfo.TopFlangePlateDescription, true));
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the title for dxf bottom view.
        /// </summary>
        private void DrawDxfDetailingTitleBottomView()
        {
            this.m_dxf.PushAll();
            this.m_dxf.Rotate(-this.m_membersInfo.SkewAngle);
            this.m_dxf.TextJustify(General.Core.Drawing.HorizontalTextAlignment.Center, General.Core.Drawing.VerticalTextAlignment.Middle);
            this.m_dxf.TextDirection(EStackedTextDirection.Unstacked);

            this.DrawTopBottomDetailingTitle(
                new XYZ(this.m_plateInfo.BottomFlangePlateLength / 2, this.GetDetailingTitleBottomViewTitleSeparateY()),
                this.GetBottomConnectorTitle(),
                this.GetTopBottomDetailingTitlePlateBeamDescription(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_plateInfo.BottomFlangePlateThickness, this.m_plateInfo.BottomFlangePlateDescription, false));
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the dxf title for top view.
        /// </summary>
        private void DrawDxfDetailingTitleTopView()
        {
            this.m_dxf.PushMatrix();

            if (Math.Abs(this.m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                this.m_dxf.Rotate(this.m_membersInfo.SkewAngle);
            }

            this.DrawDxfDetailingTitleTopViewTitle();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the dim extra width for detailing in dxf.
        /// It will be used for both dimensions (width and length).
        /// </summary>
        /// <param name="Rotate">Rotate angle in degrees</param>
        private void DrawDimExtraWidthForDetailing(double Rotate)
        {
            this.m_dxf.PushAll();
            // Moves to the tube corner. A rotation of 0 dimensions the extra width. The call made
            // with a rotation of 90 reuses the same dimension for the other side.
            this.m_dxf.Translate(-this.m_plateInfo.FlangePlateExtraLength, -this.GetBaseYHSS() / 2);
            this.m_dxf.Rotate(Rotate);

            // Relative, done for simplicity. Differences abs for top or bottom.
            if (Math.Abs(Rotate) < MathEx.ZERO)
            {
                this.m_dxf.DimStyle(EDimStyles.TextNormal);
            }

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(193),
                this.m_location,
                80,
                new XYZ(0, 0),
                new XYZ(0, -this.m_plateInfo.FlangePlateExtraWidth),
                3 * GlobalUnitSystem.Length.In);
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the dim extra length for detailing in dxf.
        /// It will be used for both dimensions (width and length).
        /// </summary>
        private void DrawDimExtraLengthForDetailing()
        {
            XYZ point1 = new XYZ(0, -(this.GetBaseYHSS() / 2 + this.m_plateInfo.FlangePlateExtraWidth));

            this.m_dxf.dxfConnectionDim(
                this.OnDxfVariable,
                this.GetCompleteCommandID(194),
                this.m_location,
                81,
                point1,
                new XYZ(-this.m_plateInfo.FlangePlateExtraLength, 0),
                -5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Draws the connector dimensions - top or bottom - detailing - case HSS.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="isTopPlate">Indicates if is top plate.</param>
        private void DrawDxfDetailingTopBottomViewHSS(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraWidth, 0);

            // Beam section dimensions, optional connector dimensions (width and length)
            this.DrawDxfDetailingDimensionTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            this.m_dxf.PopMatrix();

            // Extra information dimension for support.
            this.DrawDimExtraWidthForDetailing(0);
            this.DrawDimExtraLengthForDetailing();

            this.m_dxf.PushMatrix();
            // Moves to the opposite corner of the wrap before the rotated call.
            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraLength, -this.m_plateInfo.FlangePlateExtraWidth);

            this.DrawDimExtraWidthForDetailing(90);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the connector dimensions - top or bottom - detailing - case IBCW.
        /// </summary>
        /// <param name="baseX">Base X</param>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="isTopPlate">Indicates if top or bottom plate.</param>
        private void DrawDxfDetailingTopBottomViewIBCW(double baseX, double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            // Uses the same baseX·tan(skew) offset as the BCW bolt drawing, so the bolt info
            // leader starts at the same origin as the bolts it describes.
            this.m_dxf.Translate(baseX, baseX * (isTopPlate ? 1 : -1) * this.m_membersInfo.SinSkew / this.m_membersInfo.CosSkew);
            this.DrawDxfDetailingDimensionTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the connector dimensions - top or bottom - detailing.
        /// It will be applied for HSS type and IBCW.
        /// </summary>
        /// <param name="plateLength">Plate length.</param>
        /// <param name="plateWidth">Plate width.</param>
        /// <param name="plateLeV">Plate LeV.</param>
        /// <param name="plateLeH">Plate LeH.</param>
        /// <param name="isTopPlate">Indicates if top or bottom view.</param>
        private void DrawDxfDetailingDimensionTopBottomView(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.m_dxf.PushMatrix();
                this.m_dxf.Rotate((isTopPlate ? 1 : -1) * this.m_membersInfo.SkewAngle);
                this.m_dxf.PushAttrib();
                this.m_dxf.ConnectorDimension();

                if (isTopPlate)
                {
                    this.m_dxfBoltedInfo.OnDxfVariablesInfo = this.PonDxfVariablesForInfoBoltBeamTop;
                }
                else
                {
                    this.m_dxfBoltedInfo.OnDxfVariablesInfo = this.PonDxfVariablesForInfoBoltBeamBottom;
                }

                this.m_dxfBoltedInfo.Draw(
                    24,
                    this.GetBoltedBeamInfoStartP(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate),
                    2 * GlobalUnitSystem.Length.In,
                    -5 * GlobalUnitSystem.Length.In,
                    this.m_boltInfo.FlangePlateBeamNrow * this.m_boltInfo.FlangePlateBeamNcol);

                this.m_dxf.PopAttrib();
                this.m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the bottom view detailing bolt info dimension.
        /// </summary>
        private void DrawBottomViewDetailingBoltInfoDimension()
        {
            this.m_dxf.PushAttrib();
            this.m_dxf.ConnectorDimension();
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawDxfDetailingDimensionTopBottomView(
                    this.m_plateInfo.BottomFlangePlateLength,
                    this.m_plateInfo.BottomFlangePlateWidth,
                    this.m_boltInfo.BottomFlangePlateBeamLeV,
                    this.m_boltInfo.BottomFlangePlateBeamLeH,
                    false);
            }

            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawDxfDetailingTopBottomViewIBCW(
                    this.GetBaseXBottom(),
                    this.m_plateInfo.BottomFlangePlateLength,
                    this.m_plateInfo.BottomFlangePlateWidth,
                    this.m_boltInfo.BottomFlangePlateBeamLeV,
                    this.m_boltInfo.BottomFlangePlateBeamLeH,
                    false);
            }

            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfDetailingTopBottomViewHSS(
                    this.m_plateInfo.BottomFlangePlateLength,
                    this.m_plateInfo.BottomFlangePlateWidth,
                    this.m_boltInfo.BottomFlangePlateBeamLeV,
                    this.m_boltInfo.BottomFlangePlateBeamLeH,
                    false);
            }

            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the top view detailing bolt info dimension.
        /// </summary>
        private void DrawTopViewDetailingBoltInfoDimension()
        {
            this.m_dxf.PushAttrib();
            this.m_dxf.ConnectorDimension();
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawDxfDetailingDimensionTopBottomView(
                    this.m_plateInfo.TopFlangePlateLength,
                    this.m_plateInfo.TopFlangePlateWidth,
                    this.m_boltInfo.TopFlangePlateBeamLeV,
                    this.m_boltInfo.TopFlangePlateBeamLeH,
                    true);
            }

            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawDxfDetailingTopBottomViewIBCW(
                    this.GetBaseXTop(),
                    this.m_plateInfo.TopFlangePlateLength,
                    this.m_plateInfo.TopFlangePlateWidth,
                    this.m_boltInfo.TopFlangePlateBeamLeV,
                    this.m_boltInfo.TopFlangePlateBeamLeH,
                    true);
            }

            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfDetailingTopBottomViewHSS(
                    this.m_plateInfo.TopFlangePlateLength,
                    this.m_plateInfo.TopFlangePlateWidth,
                    this.m_boltInfo.TopFlangePlateBeamLeV,
                    this.m_boltInfo.TopFlangePlateBeamLeH,
                    true);
            }

            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dxf support side top bottom view - detailing - case HSS.
        /// </summary>
        /// <param name="varName">Variable name</param>
        private void DrawDxfDetailingSupportSideTopBottomViewHSS(int varName)
        {
            this.DrawDxfWeldSupportHSS(varName);
        }

        /// <summary>
        /// Draws the dxf beam side for detailing - top or bottom view - case HSS.
        /// </summary>
        /// <param name="plateLength">Plate length</param>
        /// <param name="plateWidth">Plate width</param>
        /// <param name="plateLeV">Plate LeV</param>
        /// <param name="plateLeH">Plate LeH</param>
        /// <param name="isTopPlate">Indicates if is top plate</param>
        private void DrawDxfDetailingBeamSideTopBottomViewHSS(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate(this.m_plateInfo.FlangePlateExtraWidth, 0);

            // Beam section dimensions, optional connector dimensions (width and length)
            this.DrawDxfDetailingBeamSideTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the fillet welds at bottom of support for cae BOTTOM plate object.
        /// </summary>
        private void DrawBottomViewDetailingSupportBeamDimensionsHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfDetailingBeamSideTopBottomViewHSS(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBeamLeH, false);
                this.DrawDxfDetailingSupportSideTopBottomViewHSS(570);
            }
        }

        /// <summary>
        /// Draws the fillet welds at top of support for case TOP plate object.
        /// </summary>
        private void DrawTopViewDetailingSupportBeamDimensionsHSS()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                this.DrawDxfDetailingBeamSideTopBottomViewHSS(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
                this.DrawDxfDetailingSupportSideTopBottomViewHSS(560);
            }
        }

        /// <summary>
        /// Draws the dxf welds support side for detailing top or bottom - case BCW.
        /// </summary>
        /// <param name="isTopPlate">Indicates if is top plate</param>
        private void DrawDxfDetailingSupportSideTopBottomViewBCW(bool isTopPlate)
        {
            this.DrawWeldSupport(isTopPlate);
        }

        /// <summary>
        /// Draws the dxf beam side for detailing - top or bottom view - case BCW.
        /// </summary>
        /// <param name="baseX">Base X</param>
        /// <param name="plateLength">Plate length</param>
        /// <param name="plateWidth">Plate width</param>
        /// <param name="plateLeV">Plate LeV</param>
        /// <param name="plateLeH">Plate LeH</param>
        /// <param name="isTopPlate">Indicates if is top plate</param>
        private void DrawDxfDetailingBeamSideTopBottomViewBCW(double baseX, double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            this.m_dxf.PushMatrix();
            // Applies the same skew-corrected offset as the BCW plate and bolts. Without it, the
            // beam-side dimensions would start at the web face instead of the plate start.
            this.m_dxf.Translate(baseX, baseX * (isTopPlate ? 1 : -1) * this.m_membersInfo.SinSkew / this.m_membersInfo.CosSkew);

            // Beam section dimensions, optional connector dimensions (width and length)
            this.DrawDxfDetailingBeamSideTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);

            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the fillet welds at bottom of support for case BOTTOM plate object.
        /// </summary>
        private void DrawBottomViewDetailingSupportBeamDimensionsBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawDxfDetailingBeamSideTopBottomViewBCW(this.GetBaseXBottom(), this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBeamLeH, false);
                this.DrawDxfDetailingSupportSideTopBottomViewBCW(false);
            }
        }

        /// <summary>
        /// Draws the fillet welds at top of support for case TOP plate object.
        /// </summary>
        private void DrawTopViewDetailingSupportBeamDimensionsBCW()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                this.DrawDxfDetailingBeamSideTopBottomViewBCW(this.GetBaseXTop(), this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
                this.DrawDxfDetailingSupportSideTopBottomViewBCW(true);
            }
        }

        /// <summary>
        /// Draws the weld for full butt penetration weld.
        /// </summary>
        /// <param name="weldType">Weld type</param>
        private void DrawWeldFullPenetration(WeldTypeDraw weldType)
        {
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();
            this.m_dxf.cdxfLeader(new XYZ[] { XYZ.ZERO, this.GetWeldFullPenetrationCommonPoint() });
            this.DrawDxfButtWeldBasic(this.GetWeldFullPenetrationCommonPoint(), false, this.m_location, 43, weldType);
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dxf welds support side for detailing top or bottom view.
        /// </summary>
        /// <param name="weldType">Weld type</param>
        /// <param name="startPoint">Start point</param>
        /// <param name="isTopPlate">Indicates if is top plate</param>
        private void DrawDxfDetailingSupportSideTopBottomView(WeldTypeDraw weldType, XYZ startPoint, bool isTopPlate)
        {
            this.m_dxf.PushAll();
            this.m_dxf.ConnectorDimension();
            // The bottom support weld reuses the top weld's variable when the support welds are
            // symmetric, so both show the same value. Otherwise it has its own variable.
            int varName = isTopPlate ? 560 : (this.m_symmSupportWelds ? 560 : 570);

            if (weldType == WeldTypeDraw.FullPenetration)
            {
                this.DrawWeldFullPenetration(weldType);
            }
            else
            {
                // The eccentricity moves only the fillet weld. The full-penetration leader stays
                // at the origin.
                this.m_dxf.Translate(0, (isTopPlate ? -1 : 1) * this.m_membersInfo.HorizontalEccentricity);
                this.DrawDxfWeldFilletBasic(new XYZ[] { new XYZ(0, 0), startPoint }, this.m_location, varName, 3);
            }

            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the dxf weld beam side for detailing welded - bottom.
        /// </summary>
        private void DrawWeldBeamSideForDetailingBottom()
        {
            XYZ pointTopRight = this.m_dxf.cdxfGetTopRightPointForSlantedBox(this.m_plateInfo.BottomFlangePlateLength / 2 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(this.m_weldInfo.BottomFlangePlateBeamWeldSetback), this.m_plateInfo.BottomFlangePlateWidth, -this.m_membersInfo.SkewAngle);
            XYZ pointBottomRight = this.m_dxf.cdxfGetBottomRightPointForSlantedBox(this.m_plateInfo.BottomFlangePlateLength / 2 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(this.m_weldInfo.BottomFlangePlateBeamWeldSetback), this.m_plateInfo.BottomFlangePlateWidth, -this.m_membersInfo.SkewAngle);
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();

            // Leader bottom side.
            this.m_dxf.cdxfLeader(new XYZ[]
            {
                pointBottomRight,
                new XYZ(this.m_plateInfo.BottomFlangePlateLength, pointBottomRight.y - (1 * GlobalUnitSystem.Length.In)),
                this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, this.m_plateInfo.BottomFlangePlateLength)
            });

            // Welds top
            this.DrawDxfWeldFilletBasic(
                new XYZ[]
                {
                    pointTopRight,
                    new XYZ(this.m_plateInfo.BottomFlangePlateLength, pointTopRight.y + (1 * GlobalUnitSystem.Length.In)),
                    this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, this.m_plateInfo.BottomFlangePlateLength)
                },
                this.m_location,
                543,
                2);
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dxf weld beam side for detailing welded - top.
        /// </summary>
        private void DrawWeldBeamSideForDetailingTop()
        {
            double dimLength = this.m_membersInfo.SupportPositionType == JointType.BeamToGirder ? this.GetGraphicalTopFlangePlateLength() : this.m_plateInfo.TopFlangePlateLength;

            XYZ pointTopRight = this.m_dxf.cdxfGetTopRightPointForSlantedBox(dimLength / 2 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(this.m_weldInfo.TopFlangePlateBeamWeldSetback), this.m_plateInfo.TopFlangePlateWidth, this.m_membersInfo.SkewAngle);
            XYZ pointBottomRight = this.m_dxf.cdxfGetBottomRightPointForSlantedBox(dimLength / 2 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(this.m_weldInfo.TopFlangePlateBeamWeldSetback), this.m_plateInfo.TopFlangePlateWidth, this.m_membersInfo.SkewAngle);
            this.m_dxf.PushAttrib();
            this.SetWeldedProperties();

            if (this.m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                // Leader top side
                this.m_dxf.cdxfLeader(new XYZ[] { pointTopRight, new XYZ(dimLength, pointTopRight.y + (1 * GlobalUnitSystem.Length.In)), this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, dimLength) });

                // Leader bottom side
                this.m_dxf.cdxfLeader(new XYZ[] { pointBottomRight, new XYZ(dimLength, pointBottomRight.y - (1 * GlobalUnitSystem.Length.In)), this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, dimLength) });
            }

            // Welds top
            this.DrawDxfWeldFilletBasic(
                new XYZ[]
                {
                    new XYZ(dimLength * this.m_membersInfo.CosSkew, dimLength * this.m_membersInfo.SinSkew),
                    this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, dimLength)
                },
                this.m_location,
                514,
                2);

            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the dxf beam side for detailing - top or bottom view.
        /// </summary>
        /// <param name="plateLength">Plate length</param>
        /// <param name="plateWidth">Plate width</param>
        /// <param name="plateLeV">Plate LeV</param>
        /// <param name="plateLeH">Plate LeH</param>
        /// <param name="isTopPlate">Indicates if is top plate</param>
        private void DrawDxfDetailingBeamSideTopBottomView(double plateLength, double plateWidth, double plateLeV, double plateLeH, bool isTopPlate)
        {
            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.m_dxf.PushMatrix();
                this.m_dxf.Rotate((isTopPlate ? 1 : -1) * this.m_membersInfo.SkewAngle);

                if (this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    this.m_dxf.Translate(this.GetGraphicalTopFlangePlateLength(), plateWidth / 2);
                }
                else
                {
                    this.m_dxf.Translate(plateLength, plateWidth / 2);
                }

                // The eccentricity is applied after the skew rotation, so it moves the dimension
                // origin across the rotated plate. Bottom-plate views use the opposite sign.
                this.m_dxf.Translate(0, (isTopPlate ? -1 : 1) * this.m_membersInfo.HorizontalEccentricity);
                this.m_dxf.PushAttrib();
                this.m_dxf.ConnectorDimension();

                // Exclude isTopPlate for left/right --> RIGHT TO LEFT ORDER
                this.DrawDimLeV(!isTopPlate, plateLeV);
                this.DrawDimSpaV(plateLeV);

                this.DrawDimLeH(!isTopPlate, plateLeH);
                this.DrawDimSpaH(plateLeH);

                // In attributes to config the layer related to symbol.
                this.m_dxf.PopAttrib();

                this.m_dxf.PopMatrix();
            }
            else
            {
                // In the welded branch this translation is wrapped in its own matrix push, so it
                // does not remain in effect after the method returns.
                this.m_dxf.PushMatrix();
                this.m_dxf.Translate(0, (isTopPlate ? -1 : 1) * this.m_membersInfo.HorizontalEccentricity);

                if (isTopPlate)
                {
                    this.DrawWeldBeamSideForDetailingTop();
                }
                else
                {
                    this.DrawWeldBeamSideForDetailingBottom();
                }

                this.m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the connection between the supported beam to support component - flange - bottom view.
        /// </summary>
        private void DrawBottomViewDetailingSupportBeamDimensionsBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawDxfDetailingBeamSideTopBottomView(this.m_plateInfo.BottomFlangePlateLength, this.m_plateInfo.BottomFlangePlateWidth, this.m_boltInfo.BottomFlangePlateBeamLeV, this.m_boltInfo.BottomFlangePlateBeamLeH, false);
                this.DrawDxfDetailingSupportSideTopBottomView(this.m_weldInfo.BottomFlangePlateWeldType, this.GetDetailingSupportSideTopBottomViewStartPoint(this.m_plateInfo.BottomFlangePlateWidth), false);
            }
        }

        /// <summary>
        /// Draws the connection between the supported beam to support component - flange - top view.
        /// </summary>
        private void DrawTopViewDetailingSupportBeamDimensionsBCF()
        {
            if (this.m_membersInfo.SupportSection.Shape == SectionShapes.I
                && this.m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                this.DrawDxfDetailingBeamSideTopBottomView(this.m_plateInfo.TopFlangePlateLength, this.m_plateInfo.TopFlangePlateWidth, this.m_boltInfo.TopFlangePlateBeamLeV, this.m_boltInfo.TopFlangePlateBeamLeH, true);
                this.DrawDxfDetailingSupportSideTopBottomView(this.m_weldInfo.TopFlangePlateWeldType, this.GetDetailingSupportSideTopBottomViewStartPoint(this.m_plateInfo.TopFlangePlateWidth), true);
            }
        }

        /// <summary>
        /// Draws the bottom connector for detailing object.
        /// </summary>
        private void DrawBottomViewDetailingConnector()
        {
            this.m_dxf.PushAttrib();
            this.m_dxf.LineWidth(General.Core.Drawing.LineWidth.Normal);
            this.DrawBottomConnectorView();
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the top connector for detailing object.
        /// </summary>
        private void DrawTopViewDetailingConnector()
        {
            this.m_dxf.PushAttrib();
            this.m_dxf.LineWidth(General.Core.Drawing.LineWidth.Normal);
            this.DrawTopConnectorView();
            this.m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the bottom connector - detailing for DXF.
        /// </summary>
        private void DrawDetailingBottomConnector()
        {
            this.m_dxf.PushMatrix();

            // Save this point as detailing bottom connector begin
            this.m_dxf.Translate(0, this.m_viewPositions.LateralViewY - (20 * GlobalUnitSystem.Length.In));

            this.DrawBottomViewDetailingConnector();
            this.DrawBottomViewDetailingSupportBeamDimensionsBCF();
            this.DrawBottomViewDetailingSupportBeamDimensionsBCW();
            this.DrawBottomViewDetailingSupportBeamDimensionsHSS();

            // Middle view
            this.DrawBottomViewDetailingBoltInfoDimension();

            this.DrawDxfDetailingTitleBottomView();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top connector - detailing for DXF.
        /// </summary>
        private void DrawDetailingTopConnector()
        {
            this.m_dxf.PushMatrix();
            this.DrawTopViewDetailingConnector();
            this.DrawTopViewDetailingSupportBeamDimensionsBCF();
            this.DrawTopViewDetailingSupportBeamDimensionsBCW();
            this.DrawTopViewDetailingSupportBeamDimensionsHSS();

            // Middle view
            this.DrawTopViewDetailingBoltInfoDimension();
            this.DrawDxfDetailingTitleTopView();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gets the connector vertical eccentricity.
        /// Zero by default.
        /// </summary>
        /// <returns>Vertical eccentricity</returns>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// Gets the top connector title.
        /// </summary>
        /// <returns>Top connector title.</returns>
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the lateral connector title.
        /// </summary>
        /// <returns>Lateral connector title.</returns>
        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the front connector title.
        /// </summary>
        /// <returns>Front connector title.</returns>
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the bottom connector title.
        /// </summary>
        /// <returns>Bottom connector title.</returns>
        protected override string GetBottomConnectorTitle()
        {
            return LanguageDXF.BottomConnectorTitle;
        }

        /// <summary>
        /// Gets the connector name title.
        /// </summary>
        /// <returns>Connector name title.</returns>
        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the location of the top view.
        /// </summary>
        /// <param name="X">X-coordinate</param>
        /// <param name="Y">Y-coordinate</param>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = this.m_viewPositions.TopViewX;
            Y = this.m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Gets the location of the front view.
        /// </summary>
        /// <param name="X">X-coordinate</param>
        /// <param name="Y">Y-coordinate</param>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = this.m_viewPositions.FrontViewX;
            Y = this.m_viewPositions.FrontViewY;
        }

        /// <summary>
        /// Gets the location of the bottom view.
        /// </summary>
        /// <param name="X">X-coordinate</param>
        /// <param name="Y">Y-coordinate</param>
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            // The bottom view shares the front view's X and the top view's Y.
            X = this.m_viewPositions.FrontViewX;
            Y = this.m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Gets the location of the lateral view.
        /// </summary>
        /// <param name="X">X-coordinate</param>
        /// <param name="Y">Y-coordinate</param>
        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = this.m_viewPositions.LateralViewX;
            Y = this.m_viewPositions.LateralViewY;
        }

        /// <summary>
        /// Gets the eccentricity of detailing view.
        /// </summary>
        /// <param name="X">X-coordinate</param>
        /// <param name="Y">Y-coordinate</param>
        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            // The detailing view is placed at a fixed offset of -105 in, 20 in.
            X = -105 * GlobalUnitSystem.Length.In;
            Y = 20 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Draws the top connector geometry.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            this.DrawTopViewConnectorBCF();
            this.DrawTopViewConnectorBCW();
            this.DrawTopViewConnectorBG();
            this.DrawTopViewConnectorHSS();
        }

        /// <summary>
        /// Draws the top custom view.
        /// </summary>
        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// Draws the top dimension.
        /// </summary>
        protected override void DrawTopDimension()
        {
            this.DrawTopViewConnectorDimensionBCF();
            this.DrawTopViewConnectorDimensionBCW();
            this.DrawTopViewConnectorDimensionBG();
            this.DrawTopViewConnectorDimensionHSS();
        }

        /// <summary>
        /// Draws the bottom connector geometry.
        /// </summary>
        protected override void DrawBottomConnectorView()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.PushAttrib();
            this.m_dxf.ConnectorGeometry();
            this.m_dxf.LineWidth(General.Core.Drawing.LineWidth.Normal);
            this.m_dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);

            this.DrawBottomViewConnectorBCF();
            this.DrawBottomViewConnectorBCW();
            this.DrawBottomViewConnectorHSS();
            this.m_dxf.PopAttrib();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bottom dimension.
        /// </summary>
        protected override void DrawBottomDimension()
        {
            this.DrawBottomViewConnectorDimensionBCF();
            this.DrawBottomViewConnectorDimensionBCW();
            this.DrawBottomViewConnectorDimensionHSS();
        }

        /// <summary>
        /// Draws the lateral connector geometry.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            this.DrawLateralViewConnectorBCF();
            this.DrawLateralViewConnectorBCW();
            this.DrawLateralViewConnectorBG();
            this.DrawLateralViewConnectorHSS();
        }

        /// <summary>
        /// Draws the lateral custom view.
        /// </summary>
        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// Draws the lateral dimension.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            this.DrawLateralViewConnectorDimensionBCF();
            this.DrawLateralViewConnectorDimensionBCW();
            this.DrawLateralViewConnectorDimensionBG();
            this.DrawLateralViewConnectorDimensionHSS();
        }

        /// <summary>
        /// Draws the front connector geometry.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            // The front view is drawn only for a square beam. Any slope or skew suppresses it.
            if (Math.Abs(this.m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(this.m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                return;
            }

            this.DrawFrontViewConnectorBCF();
            this.DrawFrontViewConnectorBCW();
            this.DrawFrontViewConnectorBG();
            this.DrawFrontViewConnectorHSS();
        }

        /// <summary>
        /// Draws the front custom view.
        /// </summary>
        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Draws the front dimension.
        /// </summary>
        protected override void DrawFrontDimension()
        {
        }

        /// <summary>
        /// Draws the detailing connector geometry.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
            // Girder connections have no detailing views.
            if (this.m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                return;
            }

            this.m_dxf.PushMatrix();
            this.DrawDetailingTopConnector();
            this.DrawDetailingBottomConnector();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the detailing custom view.
        /// </summary>
        protected override void DrawDetailingCustomView()
        {
        }

        /// <summary>
        /// Draws the detailing dimension.
        /// </summary>
        protected override void DrawDetailingDimension()
        {
        }
    }
}
