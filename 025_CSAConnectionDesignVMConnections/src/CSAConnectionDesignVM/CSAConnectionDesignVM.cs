/*
 * Tells the connection design framework which view model and which report go with each connection
 * type in this set. The framework reaches the class only through IConnectionDesignComponent: Name
 * gives a fixed display string, and RegisterTypes makes one RegisterConnectionViewModel call per
 * connection, passing the connection, its view model and its report as three type arguments. The
 * class keeps no state of its own, so supporting another connection here means adding one more
 * call with its own three types.
 */
using CSAConnectionDesignVM.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using CSAConnectionDesign.Connections;

namespace CSAConnectionDesignVM
{
    /// <summary>
    /// Both members are explicit interface implementations, so code can reach Name and
    /// RegisterTypes only through an IConnectionDesignComponent reference and not through a
    /// variable typed as this class.
    /// </summary>
    class CSAConnectionDesignVM : IConnectionDesignComponent
    {
        /// <summary>
        /// There is no backing field; the getter builds nothing and hands back the same literal on
        /// every read.
        /// </summary>
        string IConnectionDesignComponent.Name
        {
            get { return "CSA connection's View Model"; }
        }

        /// <summary>
        /// Only types pass to the registrar here, as generic arguments, and no connection, view
        /// model or report object is created in this method. Each triple is written as connection,
        /// then view model, then report, and each named type appears in just one call.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer registry)
        {
            // Angle Cleats
            registry.RegisterConnectionViewModel<AngleCleatBCF, AngleCleatBCF_VM, AngleCleatBCF_Report>();
            // The angle cleat family is registered once for each of its three suffixes, BCF, BCW
            // and BG, and each suffix has its own view model and report rather than a shared one.
            registry.RegisterConnectionViewModel<AngleCleatBCW, AngleCleatBCW_VM, AngleCleatBCW_Report>();
            registry.RegisterConnectionViewModel<AngleCleatBG, AngleCleatBG_VM, AngleCleatBG_Report>();

            // Single Plates
            registry.RegisterConnectionViewModel<SinglePlateBCF, SinglePlateBCF_VM, SinglePlateBCF_Report>();
            registry.RegisterConnectionViewModel<SinglePlateBCW, SinglePlateBCW_VM, SinglePlateBCW_Report>();
            registry.RegisterConnectionViewModel<SinglePlateBG, SinglePlateBG_VM, SinglePlateBG_Report>();

            // EPShear Connections
            registry.RegisterConnectionViewModel<EPShearBCF, EPShearBCF_VM, EPShearBCF_Report>();
            registry.RegisterConnectionViewModel<EPShearBCW, EPShearBCW_VM, EPShearBCW_Report>();
            registry.RegisterConnectionViewModel<EPShearBG, EPShearBG_VM, EPShearBG_Report>();

            // Flange Plates
            registry.RegisterConnectionViewModel<FlangePlateBCF, FlangePlateBCF_VM, FlangePlateBCF_Report>();
            // Flange plates get only the BCF and BCW pairings; no BG triple is registered for this
            // family.
            registry.RegisterConnectionViewModel<FlangePlateBCW, FlangePlateBCW_VM, FlangePlateBCW_Report>();

            // Bolted End Plate
            registry.RegisterConnectionViewModel< BoltedEndPlateBCF, BoltedEndPlateBCF_VM, BoltedEndPlateBCF_Report>();

            //Mitred Knee Connection
            registry.RegisterConnectionViewModel<MitredKneeBCF, MitredKneeBCF_VM, MitredKneeBCF_Report>();

            //Bolted End Plate Beam Splice
            registry.RegisterConnectionViewModel<BEPBeamSplice, BEPBeamSplice_VM, BEPBeamSplice_Report>();

            //Base Plate 
            registry.RegisterConnectionViewModel<BasePlate, BasePlate_VM, BasePlate_Report>();

            //Welded Beam to Column Connection
            registry.RegisterConnectionViewModel<WeldedBeamToColumnBCF, WeldedBeamToColumnBCF_VM, WeldedBeamToColumnBCF_Report>();

            // Flange Plate Column Splice
            registry.RegisterConnectionViewModel<FlangePlateColumnSplice, FlangePlateColumnSplice_VM, FlangePlateColumnSplice_Report>();

            // Flange Plate Beam Splice
            registry.RegisterConnectionViewModel<FlangePlateBeamSplice, FlangePlateBeamSplice_VM, FlangePlateBeamSplice_Report>();

            // Web Cover Plate Beam Splice
            registry.RegisterConnectionViewModel<WebCoverPlateBS, WebCoverPlateBS_VM, WebCoverPlateBS_Report>();

            // Web Cover Plate Column Splice
            registry.RegisterConnectionViewModel<WebCoverPlateCS, WebCoverPlateCS_VM, WebCoverPlateCS_Report>();

            // Seated Connections
            registry.RegisterConnectionViewModel<SeatedBCF, SeatedBCF_VM, SeatedBCF_Report>();
            // Like flange plates, the seated family has BCF and BCW entries and no BG entry.
            registry.RegisterConnectionViewModel<SeatedBCW, SeatedBCW_VM, SeatedBCW_Report>();

            // Bearing Pad
            registry.RegisterConnectionViewModel<BearingPadBCF, BearingPadBCF_VM, BearingPadBCF_Report>();
            registry.RegisterConnectionViewModel<BearingPadBCW, BearingPadBCW_VM, BearingPadBCW_Report>();

            // GPlateCBB
            registry.RegisterConnectionViewModel<GPlateCBB, GPlateCBB_VM, GPlateCBB_Report>();

            //Bolt Group
            registry.RegisterConnectionViewModel<BoltGroup, BoltGroup_VM, BoltGroup_Report>();

            //Weld Group
            registry.RegisterConnectionViewModel<WeldGroup, WeldGroup_VM, WeldGroup_Report>();

            //End Plate Column Splice
            registry.RegisterConnectionViewModel< EndPlateCS, EndPlateCS_VM, EndPlateCS_Report>();

            //End Plate Beam Splice
            registry.RegisterConnectionViewModel< EndPlateBS, EndPlateBS_VM, EndPlateBS_Report>();


            //TubularMitred Knee Connection
            registry.RegisterConnectionViewModel<TubularMitredKneeBCF, TubularMitredKneeBCF_VM, TubularMitredKneeBCF_Report>();
            // The tubular mitred knee registers a BCW variant as well as BCF, whereas the plain
            // mitred knee above registers BCF alone.
            registry.RegisterConnectionViewModel<TubularMitredKneeBCW, TubularMitredKneeBCW_VM, TubularMitredKneeBCW_Report>();

            // GusseplateTGB Plate (Gusset Plate Truss Girder Bottom chord)
            registry.RegisterConnectionViewModel<GussetPlateTGB, GussetPlateTGB_VM, GussetPlateTGB_Report>();

            //Cap Plate (Cover Plate)
            registry.RegisterConnectionViewModel<CapPlateCC, CapPlateCC_VM, CapPlateCC_Report>();
        }
    }
}
