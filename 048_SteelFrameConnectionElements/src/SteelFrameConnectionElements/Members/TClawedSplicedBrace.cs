//******************************************************************************
//**                                                                          **
//**    GENERIC CLAWED SPLICED BRACE DXF BASE CLASS                           **
//**                                                                          **
//******************************************************************************


using System;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionGraphics;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Members {
    /// <summary>
    /// Brace whose ends join the gusset through claw angles, splice plates or both. Either
    /// connector is null while switched off, and every getter then returns zero for it.
    /// </summary>
    public abstract class TClawedSplicedBrace : TBraceDXF {
        // Atributos privados - Conectores
        TClawAngleConnectorDXF m_clawAngles;      // Cartelas de alma
        TSplicePlateConnectorDXF m_splicePlates;  // Cartelas de aba

        /// <summary>
        /// The four plates are created once in the constructor and handed to the connectors, so
        /// later changes to thickness or material reach a connector without rebuilding it. Only the
        /// brace-side plates get the section.
        /// </summary>
        private readonly TGenericPlate m_webPlate;          // Cartela para definiciones de aba
        private readonly TGenericPlate m_flangePlate;       // Cartela para definiciones de alma
        private readonly TGenericPlate m_gussetWebPlate;    // Cartela para definiciones de aba de gusset
        private readonly TGenericPlate m_gussetFlangePlate; // Cartela para definiciones de alma de gusset

        // Metodos para el acceso a las propiedadesa privadas

        // Empalmes con cartelas de alma y aba
        private bool GetWithClawAngles() { return m_clawAngles != null; }
        /// <summary>
        /// The With flags hold no separate state: a feature is on exactly when its connector object
        /// exists.
        /// </summary>
        private bool GetWithSplicePlates() { return m_splicePlates != null; }

        // Define la inclusion de los conectores de cartelas de alma y aba
        private void SetWithClawAngles(bool Value) {
            // Crea conector de cartelas de alma
            if (Value && (m_clawAngles == null)) m_clawAngles = new TClawAngleConnectorDXF(m_flangePlate, m_gussetFlangePlate);
            // Destruye conector de cartelas de alma
            else if (!Value && (m_clawAngles != null)) m_clawAngles = null;

            // Actualiza propiedades de conectores
            if (Value) UpdateClawAngles();
        }
        /// <summary>
        /// Switching on an existing connector keeps it and only refreshes its data, and switching
        /// off drops it entirely, so its settings are lost.
        /// </summary>
        private void SetWithSplicePlates(bool Value) {
            // Crea conector de cartelas de aba
            if (Value && (m_splicePlates == null)) m_splicePlates = new TSplicePlateConnectorDXF(m_webPlate, m_gussetWebPlate);
            // Destruye conector de cartelas de aba
            else if (!Value && (m_splicePlates != null)) m_splicePlates = null;

            // Actualiza propiedades de conectores
            if (Value) UpdateSplicePlates();
        }


        // Dibujo de la soldadura de refuerzo
        protected void DrawReinforcementWeld(Id3d d3d, bool Invert) {
            // Push and pop keep the rotation and translation local to the weld, so the caller's
            // matrix is unchanged afterwards.
            d3d.PushMatrix();

            // Invierte
            if (Invert) d3d.RotateAboutX(180.0);

            // Desplaza al punto de dibujo
            d3d.Translate(-ReinforcementLength / 2.0, -GetReinforcementWeldSeparation() / 2.0, ReinforcementThickness / 2.0);

            // Coloca orientacion correcta de dibujo
            d3d.RotateAboutX(90.0);

            // Dibuja la soldadura intermitente
            d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, GetReinforcementWeldSeparation(), false);

            d3d.PopMatrix();
        }

        // Largo de las cartelas de aba y alma sobre el gusset (distancia que se prolonga por encima, y por debajo del gusset)
        protected double GetClawAngleLength() {
            // Si no hay cartelas de alma, devuelve cero
            if (m_clawAngles == null) return 0.0;
            // Devuelve el largo de cartelas de alma
            else return m_clawAngles.LengthOnGusset;
        }
        /// <summary>
        /// Returns the gusset-side leg of the claw angles, which is what the brace extends above
        /// and below the gusset.
        /// </summary>
        protected double GetClawLengthOverGusset() {
            // Si no hay cartelas de alma, devuelve cero
            if (m_clawAngles == null) return 0.0;
            // Devuelve el largo de cartelas de alma
            else return m_clawAngles.GussetSideLeg;
        }
        /// <summary>
        /// Unlike the claw angles, this gives the full splice length on the gusset, with no edge
        /// distances removed.
        /// </summary>
        protected double GetSplicePlateLength() {
            // Si no hay cartelas de aba, devuelve cero
            if (m_splicePlates == null) return 0.0;
            // Devuelve el largo de las cartelas de aba
            else return m_splicePlates.LengthOnGusset;
        }
        protected double GetSpliceWidth() {
            // Si no hay cartelas de aba, devuelve cero
            if (m_splicePlates == null) return 0.0;
            // Devuelve el ancho de las cartelas de aba
            else return m_splicePlates.Width;
        }

        /// <summary>
        /// Both connectors are switched on at the end, after the plates and section are set,
        /// because creating them needs those plates.
        /// </summary>
        public TClawedSplicedBrace(Section Section) {
            // Inicializa secciones, y materiales
            this.Section = Section;
            m_webPlate = new TGenericPlate();
            m_webPlate.PlateType = ConnectionTypes.Bolted;
            m_flangePlate = new TGenericPlate();
            m_flangePlate.PlateType = ConnectionTypes.Bolted;
            m_gussetWebPlate = new TGenericPlate();
            m_gussetWebPlate.PlateType = ConnectionTypes.Bolted;
            m_gussetFlangePlate = new TGenericPlate();
            m_gussetFlangePlate.PlateType = ConnectionTypes.Bolted;
            // Asigna secciones
            m_webPlate.Section = Section;
            m_flangePlate.Section = Section;
            // Con conectores de cartelas, de aba y de alma
            WithClawAngles = true;
            WithSplicePlates = true;
        }


        /// <summary>
        /// Only the connectors are drawn here. The brace section itself is left to derived classes.
        /// </summary>
        protected override void DrawBrace(Id3d d3d, bool MembersVisible) {
            // Dibuja las cartelas de alma
            if (m_clawAngles != null)
                m_clawAngles.DrawSupportPointView(d3d);

            // Dibuja cartelas de aba
            if (m_splicePlates != null)
                m_splicePlates.DrawSupportPointView(d3d);

        }

        // Dibujo del refuerzo
        public virtual void DrawReinforcement(Id3d d3d) {
            // Drawn centred on the current origin, so callers place it first.
            d3d.DrawPlateCenter(ReinforcementLength, ReinforcementWidth, ReinforcementThickness, PlateTypes.Doubler);
        }

        // Obtiene el conector de clma
        protected override TClawAngleConnectorDXF GetClawAngleConnector() { return m_clawAngles; }

        // Geometria
        protected override double GetBeamFastenedLength() {
            // Fastened length is the connector length minus an edge distance at each end, and the
            // larger of the two connectors wins. Example: splice 300, LeH 40 gives 220; claws 260,
            // LeH 30 gives 200; the result is 220.
            double Result = 0.0;
            // The WithSplicePlates check guarantees m_splicePlates is not null here.
            if (WithSplicePlates) Result = GetSplicePlateLength() - 2.0 * m_splicePlates.LeH;
            if (WithClawAngles) Result = Math.Max(Result, GetClawAngleLength() - 2.0 * m_clawAngles.LeH);

            return Result;
        }
        /// <summary>
        /// The column side is taken as fastened over the same length as the beam side.
        /// </summary>
        protected override double GetColumnFastenedLength() { return GetBeamFastenedLength(); }

        protected override double GetFlangeArea() {
            double Result;
            // Con empalmes, area basada en alma del perfil
            if (WithSplicePlates) {
                // Unsymmetrical I shapes use the top flange dimensions, and other shapes the
                // general bf and tf.
                if (SectionDimentions.Shape == SectionShapes.I_Unsymmetrical) Result = SectionDimentions.bfTop * SectionDimentions.tfTop;
                else Result = SectionDimentions.bf * SectionDimentions.tf;
            }
            // Sin empalmes, area transmitida por la mitad del perfil
            else Result = SectionArea / 2.0;

            return Result;
        }
        /// <summary>
        /// Drawing length is the longer connector plus one section depth.
        /// </summary>
        protected override double GetDrawingLength() { return Math.Max(GetClawAngleLength(), GetSplicePlateLength()) + GetSectionDepth(); }
        /// <summary>
        /// Down and up differ only by the gusset extension, L2 below and L1 above.
        /// </summary>
        protected override double GetLengthDown() { return GetSectionDepth() / 2.0 + GetClawLengthOverGusset() + GussetPlate.L2 + ReinforcementThickness; }
        protected override double GetLengthUp() { return GetSectionDepth() / 2.0 + GetClawLengthOverGusset() + GussetPlate.L1 + ReinforcementThickness; }
        /// <summary>
        /// The longer of the two connectors sets the length along the brace, and zero if neither
        /// exists.
        /// </summary>
        protected override double GetLongitudinalLength() {
            double Result = 0.0;

            // Toma en cuenta la soldadura de las cartelas de aba
            if (WithSplicePlates) Result = GetSplicePlateLength();
            // Toma en cuenta el largo de las cartelas de alma
            if (WithClawAngles) Result = Math.Max(Result, GetClawAngleLength());

            return Result;
        }
        protected override double GetReinforcementArea() {
            double Result = 0.0;

            // Area de refuerzo
            if (!IsReinforced) return Result;
            // Counted twice because reinforcement is placed on both sides. Example: 10 thick by
            // 150 wide gives 3000.
            Result = 2.0 * ReinforcementThickness * ReinforcementWidth;

            return Result;
        }
        /// <summary>
        /// The reinforcement sits half its thickness off the face. With splice plates and no claws
        /// it moves to a quarter of its width.
        /// </summary>
        protected override double GetReinforcementX() {
            double Result = 0.0;

            // No hay refuerzo
            if (!IsReinforced) return Result;

            // Posicion de la silla
            Result = ReinforcementThickness / 2.0;

            // Con cartelas de aba, pero sin cartelas de alma, dibuja el refuerzo mas al centro
            if (WithSplicePlates && !WithClawAngles) Result = ReinforcementWidth / 4.0;

            return Result;
        }
        /// <summary>
        /// The claw angles are pushed apart by the reinforcement thickness, and by zero when there
        /// is no reinforcement.
        /// </summary>
        public virtual double GetReinforcementSeparation() {
            double Result = 0.0;

            // Separacion
            if (!IsReinforced) return Result;
            // Distancia entre dobleces de cartelas de alma y aba
            Result = ReinforcementThickness;

            return Result;
        }

        // Actualiza el material de los conectores
        protected override void SetMaterial(Material Value) {
            // The base class sets the material first, and the brace-side plates then follow it.
            // Gusset plates take the gusset's material instead.
            base.SetMaterial(Value);
            // Incluye la definicion de los materiales de brazos y contra brazos en conectores auxiliares
            m_webPlate.Material = Value;
            m_flangePlate.Material = Value;
        }

        // Actualiza la informacion del objeto
        public override void UpdateBrace() {
            // The base brace is updated first, since connector data reads the drawing length and
            // location it sets.
            base.UpdateBrace();

            // Actualiza geometria
            if (m_clawAngles != null) {
                // The connector's inputs are pushed in before UpdateData, so it recomputes from
                // current values.
                UpdateClawAngles();
                m_clawAngles.UpdateData();
            }
            if (m_splicePlates != null) {
                UpdateSplicePlates();
                m_splicePlates.UpdateData();
            }
        }

        // Actualiza geometria de conectores
        protected virtual void UpdateClawAngles() {
            // Conector de angulos (como cartelas de alma)
            m_gussetFlangePlate.tp = GussetPlate.tp;
            m_gussetFlangePlate.Material = GussetPlate.Material;
            // The reinforcement separation is read at update time, so changing the reinforcement
            // needs another UpdateBrace.
            m_clawAngles.ExtraSeparation = GetReinforcementSeparation();
            m_clawAngles.BraceLength = GetDrawingLength();
            m_clawAngles.Location = Location;
        }
        protected virtual void UpdateSplicePlates() {
            // Conector de cartelas (como cartelas de aba)
            m_gussetWebPlate.tp = GussetPlate.tp;
            m_gussetWebPlate.Material = GussetPlate.Material;
            m_splicePlates.BraceLength = GetDrawingLength();
            m_splicePlates.Location = Location;
        }

        // Propiedades publicas
        public TClawAngleConnectorDXF ClawAngles { get { return m_clawAngles; } }
        public TSplicePlateConnectorDXF SplicePlates { get { return m_splicePlates; } }
        public bool WithClawAngles { get { return GetWithClawAngles(); } set { SetWithClawAngles(value); } }
        public bool WithSplicePlates { get { return GetWithSplicePlates(); } set { SetWithSplicePlates(value); } }
    }
}
