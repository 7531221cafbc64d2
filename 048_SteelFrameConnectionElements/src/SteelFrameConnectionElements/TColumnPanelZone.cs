/*
 * Holds the panel-zone reinforcement of a column joint. This covers a welded left beam plate with
 * its dog bone and connector, plus transverse stiffeners, a web doubler or stiffener, and rib
 * stiffeners. Callers set plate sizes, materials and welds through pass-through properties. The
 * right beam is described by the base BeamPlate section and the separately assigned
 * RightBeamPlate. Lever arms derived from each beam's section, slope and connector type drive the
 * full-depth stiffener checks and the doubler length. The opposite-stiffener and column-top flags
 * stay false until AddAdditionalJointInfo sets them. UpdateData then fills the left plate, the
 * stiffener welds and the doubler, in that order.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;

namespace SteelFrameConnectionElements
{
    public abstract class TColumnPanelZone : TConnectorDXF
    {
        /// <summary>
        /// Slope angles are kept in degrees; the sine and cosine helpers convert them with PI/180
        /// before the trig call.
        /// </summary>
        private double FLeftBeamSlopeAngle;
        private double FRightBeamSlopeAngle;
        private double FLeftBeamSkewAngle;
        private double FRightBeamSkewAngle;
        private MomentConnectorTypes FRightBeamConnectorType;
        private MomentConnectorTypes FLeftBeamConnectorType;
        private readonly TTransverseStiffener FTransverseStiffener;
        private readonly TDoubler FDoubler;
        private readonly TRibTensionStiffener FRibTensionStiffener;
        private readonly TGenericPlate FLeftBeamConnector;
        /// <summary>
        /// Set only by AddAdditionalJointInfo. While false, LeftArm is zero and the full-depth
        /// checks compare against the whole clear web height.
        /// </summary>
        private bool FConsiderOppositeStiffener;
        private readonly TGenericPlate FLeftBeamPlate;
        private bool FLocatedAtColumnTop;
        private readonly TDogBone FLeftDogBone;
        private bool FCenteredMembers;
        /// <summary>
        /// The constructor does not create this. RightArm, the RightConnector* properties and
        /// FillDoubler all read it, so it must be assigned through RightBeamPlate first.
        /// </summary>
        private TGenericPlate FRightBeamPlate;

 
        private SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }
        /// <summary>
        /// Clear web height between the column flanges, d − tfTop − tfBot, halved when opposite
        /// stiffeners are considered. For example, d 400 with 20 flanges gives 360, or 180 when
        /// halved.
        /// </summary>
        private double GetMinimumStiffenerFullDepthLength()
        {
            double length;
            var column = CreateSectionInfo(SupportPlate.Section, ColumnFlangePosition);
            length = column.d - column.tfTop - column.tfBot;
            if (FConsiderOppositeStiffener) length = length / 2;
            return length;
        }
        /// <summary>
        /// Creates every left-side part. The left beam plate is set to Welded and holds the same
        /// dog bone instance that LeftDogBone returns.
        /// </summary>
        public TColumnPanelZone(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            this.FLeftBeamPlate = new TGenericPlate();
            this.FLeftBeamPlate.PlateType = ConnectionTypes.Welded;
            this.FLeftBeamConnector = new TGenericPlate();
            this.FTransverseStiffener = new TTransverseStiffener();
            this.FDoubler = new TDoubler();
            this.FRibTensionStiffener = new TRibTensionStiffener();
            this.FLeftDogBone = new TDogBone();
            
            this.FLeftBeamPlate.DogBone = FLeftDogBone;
        }

        public TTransverseStiffener TransverseStiffener { get { return this.FTransverseStiffener; } }
        public TDoubler Doubler { get { return this.FDoubler; } }
        public TRibTensionStiffener RibTensionStiffener { get { return this.FRibTensionStiffener; } }
        public TDogBone LeftDogBone { get { return this.FLeftDogBone; } }
        public double LeftArm
        {
            get
            {
                // Stays zero unless opposite stiffeners are considered and a left section exists.
                // In that case FlangeForcesCoincide and FillDoubler effectively work from the
                // right arm alone.
                double lArm = 0;
                if (FConsiderOppositeStiffener == false) return lArm;
                if (this.FLeftBeamPlate.Section == null) return lArm;

                lArm = GetArm(this.FLeftBeamConnectorType, this.FLeftBeamPlate.Section, this.LeftBeamConnectorThickness ,
                    FLeftBeamSlopeAngle, this.BeamFlangePosition);
                return lArm;
            }
        } 
        public TGenericPlate LeftBeamPlate { get { return this.FLeftBeamPlate; } }
        public Material LeftBeamMaterial { get { return this.FLeftBeamPlate.Material; } set { this.FLeftBeamPlate.Material = value; } }
        public Section LeftBeamSection { get { return this.FLeftBeamPlate.Section; } set { this.FLeftBeamPlate.Section = value; } }
        public double LeftBeamSetback { get { return this.FLeftBeamPlate.Setback; } set { this.FLeftBeamPlate.Setback = value;} }
        public MomentConnectorTypes LeftBeamConnectorType
        {
            get { return this.FLeftBeamConnectorType; }
            set
            {
                this.FLeftBeamConnectorType = value;
                // Sets how the left connector plate is attached. Flange plate and direct weld give
                // Welded; end plate and PR connector give Bolted. Any other value leaves PlateType
                // as it was.
                switch (value)
                {
                    case MomentConnectorTypes.FlangePlate:
                        this.FLeftBeamConnector.PlateType = ConnectionTypes.Welded;
                        break;

                    case MomentConnectorTypes.DirectlyWelded:
                        this.FLeftBeamConnector.PlateType = ConnectionTypes.Welded;
                        break;

                    case MomentConnectorTypes.MomentEndPlate:
                        this.FLeftBeamConnector.PlateType = ConnectionTypes.Bolted;
                        break;

                    case MomentConnectorTypes.PrConnector:
                        this.FLeftBeamConnector.PlateType = ConnectionTypes.Bolted;
                        break;
                }
            }
        }
        public double LeftBeamSlopeAngle
        {
            get
            {
                return this.FLeftBeamSlopeAngle;
            }
            set
            {
                this.FLeftBeamSlopeAngle = value;
            }
        }
        public double LeftBeamSkewAngle
        {
            get
            {
                return this.FLeftBeamSkewAngle;
            }
            set
            {
                this.FLeftBeamSkewAngle = value;
            }
        }
        /// <summary>
        /// The stored degrees are converted to radians before the call, so 60 gives a cosine of
        /// 0.5.
        /// </summary>
        public double LeftBeamCosSlopeAngle { get { return Math.Cos(FLeftBeamSlopeAngle * (Math.PI / 180)); } }
        public double LeftBeamSinSlopeAngle { get { return Math.Sin(FLeftBeamSlopeAngle * (Math.PI / 180)); } }
       
        public double RightArm
        {
            get
            {
                // Takes the section from the base BeamPlate but the thickness from RightBeamPlate.
                return GetArm(this.FRightBeamConnectorType, this.BeamPlate.Section, this.RightConnectorThickness,
                        FRightBeamSlopeAngle, this.BeamFlangePosition);
            }
        }
        /// <summary>
        /// Unlike LeftBeamConnectorType, setting this does not change any plate's attachment type.
        /// </summary>
        public MomentConnectorTypes RightBeamConnectorType { get { return FRightBeamConnectorType; } set { FRightBeamConnectorType = value; } }
        public TGenericPlate RightBeamPlate
        {
            get { return this.FRightBeamPlate; }
            set { this.FRightBeamPlate = value; }
        }
        public bool CenteredMembers { get { return this.FCenteredMembers; } set { this.FCenteredMembers = value; } }
        protected bool ConsiderOppositeStiffener { get { return this.FConsiderOppositeStiffener; } }
        protected bool LocatedAtColumnTop { get { return this.FLocatedAtColumnTop; } }

        public TGenericPlate LeftBeamConnector { get { return FLeftBeamConnector; } }
        public double LeftBeamConnectorThickness { get { return this.FLeftBeamConnector.tp; } set { this.FLeftBeamConnector.tp = value; } }
        public double LeftBeamConnectorWeldSize { get { return this.FLeftBeamConnector.WeldSize; } set { this.FLeftBeamConnector.WeldSize = value; } }

        public double RightConnectorThickness { get { return this.FRightBeamPlate.tp; } }
        public double RightConnectorWidth { get { return this.FRightBeamPlate.b; } }
        public double RightConnectorSpaH { get { return this.FRightBeamPlate.SpaH; } }
        public double RightConnectorSpaV { get { return this.FRightBeamPlate.SpaV; } }
        public int RightConnectorNrow { get { return this.FRightBeamPlate.nrow; } }

        public double RightBeamSlopeAngle { get { return this.FRightBeamSlopeAngle; } set { this.FRightBeamSlopeAngle = value; } }
        public double RightBeamSkewAngle { get { return this.FRightBeamSkewAngle; } set { this.FRightBeamSkewAngle = value; } }

        /// <summary>
        /// The top and bottom drawing lengths share the single transverse stiffener length.
        /// </summary>
        public double TopTransverseStiffenerLength { get { return this.TransverseStiffenersLength; } }
        public double BottomTransverseStiffenerLength { get { return this.TransverseStiffenersLength; } }
        public double TopTransverseStiffenerLengthForDesign
        {
            get
            {
                // A full-depth stiffener is sized for design as the whole clear web height, not
                // the halved minimum used in the full-depth check.
                if (IsTopStiffenerFullDepth)
                    return GetFullDepthStiffenerLength();
                else
                    return this.TransverseStiffenersLength;
            }
        }
        public double BottomTransverseStiffenerLengthForDesign
        {
            get
            {
                if (IsBottomStiffenerFullDepth)
                    return GetFullDepthStiffenerLength();
                else
                    return this.TransverseStiffenersLength;
            }
        }
        public bool IsTopStiffenerFullDepth
        {
            get
            {
                // Without opposite stiffeners, a stiffener counts as full depth once its length
                // reaches the clear web height, within the MathEx.ZERO tolerance.
                if (!FConsiderOppositeStiffener)
                {
                    return (this.TransverseStiffenersLength > GetMinimumStiffenerFullDepthLength() - MathEx.ZERO);
                }
                else
                {
                    if (FCenteredMembers)
                    {
                        return GetCenteredBeamStiffenersCross();
                    }
                    else
                    {
                        var connectedBeam = this.CreateSectionInfo(LeftBeamPlate.Section, BeamFlangePosition);
                        // Half the difference of the two beams' top flange thicknesses. For
                        // example, 20 and 16 give 2, which passes against a 10 thick stiffener if
                        // the length also exceeds the halved web height.
                        var topDif = Math.Abs((CreateSectionInfo(BeamPlate.Section, BeamFlangePosition).tfTop - connectedBeam.tfTop) / 2);
                        return (topDif < TransverseStiffenersTp && TransverseStiffenersLength > 
                            GetMinimumStiffenerFullDepthLength());
                    }
                }
            }
        }
        /// <summary>
        /// Same test as the top stiffener but compares depths less half the bottom flange, taking
        /// the absolute difference.
        /// </summary>
        public bool IsBottomStiffenerFullDepth
        {
            get
            {
                if (!FConsiderOppositeStiffener)
                {
                    return (this.TransverseStiffenersLength > GetMinimumStiffenerFullDepthLength() - MathEx.ZERO);
                }
                else
                {
                    if (FCenteredMembers)
                    {
                        return GetCenteredBeamStiffenersCross();
                    }
                    else
                    {
                        var connectedBeam = this.CreateSectionInfo(LeftBeamPlate.Section, BeamFlangePosition);
                        var beam = this.CreateSectionInfo(BeamPlate.Section, BeamFlangePosition);
                        // Example: d 500 with tfBot 20 gives 490, and d 450 with tfBot 16 gives
                        // 442. The resulting 48 offset fails against a 12 thick stiffener, so the
                        // bottom stiffener is not full depth.
                        var difTop = Math.Abs((beam.d - beam.tfBot / 2) - (connectedBeam.d - connectedBeam.tfBot / 2));
                        return (difTop < this.TransverseStiffenersTp + MathEx.ZERO && 
                            this.TransverseStiffenersLength > GetMinimumStiffenerFullDepthLength() - MathEx.ZERO);
                    }
                }
            }
        }       
        public int TransverseStiffenersWeldD { get { return this.FTransverseStiffener.Plate.WeldD; } }

        public TransverseStiffenerLocation TransverseStiffenersLocation { get { return this.FTransverseStiffener.Location; } set { this.FTransverseStiffener.Location = value; } }
        public bool IsTransverseStiffenersFullDepth { get { return this.FTransverseStiffener.IsFullDepth; } set { this.FTransverseStiffener.IsFullDepth = value; } }
        public bool IsTransverseStiffenersSloped { get { return this.FTransverseStiffener.IsSloped; } set { this.FTransverseStiffener.IsSloped = value; } }
        public bool IsTransverseStiffenersCapPlate { get { return this.FTransverseStiffener.IsCapPlate; } set { this.FTransverseStiffener.IsCapPlate = value; } }
        public Material TransverseStiffenersMaterial { get { return this.FTransverseStiffener.Plate.Material; } set { this.FTransverseStiffener.Plate.Material = value; } }
        public double TransverseStiffenersTp { get { return this.FTransverseStiffener.Plate.tp; } set { this.FTransverseStiffener.Plate.tp = value; } }
        public double TransverseStiffenersWidth { get { return this.FTransverseStiffener.Plate.b; } set { this.FTransverseStiffener.Plate.b = value; } }
        public double TransverseStiffenersSupportFlangeWeldLength { get { return this.FTransverseStiffener.Plate.TopFillet; } }
        public double TransverseStiffenersLength { get { return this.FTransverseStiffener.Plate.L; } set { this.FTransverseStiffener.Plate.L = value; } }
        public double TransverseStiffenersCornerClipLength { get { return this.FTransverseStiffener.CornerClipLength; } set { this.FTransverseStiffener.CornerClipLength = value; } }
        public double TransverseStiffenersCornerClipWidth { get { return this.FTransverseStiffener.CornerClipWidth; } set { this.FTransverseStiffener.CornerClipWidth = value; } }
        public Weld TransverseStiffenersWeld { get { return this.FTransverseStiffener.Plate.Weld; } set { this.FTransverseStiffener.Plate.Weld = value; } }
        public double TransverseStiffenersWeldSize { get { return this.FTransverseStiffener.Plate.WeldSize; } set { this.FTransverseStiffener.Plate.WeldSize = value; } }
        
        public WebStiffenerType WebPanelZoneStiffenersType { get { return this.FDoubler.StiffenerType; } set { this.FDoubler.StiffenerType = value; } }
        public double WebStiffenerWidth { get { return this.FDoubler.Plate.b; } set { this.FDoubler.Plate.b = value; } }
        public double WebStiffenerThickness { get { return this.FDoubler.Plate.tp; } set { this.FDoubler.Plate.tp = value; } }
        public double WebStiffenerCornerClipLength { get { return this.FDoubler.CornerClipLength; } set { this.FDoubler.CornerClipLength = value; } }
        public double WebStiffenerCornerClipWidth { get { return this.FDoubler.CornerClipWidth; } set { this.FDoubler.CornerClipWidth = value; } }
        public int NumberOfDoublers
        {
            get
            {
                // Counts plates only when the web stiffener type is Doubler. One side gives 1,
                // both sides give 2, and any other location gives 0.
                int nDoublers = 0;
                if (this.FDoubler.StiffenerType != WebStiffenerType.Doubler) return nDoublers;
                switch (this.FDoubler.Location)
                {
                    case WebDoublerLocation.OneSide:
                        nDoublers = 1;
                        break;
                    case WebDoublerLocation.BothSide:
                        nDoublers = 2;
                        break;
                }
                return nDoublers;
            }
        }
        public WebDoublerLocation DoublerLocation { get { return this.FDoubler.Location; } set { this.FDoubler.Location = value; } }
        public double DoublerLength { get { return this.FDoubler.Plate.L; } }
        public Material WebStiffenerMaterial { get { return this.FDoubler.Plate.Material; } set { this.FDoubler.Plate.Material = value; } }
        public WeldTypeDraw WebStiffenerWeldType { get { return this.FDoubler.WeldType; } set { FDoubler.WeldType = value; } }
        public bool DoublersFlush { get { return this.FDoubler.Flush; } set { this.FDoubler.Flush = value; } }
        public double DoublersExtensionLength { get { return this.FDoubler.DoublersExtensionLength; } set { this.FDoubler.DoublersExtensionLength = value; } }
        public Weld WebStiffenerWeld { get { return this.FDoubler.Plate.Weld; } set { this.FDoubler.Plate.Weld = value; } }
        public double WebStiffenerWeldSize { get { return this.FDoubler.Plate.WeldSize; } set { this.FDoubler.Plate.WeldSize = value; } }
        public int WebStiffenerWeldD { get { return this.FDoubler.Plate.WeldD; } }

        public bool IsRibStiffenersFullDepth { get { return this.FRibTensionStiffener.IsFullDepth; } set { this.FRibTensionStiffener.IsFullDepth = value; } }
        public double RibStiffenersLength { get { return this.FRibTensionStiffener.Plate.L; } set { this.FRibTensionStiffener.Plate.L = value; } }
        public double RibStiffenersWidth { get { return this.FRibTensionStiffener.Plate.b; } set { this.FRibTensionStiffener.Plate.b = value; } }
        public double RibStiffenersCornerClips { get { return this.FRibTensionStiffener.CornerClips; } set { this.FRibTensionStiffener.CornerClips = value; } }
        public double RibStiffenersTp { get { return this.FRibTensionStiffener.Plate.tp; } set { this.FRibTensionStiffener.Plate.tp = value; } }
        public Material RibStiffenersMaterial { get { return this.FRibTensionStiffener.Plate.Material; } set { this.FRibTensionStiffener.Plate.Material = value; } }
        public WeldTypeDraw RibStiffenerWeldType { get { return this.FRibTensionStiffener.Plate.WeldType; } set { this.FRibTensionStiffener.Plate.WeldType = value; } }
        public Weld RibStiffenersWeld { get { return this.FRibTensionStiffener.Plate.Weld; } set { this.FRibTensionStiffener.Plate.Weld = value; } }
        public double RibStiffenersWeldSize { get { return this.FRibTensionStiffener.Plate.WeldSize; } set { this.FRibTensionStiffener.Plate.WeldSize = value; } }

        public WeldTypeDraw StiffenerWeldType { get { return this.FTransverseStiffener.StiffenerWeldType; } set { this.FTransverseStiffener.StiffenerWeldType = value; } }

        /// <summary>
        /// Passed to every SectionIInfo built for the beams and for the column respectively.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

        private double GetRightBeamCosSlopeAngle()
        {
            return Math.Cos(FRightBeamSlopeAngle * (Math.PI / 180));
        }

        private double GetRightBeamSinSlopeAngle()
        {
            return Math.Sin(FRightBeamSlopeAngle * (Math.PI / 180));
        }
        
        private double GetArm(MomentConnectorTypes ConnectorType, Section Section, double Thickness, double Slope,
            BuiltUpIFlangePosition flangePosition)
        {
            // Lever arm between the flange forces, measured along the sloped beam. End plate and
            // direct weld use the distance between flange mid-thicknesses: d 500 with 20 flanges
            // gives 480, and dividing by cos 60° gives 960. Flange plate and PR connector use d
            // plus the connector thickness. Any other type gives 0.
            double arm = 0;
            var connectedBeam = this.CreateSectionInfo(Section, flangePosition);
            switch (ConnectorType)
            {
                case (MomentConnectorTypes.MomentEndPlate):
                case (MomentConnectorTypes.DirectlyWelded):
                    arm = (connectedBeam.d - connectedBeam.tfTop / 2 - connectedBeam.tfBot / 2) / MathEx.CosDeg(Slope);
                    break;
                case (MomentConnectorTypes.FlangePlate):
                case (MomentConnectorTypes.PrConnector):
                    arm = (connectedBeam.d + Thickness) / MathEx.CosDeg(Slope);
                    break;
            }
            return arm;
        }    
        /// <summary>
        /// Sets the flags read by LeftArm, the full-depth checks,
        /// GetMinimumStiffenerFullDepthLength and FillDoubler.
        /// </summary>
        public void AddAdditionalJointInfo(bool ConsiderOppositeStiffener, bool LocatedAtColumnTop)
        {
            this.FConsiderOppositeStiffener = ConsiderOppositeStiffener;
            this.FLocatedAtColumnTop = LocatedAtColumnTop;
        }
        protected bool IsStiffenerFullPenetration() { return StiffenerWeldType == WeldTypeDraw.FullPenetration; }
        protected bool IsDoublerFullPenetration() { return WebStiffenerWeldType == WeldTypeDraw.FullPenetration; }
        public bool FlangeForcesCoincide()
        {
                // The 0.1 mm tolerance is scaled by the global length unit, so the comparison is
                // made in the active units.
                return MathEx.IsEqual(LeftArm, RightArm, 0.1 * GlobalUnitSystem.Length.mm);
        }
        protected double GetDoublersWidth()
        {
            return this.FDoubler.Plate.b;
        }
        protected bool GetConsiderIndividualStiffener()
        {
            bool consider = true;
            if (FConsiderOppositeStiffener) consider = false;
            return consider;
        }
        protected bool GetConsiderFullDepthStiffener()
        {
            bool consider = false;
            // A single full-depth stiffener requires opposite stiffeners, coinciding flange forces
            // and members that are not centred. Centred members are judged by
            // GetCenteredBeamStiffenersCross instead.
            if (FConsiderOppositeStiffener && FlangeForcesCoincide() && FCenteredMembers == false) consider = true;
            return consider;
        }
        protected double GetFullDepthStiffenerLength()
        {
            var column = this.CreateSectionInfo(SupportPlate.Section, ColumnFlangePosition);
            var length = column.d - column.tfTop - column.tfBot;
            return length;
        }
        private double GetDistanceBetweenCenteredBeams()
        {
            var left = this.CreateSectionInfo(FLeftBeamPlate.Section, BeamFlangePosition);
            var right = this.CreateSectionInfo(this.BeamPlate.Section, BeamFlangePosition);
            // Half the absolute difference of d − tfTop between the two beams. For example, 480
            // and 434 give 23.
            return Math.Abs(right.d - right.tfTop - (left.d - left.tfTop))/2;
        }
        private bool GetCenteredBeamStiffenersCross()
        {
            // True when that offset is within the stiffener thickness and the stiffener reaches
            // the web height, which is halved because both callers run only with opposite
            // stiffeners considered.
            return GetDistanceBetweenCenteredBeams() < this.TransverseStiffenersTp + MathEx.ZERO && this.TransverseStiffenersLength > GetMinimumStiffenerFullDepthLength() - MathEx.ZERO;
        }
        protected double GetStiffenerSideFilletWeldLength()
        {
            // A full-depth stiffener loses two clip lengths from the clear web height. Otherwise
            // one clip length comes off the stiffener's own length.
            if (GetConsiderFullDepthStiffener() && !GetConsiderIndividualStiffener())
                return GetFullDepthStiffenerLength() - 2 * TransverseStiffenersCornerClipLength;
            else
                return TransverseStiffenersLength - TransverseStiffenersCornerClipLength;
        }
        public override void UpdateData()
        {
           
            // Each step is virtual. The left plate is filled first so that its section data and
            // connector thickness are current when FillDoubler reads LeftArm.
            FillLeftBeamPlate();
            FillTransverseStiffener();
            FillDoubler();
            
        }
        public virtual void FillLeftBeamPlate()
        {
            // Without a left section, the left plate and connector values stay as they were.
            if (FLeftBeamPlate.Section == null) return;
            // The left plate takes the section's web thickness, depth and T value.
            this.FLeftBeamPlate.tp = this.FLeftBeamPlate.Section.tw;
            this.FLeftBeamPlate.L = this.FLeftBeamPlate.Section.d;
            this.FLeftBeamPlate.h = this.FLeftBeamPlate.Section.T;

            // Only a directly welded beam changes the connector thickness, setting it to the top
            // flange thickness. The other types reassign the value already held.
            switch (LeftBeamConnectorType)
            {
                case MomentConnectorTypes.FlangePlate:
                    LeftBeamConnectorThickness = FLeftBeamConnector.tp;
                    break;
                case MomentConnectorTypes.MomentEndPlate:
                    LeftBeamConnectorThickness = FLeftBeamConnector.tp;
                    break;
                case MomentConnectorTypes.DirectlyWelded:
                    var directlyWeldedData = this.CreateSectionInfo(FLeftBeamPlate.Section, BeamFlangePosition);
                    LeftBeamConnectorThickness = directlyWeldedData.tfTop;
                    break;
                case MomentConnectorTypes.PrConnector:
                    LeftBeamConnectorThickness = FLeftBeamConnector.tp;
                    break;
            }
        }
        public virtual void FillTransverseStiffener()
        {
            this.FTransverseStiffener.Plate.OneSidedWeld = true;
            // This length depends on the opposite-stiffener and coincidence checks, so the flags
            // from AddAdditionalJointInfo must already match the joint.
            this.FTransverseStiffener.Plate.SideFillet = GetStiffenerSideFilletWeldLength();

            // Calculate Top weld length
            double topWeldLength;
            var column = this.CreateSectionInfo(SupportPlate.Section, ColumnFlangePosition);
            // The top weld spans the column flange outstand, capped by the stiffener width and
            // reduced by the corner clip. For example, bf 300 and tw 10 give 145, so a 120 wide
            // plate with a 20 clip gets 100.
            topWeldLength = Math.Min(this.FTransverseStiffener.Plate.b, (column.bfBot - column.tw) / 2);
            this.FTransverseStiffener.Plate.TopFillet = topWeldLength - this.FTransverseStiffener.CornerClipWidth;
        }
        public virtual void FillDoubler()
        {
            // Only doubler plates are sized here; the other web stiffener types keep their current
            // values.
            if (this.FDoubler.StiffenerType != WebStiffenerType.Doubler) return;
            var column = this.CreateSectionInfo(SupportPlate.Section, ColumnFlangePosition);
            this.FDoubler.Plate.b = column.d - column.tfTop - column.tfBot;
            this.FDoubler.Plate.TopFillet = 0;
            this.FDoubler.Plate.BottomFillet = 0;

            // A flush doubler, or one at the column top, stops at the larger lever arm. If
            // transverse stiffeners exist, it is shortened by their thickness. With
            // full-penetration stiffener welds, it is also shortened by two stiffener weld sizes
            // and two doubler weld sizes.
            if (FDoubler.Flush || FLocatedAtColumnTop)
            {
                this.FDoubler.Plate.L = Math.Max(LeftArm, RightArm);
                if (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                {
                    FDoubler.Plate.L = FDoubler.Plate.L - this.TransverseStiffenersTp;
                    if (StiffenerWeldType == WeldTypeDraw.FullPenetration) FDoubler.Plate.L -= 2 * this.FTransverseStiffener.Plate.WeldSize + 2 * this.FDoubler.Plate.WeldSize;
                }
            }
            else
            {
                // Otherwise the doubler extends past the larger arm by 2.5 times the average
                // column k. For example, an arm of 480 with k 40 on both flanges gives 580.
                this.FDoubler.Plate.L = Math.Max(LeftArm, RightArm) + 2.5 * ((column.kTop + column.kBot) / 2);
            }

            // Welds run along the full length on the sides and the full width at top and bottom,
            // replacing the zero fillets set above.
            this.FDoubler.Plate.SideFillet = this.FDoubler.Plate.L;
            this.FDoubler.Plate.TopFillet = this.FDoubler.Plate.b;
            this.FDoubler.Plate.BottomFillet = this.FDoubler.Plate.b;
            
        }
    }
}
