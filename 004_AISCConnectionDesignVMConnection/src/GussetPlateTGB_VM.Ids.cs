namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// Variable IDs zone 15 (the lower branch) names under PropertyIDs: the ID its property
        /// takes (OrderIndex + 387, the zone's offset; the catalogue lists take their property's ID).
        /// </summary>
        private enum PropertyIDs
        {
            LBranch_ConnectorType = 387,
            LBranch_DC_Welded = 388,
            LBranch_DC_EndConnectionType = 389,
            LBranch_s = 390,
            LBranch_DC_EndTeeConnectorMaterial = 394,
            LBranch_DC_EndTeeSection = 395,
            LBranch_DC_EndPlateMaterial = 398,
            LBranch_DC_CoverPlatesMaterial = 400,
            LBranch_DC_EndWeld = 403,
            LBranch_DC_Bolts_bolt = 410,
            LBranch_DC_TieRod_PlateMaterial = 421,
            LBranch_DC_TieRod_Weld = 424,
            LBranch_DC_Weld = 431,
            LBranch_Claw_Angle = 434,
            LBranch_Claw_Material = 435,
            LBranch_Claw_Bolts_bolt = 437,
            LBranch_Splice_Material = 446,
            LBranch_Splice_Bolts_bolt = 447
        }
    }
}
