/*
 * Bundles the inputs for an end-plate bolt-row check: the beam and an optional column, the plate
 * material, width and thickness, the bolt, gauge and end distance, BeamsfTop, BeamsfBottom and
 * Beamsw, and the external, internal and optional intermediate bolt groups. All values are set
 * once by one of two constructors and are read-only to callers afterwards. The constructor chosen
 * determines whether the instance describes a beam-to-column joint or a beam splice.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public class BoltedEndPlateRowInfo
    {
        /// <summary>
        /// Beam-to-column case: Column is stored, and IsBeamSplice stays false.
        /// </summary>
        public BoltedEndPlateRowInfo(ColumnDesignInfo column, BeamDesignInfo beam, Material endPlateMaterial,
            double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt,
            double endDistance, double beamsfTop, double beamsfBottom, double beamsw,
            BoltsRowsInfo externalBolts, BoltsRowsInfo internalBolts, BoltsRowsInfo? intermediateBolts)
        {
            Column = column;
            Beam = beam;
            EndPlateMaterial = endPlateMaterial;
            Gauge = gauge;
            EndPlateWidth = endPlateWidth;
            EndPlateThickness = endPlateThickness;
            Bolt = bolt;
            EndDistance = endDistance;
            BeamsfTop = beamsfTop;
            BeamsfBottom = beamsfBottom;
            Beamsw = beamsw;
            ExternalBolts = externalBolts;
            InternalBolts = internalBolts;
            IntermediateBolts = intermediateBolts;
        }

        /// <summary>
        /// Splice case without a column: IsBeamSplice is set true, and Column keeps its default
        /// struct value.
        /// </summary>
        public BoltedEndPlateRowInfo(BeamDesignInfo beam, Material endPlateMaterial,
            double gauge, double endPlateWidth, double endPlateThickness, Bolt bolt,
            double endDistance, double beamsfTop, double beamsfBottom, double beamsw,
            BoltsRowsInfo externalBolts, BoltsRowsInfo internalBolts, BoltsRowsInfo? intermediateBolts)
        {
            IsBeamSplice = true;
            Beam = beam;
            EndPlateMaterial = endPlateMaterial;
            Gauge = gauge;
            EndPlateWidth = endPlateWidth;
            EndPlateThickness = endPlateThickness;
            Bolt = bolt;
            EndDistance = endDistance;
            BeamsfTop = beamsfTop;
            BeamsfBottom = beamsfBottom;
            Beamsw = beamsw;
            ExternalBolts = externalBolts;
            InternalBolts = internalBolts;
            IntermediateBolts = intermediateBolts;
        }

        public ColumnDesignInfo Column { get; private set; }

        public BeamDesignInfo Beam { get; private set; }
        public Material EndPlateMaterial { get; private set; }

        /// <summary>
        /// Not stored; it is read from Beam on each access.
        /// </summary>
        public double BeamSlopeAngle
        {
            get { return Beam.SlopeAngle; }
        }

        public double Gauge { get; private set; }
        public double EndPlateWidth { get; private set; }
        public double EndPlateThickness { get; private set; }
        public Bolt Bolt { get; private set; }
        public double EndDistance { get; private set; }

        public double BeamsfTop { get; private set; }
        public double BeamsfBottom { get; private set; }
        public double Beamsw { get; private set; }

        public BoltsRowsInfo ExternalBolts { get; private set; }
        public BoltsRowsInfo InternalBolts { get; private set; }
        /// <summary>
        /// Null when there is no intermediate group, while ExternalBolts and InternalBolts are
        /// non-nullable structs and always hold a value.
        /// </summary>
        public BoltsRowsInfo? IntermediateBolts { get; private set; }

        public bool IsBeamSplice { get; private set; }
    }
}
