namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Report identifiers of the single-branch tubular joint, with the numbers the two-branch joint
    /// passes for the same reports: the equilibrium warning, branch 1's truss axial and moment
    /// interaction, and branch 1's total weld interaction (capacity 374 at location 74).
    /// </summary>
    internal enum LanguageDescriptor
    {
        TotalWeldStress = 74,
        LoadsNotInEquilibrium = 48,
        EquationGlobal = 371,
        Branch1 = 374,
    }

    /// <summary>
    /// Location descriptors of the single branch's checks, as SteelFrameConnectionElements'
    /// LocationDescriptors numbers them: branch 1 of a Y or an X connection, and of a Y connection
    /// under moment.
    /// </summary>
    internal enum CheckLoadsDisplay
    {
        BranchY = 40,
        BranchX = 49,
        BranchNumber = 64,
    }
}
