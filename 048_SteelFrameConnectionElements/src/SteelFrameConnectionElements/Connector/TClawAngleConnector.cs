using System;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
namespace SteelFrameConnectionElements.Connector
{
     public  abstract class TClawAngleConnector : TConnectorDXF 
     {
        private double FGage;
        private bool FLongSideOverGusset;
        private bool FJustOneSide;
        private double FEccentricity;
        private double FBraceLength;
        private double FExtraSeparation;

        /// <summary>
        ///     <para>Ángulo sobre la base conformado por dos platinas</para>
        /// </summary>
        readonly TGenericPlate FAngleSupport;
        /// <summary>
        ///     Ángulo sobre las alas verticales conformado por dos platinas
        /// </summary>
        readonly TGenericPlate FAngleBeam;

        /// <summary>
        ///     Perfil que conforma los ángulos
        /// </summary>
        /// <returns></returns>
        private Section GetAngle()
        {
            return this.FAngleBeam.Section;
        }

        /// <summary>
        ///     Prototipo del tornillo usado en la conexión
        /// </summary>
        /// <returns></returns>
        private Bolt GetBolt()
        {
            return this.FAngleBeam.Bolt;
        }

        private int GetBoltsCount()
        {
            return this.FAngleBeam.ncol;
        }

        private double GetLeH()
        {
            return this.FAngleBeam.LeH;
        }

        private double GetLengthOnGusset()
        {
            return this.FAngleBeam.Width;
        }

        private double GetLeV()
        {
            return this.FAngleSupport.LeV;
        }

        private double GetSpaH()
        {
            return this.FAngleBeam.SpaH;
        }

        private void SetBolt(Bolt Value)
        {
            // The bolt prototype is shared by all four plates, so the angles and the plates they
            // join always report the same bolt.
            this.FAngleSupport.Bolt = Value;
            this.FAngleBeam.Bolt = Value;
            this.BeamPlate.Bolt = Value;
            this.SupportPlate.Bolt = Value;
        }

        private void SetBoltsCount(int Value)
        {
            // Only the beam angle stores the count. The support angle receives it when UpdateData
            // runs.
            this.FAngleBeam.ncol = Value;
        }

        private double GetAngleLeV()
        {
            if (this.DoubleConnector == true)
                return this.GetBeamSideLeg() -(this.FGage - this.SupportPlate.tp) / (this.DoubleConnector ? 2 : 1);
            // A single angle uses the LeV the user set, which the support angle holds.
            return this.FAngleSupport.LeV;
        }

        private void SetLeH(double Value)
        {
            // The edge and spacing setters write the same value to all four plates so that the
            // holes on both sides line up.
            this.FAngleSupport.LeH = Value;
            this.FAngleBeam.LeH = Value;
            this.SupportPlate.LeH = Value;
            this.BeamPlate.LeH = Value;
        }

        private void SetLeV(double Value)
        {
            this.FAngleSupport.LeV = Value;
            this.FAngleBeam.LeV = Value;
            this.SupportPlate.LeV = Value;
            this.BeamPlate.LeV = Value;
        }

        private void SetSpaH(double Value)
        {
            this.FAngleSupport.SpaH = Value;
            this.FAngleBeam.SpaH = Value;
            this.SupportPlate.SpaH = Value;
            this.BeamPlate.SpaH = Value;
        }

        /// <summary>
        /// Only the two angles get the slot direction. BeamPlate and SupportPlate keep their own.
        /// </summary>
        private void SetVertSlot(SlotDirection Value)
        {
            this.FAngleSupport.VertSlot = Value;
            this.FAngleBeam.VertSlot = Value;
        }

        /// <summary>
        ///     Longitud de los tornillos que lo atraviesan
        /// </summary>
        /// <returns>Longitud de los tornillos que lo atraviesan</returns>
        private double GetSupportBoltLength()
        {
            // The grip on the gusset is the gusset thickness plus one angle thickness, or two when
            // the angles sit on both faces. For example, a 0.5 gusset with double 0.375 angles
            // gives 0.5 + 2 * 0.375 = 1.25.
            return this.SupportPlate.tp + this.GetAngle().T * (this.DoubleConnector ? 2 : 1);
        }

        /// <summary>
        ///     Slot
        /// </summary>
        /// <returns></returns>
        private SlotDirection GetVertSlot()
        {
            return this.FAngleBeam.VertSlot;
        }

        /// <summary>
        ///     Dibujo de los tornillos de un angulo
        /// </summary>
        /// <param name="d3d"></param>
        private void DrawBeamBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            {
                d3d.Translate(-this.Length, 0, -this.GetBeamSideLeg() / 2 - this.SupportPlate.tp / 2);
                d3d.RotateAboutX(-90);
                d3d.DrawBoltsAndWelds(this.FAngleBeam, false);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        ///     Dibujo del angulo de uno de los lados
        /// </summary>
        /// <param name="d3d">Motor de dibujo</param>
        private void DrawClawAngle(Id3d d3d, bool Invert)
        {
            d3d.PushMatrix();
            // The finally block pops the outer matrix even when the single-angle case returns
            // early. Each inner push is paired with its own pop.
            try
            {
                d3d.Translate(0, this.BeamPlate.Section.Depth / 2, 0);
                d3d.PushMatrix();
                d3d.Translate(0, this.ExtraSeparation, this.SupportPlate.tp / 2);
                d3d.RotateAboutY(-90);
                d3d.DrawAngle(this.GussetSideLeg, this.GetBeamSideLeg(), this.GetAngleThickness(),
                    1.5 * this.GetAngleThickness(), this.Length, AngleType.Connector);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-this.BeamPlate.Setback / 2 - this.Length, this.ExtraSeparation + this.GussetSideLeg / 2, (Invert ? -1 : 1) * this.SupportPlate.tp / 2);
                // With a single angle, the mirrored side is shifted by one angle thickness so its
                // bolts start on the angle face and not on the gusset mid-plane.
                if ((!this.DoubleConnector) & Invert)
                    d3d.Translate(0, 0, this.GetAngleThickness());
                d3d.DrawBoltsAndWelds(this.FAngleSupport, Invert);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(this.BeamPlate.Setback / 2, this.ExtraSeparation, 0);
                d3d.RotateAboutY(180);
                this.DrawBeamBolts(d3d);
                d3d.PopMatrix();
                // The second angle and its bolts exist only for a double-angle section.
                if (!this.DoubleConnector)
                    return;
                d3d.PushMatrix();
                d3d.Translate(0, this.ExtraSeparation, -this.SupportPlate.tp/2);
                d3d.RotateAboutY(90);
                d3d.DrawAngle(this.GussetSideLeg, this.GetBeamSideLeg(), this.GetAngleThickness(),
                1.5 * this.GetAngleThickness(), this.Length, AngleType.Connector); 
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(this.Length / 2, this.ExtraSeparation, 0);
                this.DrawBeamBolts(d3d);
                d3d.PopMatrix();
            }
            finally
            {
                d3d.PopMatrix();
            }

        }

        /// <summary>
        ///     Agrega el perfil
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        private void AddSection(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddSection(this.Section.Name, this.Material.Name, this.Length,
                this.Section.Shape, LocationDescriptors.Description(this.Location), ElementLocations.BothMembers);
        }

        /// <summary>
        ///     Plateina angular soldada al perfil
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        private void AddPlateBeamSide(TConnectionElementList ConnectionElementList)
        {
            this.FAngleBeam.AddBasicElements(ConnectionElementList,LocationDescriptors.Description(this.Location), ElementLocations.BeamSide);
        }

        /// <summary>
        ///     Agrega los elementos del angulo de la base
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        private void AddPlateSupportSide(TConnectionElementList ConnectionElementList)
        {
            this.FAngleSupport.AddBasicElements(ConnectionElementList,LocationDescriptors.Description(this.Location), ElementLocations.SupportSide);
        }

        private void AssignDefaultValues()
        {
            // The defaults are two bolts at 3 in spacing with 1.5 in edge distances, converted
            // through the global unit system.
            this.BoltsCount = 2;
            this.SpaH = (3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            this.LeH = (1.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            this.LeV = (1.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        ///     Material del angulo
        /// </summary>
        protected override void SetMaterial(Material Value)
        {
            // The base material is set first, and then both angles take the same material for the
            // takeoff.
            base.SetMaterial(Value);
            this.FAngleSupport.Material = Value;
            this.FAngleBeam.Material = Value;
        }

        /// <summary>
        ///     Informe que se genera en automático
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="BoltsCount"></param>
        protected override void PonDxfVariablesForInfoBolts(Object Sender, int BoltsCount)
        {
            base.PonDxfVariablesForInfoBolts(Sender, BoltsCount);
            // Nothing is reported when no handler is attached. The base call still runs first.
            if (this.OnDxfVariable == null)
                return;
            this.OnDxfVariable(this.Location, 205, BoltsCount.ToString() + this.GetBoltLabel(), String.Empty);
            this.OnDxfVariable(this.Location, 206, this.GetBoltHoleTypeLabel(), String.Empty);
        }



        /// <summary>
        ///     Informa el espesor del ángulo
        /// </summary>
        /// <returns></returns>
        protected double GetAngleThickness()
        {
            return GetAngle().T;
        }

        /// <summary>
        ///     Informa las dimensión longitudinal del ángulo pegada a la viga
        /// </summary>
        /// <returns></returns>
        protected double GetBeamSideLeg()
        {
            Section Angle = this.GetAngle();

            // With LongSideOverGusset false, leg a lies on the member and leg b on the gusset.
            // Setting it true swaps them. This must mirror GetGussetSideLeg.
            if (this.FLongSideOverGusset == false)
                return Angle.a;
            else
                return Angle.b;
        }

        /// <summary>
        ///     Informa la longitud en el extremo del gusset
        /// </summary>
        /// <returns></returns>
        protected double GetGussetSideLeg()
        {
            Section Angle = this.GetAngle();

            // This is the opposite choice of GetBeamSideLeg, so the two legs are always different
            // sides of the same section.
            if (this.FLongSideOverGusset == false)
                return Angle.b;
            else
                return Angle.a;

        }
        protected double GetBraceLength()
        {
            return this.FBraceLength;
        }

        /// <summary>
        ///     Informa la longitud de los tornillos que atraviesan el ala de la viga
        /// </summary>
        /// <returns></returns>
        protected double GetBeamBoltLength()
        {
            // The grip on the member side is one flange, one angle and any packing gap. For
            // example, flange 0.4, angle 0.375 and separation 0.125 give 0.9.
            return this.BeamPlate.tp + this.GetAngle().T + this.ExtraSeparation;
        }
        protected override void FillBeamPlate()
        {
            // Only channel and rectangular sections fill BeamPlate here. For other shapes the
            // plate keeps its previous dimensions.
            switch (BeamPlate.Section.Shape)
            {
                case SectionShapes.C:
                    {

                        BeamPlate.tp = BeamPlate.Section.tf;
                        this.BeamPlate.L = BeamPlate.Section.bf;
                        BeamPlate.h = BeamPlate.Section.bf;
                        BeamPlate.b = BeamPlate.Section.bf;
                        break;
                    }
                case SectionShapes.HSS_RECT :
                    {
                        BeamPlate.tp = BeamPlate.Section.tf;
                        this.BeamPlate.L = BeamPlate.Section.bf;
                        BeamPlate.h = BeamPlate.Section.bf;
                        BeamPlate.b = BeamPlate.Section.bf;
                        break;
                    }

            }
        }

        /// <summary>
        ///     Agrega los elementos que definene el perfil
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            // With no section assigned, no angle is listed. A double-angle section is listed
            // twice, once per angle.
            if (this.Section == null)
                return;
            this.AddSection(ConnectionElementList);
            if (this.DoubleConnector == false)
                return;
            this.AddSection(ConnectionElementList);
        }

        /// <summary>
        ///     Agrega los elemtnos que definen las placas
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            this.AddPlateBeamSide(ConnectionElementList);
            this.AddPlateSupportSide(ConnectionElementList);
            // Both angles of a double connector need their own beam-side holes, but the support
            // side is listed once because a single set of bolts passes through both angles and the
            // gusset.
            if (this.DoubleConnector == false)
                return;
            this.AddPlateBeamSide(ConnectionElementList);
        }

        public TClawAngleConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) :
            base(BeamPlate, SupportPlate)
        {
            // The angle plates must exist before AssignDefaultValues, because its setters write
            // straight into them and into BeamPlate and SupportPlate from the base constructor.
            this.FAngleSupport = new TGenericPlate();
            this.FAngleSupport.PlateType = ConnectionTypes.Bolted;
            this.FAngleBeam = new TGenericPlate();
            this.FAngleBeam.PlateType = ConnectionTypes.Bolted;
            // Each angle carries a single row of bolts. BoltsCount sets the columns.
            this.FAngleSupport.nrow = 1;
            this.FAngleBeam.nrow = 1;
            this.AssignDefaultValues();
        }

        /// <summary>
        ///     Reasigna las dimensiones de la placa en la dirección longitudinal
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            // The support angle takes its section and column count from the beam angle. Only
            // FAngleBeam holds them through the public setters, so this copy must run before any
            // size below is derived.
            this.FAngleSupport.Section = this.FAngleBeam.Section;
            this.FAngleSupport.ncol = this.FAngleBeam.ncol;
            // The bolt lengths depend on the angle thickness and on BeamPlate and SupportPlate.
            // Call UpdateData again after changing any of them.
            this.FAngleBeam.BoltLength = this.GetBeamBoltLength();
            this.FAngleBeam.L = this.GetBeamSideLeg();
            this.FAngleBeam.b = this.Length;
            this.FAngleBeam.tp = this.GetAngleThickness();
            this.FAngleSupport.BoltLength = this.GetSupportBoltLength();
            this.FAngleSupport.L = this.GussetSideLeg;
            this.FAngleSupport.b = this.Length;
            this.FAngleSupport.tp = this.GetAngleThickness();
            // This runs last and overwrites the LeV that SetLeV wrote to FAngleBeam. The public
            // LeV getter reads FAngleSupport, so it still returns the value the user set.
            this.FAngleBeam.LeV = this.GetAngleLeV();
        }

        /// <summary>
        ///     Dibujo de los ángulos cuando la viga está acostada
        /// </summary>
        /// <param name="d3d"></param>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            try
            {
                d3d.Translate(this.BeamPlate.Setback / 2, this.FEccentricity, 0);
                this.DrawClawAngle(d3d, false);
                // With JustOneSide set, the mirrored claw is skipped. The finally block still
                // balances the outer push.
                if (this.FJustOneSide)
                    return;
                d3d.PushMatrix();
                // The second claw is the first one rotated 180 degrees about X, with Invert
                // telling it to flip the bolt side.
                d3d.RotateAboutX(180);
                this.DrawClawAngle(d3d, true);
                d3d.PopMatrix();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        public override double Length
        {
            // Length covers the angle width on each side of the setback gap. For example, width 6
            // and setback 0.5 give 2 * 6 + 0.5 = 12.5. It reads FAngleBeam.Width, so it changes
            // whenever that plate is resized.
            get { return 2 * FAngleBeam.Width + this.BeamPlate.Setback; }
        }
        /// <summary>
        ///     Perfil del angulo
        /// </summary>
        public Section Section
        {
            set
            {
                this.FAngleBeam.Section = value;
                // Shapes other than Angle and DoubleAngle leave DoubleConnector as it was. A null
                // value has already been stored before value.Shape throws.
                switch (value.Shape)
                {
                    case SectionShapes.L:
                        this.DoubleConnector = false;
                        break;
                    case SectionShapes.T2L:
                        this.DoubleConnector = true;
                        break;
                }
            }
            get { return this.FAngleBeam.Section; }
        }

        /// <summary>
        ///     True advierte que el lado largo del ángulo puesto pegado a la viga
        /// </summary>
        public bool LongSideOverGusset
        {
            set { this.FLongSideOverGusset = value; }
            get { return this.FLongSideOverGusset; }
        }

        /// <summary>
        ///     Prototipo de tornillo con que se conforma la conexión
        /// </summary>
        public Bolt Bolt
        {
            set { this.SetBolt(value); }
            get { return this.GetBolt(); }
        }

	    /// <summary>
        ///     Número de tornillos a instalar
        /// </summary>
        public int BoltsCount
        {
            set { this.SetBoltsCount(value); }
            get { return this.GetBoltsCount(); }
        }
        /// <summary>
        ///     Espaciamiento horizontal entre tornillos
        /// </summary>
        public double SpaH
        {
            set { this.SetSpaH(value); }
            get { return this.GetSpaH(); }
        }
        /// <summary>
        ///     Distancia del primer tornillo al final del ala
        /// </summary>
        public double LeV
        {
            set { this.SetLeV(value); }
            // It reads the support angle because UpdateData replaces FAngleBeam.LeV with a derived
            // value.
            get { return this.GetLeV(); }
        }

	    /// <summary>
	    ///     Distancia máxima entre el tornillo más alejado del borde y el borde extremo de la placa
	    /// </summary>
	    public double LeH
	    {
		    set { this.SetLeH(value); }
		    get { return this.GetLeH(); }
	    }

	    /// <summary>
        ///     Gramil
        /// </summary>
        public double Gage
        {
            set { this.FGage = value; }
            get { return this.FGage; }
        }
        public double LengthOnGusset
        {
            get { return this.GetLengthOnGusset(); }
        }
        /// <summary>
        ///     Dimensión del angulo soldado al gusset
        /// </summary>
        public double GussetSideLeg
        {
            get { return this.GetGussetSideLeg(); }
        }

        /// <summary>
        ///     Cuando es true indica que los angulos son puestos sobre un costado de la viga y no en los dos.
        /// </summary>
        public bool JustOneSide
        {
            set { this.FJustOneSide = value; }
            get { return this.FJustOneSide; }
        }

        /// <summary>
        ///     Diferencia de alturas entre el nudo de la placa y el ángulo
        /// </summary>
        public double Eccentricity
        {
            set { this.FEccentricity = value; }
            get { return this.FEccentricity; }
        }

        /// <summary>
        ///     Forma de la perforación 
        /// </summary>
        public HoleTypes HoleType
        {
            set 
            { 
                this.FAngleSupport.HoleType = value;
                this.FAngleBeam.HoleType = value;
            }
            // The setter writes both angles, but the getter reads only the beam angle.
            get { return this.FAngleBeam.HoleType; }
        }

        /// <summary>
        ///     Dirección del slot en caso de que la forma de la perforación fuese rasgada
        /// </summary>
        public SlotDirection VertSlot
        {
            set { this.SetVertSlot(value); }
            get { return this.GetVertSlot(); }
        }
        public double BraceLength
        {
            set { this.FBraceLength = value; }
            get { return this.GetBraceLength(); }

        }
        /// <summary>
        ///     Instancia del angulo que va al lado donde va el perfil y que está sujetado a la base.
        /// </summary>
        public TGenericPlate AngleSupport
        {
            get { return FAngleSupport;}
        }
        /// <summary>
        ///     Ángulos sobre el alma de la viga
        /// </summary>
        public TGenericPlate AngleBeam
        {
            get { return FAngleBeam; }
        }

        public double ExtraSeparation
        {
            get { return this.FExtraSeparation; }
            set { this.FExtraSeparation = value; }
        }

        /// <summary>
        /// Tipo del componente de la placa
        /// </summary>
        public PlateComponentType GussetPlateComponentType { get; set; }
    }
}
