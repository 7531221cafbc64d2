namespace JalsaLia.LanguageStrings
{
    /// <summary>
    /// Capacity names the web cover plate design reports (ReportCapacity's Name). Each is the index of
    /// the same check in CapacityDescriptors, whose Name, Description and Type lookups the report reads.
    /// </summary>
    public enum LanguageReportMessage
    {
        ConnectedPartBearing = CapacityDescriptors.ConnectorConnectedPartBearing,
        BoltBearing = CapacityDescriptors.BeamBoltBearing,
        BeamWebBearing = CapacityDescriptors.BeamAxialBearing,
        Bearing = CapacityDescriptors.ConnectorAxialBearing,
        BeamWebConnectedPartBearing = CapacityDescriptors.BeamWebConnectedPartBearing,
        WebCoverPlateCapacityCompression = CapacityDescriptors.ConnectorCompression,
        BoltShear = CapacityDescriptors.ConnectorBeamBoltShear,
        WebCoverPlateCapacityShearDueToAxial = CapacityDescriptors.ConnectorShearDueAxial,
        PlainShear = CapacityDescriptors.ConnectorPlainShear,
        BoltBendingDueToShear = CapacityDescriptors.ConnectorBendingDueShear,
        WebCoverPlateCapacityBoltBearing = CapacityDescriptors.ConnectorBoltBearing
    }
}
