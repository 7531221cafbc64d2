namespace ENConnectionDesign.EN1993_05.Design.CapPlate
{
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// Cap plate Row Model Class
    /// </summary>
    internal class BoltedEndPlateRowInfo
    {
        //************************************************************************
        //*                              Private Fields                          *
        //************************************************************************
        private readonly Section m_beamSection;
        private readonly Section m_supportSection;
        private readonly double m_beamFy;
        private readonly double m_supportFy;
        private readonly Material m_endPlateMaterial;
        private readonly double m_gauge;
        private readonly double m_endPlateWidth;
        private readonly double m_endPlateThickness;
        private readonly Bolt m_bolt;
        private readonly double m_endDistance;
        private readonly double m_beamsfTop;
        private readonly double m_beamsfBottom;
        private readonly double m_beamsw;
        private readonly BoltsRowsInfo m_externalBolts;
        /// <summary>
        /// Every field is readonly and assigned once here; no argument is checked, so null
        /// sections, bolts or materials pass through and fail only where a design routine reads
        /// them.
        /// </summary>
        public BoltedEndPlateRowInfo(Section BeamSection, Section SupportSection, double BeamFy, double SupportFy, 
        Material endPlateMaterial, double gauge, double endPlateWidth,
        double endPlateThickness, Bolt bolt, double endDistance, double beamsfTop, double beamsfBottom, double beamsw, BoltsRowsInfo externalBolts)
        {
            m_beamSection = BeamSection;
            m_supportSection = SupportSection;
            m_beamFy = BeamFy;
            m_supportFy = SupportFy;
            // The Material reference itself is stored, unlike the beam and support yield
            // strengths, which arrive as plain numbers from the caller.
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_endDistance = endDistance;
            // Top and bottom values are held separately, so routines can treat the two beam
            // flanges differently.
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            // Kept as given; a null here is not replaced with an empty set of rows.
            m_externalBolts = externalBolts;
        }

        #region Public Methods
        /// <summary>
        /// BeamSection of Cap Plate Connection Design Model  
        /// </summary>
        public Section BeamSection
        {
            get
            {
                // Returns the stored reference, so the caller shares the same Section object
                // rather than a copy.
                return this.m_beamSection;
            }

        }

        /// <summary>
        /// SupportSection of Cap Plate Connection Design Model    
        /// </summary>
        public Section SupportSection
        {
            get
            {
                return this.m_supportSection;
            }
        }

        /// <summary>
        /// Beam Material Fy of Cap Plate Connection Design Model
        /// </summary>
        public double BeamFy
        {
            get
            {
                return this.m_beamFy;
            }
        }

        /// <summary>
        /// Support Material Fy of Cap Plate Connection Design Model
        /// </summary>
        public double SupportFy
        {
            get
            {
                return this.m_supportFy;
            }

        }

        /// <summary>
        /// Cap plate Connection Design Model Material
        /// </summary>
        public Material EndPlateMaterial
        {
            get
            {
                // Returns the same Material object passed in, so its yield strength can differ
                // from BeamFy and SupportFy, which were supplied independently.
                return this.m_endPlateMaterial;
            }

        }

        /// <summary>
        /// Beam Slope Angle of Cap Plate Connection Design Model
        /// </summary>
        public double BeamSlopeAngle
        {
            // Always returns zero: this row model has no slope input, so design routines that read
            // it treat the beam as level.
            get
            {
                // Fixed value; it does not depend on any constructor argument.
                return 0;
            }

        }

        /// <summary>
        /// Gauge of Cap Plate Connection Design Model
        /// </summary>
        public double Gauge
        {
            get
            {
                return this.m_gauge;
            }

        }

        /// <summary>
        /// EndPlateWidth of Cap Plate Connection Design Model
        /// </summary>
        public double EndPlateWidth
        {
            get
            {
                return this.m_endPlateWidth;
            }

        }

        /// <summary>
        /// End Plate Thickness of Cap Plate Connection Design Model
        /// </summary>
        public double EndPlateThickness
        {
            get
            {
                return this.m_endPlateThickness;
            }

        }

        /// <summary>
        /// Connection Design Model Bolt
        /// </summary>
        public Bolt Bolt
        {
            get
            {
                // Returns the same Bolt instance handed to the constructor.
                return this.m_bolt;
            }
        }

        
        /// <summary>
        /// End Distance of Cap Plate Connection Design Model
        /// </summary>
        public double EndDistance
        {
            get
            {
                return this.m_endDistance;
            }

        }

        /// <summary>
        /// Beam Top SF of Cap Plate Connection Design Model
        /// </summary>
        public double BeamsfTop
        {
            get
            {
                return this.m_beamsfTop;
            }

        }

        /// <summary>
        /// Beam Bottom SF of Cap Plate Connection Design Model
        /// </summary>
        public double BeamsfBottom
        {
            get
            {
                return this.m_beamsfBottom;
            }

        }

        /// <summary>
        /// Beamsw of Cap Plate Connection Design Model
        /// </summary>
        public double Beamsw
        {
            get
            {
                return this.m_beamsw;
            }

        }

        /// <summary>
        /// ExternalBolts of Cap Plate Connection Design Model
        /// </summary>
        public BoltsRowsInfo ExternalBolts
        {
            get
            {
                // The same external bolt row object given to the constructor is returned on every
                // call.
                return this.m_externalBolts;
            }

        }
        #endregion
    }
}
