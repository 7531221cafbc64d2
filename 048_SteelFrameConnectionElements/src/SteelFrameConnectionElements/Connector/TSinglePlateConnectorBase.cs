using System;
using System.Collections;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Clase base abstracta del connector tipo placa simple conectado a ala de viga ó columna y a alma de viga ó columna
	/// </summary>
    public abstract class TSinglePlateConnectorBase : TConnectorDXF
    {
        //Fields
        private readonly TGenericPlate m_shearPlateSupport;
        private readonly TGenericPlate m_shearPlateBeam;
        private bool m_momentConnection;
        private double m_boltsEccentricity;
        private bool m_doublePlate;
        private bool m_beveledEdge;
        private double m_distanceBoltLineWeldLine;
        private SinglePlateEccentricityCalcMethod m_eccentrictyCalcMethod;
        private double m_userBoltLength;
        private double m_weldSetback;
        private double m_userBeamThickness;
        private FilletArrangeType m_weldFilletArrangement;
        private bool m_isBeamEndInsideSupport;
        private double m_userLength;
        private bool m_useUserLength;
        private bool m_stiffenPlate;

        //Abstractos

		/// <summary>
		/// Dibujo de la placa de corte
		/// </summary>
		/// <param name="d3d">Ambito de dibujo</param>
        protected abstract void DrawShearPlate(Id3d d3d);

		/// <summary>
		/// Dibujo del soporte
		/// </summary>
		/// <param name="d3d">Ambito de dibujo</param>
        protected abstract void DrawSupportSide(Id3d d3d);

		/// <summary>
		/// Dibujo de la viga
		/// </summary>
		/// <param name="d3d">Ambito de dibujo</param>
        protected abstract void DrawBeamSide(Id3d d3d);

        //Metodos
		/// <summary>
		/// Añade las placas a la lista de elementos dada
		/// </summary>
		/// <param name="ConnectionElementList">Lista de elementos a los que añadir los de este conector</param>
		private void AddPlate(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddPlate(
                Material.Name,
                m_shearPlateBeam.Description,
                this.ShearPlateBeamLength,
                this.ShearPlateBeamWidth,
                this.ShearPlateTp,
                LanguageStrings.LocationDescriptors.Description(base.Location),
                LanguageStrings.ElementLocations.BeamSide);

        }

		/// <summary>
		/// Obtiene la dimensión k superior de la sección de la viga considerando que puede tener pendiente el ala
		/// </summary>
		/// <returns>Dimensión en mm</returns>
        private double GetBeamSectionKTop()
        {
            // Only SectionShapes.I carries separate top and bottom k values. Other shapes use
            // the single k.
            if (BeamPlate.Section.Shape == SectionShapes.I)
            {
                return BeamPlate.Section.kTop;
            }
            else
            {
                return BeamPlate.Section.k;
            }

        }

		/// <summary>
		/// Obtiene la dimensión k inferior de la sección de la viga considerando que puede tener pendiente el ala
		/// </summary>
		/// <returns>Dimensión en mm</returns>
        private double GetBeamSectionKBot()
        {
            if (BeamPlate.Section.Shape == SectionShapes.I)
            {
                return BeamPlate.Section.kBot;
            }
            else
            {
                return BeamPlate.Section.k;
            }
        }

		/// <summary>
		/// Obtiene la altura libre del alma de la sección de la viga
		/// </summary>
		/// <returns>Dimensión del alma en mm</returns>
        private double GetBeamSectionT()
        {
            if (BeamPlate.Section.Shape == SectionShapes.I)
            {
                // For SectionShapes.I the clear web is the depth less two k zones. For example,
                // 400 − 2·30 = 340 mm.
                return BeamPlate.Section.d - 2 * BeamPlate.Section.k;
            }

            return BeamPlate.Section.T;
        }

		/// <summary>
		/// Pone el tipo de la conexión, tornillos o soldado
		/// </summary>
		/// <param name="Value">Tipo de conexión</param>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            this.m_shearPlateBeam.PlateType = Value;
            if (Value == ConnectionTypes.Welded)
            {
                // Choosing a welded connection switches the plate length to the user value from
                // then on. Switching back to bolted does not clear this flag.
                this.m_useUserLength = true;
            }
        }

		/// <summary>
		/// Pone el material a las placas conectadas
		/// </summary>
		/// <param name="Value">Material</param>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            this.m_shearPlateSupport.Material = Value;
            this.m_shearPlateBeam.Material = Value;
        }

		/// <summary>
        /// Obtiene la excentricidad de la conexión para cubrir los cortes de encastrado de viga más los del copeo
		/// </summary>
		/// <returns>Distancia en mm</returns>
		protected double GetCopedPlateEccentricity()
        {
            // The eccentricity must clear the deeper cope plus the setback. For example, copes of
            // 50 mm and 30 mm with a 12 mm setback give 62 mm.
            return Math.Max(BeamPlate.CopedCt, BeamPlate.CopedCb) + this.BeamPlate.Setback;
        }

		/// <summary>
        /// Obtiene la distancia desde el borde superior de la viga hasta la placa de corte
		/// </summary>
		/// <returns>Distancia en mm</returns>
		protected override double GetDistTopEdge()
        {
            double dLow;

            double dHigh;

            // The slope term b·sin/cos equals the plate width times the tangent of the slope,
            // which is the vertical drop across the plate's width on a sloped beam. For example, b
            // = 100 mm with a tangent of 0.1 gives 10 mm. A positive slope puts this drop at the
            // bottom (dHigh) and a negative slope puts it at the top (dLow), so only one of the
            // two is ever non-zero.
            if (this.SlopeAngle > 0)
            {
                dLow = 0;
                dHigh = this.m_shearPlateBeam.b * this.SinSlope() / this.CosSlope();
            }
            else
            {
                dLow = -this.m_shearPlateBeam.b * this.SinSlope() / this.CosSlope();
                dHigh = 0;
            }
            // The user distance is returned unchanged when it is flagged, and also when the
            // position matches none of the cases.
            if (!base.UseDistTopEdgeUser)
            {
                switch (base.PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        // Top-located plates sit at the lowest of three floors: the user distance,
                        // the top k zone, and the top cope depth. Each depth is divided by the
                        // slope cosine to measure it along the sloped end. For example, k = 30 mm
                        // at a cosine of 1 with dLow = 0 gives 30 mm, unless the user distance or
                        // cope is larger.
                        return Math.Max(base.DistTopEdgeUser, Math.Max(this.GetBeamSectionKTop() / this.CosSlope() + dLow, this.BeamPlate.CopedDc1 / this.CosSlope() + dLow));
                     
                    case ConnectionPosition.CenterLocated:
                        // Centred plates split the free length equally above and below. For
                        // example, 400 mm over the support with a 250 mm plate gives (400 − 250) /
                        // 2 = 75 mm.
                        return (base.GetBeamLengthOverSupport() - this.ShearPlateBeamLength) / 2;

                    case ConnectionPosition.BottomLocated:
                        // Bottom-located plates are measured from the top, so the result is the
                        // full length minus the plate minus the larger of the bottom k zone and
                        // the bottom cope. For example, 400 − 250 − 30 = 120 mm.
                        return base.GetBeamLengthOverSupport() - this.ShearPlateBeamLength - Math.Max(this.GetBeamSectionKBot() / this.CosSlope() + dHigh, this.BeamPlate.CopedDc2 / this.CosSlope() + dHigh);
                   
                }
            }
            return base.DistTopEdgeUser;
        }

		/// <summary>
		/// Nos indica si el extremo de la viga se adentra en el interior del soporte
		/// </summary>
		/// <returns>Verdadero si el extremo de la viga queda dentro de la silueta del soporte</returns>
        protected override bool GetIsBeamInsideSupport()
        {
            // The beam end only counts as inside the support when the flag is set and the setback
            // is smaller than half the flange outstand. For example, bf = 200 mm and tw = 10 mm
            // give a 95 mm limit, so a 95 mm setback already counts as outside.
            return this.m_isBeamEndInsideSupport && BeamPlate.Setback < (this.SupportSectionBf - this.SupportSectionTw) / 2;
        }

		/// <summary>
		/// Obtiene las características de las placas de corte: dimensiones y pernos en caso de que las tenga
		/// </summary>
		protected virtual void FillShearPlateBeam()
        {
            this.m_shearPlateBeam.L = this.ShearPlateBeamLength;
            // The plate height always follows its length here.
            this.m_shearPlateBeam.h = this.m_shearPlateBeam.L;
            if (m_shearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Bolted plate width is the bolt-line-to-weld-line distance, plus the edge
                // distance, plus the spans between bolt columns. For example, 75 + 38 + (2 − 1)·75
                // = 188 mm.
                this.ShearPlateBeamWidth = this.DistanceBoltLineWeldLine + this.ShearPlateLeH + (this.m_shearPlateBeam.ncol - 1) * this.m_shearPlateBeam.SpaH;
                // The bolt grip covers the beam web plus one plate. The user bolt length acts only
                // as a lower bound.
                this.m_shearPlateBeam.BoltLength = Math.Max(this.BeamPlate.tp + this.m_shearPlateBeam.tp, this.m_userBoltLength);
                if (this.DoublePlate)
                {
                    // A double plate adds a second plate thickness to the grip.
                    this.m_shearPlateBeam.BoltLength = Math.Max(this.BeamPlate.tp + 2 * this.m_shearPlateBeam.tp, this.m_userBoltLength);
                }
            }


            if (m_shearPlateBeam.PlateType == ConnectionTypes.Welded)
            {
                this.m_shearPlateBeam.OneSidedWeld = false;
                this.m_shearPlateBeam.SideFillet = this.m_shearPlateBeam.L;
                // The top and bottom fillets run the plate width less the weld setback. For
                // example, a 188 mm width with a 12 mm setback gives 176 mm each.
                this.m_shearPlateBeam.TopFillet = this.m_shearPlateBeam.b - this.WeldSetback;
                this.m_shearPlateBeam.BottomFillet = this.m_shearPlateBeam.b - this.WeldSetback;
                // A lateral arrangement keeps only the side fillet along the full length.
                if (this.WeldArrangeF == FilletArrangeType.Lateral)
                {
                    this.m_shearPlateBeam.TopFillet = 0;
                    this.m_shearPlateBeam.BottomFillet = 0;
                }
            }
        }

		/// <summary>
		/// Obtiene las caracerísticas de las placas soporte: Dimensiones separación de bordes...
		/// </summary>
		protected virtual void FillShearPlateSupport()
        {

        }

		/// <summary>
		/// Obtiene las características de la placa soporte: dimensiones de la placa, soldadura o pernos...
		/// </summary>
		protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
            // The support plate is treated as unbounded in length, so no length check ever limits
            // it.
            this.SupportPlate.L = MathEx.INFINITE;
            this.SupportPlate.Weld = this.m_shearPlateSupport.Weld;
            this.SupportPlate.WeldSize = this.m_shearPlateSupport.WeldSize;
            // The bolt is shared with the support only when both sides are bolted.
            if (this.SupportPlate.PlateType == ConnectionTypes.Bolted && this.m_shearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                this.SupportPlate.Bolt = this.m_shearPlateBeam.Bolt;
                this.SupportPlate.Bolt = this.m_shearPlateBeam.Bolt;
            }
        }

		/// <summary>
		/// Obtiene las características de la placa de la viga: dimensiones de la placa y pernos...
		/// </summary>
		protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            if (BeamPlate.Section != null)
            {
                // The beam web plate length is the section depth less both cope depths. For
                // example, 400 − 50 − 0 = 350 mm.
                BeamPlate.L = BeamPlate.Section.d - BeamPlate.CopedDc1 - BeamPlate.CopedDc2;
                BeamPlate.tp = BeamPlate.Section.tw;
                BeamPlate.h = GetBeamSectionT();
            }
            // The bolt pattern is copied from the shear plate only when both parts are bolted.
            // Otherwise the beam plate keeps its own values.
            if (BeamPlate.PlateType == ConnectionTypes.Bolted && this.m_shearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                BeamPlate.Bolt = this.m_shearPlateBeam.Bolt;
                BeamPlate.nrow = this.m_shearPlateBeam.nrow;
                BeamPlate.SpaH = this.m_shearPlateBeam.SpaH;
                BeamPlate.SpaV = this.m_shearPlateBeam.SpaV;
                BeamPlate.ncol = this.m_shearPlateBeam.ncol;
                // When neither end is coped, the beam bolt edge distance is measured from the beam
                // top. Otherwise it is measured from the top cope edge, hence the subtraction of
                // CopedDc1.
                if (BeamPlate.CopedDc1 < MathEx.ZERO && BeamPlate.CopedDc2 < MathEx.ZERO)
                {
                    BeamPlate.LeV = GetDistTopEdge() + this.m_shearPlateBeam.LeV;
                }
                else
                {
                    BeamPlate.LeV = m_shearPlateBeam.LeV + (GetDistTopEdge() - BeamPlate.CopedDc1);
                }
                // The horizontal edge distance on the beam removes the skew offset of half the
                // web-plus-plate thickness and the setback projected by the skew. With no skew and
                // no setback it equals DistanceBoltLineWeldLine.
                BeamPlate.LeH = this.DistanceBoltLineWeldLine - (BeamPlate.tp + m_shearPlateBeam.tp) / 2 * SinSkew() - BeamPlate.Setback / CosSkew();
            }

        }

		/// <summary>
		/// Obtiene los límites del conector en cuanto a dimenensiones
		/// </summary>
		/// <param name="MinX">Límite mínimo en x</param>
		/// <param name="MinY">Límite mínimo en y</param>
		/// <param name="MinZ">Límite mínimo en z</param>
		/// <param name="MaxX">Límite máximo en x</param>
		/// <param name="MaxY">Límite máximo en y</param>
		/// <param name="MaxZ">Límite máximo en z</param>
		public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            // Y limits are measured from the beam centreline. The plate top sits at d/2 minus the
            // top distance, and its bottom sits one plate length lower. For example, d = 400 mm, a
            // 75 mm distance and a 250 mm plate give a Y range of −200 to 125.
            MinY = BeamSectionD / 2 - GetDistTopEdge() - this.ShearPlateBeamLength;
            // Z spans the plate thickness centred on the horizontal eccentricity.
            MinZ = this.HorizontalEccentricity - this.m_shearPlateBeam.tp / 2;
            // X is the plate width projected by the skew cosine.
            MaxX = this.m_shearPlateBeam.b * this.CosSkew();
            MaxY = BeamSectionD / 2 - GetDistTopEdge();
            MaxZ = this.HorizontalEccentricity + this.m_shearPlateBeam.tp / 2;
        }

		/// <summary>
		/// Comprueba que es posible materializar esta conexión
		/// </summary>
		/// <returns>Verdadero si es posible</returns>
        public override bool CheckConnectorFitInBeam()
        {
            // The comparison is strict, so a plate exactly as long as the beam web plate is
            // reported as not fitting.
            return this.ShearPlateBeamLength < this.BeamPlate.L;
        }
		/// <summary>
		/// Añade los cortes necesarios en la viga y el soporte para poder materializar este conector
		/// </summary>
		/// <param name="ConnectionElementList">Lista de elementos en la que añadir los de la clase</param>
		protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
        }

		/// <summary>
		/// Añade las platinas necesariias y su información a la lista de materiales y planos
		/// </summary>
		/// <param name="ConnectionElementList">Lista de elementos en la que añadir los de la clase</param>
		protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            this.AddPlate(ConnectionElementList);
            // A double plate lists a second identical entry for the take-off.
            if (this.m_doublePlate)
            {
                this.AddPlate(ConnectionElementList);
            }
        }

		/// <summary>
		/// Añade los elementos básicos al listado de información, es decir, la descripiçón sin dimensiones de materiales y planos
		/// </summary>
		/// <param name="ConnectionElementList">Lista de elementos en la que añadir los de la clase</param>
		protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            this.AddBeamBasicElement(ConnectionElementList);
            this.AddSupportBasicElement(ConnectionElementList);
        }

		/// <summary>
		/// Añade la información de la placa en la viga para materiales y planos
		/// </summary>
		/// <param name="ConnectionElementList">Lista a la que añadir la información</param>
		protected void AddBeamBasicElement(TConnectionElementList ConnectionElementList)
        {
            this.m_shearPlateBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(base.Location), LanguageStrings.ElementLocations.BeamSide);
        }

		/// <summary>
		/// Añade la información de la placa en el soporte para materiales y planos
		/// </summary>
		/// <param name="ConnectionElementList">Lista a la que añadir la información</param>
		protected void AddSupportBasicElement(TConnectionElementList ConnectionElementList)
        {
            this.m_shearPlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(base.Location), LanguageStrings.ElementLocations.SupportSide);
        }

        /// <summary>
        /// Constructor de clase base
        /// </summary>
        /// <param name="BeamPlate">Placa en la viga</param>
        /// <param name="SupportPlate">Placa en el soporte</param>
        public TSinglePlateConnectorBase(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
            this.m_shearPlateBeam = new TGenericPlate();
            this.m_shearPlateSupport = new TGenericPlate();
            this.m_shearPlateSupport.PlateType = ConnectionTypes.Welded;
            this.m_isBeamEndInsideSupport = true;
        }

		/// <summary>
		/// Actualiza todos los datos del conector
		/// </summary>
		public override void UpdateData()
        {
            base.UpdateData();
            // The support-side plate always takes the beam-side thickness before anything else is
            // filled.
            this.m_shearPlateSupport.tp = this.m_shearPlateBeam.tp;
            BeamPlate.nrow = this.m_shearPlateBeam.nrow;
            BeamPlate.ncol = this.m_shearPlateBeam.ncol;
            // Weld sizes are synchronised from the support side before the fills run.
            this.SupportPlate.WeldSize = this.m_shearPlateSupport.WeldSize;
            this.m_shearPlateBeam.WeldSize = this.m_shearPlateSupport.WeldSize;
            // The order matters. FillShearPlateBeam sets the plate length and width that
            // GetDistTopEdge, and therefore FillBeamPlate, reads afterwards.
            this.FillShearPlateBeam();
            this.FillShearPlateSupport();
            this.FillSupportPlate();
            this.FillBeamPlate();
        }

        /// <summary>
        /// Dibujo CAD de la sección transversal
        /// </summary>
        /// <param name="d3d">Ambito de dibujo</param>
        public override void DrawOnlySection(Id3d d3d)
        {
            this.DrawShearPlate(d3d);

        }

		/// <summary>
		/// Dibujo CAD del conector
		/// </summary>
		/// <param name="d3d">Ambito de dibujo</param>
        public override void DrawWithoutSection(Id3d d3d)
        {
            base.DrawWithoutSection(d3d);
            this.DrawSupportSide(d3d);
            this.DrawBeamSide(d3d);
        }

		/// <summary>
		/// Dibujo CAD en punto de vista de soporte
		/// </summary>
		/// <param name="d3d">Ambito de dibujo</param>
		/// <param name="IncludeSupportSide">Nos indica si hay que dibujar el soporte</param>
		/// <param name="IncludeBeamSide">Nos indica si hay que dibujar la viga</param>
		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            this.DrawShearPlate(d3d);
            if (IncludeSupportSide)
            {
                this.DrawSupportSide(d3d);
            }
            if (IncludeBeamSide)
            {
                this.DrawBeamSide(d3d);
            }
        }

        /// <summary>
        /// Obtiene la máxima longitud que puede tener la placa de corte
        /// </summary>
        /// <returns>Longitud libre en mm</returns>
        public double GetMaxShearPlateLength()
        {
            if (BeamPlate.Section != null)
            {
                // The maximum length removes, at each end, the larger of the k zone and that end's
                // cope. For example, d = 400 mm, a 340 mm clear web and copes of 50 mm and 0 give
                // 400 − 50 − 30 = 320 mm.
                return BeamPlate.Section.d - Math.Max((BeamPlate.Section.d - GetBeamSectionT()) / 2, BeamPlate.CopedDc1) - Math.Max((BeamPlate.Section.d - GetBeamSectionT()) / 2, BeamPlate.CopedDc2);
            }

            // Without a section, both length bounds fall back to the beam plate length.
            return BeamPlate.L;
        }

		/// <summary>
		/// Obtiene la mínima longitud que puede tener la placa de corte, normalmente la altura libre del alma de la viga
		/// </summary>
		/// <returns>Longitud libre mínima en mm</returns>
        public double GetMinShearPlateLength()
        {
            if (BeamPlate.Section != null)
            {
                return GetBeamSectionT();
            }

            return BeamPlate.L;
        }

		/// <summary>
		/// Obtiene la longitud mínima de copeo que se debe realizar en el soporte
		/// </summary>
		/// <returns>Distancia en mm</returns>
        public double GetMinCopedLength()
        {
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                // The minimum cope equals half the support flange outstand, stretched by the skew.
                // For example, (200 − 10) / 2 / 1 = 95 mm. Other shapes need no cope.
                return (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2 / CosSkew();
            }
            return 0;
        }

        /// <summary>
        /// Longitud de la placa de corte dada por el usuario en mm
        /// </summary>
        public double UserLength
        {
            get
            {
                return this.m_userLength;
            }
            set
            {
                this.m_userLength = value;
            }
        }

        /// <summary>
        /// Nos indica si se ha de utilizar la longitud dada por el usuario para la placa
        /// </summary>
        public bool UseUserLength
        {
            get
            {
                return this.m_useUserLength;
            }
            set
            {
                this.m_useUserLength = value;
            }
        }

		/// <summary>
		/// Perno de la conexión
		/// </summary>
		public Bolt ShearPlateBolt
        {
            get
            {
                return this.m_shearPlateBeam.Bolt;
            }
            set
            {
                this.m_shearPlateBeam.Bolt = value;
                // Most shear-plate setters write both the beam-side and support-side plates so
                // that they stay identical. ncol and nrow below are the exceptions, being set on
                // the beam side only.
                this.m_shearPlateSupport.Bolt = value;
            }
        }

		/// <summary>
		/// Tipo de soldadura entre la placa de corte y el alma del soporte
		/// </summary>
		public Weld ShearPlateWeld
        {
            get
            {
                return this.m_shearPlateSupport.Weld;
            }
            set
            {
                this.m_shearPlateSupport.Weld = value;
                this.m_shearPlateBeam.Weld = value;
            }
        }

		/// <summary>
		/// Tamaño de la soldadura entre la placa de corte y el soporte
		/// </summary>
		public double ShearPlateWeldSize
        {
            get
            {
                // Splice joints read the beam-side weld size. All other joints read the
                // support-side size. The setter writes both, so they only differ if changed
                // elsewhere.
                if (new ArrayList(new JointType[] { JointType.BeamSplice, JointType.ColumnSplice }).Contains(this.SupportPositionType))
                {
                    return this.m_shearPlateBeam.WeldSize;
                }
                return this.m_shearPlateSupport.WeldSize;
            }
            set
            {
                this.m_shearPlateBeam.WeldSize = value;
                this.m_shearPlateSupport.WeldSize = value;
            }
        }

        /// <summary>
        /// Distancia de los pernos de la placa al borde superior de esta
        /// </summary>
        public double ShearPlateLeV
        {
            get
            {
                return this.m_shearPlateBeam.LeV;
            }
            set
            {
                this.m_shearPlateBeam.LeV = value;
                this.m_shearPlateSupport.LeV = value;
            }
        }

        /// <summary>
        /// Distancia de los pernos de la placa al borde izquierdo de esta
        /// </summary>
        public double ShearPlateLeH
        {
            get
            {
                return this.m_shearPlateBeam.LeH;
            }
            set
            {
                this.m_shearPlateBeam.LeH = value;
                this.m_shearPlateSupport.LeH = value;
            }
        }

		/// <summary>
		/// Distancia entre filas de pernos
		/// </summary>
		public double ShearPlateSpaV
        {
            get
            {
                return this.m_shearPlateBeam.SpaV;
            }
            set
            {
                this.m_shearPlateBeam.SpaV = value;
                this.m_shearPlateSupport.SpaV = value;
            }
        }

		/// <summary>
		/// Distancia entre columnas de pernos
		/// </summary>
		public double ShearPlateSpaH
        {
            get
            {
                return this.m_shearPlateBeam.SpaH;
            }
            set
            {
                this.m_shearPlateBeam.SpaH = value;
                this.m_shearPlateSupport.SpaH = value;
            }
        }

		/// <summary>
		/// Número de columnas de pernos en la placa de corte
		/// </summary>
		public int ShearPlatencol
        {
            get
            {
                return this.m_shearPlateBeam.ncol;
            }
            set
            {
                this.m_shearPlateBeam.ncol = value;
            }
        }

		/// <summary>
		/// Número de filas de pernos en la placa de corte
		/// </summary>
		public int ShearPlatenrow
        {
            get
            {
                return this.m_shearPlateBeam.nrow;
            }
            set
            {
                this.m_shearPlateBeam.nrow = value;
            }
        }

        /// <summary>
        /// Orientación de los taladros de los pernos en la placa de corte
        /// </summary>
        public SlotDirection ShearPlateVertSlot
        {
            get
            {
                return this.m_shearPlateBeam.VertSlot;
            }
            set
            {
                this.m_shearPlateBeam.VertSlot = value;
                this.m_shearPlateSupport.VertSlot = value;
            }
        }

		/// <summary>
		/// Tipo de taladro en la placa de corte
		/// </summary>
		public HoleTypes ShearPlateHoleType
        {
            get
            {
                return this.m_shearPlateBeam.HoleType;
            }
            set
            {
                this.m_shearPlateBeam.HoleType = value;
                this.m_shearPlateSupport.HoleType = value;
            }
        }

        /// <summary>
        /// Orientación de los taladros de los pernos en la viga
        /// </summary>
        public SlotDirection BeamVertSlot
        {
            get
            {
                return this.BeamPlate.VertSlot;
            }
            set
            {
                this.BeamPlate.VertSlot = value;
            }
        }

		/// <summary>
		/// Tipo de taladro de los pernos en la viga
		/// </summary>
		public HoleTypes BeamHoleType
        {
            get
            {
                return this.BeamPlate.HoleType;
            }
            set
            {
                this.BeamPlate.HoleType = value;
            }
        }

        /// <summary>
        /// Orientación de la soldadura de la placa de corte
        /// </summary>
        public FilletArrangeType WeldArrangeF
        {
            get
            {
                return this.m_weldFilletArrangement;
            }
            set
            {
                this.m_weldFilletArrangement = value;
            }
        }

        /// <summary>
        /// Longitud de la placa de corte del lado del soporte en mm
        /// </summary>
        public double ShearPlateSupportLength
        {
            get
            {
                return this.m_shearPlateSupport.Length;
            }
            set
            {
                // The getter reads Length while the setter writes L.
                this.m_shearPlateSupport.L = value;
            }
        }

		/// <summary>
		/// Longitud de la placa de corte
		/// </summary>
		public double ShearPlateBeamLength
        {
            get
            {
                // The user length overrides the computed plate length whenever the flag is set.
                if (this.m_useUserLength)
                {
                    return this.m_userLength;
                }
                return this.m_shearPlateBeam.Length;
            }
            set
            {
                // The value is stored as the user length, which is only read while UseUserLength is
                // true. Welded plates also write the plate's own length.
                if (this.m_shearPlateBeam.PlateType == ConnectionTypes.Bolted)
                {
                    this.m_userLength = value;
                }
                else
                {
                    this.m_shearPlateBeam.L = value;
                    this.m_userLength = value;
                }
            }
        }

		/// <summary>
		/// Anchura de la placa de corte en el soporte
		/// </summary>
		public double ShearPlateSupportWidth
        {
            get
            {
                return this.m_shearPlateSupport.b;
            }
            set
            {
                this.m_shearPlateSupport.b = value;
            }
        }

		/// <summary>
		/// Anchura de la placa de corte en la viga
		/// </summary>
		public double ShearPlateBeamWidth
        {
            get
            {
                return this.m_shearPlateBeam.b;
            }
            set
            {
                this.m_shearPlateBeam.b = value;
            }
        }

		/// <summary>
		/// Espesor de la placa de corte
		/// </summary>
		public double ShearPlateTp
        {
            get
            {
                return this.m_shearPlateBeam.tp;
            }
            set
            {
                this.m_shearPlateBeam.tp = value;
            }
        }

		/// <summary>
		/// Clase con las propiedades de la placa de corte del lado de la viga
		/// </summary>
		public TGenericPlate ShearPlateBeam
        {
            get
            {
                return this.m_shearPlateBeam;
            }
        }

		/// <summary>
		/// Clase con las propiedades de la placa de corte del lado del soporte
		/// </summary>
		public TGenericPlate ShearPlateSupport
        {
            get
            {
                return this.m_shearPlateSupport;
            }
        }

		/// <summary>
		/// Material de la placa de corte del lado de la viga
		/// </summary>
		public Material ShearPlateBeamMaterial
        {
            get
            {
                return this.m_shearPlateBeam.Material;
            }
        }

		/// <summary>
		/// Límite elástico del acero de la placa de corte del lado de la viga
		/// </summary>
		public double ShearPlateBeamMaterialFy
        {
            get
            {
                return this.m_shearPlateBeam.Material.Fy;
            }
        }

		/// <summary>
		/// Resistencia última a tracción del acero de la placa de corte del lado de la viga
		/// </summary>
		public double ShearPlateBeamMaterialFu
        {
            get
            {
                return this.m_shearPlateBeam.Material.Fu;
            }
        }

        /// <summary>
        /// Nos indica si se ha de materializar la placa de atiesamiento
        /// </summary>
        public bool StiffenPlate
        {
            get
            {
                return this.m_stiffenPlate;
            }
            set
            {
                this.m_stiffenPlate = value;
            }
        }

		/// <summary>
		/// Distancia de los pernos desde el borde superior de la placa en la viga
		/// </summary>
		public double BeamPlateLeV
        {
            get
            {
                return this.BeamPlate.LeV;
            }
        }

		/// <summary>
		/// Distancia de los pernos desde el borde izquierdo de la placa en la viga
		/// </summary>
		public double BeamPlateLeH
        {
            get
            {
                return this.BeamPlate.LeH;
            }
        }

		/// <summary>
		/// Nos indica si el extremo de la placa de corte se ha de materializar con bisel
		/// </summary>
		public bool BeveledEdge
        {
            get
            {
                return this.m_beveledEdge;
            }
            set
            {
                this.m_beveledEdge = value;
            }
        }

        /// <summary>
        /// Distancia entre la línea de pernos y la de soldaduras medida a la línea de eje de pernos y de soldadura
        /// </summary>
        public double DistanceBoltLineWeldLine
        {
            get
            {
                return this.m_distanceBoltLineWeldLine;
            }
            set
            {
                this.m_distanceBoltLineWeldLine = value;
            }
        }

        /// <summary>
        /// Nos indica si la viga debe estar cortada o no si penetar el soporte un poco
        /// </summary>
        public bool IsBeamEndInsideSupport
        {
            get
            {
                return this.m_isBeamEndInsideSupport;
            }
            set
            {
                this.m_isBeamEndInsideSupport = value;
            }
        }

		/// <summary>
		/// Metodo de cálculo de la excentricidad de la placa simple
		/// </summary>
		public SinglePlateEccentricityCalcMethod EccentrictyCalcMethod
        {
            get
            {
                return this.m_eccentrictyCalcMethod;
            }
            set
            {
                this.m_eccentrictyCalcMethod = value;
            }
        }

		/// <summary>
		/// Excentricidad de la placa de corte, de la distancia de cálculo a los pesnos
		/// </summary>
		public double BoltsEccentricity
        {
            get
            {
                return this.m_boltsEccentricity;
            }
            set
            {
                this.m_boltsEccentricity = value;
            }
        }

        /// <summary>
        /// Nos indica si se ha de materializar en doble placa
        /// </summary>
        public bool DoublePlate
        {
            get
            {
                return this.m_doublePlate;
            }
            set
            {
                this.m_doublePlate = value;
            }
        }

		/// <summary>
		/// Longitud de los pernos
		/// </summary>
		public double UserBoltLength
        {
            get
            {
                return this.m_userBoltLength;
            }
            set
            {
                this.m_userBoltLength = value;
            }
        }

		/// <summary>
		/// Espesor dado por el usuario para la viga
		/// </summary>
		public double UserBeamThickness
        {
            get
            {
                return this.m_userBeamThickness;
            }
            set
            {
                this.m_userBeamThickness = value;
            }
        }

        /// <summary>
        /// Distancia desde la viga al límite de la soldadura de la placa de corte
        /// </summary>
        public double WeldSetback
        {
            get
            {
                return this.m_weldSetback;
            }
            set
            {
                this.m_weldSetback = value;
            }
        }

		/// <summary>
		/// Longitud de la placa de corte
		/// </summary>
		public override double Length
        {
            get
            {
                return this.ShearPlateBeamLength;
            }
        }

        /// <summary>
        /// Nos indica si es el conector es de transmisión de esfuerzos de flexión
        /// </summary>
        public bool MomentConnection
        {
            get
            {
                return this.m_momentConnection;
            }
            set
            {
                this.m_momentConnection = value;
            }
        }

		/// <summary>
		/// Nos indica cual es el tipo de componente de conector en la viga. Se define si se conecta alma con alma o alma con ala.
		/// </summary>
		public PlateComponentType PlateComponentType { get; set; }
	}
}
