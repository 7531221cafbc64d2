/*
 * Holds a read-only set of end plate and bolt-row data: the connected members, plate material and
 * size, bolt, flange and web values, and the external, internal and optional intermediate bolt
 * groups. Every field is set once, by one of two constructors, and afterwards is only read through
 * properties.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
    class BoltedEndPlateRowInfo
    {
        /// <summary>
        /// Null when the beam-to-beam constructor is used, because that constructor never assigns
        /// it.
        /// </summary>
        private readonly ColumnDesignInfo m_column;
        private readonly BeamInfo m_beam;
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
        private readonly BoltsRowsInfo m_internalBolts;
        /// <summary>
        /// Nullable so that a layout without intermediate rows can pass nothing; both constructors
        /// default it to null.
        /// </summary>
        private readonly BoltsRowsInfo? m_intermediateBolts;
        /// <summary>
        /// True only when the beam-to-beam constructor ran. Column is null in that case, so code
        /// that reads Column should check this first.
        /// </summary>
        private readonly bool m_isBeamSplice;

        /// <summary>
        /// Intended for Column-To-Beam connections
        /// </summary>
        public BoltedEndPlateRowInfo(ColumnDesignInfo column, BeamInfo beam, Material endPlateMaterial, double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt, double endDistance, double beamsfTop, double beamsfBottom, double beamsw, BoltsRowsInfo externalBolts, BoltsRowsInfo internalBolts, BoltsRowsInfo? intermediateBolts = null)
        {
            m_column = column;
            m_beam = beam;
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_endDistance = endDistance;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBolts = externalBolts;
            m_internalBolts = internalBolts;
            m_intermediateBolts = intermediateBolts;
        }

        /// <summary>
        /// Intended for Beam-To-Beam connections
        /// </summary>
        public BoltedEndPlateRowInfo(BeamInfo beam, Material endPlateMaterial, double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt, double endDistance, double beamsfTop, double beamsfBottom, double beamsw, BoltsRowsInfo externalBolts, BoltsRowsInfo internalBolts, BoltsRowsInfo? intermediateBolts = null)
        {
            m_isBeamSplice = true;
            m_beam = beam;
            m_endPlateMaterial = endPlateMaterial;
            m_gauge = gauge;
            m_endPlateWidth = endPlateWidth;
            m_endPlateThickness = endPlateThickness;
            m_bolt = bolt;
            m_endDistance = endDistance;
            m_beamsfTop = beamsfTop;
            m_beamsfBottom = beamsfBottom;
            m_beamsw = beamsw;
            m_externalBolts = externalBolts;
            m_internalBolts = internalBolts;
            m_intermediateBolts = intermediateBolts;
        }

        public ColumnDesignInfo Column => m_column;
        public BeamInfo Beam => m_beam;
        public Material EndPlateMaterial => m_endPlateMaterial;
        /// <summary>
        /// Reads SlopeAngle from the stored beam on each access, so it throws
        /// NullReferenceException if a null beam was passed in.
        /// </summary>
        public double BeamSlopeAngle => m_beam.SlopeAngle;
        public double Gauge => m_gauge;
        public double EndPlateWidth => m_endPlateWidth;
        public double EndPlateThickness => m_endPlateThickness;
        public Bolt Bolt => m_bolt;
        public double EndDistance => m_endDistance;
        public double BeamsfTop => m_beamsfTop;
        public double BeamsfBottom => m_beamsfBottom;
        public double Beamsw => m_beamsw;
        /// <summary>
        /// Both groups are readonly struct fields, so these properties return copies and the groups
        /// cannot be changed through this object.
        /// </summary>
        public BoltsRowsInfo ExternalBolts => m_externalBolts;
        public BoltsRowsInfo InternalBolts => m_internalBolts;
        /// <summary>
        /// Check HasValue before using this group; null means no intermediate rows were supplied.
        /// </summary>
        public BoltsRowsInfo? IntermediateBolts => m_intermediateBolts;
        public bool IsBeamSplice => m_isBeamSplice;
    }
}
