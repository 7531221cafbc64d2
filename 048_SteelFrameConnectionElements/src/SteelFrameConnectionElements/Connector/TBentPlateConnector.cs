/*
 * Models an angled bent plate joining a beam to its support. One leg lies against the beam and one
 * against the support, and each leg is held as its own TGenericPlate. UpdateData first sizes both
 * legs from the user-set distances, bolt pattern and weld data, copies rows, columns and weld size
 * onto the beam and support member plates, and then runs the base update. Several property setters
 * write to a leg and to the matching member plate at once, while rows, columns and weld size reach
 * the member plates only through UpdateData. Drawing places the bent plate, then optionally the
 * support-side and beam-side bolts and welds, each inside balanced matrix push/pop pairs.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TBentPlateConnector : TConnectorDXF
    {
        /// <summary>
        /// Leg of the bent plate on the support. Its b is the leg width measured from the bend, and
        /// it is returned by both RightBentPlateSupport and LeftBentPlateSupport.
        /// </summary>
        private readonly TGenericPlate FBentPlateSupport;
        /// <summary>
        /// Leg of the bent plate on the beam. Its b feeds BentPlateTotalWidth and the beam-plate
        /// edge distance in FillBeamPlate.
        /// </summary>
        private readonly TGenericPlate FBentPlateBeam;
        /// <summary>
        /// When true, a plate is drawn and counted on both sides of the beam instead of one.
        /// </summary>
        private bool FDoublePlate;
        private bool FConsiderEccentricity;
     
        /// <summary>
        /// Inside bend radius. It is subtracted from each leg width and drives the chord returned
        /// by GetBentSegment.
        /// </summary>
        private double FBendingRadius;
        /// <summary>
        /// Picks which side a single plate sits on. FillBentPlateBeam recomputes it, so a value set
        /// from outside lasts only until the next fill.
        /// </summary>
        private bool FRightSide;
        private double FDistToSupport;
      
        private double FRightDistToBeam;
        private double FLeftDistToBeam;
        private double FWeldDistToSup;
        private double FWeldLeftDistToBeam;
        private double FWeldRightDistToBeam;
        
        /// <summary>
        /// Horizontal fillet lengths that FillBentPlateBeam and FillBentPlateSupport copy into the
        /// top and bottom fillets of welded legs.
        /// </summary>
        private double FWeldLenghtHrzFilletsBeam;
        private double FWeldLenghtHrzFilletsSupport;

        /// <summary>
        /// Draws the bent plate or plates. The outer push/pop keeps the beam rotation and offsets
        /// from leaking to later drawing, and each side's inner pair must stay matched.
        /// </summary>
        private void DrawBentPlate(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(RotationAngle);

            // Vertical offset of (length over support − plate length)/2 − DistTopEdge, plus the
            // eccentricities. For CenterLocated, GetDistTopEdge returns exactly that half
            // difference, so only the eccentricities remain.
            d3d.Translate(0, (GetBeamLengthOverSupport() - BentPlateLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);

            // Beam-plate thickness measured along the skewed face. For tp = 10 and skew 30°,
            // 10/0.866 ≈ 11.55, so each plate moves about 5.77 off the centre.
            double tsep = BeamPlate.tp/Math.Cos(MathEx.DegToRad(SkewAngle));

            // A single plate draws just one of these two blocks, depending on FRightSide. A double
            // plate draws both.
            if (FRightSide || FDoublePlate)
            {
                d3d.PushMatrix();

                d3d.Translate(0, 0, -tsep/2);

                d3d.RotateAboutX(90);
                d3d.RotateAboutZ(-90);
                // The support leg is shortened by half the separation, because the plate centre
                // was already shifted by that amount.
                d3d.DrawBentPlate(FBentPlateBeam.b,FBentPlateSupport.b-tsep/2,FBentPlateSupport.tp,FBendingRadius,BentPlateLength,SkewAngle);

                d3d.PopMatrix();

            }
            if (!FRightSide || FDoublePlate)
            {
                d3d.PushMatrix();

                d3d.Translate(0, 0, tsep/2);

                d3d.RotateAboutX(-90);
                d3d.RotateAboutZ(-90);
                // The left plate mirrors the right one through the opposite X rotation and the
                // negated skew angle.
                d3d.DrawBentPlate(FBentPlateBeam.b, FBentPlateSupport.b - tsep/2, FBentPlateSupport.tp, FBendingRadius, BentPlateLength, -SkewAngle);

                d3d.PopMatrix();

            }
            d3d.PopMatrix();

        }

        /// <summary>
        /// Draws support-side bolts and welds. It uses the same vertical and eccentric offsets as
        /// the plate but no RotationAngle, so this side stays in the support's frame.
        /// </summary>
        private void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0, (GetBeamLengthOverSupport() - BentPlateLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            
            if (FRightSide || FDoublePlate)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                // The boolean tells DrawBoltsAndWelds which side is drawn: false for the +90°
                // right leg and true for the −90° left leg.
                d3d.DrawBoltsAndWelds(FBentPlateSupport, false);
                d3d.PopMatrix();
            }
            if (!FRightSide || FDoublePlate)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(-90);
                d3d.DrawBoltsAndWelds(FBentPlateSupport,true);
                
                d3d.PopMatrix();
            }
           
            d3d.PopMatrix();

        }

        /// <summary>
        /// Draws beam-side bolts and welds, rotated with the beam like the plate itself.
        /// </summary>
        private void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(RotationAngle);

            d3d.Translate(0, (GetBeamLengthOverSupport() - BentPlateLength) / 2 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);

            // Block for the +tsep/2 face. It is entered for double plates, for a single left
            // plate, and for any bolted beam leg. A single right welded plate skips it and is
            // drawn by the welded block below.
            if (FDoublePlate || !FRightSide || FBentPlateBeam.PlateType==ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
               
                
                // A single right bolted plate is drawn from this same face but pushed back one
                // plate thickness along the skewed normal, so its bolts start at the far side of
                // the plate.
                if (FRightSide && !FDoublePlate && FBentPlateBeam.PlateType==ConnectionTypes.Bolted)
                {
                   
                    d3d.Translate(-Math.Sin(MathEx.DegToRad(SkewAngle)) * FBentPlateBeam.tp, 0,
                        -Math.Cos(MathEx.DegToRad(SkewAngle)) * FBentPlateBeam.tp);
               }
               
               d3d.Translate(0, 0, BeamPlate.tp/2 / Math.Cos(MathEx.DegToRad(SkewAngle)));
               d3d.RotateAboutY(SkewAngle);

               d3d.DrawBoltsAndWelds(FBentPlateBeam, false);

              
                d3d.PopMatrix();

            }

            // Welds on the −tsep/2 face, for a right or double plate. Bolted legs were all handled
            // in the block above, so this draws nothing for them.
            if(FDoublePlate || FRightSide)
            {
                if (FBentPlateBeam.PlateType == ConnectionTypes.Welded)
                {
                    d3d.PushMatrix();
                    d3d.Translate(0, 0, -BeamPlate.tp / 2 / Math.Cos(MathEx.DegToRad(SkewAngle)));
                    d3d.RotateAboutY(SkewAngle);


                    d3d.DrawBoltsAndWelds(FBentPlateBeam, true);

                    d3d.PopMatrix();
                }
            }
            d3d.PopMatrix();

        }

        /// <summary>
        /// Chord across the bend: R·sqrt(2(1 − CosSkew())). For R = 20 and CosSkew() = 0.5 this
        /// gives 20·1 = 20. When CosSkew() is 1 the segment is 0.
        /// </summary>
        public double GetBentSegment()

            {
            return FBendingRadius*Math.Sqrt(2*(1-CosSkew()));
            }

        
        /// <summary>
        /// After the base records the type, the support leg is given the same type, which later
        /// switches FillBentPlateSupport between its bolted and welded sizing.
        /// </summary>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FBentPlateSupport.PlateType = Value;
        }

        /// <summary>
        /// Keeps the beam leg's type equal to the beam connection type. BentPlateLength and the
        /// drawing branches read it from the leg.
        /// </summary>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
           base.SetBeamConnectionType(Value);
           FBentPlateBeam.PlateType = Value;
        }

        /// <summary>
        /// Distance from the beam top to the plate top. TopLocated takes the largest of k + weld,
        /// the user value and cope dc1 + weld, e.g. k=30, weld=6, user=40, dc1=0 gives 40.
        /// BottomLocated mirrors this from the bottom using dc2. Any other position gives 0.
        /// </summary>
        protected override double GetDistTopEdge()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.TopLocated:
                    return Math.Max(BeamPlate.Section.k + BeamWeldSize,
                        Math.Max(DistTopEdgeUser, BeamPlate.Coped.dc1 + BeamWeldSize));
                   
                    
                case ConnectionPosition.CenterLocated:
                    return (GetBeamLengthOverSupport() - BentPlateLength)/2;
                case ConnectionPosition.BottomLocated:
                    return GetBeamLengthOverSupport() -
                           Math.Max(BeamPlate.Section.k + BeamWeldSize,
                                      BeamPlate.Coped.dc2 + BeamWeldSize) - BentPlateLength;
            }
            return 0;
        }

        /// <summary>
        /// Both legs share the connection material, so the single plate listed in AddPlatesElement
        /// reports one grade.
        /// </summary>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FBentPlateSupport.Material = Value;
            FBentPlateBeam.Material=Value;
        }

        /// <summary>
        /// Sizes the beam leg. Call it before FillBeamPlate, which reads the b computed here.
        /// </summary>
        protected void FillBentPlateBeam()
            {
            FBentPlateBeam.L = BentPlateLength;
            FBentPlateBeam.h = FBentPlateBeam.L;
            // Bolted width = DistToSupport + (ncol − 1)·SpaH + LeH. For 60 + 1·75 + 40 this gives
            // 175. A welded leg replaces it just below.
            FBentPlateBeam.b = DistToSupport+ (FBentPlateBeam.ncol - 1)*FBentPlateBeam.SpaH + FBentPlateBeam.LeH;

            if(FBentPlateBeam.PlateType==ConnectionTypes.Welded)
                {
                FBentPlateBeam.b = WeldDistToSup;
                FBentPlateBeam.SideFillet = FBentPlateBeam.L;
                FBentPlateBeam.BottomFillet = BentPlateLenghtHrzFilletsBeam;
                FBentPlateBeam.TopFillet = BentPlateLenghtHrzFilletsBeam;
                }

            if(FBentPlateBeam.PlateType==ConnectionTypes.Bolted)
                {
                FBentPlateBeam.BoltLength = BeamPlate.Section.tw + FBentPlateBeam.tp;
                // A double plate adds a second plate thickness to the grip.
                if(DoublePlate) FBentPlateBeam.BoltLength = BeamPlate.Section.tw + FBentPlateBeam.tp*2;
                }
            
            // A single plate on a positive skew goes to the left side. A double plate, or a zero
            // or negative skew, sets RightSide true.
            if(SkewAngle>MathEx.ZERO && !DoublePlate)
                {
                    RightSide = false;
                }
            else
                RightSide = true;
        }

        /// <summary>
        /// Sizes the support leg the same way as the beam leg, using RightDistToBeam as its base
        /// distance, and sets the support member's thickness and width from its section.
        /// </summary>
        protected void FillBentPlateSupport()
            {
            FBentPlateSupport.L = BentPlateLength;
            FBentPlateSupport.b = RightDistToBeam + (FBentPlateSupport.ncol - 1)*FBentPlateSupport.SpaH + FBentPlateSupport.LeH;
            FBentPlateSupport.h = FBentPlateSupport.L;

            if(FBentPlateSupport.PlateType==ConnectionTypes.Welded)
                {
                FBentPlateSupport.b = WeldRightDistToBeam;
                FBentPlateSupport.SideFillet = FBentPlateSupport.L;
                FBentPlateSupport.TopFillet = 0;
                // A single welded plate gets a bottom fillet. A double plate drops it and switches
                // to a full fillet arrangement instead.
                if(!DoublePlate)
                    FBentPlateSupport.BottomFillet = BentPlateLenghtHrzFilletsSupport;
                else
                    {
                         FBentPlateSupport.BottomFillet = 0;
                      FBentPlateSupport.FilletType=FilletArrangeType.Full;
                    }
                       
                }
            if(SupportPlate.Section.Shape==SectionShapes.I)
                {
                if(IsBeamToColumnFlange())
                    {
                    SupportPlate.tp = SupportPlate.Section.tf;
                    SupportPlate.b = SupportPlate.Section.bf;
                    }
                else
                    {
                    SupportPlate.tp = SupportPlate.Section.tw;
                    SupportPlate.b = SupportPlate.Section.d;
                    }
                }
            else
                {
                SupportPlate.tp = SupportPlate.Section.T;
                if(IsBeamToColumnFlange())
                    SupportPlate.b = SupportPlate.Section.Width;
                else
                    SupportPlate.b = SupportPlate.Section.Depth;
                }


            // Bolt grip is support thickness plus one plate thickness, so SupportPlate.tp has to
            // be set above before this runs.
            if(FBentPlateSupport.PlateType==ConnectionTypes.Bolted)
                {
                FBentPlateSupport.BoltLength = SupportPlate.tp + FBentPlateSupport.tp;
                }
        }

        /// <summary>
        /// Sets support-member edge distances. Directions with no limiting edge get
        /// MathEx.INFINITE, and the length is set to MathEx.INFINITE in every case.
        /// </summary>
        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();

            if(SupportPlate.PlateType == ConnectionTypes.Bolted)
                {
                if(SupportPositionType!=0)
                    {
                    SupportPlate.LeV = MathEx.INFINITE;
                    // Horizontal edge distance is half the support width minus the larger beam
                    // distance. For b=300, left 60 and right 70 this gives 150 − 70 = 80.
                    SupportPlate.LeH = SupportPlate.b/2 - Math.Max(LeftDistToBeam, RightDistToBeam);
                    }
                else
                    {
                    SupportPlate.LeH = MathEx.INFINITE;
                    SupportPlate.LeV = MathEx.INFINITE;
                    }
                }
            SupportPlate.L = MathEx.INFINITE;
        }

        protected override void FillBeamPlate()
            {
            base.FillBeamPlate();
            // Usable web length is depth minus both copes.
            BeamPlate.L = BeamPlate.Section.d - BeamPlate.Coped.dc1 - BeamPlate.Coped.dc2;
            BeamPlate.h = BeamPlate.Section.T;

            if(BeamPlate.PlateType==ConnectionTypes.Bolted)
                {
                // Both copes below MathEx.ZERO means an uncoped beam, so there is no vertical edge
                // distance to check.
                if(BeamPlate.Coped.dc1<MathEx.ZERO&&BeamPlate.Coped.dc2<MathEx.ZERO)
                    {
                    BeamPlate.LeV = MathEx.INFINITE;
                    // Beam-web edge distance = leg width − (LeH + (ncol − 1)·SpaH + Setback/cos
                    // skew), clamped at 0. For 175 − (40 + 75 + 12) at zero skew this gives 48.
                    BeamPlate.LeH = Math.Max(FBentPlateBeam.b -(FBentPlateBeam.LeH + (FBentPlateBeam.ncol - 1)*FBentPlateBeam.SpaH + BeamPlate.Setback/Math.Cos(MathEx.DegToRad(SkewAngle))), 0);
                    }
                else
                    {
                    // With a cope, the vertical edge distance grows by however far the plate top
                    // sits below the cope. For LeV 35, DistTopEdge 50 and dc1 30 this gives 55.
                    BeamPlate.LeV = FBentPlateBeam.LeV + Math.Max(DistTopEdge-BeamPlate.Coped.dc1,0);
                    BeamPlate.LeH = Math.Max(FBentPlateBeam.b - (FBentPlateBeam.LeH + 
                                              (FBentPlateBeam.ncol - 1) * FBentPlateBeam.SpaH + 
                                              BeamPlate.Setback / Math.Cos(MathEx.DegToRad(SkewAngle))), 0);
                    }
                }
           
        }


        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
        }

        /// <summary>
        /// Lists the bent plate with its developed width, and a second identical entry for a double
        /// plate.
        /// </summary>
        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            ConnectionElementList
                .AddPlate(Material.Name, FBentPlateSupport.Description,
                    BentPlateLength, BentPlateTotalWidth,
                    BentPlateThickness, LocationDescriptors.Description(Location),
                    ElementLocations.BothMembers);
            if (DoublePlate)
            {
                ConnectionElementList.AddPlate(Material.Name, FBentPlateSupport.Description,
                    BentPlateLength, BentPlateTotalWidth,
                    BentPlateThickness, LocationDescriptors.Description(Location),
                    ElementLocations.BothMembers);
            }
        }

        /// <summary>
        /// Adds bolt and weld elements for each leg. For a double plate the support leg is added
        /// again, and the beam leg only when the beam side is not bolted.
        /// </summary>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            
            FBentPlateBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.BeamSide);
            FBentPlateSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
            if (DoublePlate)
            {
             FBentPlateSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
             if (!IsBeamPlateBolted())       
             FBentPlateBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.BeamSide);
            }
        }





        /// <summary>
        /// Both legs start as fresh plates. Their sizes come from the property setters and the Fill
        /// methods.
        /// </summary>
        public TBentPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
            {
            FBentPlateBeam=new TGenericPlate();
            FBentPlateSupport = new TGenericPlate();
           }



        /// <summary>
        /// The legs are filled first so that their rows, columns and weld sizes can be copied onto
        /// the member plates before base.UpdateData runs with them.
        /// </summary>
        public override void UpdateData()
            {
            FillBentPlateBeam();
            FillBentPlateSupport();
            SupportPlate.WeldSize = FBentPlateSupport.WeldSize;
            SupportPlate.nrow = FBentPlateSupport.nrow;
            SupportPlate.ncol = FBentPlateSupport.ncol;

            BeamPlate.ncol = FBentPlateBeam.ncol;
            BeamPlate.nrow = FBentPlateBeam.nrow;
            BeamPlate.WeldSize = FBentPlateBeam.WeldSize;

           base.UpdateData();
           }

        /// <summary>
        /// The base view is drawn first, then the plate, then the optional support-side and
        /// beam-side details.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            
            DrawBentPlate(d3d);

            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }

            if (IncludeBeamSide)
            {
                DrawBeamSide(d3d);
            }

        }

        #region Propreties

        /// <summary>
        /// Returns the same support-leg object as LeftBentPlateSupport, so changes through either
        /// property affect both.
        /// </summary>
        public TGenericPlate RightBentPlateSupport
            {
            get { return FBentPlateSupport; }
            }

        public TGenericPlate LeftBentPlateSupport
            {
            get { return FBentPlateSupport; }
            }

        public TGenericPlate BentPlateBeam
            {
            get { return FBentPlateBeam; }
            }

        /// <summary>
        /// Developed width: each leg minus the bend radius, plus the bend chord. For legs 150 and
        /// 175, R=20 and chord 20, this gives 130 + 155 + 20 = 305.
        /// </summary>
        public double BentPlateTotalWidth
            {
            get
                {
                return (FBentPlateSupport.b - FBendingRadius) + (FBentPlateBeam.b - FBendingRadius) + GetBentSegment();

                }
        
            }

        /// <summary>
        /// When both legs are welded, the beam leg's Length is used. Otherwise the value is the
        /// larger Length among the bolted legs, and 0 if none is bolted.
        /// </summary>
        public double BentPlateLength
            {
            get
                {
                if((FBentPlateBeam.PlateType==ConnectionTypes.Welded)&&(FBentPlateSupport.PlateType==ConnectionTypes.Welded))
                    {
                    return FBentPlateBeam.Length;
                    }
                double temp = 0;
                if(FBentPlateBeam.PlateType==ConnectionTypes.Bolted)
                    {
                    temp = FBentPlateBeam.Length;
                    }
                if(FBentPlateSupport.PlateType==ConnectionTypes.Bolted)
                    {
                    temp = Math.Max(temp, FBentPlateSupport.Length);
                    }
                return temp;
                }
            // Writes the same L to both legs.
            set
                {
                FBentPlateSupport.L = value;
                FBentPlateBeam.L = value;
                }
        }

        /// <summary>
        /// The getter reads the beam leg. The setter writes both legs, which keeps them equal.
        /// </summary>
        public double BentPlateThickness
            {
            get
                {
                return FBentPlateBeam.tp;
                }
            set
                {
                FBentPlateSupport.tp=value;
                FBentPlateBeam.tp=value;
                }
        }

        public Bolt BoltsBeam
            {
            get
                {
                return FBentPlateBeam.Bolt;
                }
            // The bolt is mirrored onto the beam member plate so both sides of the joint use it.
            set
                {
                FBentPlateBeam.Bolt = value;
                BeamPlate.Bolt = value;
                }
            }

        public Bolt BoltsSupport
            {
            get
                {
                return FBentPlateSupport.Bolt;
                }
            // Mirrored onto the support member plate as well.
            set
                {
                FBentPlateSupport.Bolt = value;
                SupportPlate.Bolt = value;
                }
            }

        public Weld WeldBeam
            {
            get
                {
                return FBentPlateBeam.Weld;
                }
            // Weld type goes to the leg and the beam member plate together. Weld size reaches the
            // member plate only through UpdateData.
            set
                {
                FBentPlateBeam.Weld = value;
                BeamPlate.Weld=value;
                }
            }

        public Weld WeldSupport
            {
            get
                {
                return FBentPlateSupport.Weld;
                }
            set
                {
                FBentPlateSupport.Weld = value;
                SupportPlate.Weld = value;
                }
            }

        /// <summary>
        /// Also feeds the top and bottom clearances in GetDistTopEdge.
        /// </summary>
        public double BeamWeldSize
            {
            get
                {
                return FBentPlateBeam.WeldSize;
                }
            set
                {
                FBentPlateBeam.WeldSize = value;
                }
            }

        public double SupportWeldSize
            {
            get
                {
                return FBentPlateSupport.WeldSize;
                }
            set
                {
                FBentPlateSupport.WeldSize = value;
                }
            }

        public bool DoublePlate
            {
            get { return FDoublePlate; }
            set { FDoublePlate = value; }
            }

        public bool ConsiderEccentricity
            {
            get { return FConsiderEccentricity; }
            set { FConsiderEccentricity = value; }
            }

        public double BendingRadius
            {
            get { return FBendingRadius; }
            set { FBendingRadius = value; }
            }

        /// <summary>
        /// Overwritten by FillBentPlateBeam on every UpdateData.
        /// </summary>
        public bool RightSide
            {
            get { return FRightSide; }
            set { FRightSide = value; }
            }

        public double DistToSupport
            {
            get { return FDistToSupport; }
            set { FDistToSupport = value; }
            }

        /// <summary>
        /// Base distance for the support-leg width in FillBentPlateSupport, and one of the two
        /// values compared in FillSupportPlate.
        /// </summary>
        public double RightDistToBeam
            {
            get { return FRightDistToBeam; }
            set { FRightDistToBeam = value; }
            }

        /// <summary>
        /// Read only by FillSupportPlate, which keeps the larger of the two beam distances.
        /// </summary>
        public double LeftDistToBeam
            {
            get { return FLeftDistToBeam; }
            set { FLeftDistToBeam = value; }
        }

        /// <summary>
        /// Replaces the computed beam-leg width when the beam leg is welded.
        /// </summary>
        public double WeldDistToSup
            {
            get { return FWeldDistToSup; }
            set { FWeldDistToSup = value; }
            }

        public double WeldLeftDistToBeam
            {
            get { return FWeldLeftDistToBeam; }
            set { FWeldLeftDistToBeam = value; }
            }

        /// <summary>
        /// Replaces the computed support-leg width when the support leg is welded.
        /// </summary>
        public double WeldRightDistToBeam
            {
            get { return FWeldRightDistToBeam; }
            set { FWeldRightDistToBeam = value; }
            }

        public double BentPlateLenghtHrzFilletsBeam
            {
            get { return FWeldLenghtHrzFilletsBeam; }
            set { FWeldLenghtHrzFilletsBeam = value; }
            }

        public double BentPlateLenghtHrzFilletsSupport
            {
            get { return FWeldLenghtHrzFilletsSupport; }
            set { FWeldLenghtHrzFilletsSupport = value; }
            }

        public double BentPlateSupportLeV
            {
            get
                {
                return FBentPlateSupport.LeV;
                }
            set
                {
                FBentPlateSupport.LeV = value;
                }
            }

        /// <summary>
        /// Stagger and spacings are mirrored onto the member plate at once, unlike ncol and nrow.
        /// </summary>
        public double BentPlateSupportVerticalStagger
            {
            get
                {
                return FBentPlateSupport.VerticalStagger;
                }
            set
                {
                FBentPlateSupport.VerticalStagger = value;
                SupportPlate.VerticalStagger = value;
                }
            }

        public double BentPlateSupportLeH
            {
            get
                {
                return FBentPlateSupport.LeH;
                }
            set
                {
                FBentPlateSupport.LeH = value;
                }
            }

        public double BentPlateSupportSpav
            {
            get
                {
                return FBentPlateSupport.SpaV;
                }
            set
                {
                FBentPlateSupport.SpaV = value;
                SupportPlate.SpaV = value;
                }
            }

        public double BentPlateSupportSpaH
            {
            get
                {
                return FBentPlateSupport.SpaH;
                }
            set
                {
                FBentPlateSupport.SpaH = value;
                SupportPlate.SpaH = value;
                }
            }

        /// <summary>
        /// Counts stay on the leg until UpdateData copies them to SupportPlate.
        /// </summary>
        public int BentPlateSupportncol
            {
            get
                {
                return FBentPlateSupport.ncol;
                }
            set
                {
                FBentPlateSupport.ncol = value;
                }
            }

        public int BentPlateSupportnrow
            {
            get
                {
                return FBentPlateSupport.nrow;
                }
            set
                {
                FBentPlateSupport.nrow = value;
                }
            }

        public SlotDirection BentPlateSupportVertSlot
            {
            get
                {
                return FBentPlateSupport.VertSlot;
                }
            set
                {
                FBentPlateSupport.VertSlot = value;
                }
            }

        public HoleTypes BentPlateSupportHoleType
            {
            get
                {
                return FBentPlateSupport.HoleType;
                }
            set
                {
                FBentPlateSupport.HoleType = value;
                }
            }

        public double BentPlateBeamLeV
            {
            get
                {
                return FBentPlateBeam.LeV;
                }
            set
                {
                FBentPlateBeam.LeV = value;
                }
            }

        public double BentPlateBeamVerticalStagger
            {
            get
                {
                return FBentPlateBeam.VerticalStagger;
                }
            set
                {
                FBentPlateBeam.VerticalStagger = value;
                BeamPlate.VerticalStagger = value;
                }
            }

        public double BentPlateBeamLeH
            {
            get
                {
                return FBentPlateBeam.LeH;
                }
            set
                {
                FBentPlateBeam.LeH = value;
                }
            }

        public double BentPlateBeamSpaV
            {
            get
                {
                return FBentPlateBeam.SpaV;
                }
            set
                {
                FBentPlateBeam.SpaV = value;
                BeamPlate.SpaV = value;
                }
            }

        public double BentPlateBeamSpaH
            {
            get
                {
                return FBentPlateBeam.SpaH;
                }
            set
                {
                FBentPlateBeam.SpaH = value;
                BeamPlate.SpaH = value;
                }
            }

        /// <summary>
        /// Copied to BeamPlate by UpdateData, not by this setter.
        /// </summary>
        public int BentPlateBeamncol
            {
            get
                {
                return FBentPlateBeam.ncol;
                }
            set
                {
                FBentPlateBeam.ncol = value;
                }
            }

         public int BentPlateBeamnrow
            {
            get
                {
                return FBentPlateBeam.nrow;
                }
            set
                {
                FBentPlateBeam.nrow = value;
                }
            }

        public SlotDirection BentPlateBeamVertSlot
            {
            get
                {
                return FBentPlateBeam.VertSlot;
                }
            set
                {
                FBentPlateBeam.VertSlot = value;
                }
            }

        public HoleTypes BentPlateBeamHoleType
            {
            get
                {
                return FBentPlateBeam.HoleType;
                }
            set
                {
                FBentPlateBeam.HoleType = value;
                }
            }

        /// <summary>
        /// These four properties act directly on the member plates and leave the bent-plate legs
        /// unchanged.
        /// </summary>
        public SlotDirection BeamVertSlot
            {
            get
                {
                return BeamPlate.VertSlot;
                }
            set
                {
                BeamPlate.VertSlot = value;
                }
            }

        public HoleTypes BeamHoleType
            {
            get
                {
                return BeamPlate.HoleType;
                }
            set
                {
                BeamPlate.HoleType = value;
                }
            }

        public SlotDirection SupportVertSlot
            {
            get
                {
                return SupportPlate.VertSlot;
                }
            set
                {
                SupportPlate.VertSlot = value;
                }
            }

        public HoleTypes SupportHoleType
            {
            get
                {
                return SupportPlate.HoleType;
                }
            set
                {
                SupportPlate.HoleType = value;
                }
            }

        #endregion
    }
    
}
