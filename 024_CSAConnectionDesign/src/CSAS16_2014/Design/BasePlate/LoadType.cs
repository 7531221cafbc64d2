namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Capacity IDs of the base plate design's checks, numbered on from the part's highest
    /// capacity number.
    /// </summary>
    internal enum LoadType
    {
        ConcreteBearing = 382,
        PlateBendingAtBearing = 383,
        PlateBendingAtTension = 384,
        ColumnWeld = 385,
        ElasticWeldShear = 386,
        ElasticWeldAxial = 387,
        ElasticWeldAxialShearCombined = 388,
        FrictionShear = 389
    }
}
