namespace SteelFrameConnectionElements.Connector
{
    using System;
    using MathExtensions;
    using MathExtensions.XYZ;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.LanguageStrings;
    using SteelFrameConnectionElements.Plates;
    using Bentley.Structural.Units;

    /// <summary>
    /// Class of type connector using a bracket.
    /// </summary>
    public abstract class TBracketConnector : TConnectorDXF
    {
        #region Fields
        private readonly TGenericPlate FBracketConnector;
        private double FLoadEccentricity;
        private bool FIsBoltGroupNAatCG;
        private double FPlateLength;
        private double FPlateWidth;
        private double FPlateStartLength;
        private double FPlateStartWidth;
        private double FPlateThickness;
        private double FPlateSetback;
        private double FHorizontalFilletsLength;
        private bool FBracketLeftSide;
        private double FTeeLength;
        private FilletArrangeType FBracketWeldsArrangeF;

        private BracketConnectorTypes FBracketType;
        #endregion

        #region Private Methods
        /// <summary>
        /// Gets the bracket top length.
        /// </summary>
        /// <returns>The bracket top length.</returns>
        private double GetBracketTopLength()
        {
            if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
            {
                // A bolted bracket top spans the edge distance, the full gauge and the plate
                // width. For example, LeH 1.5, SpaH 5.5 and PlateWidth 4 give 11.
                return FBracketConnector.LeH + FBracketConnector.SpaH + PlateWidth;
            }
            else
            {
                return PlateWidth;
            }
        }
        /// <summary>
        /// Gets the bracket bottom length.
        /// </summary>
        /// <returns>The bracket bottom length.</returns>
        private double GetBracketBottomLength()
        {
            double Result = 0;
            if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
            {
                // For a bolted plate, the lower edge reaches past the support flange only when
                // half the bolt gauge plus the plate width is more than half the flange width. For
                // example, with SpaH 5.5, PlateWidth 4 and bf 8, 2.75 + 4 = 6.75 > 4, so the
                // bottom is LeH + 2.75 + 4 + PlateStartWidth. Otherwise the bottom is as long as
                // the top.
                Result = (((FBracketConnector.SpaH / 2) + PlateWidth) > (SupportPlate.Section.bf / 2)) ?
                    FBracketConnector.LeH + (FBracketConnector.SpaH / 2) + (SupportPlate.Section.bf / 2) + PlateStartWidth :
                    GetBracketTopLength();
            }
            else
            {
                // For a welded plate with a setback smaller than its width, the bottom edge is the
                // setback plus the start width. Otherwise the plate is drawn as a rectangle.
                Result = PlateSetback < PlateWidth ?
                    PlateSetback + PlateStartWidth : GetBracketTopLength();
            }
            // The bottom edge is never longer than the top edge. This keeps the outline in
            // DrawBracketDrawBracketPlate from turning back on itself.
            Result = Math.Min(Result, GetBracketTopLength());
            return Result;
        }
        /// <summary>
        /// Gets the bracket x coordinate.
        /// </summary>
        /// <returns>The bracket x coordinate.</returns>
        private double GetBracketX()
        {
            if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
            {
                // Starts the bolted outline one edge distance plus half the gauge to the left, so
                // the bolt group is centred on the local origin.
                return -FBracketConnector.LeH - (FBracketConnector.SpaH / 2);
            }
            else
            {
                // A welded plate starts at the flange edge and is moved inward by the setback.
                return (SupportPlate.Section.bf / 2) - PlateSetback;
            }
        }
        /// <summary>
        /// Draws the beam side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawBeamSide(Id3d d3d)
        {
            if (BracketType == BracketConnectorTypes.Tee)
            {
                DrawBeamSideDrawLoadBracketTee(d3d);
            }
            else
            {
                DrawBeamSideDrawLoadBracketPlate(d3d);
            }
        }
        /// <summary>
        /// Draws the bracket.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawBracket(Id3d d3d)
        {
            if (BracketType == BracketConnectorTypes.Tee)
            {
                DrawBracketDrawTeeBracket(d3d);
            }
            else
            {
                DrawBracketDrawBracketPlate(d3d);
            }
        }
        /// <summary>
        /// Draws the support side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawSupportSide(Id3d d3d)
        {
            if (BracketType == BracketConnectorTypes.Tee)
            {
                DrawSupportSideDrawBracketTeeSupportSide(d3d);
            }
            else
            {
                DrawSupportSideDrawBracketPlateSupportSide(d3d);
            }
        }
        /// <summary>
        /// Sets the plate thickness.
        /// </summary>
        /// <param name="Value">The value.</param>
        private void SetPlateThickness(double Value)
        {
            FPlateThickness = Value;
        }
        /// <summary>
        /// Draws the beam side draw load bracket tee.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawBeamSideDrawLoadBracketTee(Id3d d3d)
        {
            xyz Start;

            // For a tee, the arrow is placed at the eccentricity measured from the support
            // centreline.
            xyz End = new xyz(LoadEccentricity - (SupportPlate.Section.d / 2), BracketLength / 2, 0);
            Start = new xyz(LoadEccentricity - (SupportPlate.Section.d / 2), (BracketLength / 2) + (SupportPlate.Section.d / 2), 0);

            // The push and pop keep transforms local, so later drawing starts from the same frame.
            d3d.PushMatrix();
            d3d.Draw3DArrow(Start, End, 3 * GlobalUnitSystem.Length.In, 0.2 * GlobalUnitSystem.Length.In);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the beam side draw load bracket plate.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawBeamSideDrawLoadBracketPlate(Id3d d3d)
        {
            xyz Start;
            xyz End;
            double X;

            // The load arrow is placed at mid-thickness of the plate, on whichever face of the
            // support the bracket is on.
            if (BracketLeftSide)
                X = -SupportPlate.Section.d - (FBracketConnector.tp / 2);
            else
                X = FBracketConnector.tp / 2;

            // The arrow points down onto the top of the bracket. Its tail is half the support
            // depth above the bracket top, and it sits at the load eccentricity from the support.
            End = new xyz(X, FBracketConnector.L / 2, -LoadEccentricity);
            Start = new xyz(X, (FBracketConnector.L / 2) + (SupportPlate.Section.d / 2), -LoadEccentricity);

            d3d.PushMatrix();
            d3d.Draw3DArrow(Start, End, 3 * GlobalUnitSystem.Length.In, 0.2 * GlobalUnitSystem.Length.In);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the bracket tee support side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawSupportSideDrawBracketTeeSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            if (IsBracketBolted())
            {
                // Moves from the bracket centre to the first bolt: half the gauge across, and half
                // the length less the top edge distance down.
                d3d.Translate(-BracketSpaH / 2, (BracketSupport.L / 2) - BracketLeV, 0);
                d3d.DrawBoltsAndWeldsFromInitialPoint(FBracketConnector, false);
            }
            else
            {
                var TopFillet = BracketSupport.TopFillet;
                // TopFillet on the shared bracket plate is changed only for this drawing. For any
                // arrangement other than Lateral, each of the two mirrored passes gets half the
                // width. It is put back below, so later weld lengths are not affected.
                if (FBracketWeldsArrangeF != FilletArrangeType.Lateral)
                    BracketSupport.TopFillet = BracketSupport.b / 2;
                d3d.Translate(-BracketSupport.b / 2, 0, 0);
                d3d.DrawBoltsAndWelds(FBracketConnector, false);

                // Turning half a turn and moving by the full width draws the second, mirrored side
                // of the tee weld.
                d3d.RotateAboutY(180);
                d3d.Translate(-BracketSupport.b, 0, 0);
                d3d.DrawBoltsAndWelds(FBracketConnector, true);
                // Restores the value saved above. It must stay after both draw calls.
                BracketSupport.TopFillet = TopFillet;
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the bracket plate support side welded.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawSupportSideDrawBracketPlateSupportSideWelded(Id3d d3d)
        {
            d3d.PushMatrix();
            if (!BracketLeftSide)
            {
                d3d.Translate(0, 0, -SupportPlate.Section.bf / 2 + PlateSetback);
                d3d.RotateAboutY(-90);
                d3d.DrawBoltsAndWelds(FBracketConnector, true);
            }
            else
            {
                // On the left side the welds are moved by the full support depth before the same
                // setback shift is used as on the right side.
                d3d.Translate(-SupportPlate.Section.d, 0);
                d3d.Translate(0, 0, -SupportPlate.Section.bf / 2 + PlateSetback);
                d3d.RotateAboutY(-90);
                d3d.DrawBoltsAndWelds(FBracketConnector, false);
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the bracket plate support side bolted.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawSupportSideDrawBracketPlateSupportSideBolted(Id3d d3d)
        {
            d3d.PushMatrix();
            if (BracketLeftSide)
            {
                d3d.RotateAboutY(90);
                // (L - 2*LeV)/2 is half the bolt group height, measured from the plate centre. The
                // extra -d puts the bolts on the far face of the support when the bracket is on
                // the left.
                d3d.Translate(-FBracketConnector.SpaH / 2, (FBracketConnector.L - 2 * FBracketConnector.LeV) / 2, -SupportPlate.Section.d);
                d3d.DrawBoltsAndWeldsFromInitialPoint(FBracketConnector, true);
            }
            else
            {
                d3d.RotateAboutY(90);
                d3d.Translate(-FBracketConnector.SpaH / 2, (FBracketConnector.L - 2 * FBracketConnector.LeV) / 2, 0);
                d3d.DrawBoltsAndWeldsFromInitialPoint(FBracketConnector, false);
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the bracket plate support side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawSupportSideDrawBracketPlateSupportSide(Id3d d3d)
        {
            if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
            {
                DrawSupportSideDrawBracketPlateSupportSideBolted(d3d);
            }
            else
            {
                DrawSupportSideDrawBracketPlateSupportSideWelded(d3d);
            }
        }
        /// <summary>
        /// Draws the bracket draw tee bracket.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawBracketDrawTeeBracket(Id3d d3d)
        {
            Section Section = this.Section;

            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(- 90);
            d3d.Translate(0, -Section.d, 0);
            d3d.DrawSectionT(Section.d, Section.bf, Section.tw, Section.tf, Section.k, BracketLength, SectionType.Connector);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws the bracket draw bracket plate.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawBracketDrawBracketPlate(Id3d d3d)
        {
            // Five-point outline of the plate, taken bottom-left counter-clockwise. Vertex 2
            // starts the top band at L - PlateStartLength, and the bottom edge may be shorter than
            // the top.
            xyz[] Vertices = new xyz[5];
            Vertices[0] = new xyz(0, 0);
            Vertices[1] = new xyz(GetBracketBottomLength(), 0);
            Vertices[2] = new xyz(GetBracketTopLength(), FBracketConnector.L - PlateStartLength);
            Vertices[3] = new xyz(GetBracketTopLength(), FBracketConnector.L);
            Vertices[4] = new xyz(0, FBracketConnector.L);

            d3d.PushMatrix();
            if (BracketLeftSide)
            {
                // A left-side plate is moved past the support depth and its own thickness, so it
                // sits against the opposite face.
                d3d.Translate(-SupportPlate.Section.d - PlateThickness, 0, 0);
            }
            d3d.RotateAboutY(90);
            // Centres the plate vertically on the connection and moves it by half its thickness,
            // so it straddles the drawing plane.
            d3d.Translate(GetBracketX(), -FBracketConnector.L / 2, FBracketConnector.tp / 2);
            d3d.DrawPlate(FBracketConnector.tp, Vertices, PlateTypes.Standard);
            d3d.PopMatrix();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Sets the type of the support connection.
        /// </summary>
        /// <param name="Value">The value.</param>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            // The connection type is also copied to the bracket, so bolted or welded checks here
            // follow the support setting.
            FBracketConnector.PlateType = Value;
        }
        /// <summary>
        /// Sets the material.
        /// </summary>
        /// <param name="Value">The value.</param>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            // The bracket uses the same material as the connector.
            FBracketConnector.Material = Value;
        }
        /// <summary>
        /// Fills the bracket.
        /// </summary>
        protected void FillBracket()
        {
            // Default length. A welded plate keeps it, and the other branches replace it.
            FBracketConnector.L = PlateLength;
            if (BracketType == BracketConnectorTypes.Tee)
            {
                // For a tee, the bracket thickness and width come from the tee flange, and the
                // length is the bracket length. This replaces the PlateLength set above.
                FBracketConnector.tp = FBracketConnector.Section.tf;
                FBracketConnector.b = FBracketConnector.Section.bf;
                FBracketConnector.L = BracketLength;
            }
            else
            {
                FBracketConnector.tp = PlateThickness;
                if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
                {
                    FBracketConnector.b = PlateWidth;
                    // A bolted plate takes its length from the plate's own Length, not from
                    // PlateLength.
                    FBracketConnector.L = FBracketConnector.Length;
                }
            }
        }
        /// <summary>
        /// Fills the support plate.
        /// </summary>
        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
            TGenericPlate SupportPlate = this.SupportPlate;
            SupportPlate.tp = this.SupportPlate.Section.tf;
            SupportPlate.b = this.SupportPlate.Section.bf;
            if (this.SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                // Centres the two bolt columns on the support flange. For example, bf 8 and SpaH
                // 5.5 give LeH 1.25. LeV is set to infinite so no vertical edge-distance limit
                // applies.
                this.SupportPlate.LeH = (this.SupportPlate.b - FBracketConnector.SpaH) / 2;
                this.SupportPlate.LeV = MathEx.INFINITE;
            }
        }
        /// <summary>
        /// Fills the bracket support.
        /// </summary>
        protected void FillBracketSupport()
        {
            if (FBracketConnector.PlateType == ConnectionTypes.Welded)
            {
                if (BracketType == BracketConnectorTypes.Tee)
                {
                    // The tee fillet type is always Full. The chosen arrangement only decides
                    // which fillet lengths are non-zero.
                    FBracketConnector.FilletType = FilletArrangeType.Full;
                    switch (BracketWeldsArrangeF)
                    {
                        case FilletArrangeType.Lateral:
                            FBracketConnector.SideFillet = FBracketConnector.L;
                            FBracketConnector.BottomFillet = 0;
                            FBracketConnector.TopFillet = 0;
                            break;
                        case FilletArrangeType.TopLateral:
                            FBracketConnector.SideFillet = FBracketConnector.L;
                            FBracketConnector.BottomFillet = 0;
                            FBracketConnector.TopFillet = FBracketConnector.b;
                            break;
                        case FilletArrangeType.Full:
                            FBracketConnector.SideFillet = FBracketConnector.L;
                            FBracketConnector.BottomFillet = FBracketConnector.b;
                            FBracketConnector.TopFillet = FBracketConnector.b;
                            break;
                    }
                }
                else if (BracketType == BracketConnectorTypes.Plate)
                {
                    FBracketConnector.SideFillet = FBracketConnector.L;
                    // Plate top and bottom fillets use HorizontalFilletsLength. This value was
                    // clamped to the setback when it was set.
                    FBracketConnector.BottomFillet = HorizontalFilletsLength;
                    FBracketConnector.TopFillet = HorizontalFilletsLength;
                }
            }
            if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
            {
                // Bolt grip is the support flange thickness plus the bracket thickness. For this
                // reason FillBracket must run first.
                FBracketConnector.BoltLength = this.SupportPlate.tp + FBracketConnector.tp;
                if (IsBracketTee())
                {
                    // Centres the bolt gauge on the tee flange. For example, bf 10 and SpaH 5.5
                    // give LeH 2.25.
                    BracketLeH = (FBracketConnector.Section.bf - BracketSpaH) / 2;
                }
            }
        }
        /// <summary>
        /// Adds the sections element.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if (IsBracketTee())
            {
                // A tee bracket is listed as a rolled section using TeeLength. A plate bracket is
                // listed in AddPlatesElement instead.
                ConnectionElementList.AddSection(Section.Name, Material.Name, TeeLength, Section.Shape,
                    LocationDescriptors.Description(Location), ElementLocations.SupportSide);
            }
        }
        /// <summary>
        /// Adds the plates element.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            if (IsBracketPlate())
            {
                // A plate bracket is listed with the entered length, width and thickness, not the
                // derived drawing lengths.
                ConnectionElementList.AddPlate(Material.Name, FBracketConnector.Description, PlateLength,
                    PlateWidth, PlateThickness, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
            }
        }
        /// <summary>
        /// Adds the basic plates element.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FBracketConnector.AddBasicElements(ConnectionElementList,
                LocationDescriptors.Description(Location), ElementLocations.SupportSide);
        }
        /// <summary>
        /// Determines whether this instance is bracket tee.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is bracket tee; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsBracketTee()
        {
            return FBracketType == BracketConnectorTypes.Tee;
        }
        /// <summary>
        /// Determines whether this instance is bracket plate.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is bracket plate; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsBracketPlate()
        {
            return FBracketType == BracketConnectorTypes.Plate;
        }
        /// <summary>
        /// Determines whether this instance is bracket bolted.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is bracket bolted; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsBracketBolted()
        {
            return (FBracketConnector.PlateType == ConnectionTypes.Bolted);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="TBracketConnector"/> class.
        /// </summary>
        /// <param name="BeamPlate">The beam plate.</param>
        /// <param name="SupportPlate">The support plate.</param>
        public TBracketConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
            // The bracket plate is created and owned here. BracketSupport exposes this same
            // object, not a copy.
            FBracketConnector = new TGenericPlate();
        }
        /// <summary>
        /// Draws the support point view.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        /// <param name="IncludeSupportSide">if set to <c>true</c> [include support side].</param>
        /// <param name="IncludeBeamSide">if set to <c>true</c> [include beam side].</param>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // The bracket is always drawn. The support-side and beam-side parts are drawn only
            // when asked for.
            DrawBracket(d3d);
            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }
            if (IncludeBeamSide)
            {
                DrawBeamSide(d3d);
            }
        }
        /// <summary>
        /// Updates the data.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            // Row count and weld size are copied to the support plate before the bracket is
            // filled, so both sides agree.
            SupportPlate.nrow = FBracketConnector.nrow;
            SupportPlate.WeldSize = FBracketConnector.WeldSize;
            // Order matters. FillBracket sets L, b and tp, and FillBracketSupport then reads them
            // for fillet lengths and bolt grip.
            FillBracket();
            FillBracketSupport();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the bracket support.
        /// </summary>
        /// <value>
        /// The bracket support.
        /// </value>
        public TGenericPlate BracketSupport
        {
            get { return FBracketConnector; }
        }
        /// <summary>
        /// Gets or sets the section.
        /// </summary>
        /// <value>
        /// The section.
        /// </value>
        public Section Section
        {
            get { return FBracketConnector.Section; }
            set { FBracketConnector.Section = value; }
        }
        /// <summary>
        /// Gets or sets the length of the tee.
        /// </summary>
        /// <value>
        /// The length of the tee.
        /// </value>
        public double TeeLength
        {
            get { return FTeeLength; }
            set { FTeeLength = value; }
        }
        /// <summary>
        /// Gets or sets the bracket nrow.
        /// </summary>
        /// <value>
        /// The bracket nrow.
        /// </value>
        public int BracketNrow
        {
            get { return FBracketConnector.nrow; }
            set { FBracketConnector.nrow = value; }
        }
        /// <summary>
        /// Gets or sets the bracket ncol.
        /// </summary>
        /// <value>
        /// The bracket ncol.
        /// </value>
        public int BracketNcol
        {
            get { return FBracketConnector.ncol; }
            set { FBracketConnector.ncol = 2; SupportPlate.ncol = 2; }
        }
        /// <summary>
        /// Gets or sets the bracket spa h.
        /// </summary>
        /// <value>
        /// The bracket spa h.
        /// </value>
        public double BracketSpaH
        {
            get { return FBracketConnector.SpaH; }
            // Spacing is also written to the support plate, so the holes in both parts line up.
            set { SupportPlate.SpaH = value; FBracketConnector.SpaH = value; }
        }
        /// <summary>
        /// Gets or sets the bracket spa v.
        /// </summary>
        /// <value>
        /// The bracket spa v.
        /// </value>
        public double BracketSpaV
        {
            get { return FBracketConnector.SpaV; }
            // Vertical spacing is mirrored to the support plate for the same reason.
            set { SupportPlate.SpaV = value; FBracketConnector.SpaV = value; }
        }
        /// <summary>
        /// Gets or sets the bracket le v.
        /// </summary>
        /// <value>
        /// The bracket le v.
        /// </value>
        public double BracketLeV
        {
            get { return FBracketConnector.LeV; }
            set { FBracketConnector.LeV = value; }
        }
        /// <summary>
        /// Gets or sets the bracket le h.
        /// </summary>
        /// <value>
        /// The bracket le h.
        /// </value>
        public double BracketLeH
        {
            get { return FBracketConnector.LeH; }
            set
            {
                FBracketConnector.LeH = value;
            }
        }
        /// <summary>
        /// Gets or sets the bolts bracket.
        /// </summary>
        /// <value>
        /// The bolts bracket.
        /// </value>
        public Bolt BoltsBracket
        {
            get { return FBracketConnector.Bolt; }
            // The bracket and the support share one bolt.
            set { FBracketConnector.Bolt = value; SupportPlate.Bolt = value; }
        }
        /// <summary>
        /// Gets or sets the type of the bracket hole.
        /// </summary>
        /// <value>
        /// The type of the bracket hole.
        /// </value>
        public HoleTypes BracketHoleType
        {
            get { return FBracketConnector.HoleType; }
            set { FBracketConnector.HoleType = value; }
        }
        /// <summary>
        /// Gets or sets the bracket vert slot.
        /// </summary>
        /// <value>
        /// The bracket vert slot.
        /// </value>
        public SlotDirection BracketVertSlot
        {
            get { return FBracketConnector.VertSlot; }
            set { FBracketConnector.VertSlot = value; }
        }
        /// <summary>
        /// Gets or sets the type of the support hole.
        /// </summary>
        /// <value>
        /// The type of the support hole.
        /// </value>
        public HoleTypes SupportHoleType
        {
            get { return SupportPlate.HoleType; }
            set { SupportPlate.HoleType = value; }
        }
        /// <summary>
        /// Gets or sets the support vert slot.
        /// </summary>
        /// <value>
        /// The support vert slot.
        /// </value>
        public SlotDirection SupportVertSlot
        {
            get { return SupportPlate.VertSlot; }
            set { SupportPlate.VertSlot = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is bolt group N aat cg.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is bolt group N aat cg; otherwise, <c>false</c>.
        /// </value>
        public bool IsBoltGroupNAatCG
        {
            get { return FIsBoltGroupNAatCG; }
            set { FIsBoltGroupNAatCG = value; }
        }
        /// <summary>
        /// Gets or sets the weld bracket.
        /// </summary>
        /// <value>
        /// The weld bracket.
        /// </value>
        public Weld WeldBracket
        {
            get { return FBracketConnector.Weld; }
            set { FBracketConnector.Weld = value; }
        }
        /// <summary>
        /// Gets or sets the size of the bracket weld.
        /// </summary>
        /// <value>
        /// The size of the bracket weld.
        /// </value>
        public double BracketWeldSize
        {
            get { return FBracketConnector.WeldSize; }
            set { FBracketConnector.WeldSize = value; }
        }
        /// <summary>
        /// Gets or sets the bracket welds arrange f.
        /// </summary>
        /// <value>
        /// The bracket welds arrange f.
        /// </value>
        public FilletArrangeType BracketWeldsArrangeF
        {
            get { return FBracketWeldsArrangeF; }
            set { FBracketWeldsArrangeF = value; }
        }
        /// <summary>
        /// Gets or sets the load eccentricity.
        /// </summary>
        /// <value>
        /// The load eccentricity.
        /// </value>
        public double LoadEccentricity
        {
            get { return FLoadEccentricity; }
            set { FLoadEccentricity = value; }
        }
        /// <summary>
        /// Gets the length of the bracket.
        /// </summary>
        /// <value>
        /// The length of the bracket.
        /// </value>
        public double BracketLength
        {
            get
            {
                double Result;
                if (IsBracketTee())
                {
                    Result = FTeeLength;
                }
                else
                {
                    Result = FPlateLength;
                }
                // When bolted, the plate's own Length overrides both TeeLength and PlateLength.
                if (FBracketConnector.PlateType == ConnectionTypes.Bolted)
                {
                    Result = FBracketConnector.Length;
                }
                return Result;
            }
        }
        /// <summary>
        /// Gets or sets the type of the bracket.
        /// </summary>
        /// <value>
        /// The type of the bracket.
        /// </value>
        public BracketConnectorTypes BracketType
        {
            get { return FBracketType; }
            set { FBracketType = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [bracket left side].
        /// </summary>
        /// <value>
        /// <c>true</c> if [bracket left side]; otherwise, <c>false</c>.
        /// </value>
        public bool BracketLeftSide
        {
            get { return FBracketLeftSide; }
            set { FBracketLeftSide = value; }
        }
        /// <summary>
        /// Gets or sets the length of the plate.
        /// </summary>
        /// <value>
        /// The length of the plate.
        /// </value>
        public double PlateLength
        {
            get { return FPlateLength; }
            set { FPlateLength = value; }
        }
        /// <summary>
        /// Gets or sets the width of the plate.
        /// </summary>
        /// <value>
        /// The width of the plate.
        /// </value>
        public double PlateWidth
        {
            get { return FPlateWidth; }
            set { FPlateWidth = value; }
        }
        /// <summary>
        /// Gets or sets the length of the plate start.
        /// </summary>
        /// <value>
        /// The length of the plate start.
        /// </value>
        public double PlateStartLength
        {
            get
            {
                if (BracketType == BracketConnectorTypes.Plate)
                {
                    return FPlateStartLength;
                }
                else
                {
                    // For a tee this returns TeeLength, so the top band of the outline covers the
                    // whole bracket length.
                    return TeeLength;
                }
            }
            set { FPlateStartLength = value; }
        }
        /// <summary>
        /// Gets or sets the width of the plate start.
        /// </summary>
        /// <value>
        /// The width of the plate start.
        /// </value>
        public double PlateStartWidth
        {
            get { return FPlateStartWidth; }
            set { FPlateStartWidth = value; }
        }
        /// <summary>
        /// Gets or sets the plate thickness.
        /// </summary>
        /// <value>
        /// The plate thickness.
        /// </value>
        public double PlateThickness
        {
            get { return FPlateThickness; }
            set { SetPlateThickness(value); }
        }
        /// <summary>
        /// Gets or sets the length of the horizontal fillets.
        /// </summary>
        /// <value>
        /// The length of the horizontal fillets.
        /// </value>
        public double HorizontalFilletsLength
        {
            get { return FHorizontalFilletsLength; }
            // The value is clamped to the setback at the time it is set. Changing PlateSetback
            // later does not clamp it again, so the setback should be set first.
            set { FHorizontalFilletsLength = Math.Min(value, FPlateSetback); }
        }
        /// <summary>
        /// Gets or sets the plate setback.
        /// </summary>
        /// <value>
        /// The plate setback.
        /// </value>
        public double PlateSetback
        {
            get { return FPlateSetback; }
            set { FPlateSetback = value; }
        }
        #endregion
    }
}
