/*
 * Models a beam-to-support cap plate connection as one physical plate split into two TGenericPlate
 * halves: a bolted half facing the beam and a welded half facing the support. Several property
 * setters write the same value into both halves, or into the beam-side half and BeamPlate, so the
 * two stay in step. UpdateData runs the base update, then FillCapPlateBeam and
 * FillCapPlateSupport, then copies the weld size and bolt column count back to the main plates.
 * DrawSupportPointView draws on an Id3d: the cap plate first, then optional stiffeners, support
 * welds and beam bolts, each inside its own PushMatrix/PopMatrix pair. The built-up option adds a
 * connection plate of ConnectionPlateThickness in place of the beam flange and shifts the drawing
 * and limits by the difference.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Elements;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;


namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Summary description for TCapPlateConnector.
	/// </summary>
	abstract public class TCapPlateConnector : TConnectorDXF
	{
		/// <summary>
		/// Welded half of the cap plate; CapPlateThickness, SupportWeld and SupportWeldSize read
		/// from it.
		/// </summary>
		readonly private TGenericPlate FCapPlateSupport;
		/// <summary>
		/// Bolted half of the cap plate; holds the bolt grid, spacings and the LeV/LeH edge
		/// distances.
		/// </summary>
		readonly private TGenericPlate FCapPlateBeam;
		/// <summary>
		/// When true, bolt grip, drawing offsets and limits use ConnectionPlateThickness instead of
		/// the beam flange thickness.
		/// </summary>
		private bool FIsBuiltUp;
		private double FConnectionPlateThickness;
		/// <summary>
		/// Copied into Pf of both the beam-side half and BeamPlate, and counted twice in
		/// CapPlateLength.
		/// </summary>
		private double FDistBoltsFlange;
		private SupportOrientation FSupportOrientation;
		private CapPlateStiffeners FStiffenerNumber;
		private double FStiffenerChamfer;
		private double FStiffenerThickness;
		private double FStiffenerWidth;
		private double FStiffenerFy;

        #region Auxiliary

        /// <summary>
        /// Meaningful only after FillCapPlateBeam has set BoltLength.
        /// </summary>
        double GetBoltSupportLength()
		{
			return FCapPlateBeam.BoltLength;
		}

		/// <summary>
		/// A rectangular HSS has one wall thickness, T, which serves here as the web thickness.
		/// </summary>
		double GetSupportWebThickness()
		{
			if (SupportPlate.Section.Shape == SectionShapes.HSS_RECT)
				return SupportPlate.Section.T;
			else
				return SupportPlate.Section.tw;
		}

		bool GetSupportIsHSSRectangularSection()
		{
			return SupportPlate.Section.Shape == SectionShapes.HSS_RECT;
		}
        #endregion

        #region Drawing Aux

        /// <summary>
        /// Runs inside DrawCapPlate's rotated frame and draws an auxiliary plate with the same
        /// footprint as the cap plate. It is centred on X, and its Z offset is half its thickness
        /// less the beam flange thickness.
        /// </summary>
        private void DrawCapPlateDrawConnectionPlate(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(
                   -CapPlateWidth / 2.0,
                    0.0,
                    ConnectionPlateThickness / 2.0 - BeamPlate.Section.tf);

            d3d.DrawPlateXZPlane(
                // Front
                CapPlateWidth,        // length
                CapPlateLength,       // height
                ConnectionPlateThickness,   // thickness
                PlateTypes.Auxiliar);

            d3d.PopMatrix();
        }

        /// <summary>
        /// The rotations applied before PushMatrix are not undone here; the PushMatrix/PopMatrix
        /// pair in DrawSupportSide restores the frame afterwards.
        /// </summary>
        private void DrawSupportSideDrawWeldHSS(Id3d d3d)
        {
            d3d.RotateAboutY(90);
            d3d.RotateAboutZ(180);
            d3d.PushMatrix();

            // 1st Cap plate support weld side
            d3d.Translate(
                    -SupportPlate.b / 2.0 +
                    1.5 * SupportPlate.Section.T,
                    CapPlateThickness,
                    SupportLongAxisLength / 2.0);

            // draws a weld with dimensions: 
            // XCord: welds along X
            // YCord: support B
            // width: support z
            // 
            // dimension of the HSS section taken into account
            // for extra distances

            d3d.DrawWeldFillet(SupportWeldSize,
                    SupportPlate.b -
                    3.0 * SupportPlate.Section.T,
                    SupportLongAxisLength, false);

            d3d.PopMatrix();
            // Applied after PopMatrix, so it adds to the two earlier rotations rather than
            // replacing them.
            d3d.RotateAboutY(90);

            // The second weld runs along the long axis with the same 1.5T inset at each end.
            d3d.Translate(-SupportLongAxisLength / 2.0 + 1.5 * SupportPlate.Section.T, CapPlateThickness, SupportPlate.b / 2);
            // Draws the transversal weld to close the H instead 
            d3d.DrawWeldFillet(SupportWeldSize,
                   SupportLongAxisLength - 3.0 * SupportPlate.Section.T,
                   SupportPlate.b, false);
        }

        /// <summary>
        /// Draws one bf-long weld at each flange, at ±SupportLongAxisLength/2; the second is moved
        /// inward by tf. A final weld of length Section.T then follows at the web.
        /// </summary>
        private void DrawSupportSideDrawWeldSectionILongitudinal(Id3d d3d)
        {
            Section Section = SupportPlate.Section;
            d3d.RotateAboutY(90);
            d3d.RotateAboutZ(180);
            d3d.PushMatrix();

            d3d.Translate(
                    -Section.bf / 2,
                    CapPlateThickness,
                    0);
            d3d.PushMatrix();
            d3d.Translate(
                    0,
                    0,
                    SupportLongAxisLength / 2.0);

            d3d.DrawWeldFillet(SupportWeldSize,
                Section.bf,
                Section.tf, false);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, 0, -SupportLongAxisLength / 2.0 + Section.tf);

            d3d.DrawWeldFillet(SupportWeldSize,
                Section.bf,
                Section.tf, false);

            d3d.PopMatrix();
            d3d.PopMatrix();

            d3d.RotateAboutY(90);
            d3d.Translate(
                    -Section.T / 2.0,
                    CapPlateThickness,
                    Section.tw / 2.0);

            d3d.DrawWeldFillet(SupportWeldSize,
                Section.T,
                Section.tw, false);
        }

        /// <summary>
        /// Same weld pattern as the longitudinal case, but without the first 90° turn about Y, and
        /// the flanges sit at ±d/2.
        /// </summary>
        private void DrawSupportSideDrawWeldSectionITransversal(Id3d d3d)
        {
            Section Section = SupportPlate.Section;
            
            d3d.RotateAboutZ(180);
            d3d.PushMatrix();

            d3d.Translate(
                    -Section.bf / 2.0,
                    CapPlateThickness,
                    0);
            d3d.PushMatrix();
            d3d.Translate(
                    0,
                    0,
                    SupportPlate.Section.d / 2.0);

            d3d.DrawWeldFillet(SupportWeldSize,
                Section.bf,
                Section.tf, false);

            d3d.PopMatrix();
            d3d.PushMatrix();

            d3d.Translate(0, 0, -SupportPlate.Section.d / 2.0 + Section.tf);

            d3d.DrawWeldFillet(SupportWeldSize,
                Section.bf,
                Section.tf, false);
            d3d.PopMatrix();
            d3d.PopMatrix();

            d3d.RotateAboutY(90);
            d3d.Translate(
                    -Section.T / 2.0,
                    CapPlateThickness,
                    Section.tw / 2.0);

            d3d.DrawWeldFillet(SupportWeldSize,
                Section.T,
                Section.tw, false);
        }

        private double DrawBeamStiffenersSectionBelowStiffener()
        {
            if (SupportPlate.Section.Shape == SectionShapes.I)
                return this.SupportOrientation == SupportOrientation.Transversal ? SupportPlate.Section.bf : SupportPlate.Section.d;
            else if (this.SupportOrientation == SupportOrientation.Longitudinal)
                return SupportPlate.Section.a;
            else
                return SupportPlate.Section.b;
        }

        /// <summary>
        /// Draws two stiffeners of height d/2 - tf, one on each side of the beam web. Example:
        /// width 3 and tw 0.5 put the first at Z = -3.25, and the shift of 6.5 with a 180° turn
        /// mirrors it.
        /// </summary>
        private void DrawBeamStiffenersDrawSingleStiffener(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(
                    0,
                    BeamPlate.Section.d / 2.0,
                    -StiffenerWidth -
                    BeamPlate.Section.tw / 2.0);

            d3d.RotateAboutY(90);
            d3d.RotateAboutZ(180);

            d3d.DrawPlateWithCornerClips(StiffenerWidth,
                    BeamPlate.Section.d / 2.0 -
                    BeamPlate.Section.tf,
                    StiffenerThickness,
                    StiffenerChamfer,
                    StiffenerChamfer,
                    false,
                    PlateTypes.Stiffener);
            d3d.Translate(
                    2 * StiffenerWidth +
                    BeamPlate.Section.tw,
                    0,
                    0);

            d3d.RotateAboutY(180);

            d3d.DrawPlateWithCornerClips(StiffenerWidth,
                    BeamPlate.Section.d / 2.0 -
                    BeamPlate.Section.tf,
                    StiffenerThickness,
                    StiffenerChamfer,
                    StiffenerChamfer,
                    false,
                    PlateTypes.Stiffener);
            d3d.PopMatrix();
        }



        #endregion

        /// <summary>
        /// Sets the material on both cap-plate halves so both carry it.
        /// </summary>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FCapPlateSupport.Material = Value;
            FCapPlateBeam.Material = Value;
        }

        #region Fill

        /// <summary>
        /// Does nothing when BeamPlate.Section is null, leaving earlier values in place. Grip
        /// example: cap plate 1.0 + flange 0.5 = 1.5; a built-up connection with a 0.75 plate gives
        /// 1.75.
        /// </summary>
        protected void FillCapPlateBeam()
		{
            if (BeamPlate.Section != null)
            {
                FCapPlateBeam.BoltLength = CapPlateThickness +
                 (IsBuiltUp ? ConnectionPlateThickness : BeamPlate.Section.tf);

                FCapPlateBeam.Pf = DistBoltsFlange;
                FCapPlateBeam.tp = CapPlateThickness;
                FCapPlateBeam.L = CapPlateWidth;
                FCapPlateBeam.b = CapPlateLength;
            }
		}

		protected void FillCapPlateSupport()
		{
			FCapPlateSupport.tp = CapPlateThickness;
			FCapPlateSupport.L = CapPlateWidth;
			FCapPlateSupport.b = CapPlateLength;

			Section Section = SupportPlate.Section;

			if (SupportPlate.Section.Shape == SectionShapes.I)
			{
				FCapPlateSupport.TopFillet = Section.bf + (Section.bf - Section.tw);
				FCapPlateSupport.SideFillet = 4.0 * Section.tf + 2 * Section.T;
				FCapPlateSupport.BottomFillet = Section.bf + (Section.bf - Section.tw);
			}
			else
			{
				FCapPlateSupport.TopFillet = Section.b;
				FCapPlateSupport.SideFillet = Section.a * 2.0;
				FCapPlateSupport.BottomFillet = Section.b;
			}
		}

		/// <summary>
		/// Only rectangular HSS swaps b and L by orientation; other shapes always use bf and d.
		/// </summary>
		protected override void FillSupportPlate()
		{
			base.FillSupportPlate();

			TGenericPlate SP = SupportPlate;

			if (SupportPlate.Section.Shape == SectionShapes.HSS_RECT)
			{
                if (SupportOrientation == SupportOrientation.Longitudinal)
				{
					SP.b = SupportPlate.Section.b;
					SP.L = SupportPlate.Section.a;
				}
				else
				{
					SP.L = SupportPlate.Section.b;
					SP.b = SupportPlate.Section.a;
				}
			}
			else
			{
				SP.b = SupportPlate.Section.bf;
				SP.L = SupportPlate.Section.d;
			}
		}

		/// <summary>
		/// LeV is made infinite and LeH centres the bolts across the flange, e.g. (8 - 5.5)/2 =
		/// 1.25. A built-up connection also sets the cope values from tf and half the cap plate
		/// length less the setback.
		/// </summary>
		protected override void FillBeamPlate()
		{
			base.FillBeamPlate();

			TGenericPlate BP = BeamPlate;

			BP.b = BeamPlate.Section.bf;
			BP.Pf = DistBoltsFlange;
			BP.LeV = MathEx.INFINITE;
			BP.LeH = (BeamPlate.Section.bf - PlateSpaV) / 2;
			BP.tp = BeamPlate.Section.tf;

			// Builtup's calculations


			if (IsBuiltUp)
			{
				BeamPlate.Coped.dc2 = BeamSectionTf;
				BeamPlate.Coped.cb = CapPlateLength / 2 - BeamPlate.Setback;
			}
		}

		#endregion

        #region Draw
        /// <summary>
        /// The two rotations lay the plate flat. The connection plate is drawn before the translate
        /// so that it keeps its own offset.
        /// </summary>
        protected void DrawCapPlate(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutX(90);
            d3d.RotateAboutZ(90);

            if (IsBuiltUp)
            {
                DrawCapPlateDrawConnectionPlate(d3d);
            }

            d3d.Translate(
                  -CapPlateWidth / 2.0,
                   0,
                    (IsBuiltUp ? -BeamPlate.Section.tf + ConnectionPlateThickness : 0) + CapPlateThickness / 2.0);

            d3d.DrawPlateXZPlane(
                // Front
                CapPlateWidth,   // length
                CapPlateLength,   // height
                CapPlateThickness,// thickness
                PlateTypes.Standard);

            d3d.PopMatrix();
        }

        /// <summary>
        /// The SupportOrientation setter keeps SupportPositionType matched to the orientation,
        /// which selects between the I-section weld layouts.
        /// </summary>
        protected void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            // Built-up connections shift the support welds by tf - ConnectionPlateThickness.
            if (IsBuiltUp) { d3d.Translate(0, BeamPlate.Section.tf - ConnectionPlateThickness); }
            if (SupportPlate.Section.Shape == SectionShapes.HSS_RECT)
            {
                DrawSupportSideDrawWeldHSS(d3d);
            }
            else if (this.SupportPositionType == JointType.BeamToColumnFlange)
            {
                DrawSupportSideDrawWeldSectionILongitudinal(d3d);
            }
            else
                DrawSupportSideDrawWeldSectionITransversal(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Starts the bolt grid at the corner (-SpaH/2, SpaV/2) in a frame rotated -90° about X.
        /// </summary>
        protected void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(-90);

            d3d.Translate(-PlateSpaH / 2.0, PlateSpaV / 2.0);
            if (IsBuiltUp) d3d.Translate(0, 0, BeamPlate.Section.tf - ConnectionPlateThickness);

            d3d.DrawBoltsAndWeldsFromInitialPoint(FCapPlateBeam, true);

            d3d.PopMatrix();

        }

       

        /// <summary>
        /// Places stiffener pairs symmetrically. Example: S = 10 and t = 0.5 give +4.75, then a
        /// shift of -9.5 to -4.75; DrawBeamStiffenersDrawSingleStiffener restores its own matrix.
        /// </summary>
        protected void DrawBeamStiffeners(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate((DrawBeamStiffenersSectionBelowStiffener() - StiffenerThickness) / 2.0, 0, 0);

            DrawBeamStiffenersDrawSingleStiffener(d3d);

            d3d.Translate(-DrawBeamStiffenersSectionBelowStiffener() + StiffenerThickness, 0, 0);

            DrawBeamStiffenersDrawSingleStiffener(d3d);
            d3d.PopMatrix();
        }
        #endregion


        protected double BoltSupportLength
		{
			get { return GetBoltSupportLength(); }
		}

		protected double SupportWebThickness
		{
			get { return GetSupportWebThickness(); }
		}

		protected bool SupportIsHSSRectangularSection
		{
			get { return GetSupportIsHSSRectangularSection(); }
		}

		/// <summary>
		/// Lists the cap plate once with the support half's description, at the beam side.
		/// </summary>
		protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddPlatesElement(ConnectionElementList);
			ConnectionElementList.AddPlate(Material.Name, CapPlateSupport.Description,
			   CapPlateLength, CapPlateWidth, CapPlateThickness,
			   LocationDescriptors.Description(Location),
			   ElementLocations.BeamSide);   // Location
		}
		/// <summary>
		/// Adds the basic elements of each half with its own side: beam half at the beam side,
		/// support half at the support side.
		/// </summary>
		protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{
		   // Parent called at start    
		   base.AddBasicPlatesElement(ConnectionElementList);
			FCapPlateBeam.AddBasicElements(ConnectionElementList,	LocationDescriptors.Description(Location), ElementLocations.BeamSide);
			FCapPlateSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
		}

		/// <summary>
		/// The beam-side half is bolted and the support-side half is welded.
		/// </summary>
		public TCapPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
		{
			// Create plates: Parent Class call at start
			FCapPlateBeam = new TGenericPlate();
			FCapPlateBeam.PlateType = ConnectionTypes.Bolted;
			FCapPlateSupport = new TGenericPlate();
			FCapPlateSupport.PlateType = ConnectionTypes.Welded;
		}

		public override void AdjustGeometry()
		{
			base.AdjustGeometry();
			// LeV is at least 1.5 inches, or wide enough that CapPlateWidth = SpaV + 2·LeV reaches
			// the support width plus four weld sizes. Example: 8, 0.25 and 5.5 give 1.75.
			FCapPlateBeam.LeV = Math.Max(1.5 * GlobalUnitSystem.Length.In, (SupportTransversalAxisLength + 4 * SupportWeldSize - PlateSpaV) / 2);
		}

		/// <summary>
		/// The order matters: the fills use values updated by the base, and the copies back need
		/// the filled plates.
		/// </summary>
		public override void UpdateData()
		{
			base.UpdateData();
			FillCapPlateBeam();
			FillCapPlateSupport();
			SupportPlate.WeldSize = FCapPlateSupport.WeldSize;
			BeamPlate.ncol = FCapPlateBeam.ncol;
		}

		/// <summary>
		/// Stiffeners are drawn only for TwoStiffener.
		/// </summary>
		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

			DrawCapPlate(d3d);

			if (StiffenerNumber == CapPlateStiffeners.TwoStiffener) DrawBeamStiffeners(d3d);

			if (IncludeSupportSide) DrawSupportSide(d3d);

			if (IncludeBeamSide) DrawBeamSide(d3d);
		}

        /// <summary>
        /// Drawing limits
        /// </summary>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
		{
			// X spans the cap plate length and Z its width. Example for a built-up connection: cap
			// 1, connection plate 0.75 and tf 0.5 give MinY -1.25 and MaxY 0.5.
			MinX = -CapPlateLength / 2.0;
			MinY = -CapPlateThickness - (IsBuiltUp ? (ConnectionPlateThickness - BeamSectionTf) : 0);
			MinZ = -CapPlateWidth / 2.0;
			MaxX = CapPlateLength / 2.0;
			MaxY = IsBuiltUp ? BeamSectionTf : 0;
			MaxZ = CapPlateWidth / 2.0;
		}

        #region Properties

        public TGenericPlate CapPlateSupport
		{
			get { return FCapPlateSupport; }
		}

		public TGenericPlate CapPlateBeam
		{
			get { return FCapPlateBeam; }
		}
		
		public bool IsBuiltUp
		{
			get { return FIsBuiltUp; }
			set { FIsBuiltUp = value; }
		}
		
		public double CapPlateWidth
		{
			// Example: SpaV 5.5 and LeV 1.75 give 9.0.
			get { return PlateSpaV + 2 * PlateLeV; }
		}

		public double CapPlateLength
		{
			// Example: LeH 1.5, DistBoltsFlange 2 and a long axis of 10 give 17.
			get { return 2 * (PlateLeH + DistBoltsFlange) + SupportLongAxisLength; }
		}
		
		public double CapPlateThickness
		{
			get { return FCapPlateSupport.tp; }
			// Writes both halves so their thicknesses stay equal.
			set
			{
				FCapPlateSupport.tp = value;
				FCapPlateBeam.tp = value;
			}
		}

		public double ConnectionPlateThickness
		{
			get { return FConnectionPlateThickness; }
			set { FConnectionPlateThickness = value; }
		}
		public SupportOrientation SupportOrientation
		{
			get { return FSupportOrientation; }
			// Also sets SupportPositionType: longitudinal maps to column flange and transversal to
			// column web. Any other value changes only the stored orientation.
			set
			{
				if (value == SupportOrientation.Longitudinal)
				{
					this.SupportPositionType = JointType.BeamToColumnFlange;
				}
				else if (value == SupportOrientation.Transversal)
				{
					this.SupportPositionType = JointType.BeamToColumnWeb;
				}

				FSupportOrientation = value;
			}
		}


		public double PlateLeV
		{
			get { return FCapPlateBeam.LeV; }
			set { FCapPlateBeam.LeV = value; }
		}

		public double PlateLeH
		{
			get { return FCapPlateBeam.LeH; }
			set { FCapPlateBeam.LeH = value; }
		}

		public double DistBoltsFlange
		{
			get { return FDistBoltsFlange; }
			set { FDistBoltsFlange = value; }
		}

		public Weld SupportWeld
		{
			get { return FCapPlateSupport.Weld; }
			set { FCapPlateSupport.Weld = value; }
		}

		public double SupportWeldSize
		{
			get { return FCapPlateSupport.WeldSize; }
			set { FCapPlateSupport.WeldSize = value; }
		}

		/// <summary>
		/// Read-only; set to 2 by the BoltsBeam setter.
		/// </summary>
		public int PlateNrow
		{
			get { return FCapPlateBeam.nrow; }
		}

		public int PlateNcol
		{
			get { return FCapPlateBeam.ncol; }
			set { FCapPlateBeam.ncol = value; }
		}

		public double PlateSpaH
		{
			get { return FCapPlateBeam.SpaH; }
			// Mirrored into BeamPlate so both plates share the bolt spacing.
			set
			{
				FCapPlateBeam.SpaH = value;
				BeamPlate.SpaH = value;
			}
		}

		public double PlateSpaV
		{
			get { return FCapPlateBeam.SpaV; }
			set
			{
				FCapPlateBeam.SpaV = value;
				BeamPlate.SpaV = value;
			}
		}

		public Bolt BoltsBeam
		{
			get { return FCapPlateBeam.Bolt; }
			// Resets the grid to 2×2 and BeamPlate.nrow to 2; BeamPlate.ncol follows in
			// UpdateData.
			set
			{
				FCapPlateBeam.Bolt = value;
				BeamPlate.Bolt = value;
				FCapPlateBeam.ncol = 2;
				FCapPlateBeam.nrow = 2;
				BeamPlate.nrow = 2;
			}
		}

		public HoleTypes PlateHoleType
		{
			get { return FCapPlateBeam.HoleType; }
			set { FCapPlateBeam.HoleType = value; }
		}

		public SlotDirection PlateVertSlot
		{
			get { return FCapPlateBeam.VertSlot; }
			set { FCapPlateBeam.VertSlot = value; }
		}

		public HoleTypes BeamHoleType
		{
			get { return BeamPlate.HoleType; }
			set { BeamPlate.HoleType = value; }
		}

		public SlotDirection BeamVertSlot
		{
			get { return BeamPlate.VertSlot; }
			set { BeamPlate.VertSlot = value; }
		}

		public CapPlateStiffeners StiffenerNumber
		{
			get { return FStiffenerNumber; }
			set { FStiffenerNumber = value; }
		}
		
		public double StiffenerChamfer
		{
			get { return FStiffenerChamfer; }
			set { FStiffenerChamfer = value; }
		}

		public double StiffenerThickness
		{
			get { return FStiffenerThickness; }
			set { FStiffenerThickness = value; }
		}

		public double StiffenerWidth
		{
			get { return FStiffenerWidth; }
			set { FStiffenerWidth = value; }
		}

		public double StiffenerFy
		{
			get { return FStiffenerFy; }
			set { FStiffenerFy = value; }
		}

		public double SupportLongAxisLength
		{
			get
			{
				// Flange connections take the section depth along the long axis, and other
				// connections take the flange width.
				if (IsBeamToColumnFlange())
					return SupportSectionD;
				else
					return SupportSectionBf;
			}
		}

		public double SupportTransversalAxisLength
		{
			get
			{
				if (IsBeamToColumnFlange())
					return SupportSectionBf;
				else
					return SupportSectionD;
			}
		}
		#endregion
	}
}
