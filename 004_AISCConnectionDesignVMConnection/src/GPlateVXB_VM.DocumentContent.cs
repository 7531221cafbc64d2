namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Help pages the GPlateVXB view model's property attributes name as their Html key.
    /// </summary>
    internal enum DocumentContent
    {
        Bolt,
        BoltsGroup,
        EndConnectionType,
        FilletWeld,
        GussetDistBetweenWeldAndPlateEnd,
        HoleSlotAllCodes,
        Material,
        SectionT,
        TieRodBrace
    }
}
