namespace CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn
{
    /// <summary>
    /// Capacity IDs of the welded beam-to-column design's checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum ReportRows
    {
        BeamFlangeWeldCapacityTensionTopFlange = 300,
        BeamFlangeWeldCapacityTensionBottomFlange = 301,
        BeamFlangeWeldCapacityCompressionTopFlange = 302,
        BeamFlangeWeldCapacityCompressionBottomFlange = 303,
        BeamWebWeldShearCapacity = 304,
        BeamWebWeldUnitaryResistance = 305,
        BeamWebFilletWeldElasticMethodResistance = 306,
        BeamWebShear = 307,
        BeamShearYielding = 308,
        FlangeWelds = 309,
        WebWeld = 310
    }
}
