using JalsaLia.LanguageStrings;

namespace JalsaLia.BS5950_00.Design
{
    /// <summary>
    /// Capacity names the moment end plate designs report (ReportCapacity's Name). Each is the index of
    /// the same check in CapacityDescriptors, as the fin plate's FormulasNames and the flexible end
    /// plate's IFCs take them: the top flange weld is the tension one, the bottom flange weld the
    /// compression one, the haunch welds are in compression.
    /// </summary>
    public enum CapacityTypes
    {
        BoltShear = CapacityDescriptors.ConnectorBSBoltsShearPositiveMoment,
        BoltShearNegativeMoment = CapacityDescriptors.ConnectorBSBoltsShearNegativeMoment,
        ColumnWebCrushing = CapacityDescriptors.ColumnWebCrushing,
        ColumnWebBuckling = CapacityDescriptors.ColumnWebBuckling,
        ColumnWebPanelShear = CapacityDescriptors.ColumnWebPanelShear,
        ColumnFlangeBending = CapacityDescriptors.ColumnFlangeBending,
        EndPlateBending = CapacityDescriptors.EndPlateBending,
        BeamFlangeCrushing = CapacityDescriptors.BeamFlangeCrushing,
        BeamWebCrushing = CapacityDescriptors.BeamWebCrushing,
        BeamWebBuckling = CapacityDescriptors.BeamWebBuckling,
        BeamTopFlangeWeld = CapacityDescriptors.BeamFlangeWeldTension,
        BeamBottomFlangeWeld = CapacityDescriptors.BeamFlangeWeldCompression,
        BeamWebWeldShear = CapacityDescriptors.BeamWebWeldShear,
        BeamWebWeldTension = CapacityDescriptors.BeamWebWeldTension,
        TopWeldTensileStressFusionFace1 = CapacityDescriptors.BeamWeldTensileStressFusion_1_Tension,
        TopWeldTensileStressFusionFace2 = CapacityDescriptors.BeamWeldTensileStressFusion_2_Tension,
        TopWeldShearStressFusionFace2 = CapacityDescriptors.BeamWeldShearStressFusion_2_Tension,
        BottomWeldTensileStressFusionFace1 = CapacityDescriptors.BeamWeldTensileStressFusion_1_Compression,
        BottomWeldTensileStressFusionFace2 = CapacityDescriptors.BeamWeldTensileStressFusion_2_Compression,
        BottomWeldShearStressFusionFace2 = CapacityDescriptors.BeamWeldShearStressFusion_2_Compression,
        HaunchFlangeCrushing = CapacityDescriptors.HaunchFlangeCrushing,
        HaunchFlangeWeld = CapacityDescriptors.HaunchFlangeWeldCompression,
        HaunchWebWeld = CapacityDescriptors.HaunchWebWeldCompression,
        HaunchWeldTensileStressFusionFace1 = CapacityDescriptors.HaunchWeldTensileStressFusion_1_Compression,
        HaunchWeldTensileStressFusionFace2 = CapacityDescriptors.HaunchWeldTensileStressFusion_2_Compression,
        HaunchWeldShearStressFusionFace2 = CapacityDescriptors.HaunchWeldShearStressFusion_2_Compression,
        PositiveMomentCapacity = CapacityDescriptors.ConnectorPositiveMoment,
        NegativeMomentCapacity = CapacityDescriptors.ConnectorNegativeMoment,
        WindMomentCapacity = CapacityDescriptors.ConnectorMoment
    }
}
