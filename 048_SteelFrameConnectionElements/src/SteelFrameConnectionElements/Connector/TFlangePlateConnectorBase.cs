using System;
using SteelFrameConnectionElements.Drawing._3D;
using MathExtensions;
using System.Drawing;
using Color = System.Drawing.Color;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing;
using ConnectionGraphics;
namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Class that represents a connection using flange plates, to be used in Steel Frames
    /// </summary>
    public abstract class TFlangePlateConnectorBase : TConnectorDXF
    {
        #region fields
        private FilletArrangeType FWeldsBeamArrangeF;
        private double FBottomFlangePlateDistToBeamEdge;
        private double FTopFlangePlateDistToBeamEdge;
        private double FTopFlangePlateWidth;
        private double FBottomFlangePlateWidth;
        private double FSupportBoltsSpaH;
        private bool FHasDoublePlate;
        private double FTopFlangePlateWeldSetback;
        private double FBottomFlangePlateWeldSetback;
        private readonly TGenericPlate FTopFlangePlateSupport; 
        private readonly TGenericPlate FTopFlangePlateBeam; 
        private readonly TGenericPlate FBottomFlangePlateSupport;
        private readonly TGenericPlate FBottomFlangePlateBeam;
        #endregion
        #region abstract methods
        protected abstract void DrawFlangePlates(Id3d d3d);
        protected abstract void DrawSupportSide(Id3d d3d);
        protected abstract void DrawBeamSide(Id3d d3d);
        #endregion

        #region utility methods
        private double GetDistanceToTopInnerFlange()
        {
            return (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tfTop);
        }

        private double GetDistanceToBotInnerFlange()
        {
            return (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tfBot);
        }

        private void AddBasicPlatesElementAddBasicPlateTop(TConnectionElementList ConnectionElementList)
        {
            FTopFlangePlateBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
            // Splices have no support side plates, so only the beam side plates are listed.
            if (SupportPositionType != JointType.BeamSplice && SupportPositionType != JointType.ColumnSplice )
            {
                FTopFlangePlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
            }
        }

        private void AddBasicPlatesElementAddBasicPlateBottom(TConnectionElementList ConnectionElementList)
        {
            FBottomFlangePlateBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);
            // As with the top plate, splices skip the support side plate.
            if (SupportPositionType != JointType.BeamSplice && SupportPositionType != JointType.ColumnSplice)
            {
                FBottomFlangePlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideBottom);
            }
        }
        #endregion
        #region protected methods
        /// <summary>
        /// Establece beam side connection type
        /// </summary>
        /// <param name="Value">Value to establish</param>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            // Both beam side flange plates follow the beam connection type.
            base.SetBeamConnectionType(Value);
            FTopFlangePlateBeam.PlateType = Value;
            FBottomFlangePlateBeam.PlateType = Value;
        }

        /// <summary>
        /// Get distance from first bolt line to distal beam end when bolted  on beam side, in top flange
        /// </summary>
        /// <returns>Distance from first bolt line to distal beam end, in top flange</returns>
        protected double TopFlangeBoltedFromFirstBoltLineToBeamEnd()
        {
            // Edge distance plus the spans between rows. For example, 3 rows at 75 with LeV 40
            // give 190.
            return (FlangePlateBeamNrow-1) * FlangePlateBeamSpaV + TopFlangePlateBeamLeV;
        }

        /// <summary>
        /// Get distance from first bolt line to distal beam end when bolted on beam side, in bottom flange
        /// </summary>
        /// <returns>Distance from first bolt line to distal beam end, in bottom flange</returns>
        protected double BottomFlangeBoltedFromFirstBoltLineToBeamEnd()
        {
            return (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + BottomFlangePlateBeamLeV;
        }

        /// <summary>
        /// Get inner plate top width
        /// </summary>
        /// <returns></returns>
        protected double GetInnerPlateTopWidth()
        {
            // The inner plate sits on one side of the web, from k1 out to the plate edge. For
            // example, a plate width of 200 with k1 = 30 gives 70.
            return TopFlangePlateWidth / 2.0 - BeamPlate.Section.k1;
        }
        /// <summary>
        /// Get inner plate bottom width
        /// </summary>
        /// <returns></returns>
        protected double GetInnerPlateBottomWidth()
        {
            return BottomFlangePlateWidth / 2.0 - BeamPlate.Section.k1;
        }

        /// <summary>
        /// Get inner plate top OffsetY
        /// </summary>
        /// <returns></returns>
        protected double GetTopInnerPlateOffsetY()
        {
            // This is the centre of an inner plate placed under the top flange. For example, d =
            // 400 and tfTop = 15 put the inner flange face at 185, and a 20 thick plate puts its
            // centre at 175.
            return GetDistanceToTopInnerFlange() - TopFlangePlateThickness / 2.0;
        }

        /// <summary>
        /// Get inner plate top OffsetZ
        /// </summary>
        /// <returns></returns>
        protected double GetTopInnerPlateOffsetZ()
        {            
            // The plate centre lies k1 from the web plus half the inner width. For example, k1 =
            // 30 and an inner width of 70 give 65.
            return BeamPlate.Section.k1 + GetInnerPlateTopWidth() / 2.0;
        }

        /// <summary>
        /// Get inner plate bottom OffsetY
        /// </summary>
        /// <returns></returns>
        protected double GetBottomInnerPlateOffsetY()
        {
            // The bottom inner plate mirrors the top one, so its Y offset is negative.
            return -(GetDistanceToBotInnerFlange() - BottomFlangePlateThickness / 2.0);
        }

        /// <summary>
        /// Get inner plate bottom OffsetZ
        /// </summary>
        /// <returns></returns>
        protected double GetBottomInnerPlateOffsetZ()
        {
            return BeamPlate.Section.k1 + GetInnerPlateBottomWidth() / 2.0;
        }

        /// <summary>
        /// Get top flange plate beam
        /// </summary>
        /// <returns></returns>
        protected TGenericPlate GetTopFlangePlateBeam()
        {
            return FTopFlangePlateBeam;
        }

        /// <summary>
        /// Get bottom flange plate support
        /// </summary>
        /// <returns></returns>
        protected TGenericPlate GetBottomFlangePlateSupport()
        {
            return FBottomFlangePlateSupport;
        }

        /// <summary>
        /// Get bottom flange plate beam
        /// </summary>
        /// <returns></returns>
        protected TGenericPlate GetBottomFlangePlateBeam()
        {
            return FBottomFlangePlateBeam;
        }

        /// <summary>
        /// Gets top flange plate length
        /// </summary>
        /// <returns>Top flange plate length</returns>
        protected virtual double GetTopFlangePlateLength()
        {
            double ristult = FTopFlangePlateBeam.L;
            // Welded plates keep the length that was assigned through TopFlangePlateLength.
            if (BeamPlate.PlateType == ConnectionTypes.Welded)
                return ristult;
            // For bolted plates the length is rebuilt from the bolt layout, so any stored L is
            // ignored. For example, LeV 40 with 3 rows at 75 gives 190, and adding an edge
            // distance of 50 and a setback of 13 gives 253.
            ristult = TopFlangePlateBeamLeV + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV;
            ristult += TopFlangePlateDistToBeamEdge + BeamPlate.Setback;
            return ristult;
        }

        /// <summary>
        /// Gets bottom flange plate length
        /// </summary>
        /// <returns>Bottom flange plate length</returns>
        protected virtual double GetBottomFlangePlateLength()
        {
            double ristult = FBottomFlangePlateBeam.L;
            // Only bolted plates recompute their length; any other plate type returns the stored
            // L.
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                ristult = BottomFlangePlateBeamLeV + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV;
                ristult += BottomFlangePlateDistToBeamEdge + BeamPlate.Setback;
            }
            return ristult;
        }

        /// <summary>
        /// Gets copedPlate Eccentricity
        /// </summary>
        /// <returns>copedPlate Eccentricity</returns>
        protected double GetCopedPlateEccentricity()
        {
            // The deeper of the two copes, plus the setback, controls the eccentricity.
            return Math.Max(BeamPlate.Coped.ct, BeamPlate.Coped.cb) + BeamPlate.Setback;
        }

        /// <summary>
        /// Set material
        /// </summary>
        /// <param name="Value">Value to set</param>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            // All four flange plates share the connector material.
            FTopFlangePlateSupport.Material = Value;
            FTopFlangePlateBeam.Material = Value;
            FBottomFlangePlateSupport.Material = Value;
            FBottomFlangePlateBeam.Material = Value;
        }

        protected virtual void FillFlangePlateSupport()
        {
            if (FTopFlangePlateSupport.PlateType == ConnectionTypes.Welded)
            {
                // A welded support plate is welded along its full width, with no top or bottom
                // fillet.
                FTopFlangePlateSupport.SideFillet = FTopFlangePlateSupport.b;
                FTopFlangePlateSupport.TopFillet = 0.0;
                FTopFlangePlateSupport.BottomFillet = 0.0;
            }
            if (FBottomFlangePlateSupport.PlateType == ConnectionTypes.Welded)
            {
                FBottomFlangePlateSupport.SideFillet = FBottomFlangePlateSupport.b;
                FBottomFlangePlateSupport.TopFillet = 0.0;
                FBottomFlangePlateSupport.BottomFillet = 0.0;
            }
        }

        protected virtual void FillFlangePlateBeam()
        {
            FTopFlangePlateBeam.L = TopFlangePlateLength;
            // The plate height is kept equal to its length.
            FTopFlangePlateBeam.h = FTopFlangePlateBeam.L;
            FTopFlangePlateBeam.SideFillet = TopFlangePlateWidth;
            FBottomFlangePlateBeam.L = BottomFlangePlateLength;
            FBottomFlangePlateBeam.h = FBottomFlangePlateBeam.L;
            FBottomFlangePlateBeam.SideFillet = BottomFlangePlateWidth;
            FTopFlangePlateBeam.b = TopFlangePlateWidth;
            FBottomFlangePlateBeam.b = BottomFlangePlateWidth;
            // Bolt length is set on both beam plates, but only when the top plate is bolted.
            if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // The bolt grip is the thicker beam flange plus one plate, or two plates when a
                // double plate is used. For example, tf 15 and tp 20 with a double plate give 55.
                FTopFlangePlateBeam.BoltLength = Math.Max(BeamPlate.Section.tfTop, BeamPlate.Section.tfBot) + FTopFlangePlateBeam.tp * (FHasDoublePlate?2.0:1.0);
                FBottomFlangePlateBeam.BoltLength = Math.Max(BeamPlate.Section.tfTop, BeamPlate.Section.tfBot) + FBottomFlangePlateBeam.tp * (FHasDoublePlate ? 2.0: 1.0);
            }
        }

        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
            // The support is treated as unbounded in length.
            SupportPlate.L = MathEx.INFINITE;
        }

        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            // A coped beam plate is limited to the narrower flange width.
            if (BeamPlate.Coped != null)
                BeamPlate.L = Math.Min(BeamPlate.Section.bfTop, BeamPlate.Section.bfBot);
            // The beam plate thickness is the thicker flange.
            BeamPlate.tp = Math.Max(BeamPlate.Section.tfTop, BeamPlate.Section.tfBot);
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                // The beam plate takes the smaller of the two edge distances so it holds for both
                // flanges.
                BeamPlate.LeV = Math.Min(TopFlangePlateDistToBeamEdge, BottomFlangePlateDistToBeamEdge);
                // This centres the bolt group on the narrower flange. For example, bf 200 with 2
                // columns at 100 gives LeH = 50.
                BeamPlate.LeH = (Math.Min(BeamPlate.Section.bfTop, BeamPlate.Section.bfBot) 
                    - (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH) / 2.0;
            }
        }

        protected bool IncludeDoublePlate()
        {
            // This is true when two plates are stacked, which doubles the plate part of the bolt
            // grip.
            return FHasDoublePlate;
        }

        /// <summary>
        /// Get geometric bottom flange plate length
        /// </summary>
        /// <returns></returns>
        protected virtual double GetGeometricBottomFlangePlateLength()
        {
            return BottomFlangePlateLength;
        }

        /// <summary>
        /// Get geometric bottom flange plate width
        /// </summary>
        /// <returns></returns>
        protected virtual double GetGeometricBottomFlangePlateWidth()
        {
            return BottomFlangePlateWidth;
        }

        /// <summary>
        /// Get geometric top flange plate length
        /// </summary>
        /// <returns></returns>
        protected virtual double GetGeometricTopFlangePlateLength()
        {
            return TopFlangePlateLength;
        }

        /// <summary>
        /// Get geometric top flange plate width
        /// </summary>
        /// <returns></returns>
        protected virtual double GetGeometricTopFlangePlateWidth()
        {
            return TopFlangePlateWidth;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // Reported sizes come from the geometric getters, so overrides can report sizes other
            // than the design length and width.
            ConnectionElementList.AddPlate(Material.Name, FTopFlangePlateBeam.Description, GetGeometricTopFlangePlateLength(), 
                GetGeometricTopFlangePlateWidth(),TopFlangePlateThickness, 
                LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
            ConnectionElementList.AddPlate(Material.Name, FBottomFlangePlateBeam.Description, GetGeometricBottomFlangePlateLength(), 
                GetGeometricBottomFlangePlateWidth(),BottomFlangePlateThickness, 
                LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);
        }

        /// <summary>
        /// Add all basic plates of this connection to connection element list
        /// </summary>
        /// <param name="ConnectionElementList">Connection eleemnt list</param>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            AddBasicPlatesElementAddBasicPlateTop(ConnectionElementList);
            AddBasicPlatesElementAddBasicPlateBottom(ConnectionElementList);
        }
        #endregion
        #region constructor
        public TFlangePlateConnectorBase(TGenericPlate BeamPlate, TGenericPlate SupportPlate) :
            base(BeamPlate, SupportPlate)
        {
            FTopFlangePlateSupport = new TGenericPlate();
            // Support plates always start as welded; beam side plates keep their default type
            // until SetBeamConnectionType runs.
            FTopFlangePlateSupport.PlateType = ConnectionTypes.Welded;
            FBottomFlangePlateSupport = new TGenericPlate();
            FBottomFlangePlateSupport.PlateType = ConnectionTypes.Welded;
            FTopFlangePlateBeam = new TGenericPlate();
            FBottomFlangePlateBeam = new TGenericPlate();
        }
        #endregion

        #region overrides
        /// <summary>
        /// Attempts to find a geometry that is acceptable according to parameters in the connection data.
        /// </summary>
        public override void AdjustGeometry()
        {
            // The base geometry adjustment runs only for beam-to-column joints.
            if (SupportPositionType == JointType.BeamToColumnFlange || SupportPositionType == JointType.BeamToColumnWeb)
            {
                base.AdjustGeometry();
            }
            // For example, bfTop 200 with a weld size of 8 gives 168. For bolted plates the setter
            // ignores this value and uses the bolt layout instead.
            TopFlangePlateWidth = BeamPlate.Section.bfTop - 4 * TopFlangePlateBeamWeldSize;
            BottomFlangePlateWidth = BeamPlate.Section.bfBot + 4 * BottomFlangePlateBeamWeldSize;
        }

        /// <summary>
        /// Fill all plates with data
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            // The beam side plates are filled before the support side and before the bolt counts
            // are copied from them.
            FillFlangePlateBeam();
            FillFlangePlateSupport();
            // These steps run after FillFlangePlateBeam. The beam plate takes its bolt counts from
            // the top plate, and the bottom plate then copies them from the beam plate, so this
            // order must be kept.
            BeamPlate.ncol = FTopFlangePlateBeam.ncol;
            FBottomFlangePlateBeam.ncol = BeamPlate.ncol;
            BeamPlate.nrow = FTopFlangePlateBeam.nrow;
            FBottomFlangePlateBeam.nrow = BeamPlate.nrow;
            // The support plate weld follows the top support plate weld.
            SupportPlate.WeldSize = FTopFlangePlateSupport.WeldSize;
            FBottomFlangePlateSupport.WeldSize = BottomSupportWeldSize;
            // The support plates take their thickness from the beam side plates, which are filled
            // earlier in this method.
            FTopFlangePlateSupport.tp = FTopFlangePlateBeam.tp;
            FBottomFlangePlateSupport.tp = FBottomFlangePlateBeam.tp;
        }

        /// <summary>
        /// Draw support point of view
        /// </summary>
        /// <param name="d3d">Support</param>
        /// <param name="IncludeSupportSide">Include support side</param>
        /// <param name="IncludeBeamSide">Include beam side</param>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d,IncludeSupportSide, IncludeBeamSide);
            // The flange plates are always drawn; the support and beam sides are drawn only when
            // requested.
            DrawFlangePlates(d3d);
            if (IncludeSupportSide)
                DrawSupportSide(d3d);
            if (IncludeBeamSide)
                DrawBeamSide(d3d);            
        }

        /// <summary>
        /// Gets the limits for the 3d space
        /// </summary>
        /// <param name="MinX">X minima</param>
        /// <param name="MinY">Y minima</param>
        /// <param name="MinZ">Z minima</param>
        /// <param name="MaxX">X maxima</param>
        /// <param name="MaxY">Y maxima</param>
        /// <param name="MaxZ">Z maxima</param>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0.0; // this must be always zero for every connection type
            // The lowest point is the beam underside plus the bottom plate below it. For example,
            // d = 400 and a 20 thick bottom plate give MinY = -220.
            MinY = -BeamSectionD/2d-BottomFlangePlateThickness;
            // The Z extents are centred on the horizontal eccentricity and use the wider of the
            // two plates, so both plates fit inside the box.
            MinZ = HorizontalEccentricity - Math.Max(BottomFlangePlateWidth, TopFlangePlateWidth) / 2.0;
            // The plate length runs along the sloped beam, so dividing by the slope cosine gives
            // its reach along X. For example, a 300 plate with a slope cosine of 0.8 reaches to X
            // = 375.
            MaxX = Math.Max(BottomFlangePlateLength, TopFlangePlateLength)/CosSlope();
            // The highest point is the beam top plus the top plate above it. For example, d = 400
            // and an 18 thick top plate give MaxY = 218.
            MaxY = BeamSectionD/2d+TopFlangePlateThickness;
            MaxZ = HorizontalEccentricity + Math.Max(BottomFlangePlateWidth, TopFlangePlateWidth) / 2.0;            
        }


        /// <summary>
        /// Reports top flange plate length for partial plates
        /// </summary>
        /// <returns>Reports top flange plate length for partial plates</returns>
        public virtual double TopFlangePlateDataReportPartialLength()
        {
            // This throws unless a derived connection overrides it.
            throw new InvalidOperationException("Only for BCF, BCW connection");
        }

        /// <summary>
        /// Reports bottom flange plate length for partial plates
        /// </summary>
        /// <returns>Reports bottom flange plate length for partial plates</returns>
        public virtual double BottomFlangePlateDataReportPartialLength()
        {
            throw new InvalidOperationException("Only for BCF, BCW connection");
        }
        #endregion
        #region properties
        /// <summary>
        /// Gets and sets the top flange plate length. When Set, adjusts the TopFlangePlateBeam plate length.
        /// </summary>
        public double TopFlangePlateLength
        {
            get { return GetTopFlangePlateLength(); }
            set 
            {
                // Setting the length writes L to both the support and beam plates. For bolted
                // plates the getter recomputes the length, so the value set here only shows for
                // welded plates.
                FTopFlangePlateSupport.L = value;
                FTopFlangePlateBeam.L = FTopFlangePlateSupport.L;
            }
        }
        /// <summary>
        /// Gets and sets the top flange plate thickness.
        /// </summary>
        public double TopFlangePlateThickness
        {
            get { return FTopFlangePlateBeam.tp; }
            set { FTopFlangePlateBeam.tp = value; }
        }
        /// <summary>
        /// Gets and sets the top flange plate width
        /// </summary>
        public double TopFlangePlateWidth
        {
            get { return FTopFlangePlateWidth;}
            set 
            {
                // when it is welded on top flange, FTopFlangePlateWidth = value
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Welded)
                {
                    FTopFlangePlateWidth = value;
                    return;
                }
                // when it is bolted on top flange, top flange plate width is adpatated to bolt line length                
                FTopFlangePlateWidth = (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH + 2.0 * TopFlangePlateBeamLeH;
            }
        }

        /// <summary>
        /// Gets and sets the bottom owidth of bottom flange plate
        /// </summary>
        public double BottomFlangePlateWidth
        {
            get { return FBottomFlangePlateWidth; }
            set
            {
                // when it is welded, FBottomFlangePlateWidth = value
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Welded)
                {
                    FBottomFlangePlateWidth = value;
                    return;
                }
                // when it is bolted, bottom flange plate width is adpatated to bolt line length                
                FBottomFlangePlateWidth = (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH + 2.0 * BottomFlangePlateBeamLeH;
            }
        }
        /// <summary>
        /// Gets and sets the bottom flange plate length
        /// </summary>
        public double BottomFlangePlateLength
        {
            get
            {
                return GetBottomFlangePlateLength();
            }
            set
            {
                // This works like the top plate: the set value only shows when the bottom beam
                // plate is not bolted.
                FBottomFlangePlateSupport.L = value;
                FBottomFlangePlateBeam.L = FBottomFlangePlateSupport.L;
            }
        }
        /// <summary>
        /// Gets and sets the bottom flange plate thickness
        /// </summary>
        public double BottomFlangePlateThickness
        {
            get { return FBottomFlangePlateBeam.tp; }
            set { FBottomFlangePlateBeam.tp = value; }
        }
        /// <summary>
        /// Gets and sets the bolts on all flange plates (beam side)
        /// </summary>
        public Bolt BoltsBeam
        {
            get { return FTopFlangePlateBeam.Bolt; }
            set 
            { 
                // The same bolt is used for both beam side flange plates and the beam plate.
                FTopFlangePlateBeam.Bolt = value;
                FBottomFlangePlateBeam.Bolt = value;
                BeamPlate.Bolt = value;
            }
        }
        /// <summary>
        /// Gets and sets the weld on all flange plates (beam side)
        /// </summary>
        public Weld WeldBeam
        {
            get { return FTopFlangePlateBeam.Weld; }
            set 
            { 
                // The same weld is used for both beam side flange plates and the beam plate.
                FTopFlangePlateBeam.Weld = value;
                FBottomFlangePlateBeam.Weld = value;
                BeamPlate.Weld = value;
            }
        }
        /// <summary>
        /// Gets and sets the weld on all flange plates (support side)
        /// </summary>
        public Weld WeldSupport
        {
            get { return FTopFlangePlateSupport.Weld; }
            set { 
                FTopFlangePlateSupport.Weld = value;
                SupportPlate.Weld = value;
            }
        }
        /// <summary>
        /// Gets and sets the weld on the bottom flange plate (support side)
        /// </summary>
        public Weld BottomWeldSupport
        {
            get { return FBottomFlangePlateSupport.Weld; }
            set
            {
                FBottomFlangePlateSupport.Weld = value;
                SupportPlate.Weld = value;
            }
        }
        /// <summary>
        /// Gets and sets the top flange plate beam weld size (welded plates). Assumes a rectangular section,
        /// equal for both plates (top and bottom)
        /// </summary>
        public double TopFlangePlateBeamWeldSize
        {
            get { return FTopFlangePlateBeam.WeldSize; }
            set 
            { 
                // The beam plate weld size follows the top plate weld size only.
                FTopFlangePlateBeam.WeldSize = value;
                BeamPlate.WeldSize = value;
            }
        }
        /// <summary>
        /// Gets and sets the bottom flange plate beam weld size (welded plates). Assumes a rectangular section
        /// </summary>
        public double BottomFlangePlateBeamWeldSize
        {
            get { return FBottomFlangePlateBeam.WeldSize; }
            set
            {
                FBottomFlangePlateBeam.WeldSize = value;
            }
        }

        /// <summary>
        /// Gets and sets the support weld size for beams and columns (welded plates). Assumes a rectangular section
        /// </summary>
        public double SupportWeldSize
        {
            get { return FTopFlangePlateSupport.WeldSize; }
            set { FTopFlangePlateSupport.WeldSize = value; }
        }
        /// <summary>
        /// Gets and sets the support weld size for beams and columns (welded plates). Assumes a rectangular section
        /// </summary>
        public double BottomSupportWeldSize
        {
            get { return FBottomFlangePlateSupport.WeldSize; }
            set { FBottomFlangePlateSupport.WeldSize = value; }
        }



        /// <summary>
        /// Gets the material held by the top and bottom flange plates
        /// </summary>
        public Material PlatesMaterial
        {
            get { return Material; }
        }

        /// <summary>
        /// Gets beam depth at connection (in a inclined connection it is different to SectionD)
        /// </summary>
        public double BeamDepthAtConnection
        {
            get 
            {
                // A sloped cut through the beam is longer than the section depth. For example, d =
                // 400 with a slope cosine of 0.8 gives 500.
                return BeamPlate.Section.d / CosSlope();
            }
        }

        /// <summary>
        /// Gets distance between flange plates
        /// </summary>
        public double DistanceBetweenFlangePlates
        {
            get
            {
                // This is the distance between plate mid-thickness lines, measured along the
                // slope. For example, d = 400 with plates 20 and 16 thick gives 418, and with a
                // slope cosine of 0.8 it becomes 522.5.
                return (BeamPlate.Section.d + (TopFlangePlateThickness + BottomFlangePlateThickness) / 2.0) / CosSlope();
            }
        }

        public TGenericPlate TopFlangePlateSupport
        {
            get { return FTopFlangePlateSupport; }
        }

        public TGenericPlate TopFlangePlateBeam
        {
            get { return FTopFlangePlateBeam; }
        }

        public TGenericPlate BottomFlangePlateSupport
        {
            get { return FBottomFlangePlateSupport; }
        }

        public TGenericPlate BottomFlangePlateBeam
        {
            get { return FBottomFlangePlateBeam; }
        }

        /// <summary>
        /// Gets and sets distance from middle of top flange plate to beam edge
        /// </summary>
        public double TopFlangePlateBeamLeV
        {
            get { return FTopFlangePlateBeam.LeV; }
            set 
            {
                // The value is dropped unless the top beam plate is bolted. The same rule holds
                // for the other bolt layout setters below.
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FTopFlangePlateBeam.LeV = value; 
            }
        }
        /// <summary>
        /// Gets and sets distance from middle of top flange plate to beam edge
        /// </summary>
        public double TopFlangePlateBeamLeH
        {
            get { return FTopFlangePlateBeam.LeH; }
            set 
            {
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FTopFlangePlateBeam.LeH = value; }
        }
        /// <summary>
        /// Gets and sets if bolted connection with top flange plate beam has vertical slots
        /// </summary>
        public SlotDirection TopFlangePlateBeamVertSlot
        {
            get { return FTopFlangePlateBeam.VertSlot; }
            set 
            {
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FTopFlangePlateBeam.VertSlot = value; 
            }
        }
        /// <summary>
        /// Get and sets bolt holes of top flange plate beam
        /// </summary>
        public HoleTypes TopFlangePlateBeamHoleType
        {
            get { return FTopFlangePlateBeam.HoleType; }
            set 
            {
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FTopFlangePlateBeam.HoleType = value; 
            }
        }
        /// <summary>
        /// Gets and sets distance from middle of bottom flange plate to beam edge
        /// </summary>
        public double BottomFlangePlateBeamLeV
        {
            get { return FBottomFlangePlateBeam.LeV; }
            set
            {
                if (FBottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FBottomFlangePlateBeam.LeV = value;
            }
        }
        /// <summary>
        /// Gets and sets distance from middle of bottom flange plate to beam edge
        /// </summary>
        public double BottomFlangePlateBeamLeH
        {
            get { return FBottomFlangePlateBeam.LeH; }
            set
            {
                if (FBottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FBottomFlangePlateBeam.LeH = value;
            }
        }
        /// <summary>
        /// Gets and sets if bolted connection with bottom flange plate beam has vertical slots
        /// </summary>
        public SlotDirection BottomFlangePlateBeamVertSlot
        {
            get { return FBottomFlangePlateBeam.VertSlot; }
            set
            {
                if (FBottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FBottomFlangePlateBeam.VertSlot = value;
            }
        }
        /// <summary>
        /// Get and sets bolt holes of bottom flange plate beam
        /// </summary>
        public HoleTypes BottomFlangePlateBeamHoleType
        {
            get { return FBottomFlangePlateBeam.HoleType; }
            set
            {
                if (FBottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    FBottomFlangePlateBeam.HoleType = value;
            }
        }

        /// <summary>
        /// Gets and sets flange plate beam spacing between bolt lines
        /// </summary>
        public double FlangePlateBeamSpaV
        {
            get { return FTopFlangePlateBeam.SpaV; }
            set 
            {
                // The flange plates and the beam plate are checked separately, so one can take the
                // spacing while the other keeps its old value.
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                {
                    FTopFlangePlateBeam.SpaV = value;
                    FBottomFlangePlateBeam.SpaV = value;
                }
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.SpaV = value;
            }
        }
        /// <summary>
        /// Gets and sets flange plate beam spacing between bolt line
        /// </summary>
        public double FlangePlateBeamSpaH
        {
            get { return FTopFlangePlateBeam.SpaH; }
            set 
            {
                if (FTopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                {
                    FTopFlangePlateBeam.SpaH = value;
                    FBottomFlangePlateBeam.SpaH = value;
                }
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.SpaH = value;
            }
        }
        /// <summary>
        /// Gets and sets flange plate beam number of bolt lines
        /// </summary>
        public int FlangePlateBeamNcol
        {
            get { return FTopFlangePlateBeam.ncol; }
            // Only the top plate stores this count; the bottom plate and the beam plate copy it in
            // UpdateData.
            set { FTopFlangePlateBeam.ncol = value; }
        }
        /// <summary>
        /// Gets and sets flange plate beam number of bolt rows
        /// </summary>
        public int FlangePlateBeamNrow
        {
            get { return FTopFlangePlateBeam.nrow; }
            // Like the column count, this is copied to the bottom plate and the beam plate only in
            // UpdateData.
            set { FTopFlangePlateBeam.nrow = value; }
        }

        /// <summary>
        /// Gets and set supports bolts spacing
        /// </summary>
        public double SupportBoltsSpaH
        {
            get { return FSupportBoltsSpaH; }
            set { FSupportBoltsSpaH = value; }
        }
        /// <summary>
        /// Gets and sets top flange plate weld setback
        /// </summary>
        public double TopFlangePlateWeldSetback
        {
            get { return FTopFlangePlateWeldSetback; }
            set { FTopFlangePlateWeldSetback = value; }
        }
        /// <summary>
        /// Gets and sets bottom flange plate weld setback
        /// </summary>
        public double BottomFlangePlateWeldSetback
        {
            get { return FBottomFlangePlateWeldSetback; }
            set { FBottomFlangePlateWeldSetback = value; }
        }

        /// <summary>
        /// Gets or sets if bolts on beam plate have vertical slots
        /// </summary>
        public SlotDirection BeamVertSlot
        {
            get { return BeamPlate.VertSlot; }
            set
            {
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.VertSlot = value;
            }
        }
        /// <summary>
        /// Gets or sets the hole type of bolts on beam plate
        /// </summary>
        public HoleTypes BeamHoleType
        {
            get { return BeamPlate.HoleType; }
            set { BeamPlate.HoleType = value; }
        }
        /// <summary>
        /// Gets and sets bottom flange plate distance to beam edge
        /// </summary>
        public double BottomFlangePlateDistToBeamEdge
        {
            get { return FBottomFlangePlateDistToBeamEdge; }
            set { FBottomFlangePlateDistToBeamEdge = value; }
        }
        /// <summary>
        /// Gets and sets top flange plate distance to beam edge
        /// </summary>
        public double TopFlangePlateDistToBeamEdge
        {
            get { return FTopFlangePlateDistToBeamEdge; }
            set { FTopFlangePlateDistToBeamEdge = value; }
        }

        public FilletArrangeType WeldsBeamArrangeF
        {
            get { return FWeldsBeamArrangeF; }
            set { FWeldsBeamArrangeF = value; }
        }



        /// <summary>
        /// Gets flanges plates extra width if section is HSS (0.0 if not)
        /// </summary>
        public double HSSFlangePlateExtraWidth 
        {
            get 
            {
                // This always returns zero in this class.
                return 0.0;
            }        
        }
        /// <summary>
        /// Gets flanges plates extra length if section is HSS (0.0 if not)
        /// </summary>
        public double HSSFlangePlateExtraLength
        {
            get
            {
                // This always returns zero in this class.
                return 0.0;
            }
        }

        /// <summary>
        /// Gets or sets if this connection includes a double plate (two plates welded one over the other)
        /// </summary>
        public bool HasDoublePlate
        {
            get { return FHasDoublePlate; }
            set { FHasDoublePlate = value; }
        }
        #endregion     

    }
}
