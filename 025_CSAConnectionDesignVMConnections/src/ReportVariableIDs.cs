namespace CSAConnectionDesignVM.Connections
{
    // The variable IDs that the data reports gate their rows on (IsActive), under the names each
    // report uses and no file declares. The numbers are the connection's own, as its EqualData
    // and AcquireData (part 024) number its inputs.

    /// <summary>Variable IDs of WeldGroup, as WeldGroup_Report names them.</summary>
    internal enum WeldGroup_Properties
    {
        Weld = 3,
        WeldSize = 4,
        WeldGroupType = 5,
        ShearResistedForAlignedElementsOnly = 6,
        FilletGroupWeldSizeD = 7,
        FilletGroupWeldSizeB = 8,
        FilletGroupWeldSizeA = 9
    }
}
