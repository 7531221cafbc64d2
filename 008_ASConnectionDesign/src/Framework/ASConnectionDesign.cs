/*
 * Plugs this part into the connection design framework. RegisterTypes first registers a text
 * provider. It then binds each connection class to a load sheet type, a joint type,
 * DesignParametersAS and a design method of one AS4100_98_Builder, and last calls
 * RegisterLoadConversors. That method pairs model joint types and their design data with the same
 * load sheet types and names the ModelJointForcesConversorAS method that fills each sheet. The
 * load sheet type is therefore the type argument both kinds of registration share. The model joint
 * factory is kept in a field and created on first request.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ASConnectionDesign.Builders;
using ASConnectionDesign.Connections;

namespace ASConnectionDesign.Framework
{
    /// <summary>
    /// Plug-in entry point: registers the AS 4100 connections with the design methods of
    /// AS4100_98_Builder and the load conversors that fill their load sheets. It sits one namespace
    /// down so that its name does not hide the ASConnectionDesign namespace from the part's files.
    /// </summary>
    public class ASConnectionDesign : IConnectionDesignComponent, IASConnectionDesign
    {
        /// <summary>
        /// Null until ModelJointFactory is first read. From then on it holds the single
        /// ASModelJointFactory that this component returns.
        /// </summary>
        private IASModelJointFactory mModelJointFactory;

        /// <summary>
        /// Each entry maps a model joint type and its design data to one load sheet; the load sheet
        /// type links it to the connections registered with that sheet in RegisterTypes.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            // Beam-to-column-flange joints feed six sheet types. LoadsMitredKnee and
            // LoadsHSSMitredKnee both use the MitredKnee conversor, so that one method fills
            // either sheet.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamAS, LoadsV2Ax>(ModelJointForcesConversorAS.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamAS, LoadsV2>(ModelJointForcesConversorAS.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamAS, LoadsStiffenerE>(ModelJointForcesConversorAS.StiffenerE);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamAS, LoadsStiffenerM>(ModelJointForcesConversorAS.StiffenerM);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamAS, LoadsMitredKnee>(ModelJointForcesConversorAS.MitredKnee);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamAS, LoadsHSSMitredKnee>(ModelJointForcesConversorAS.MitredKnee);

            // Column-web joints cover V2Ax, the OpV2 sheet types, M3Ax and the HSS mitred knee
            // sheet, again reusing the MitredKnee conversor for the HSS sheet.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamAS, LoadsV2Ax>(ModelJointForcesConversorAS.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamAS, LoadsV2OpV2>(ModelJointForcesConversorAS.V2OpV2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamAS, LoadsV2AxOpV2>(ModelJointForcesConversorAS.V2AxOpV2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamAS, LoadsM3Ax>(ModelJointForcesConversorAS.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamAS, LoadsHSSMitredKnee>(ModelJointForcesConversorAS.MitredKnee);

            // Girder-beam joints feed only two sheet types. The BG connections in RegisterTypes
            // all use LoadsV2AxOpV2.
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamAS, LoadsV2Ax>(ModelJointForcesConversorAS.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamAS, LoadsV2AxOpV2>(ModelJointForcesConversorAS.V2AxOpV2);

            // Beam splices use the MitredKnee conversor as well, because BEPBeamSplice is
            // registered with LoadsMitredKnee. The other splice connections use LoadsM3Ax or
            // LoadsV2M3Ax.
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamAS, LoadsMitredKnee>(ModelJointForcesConversorAS.MitredKnee);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamAS, LoadsSerV2Ax>(ModelJointForcesConversorAS.SerV2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamAS, LoadsM3Ax>(ModelJointForcesConversorAS.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamAS, LoadsV2M3Ax>(ModelJointForcesConversorAS.V2M3Ax);

            // Column-splice joints feed LoadsCM3Ax, the sheet used by DirectlyWeldedColumnSplice,
            // FlangePlateColumnSplice and EndPlateCS.
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamAS, LoadsSerCV2Ax>(ModelJointForcesConversorAS.SerCV2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamAS, LoadsCM3Ax>(ModelJointForcesConversorAS.CM3Ax);

            // From here the design data type argument becomes ModelJointDesignAS instead of
            // ModelJointDesignSupportBeamAS. Column caps, below, are the exception.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignAS, LoadsAxV2V3M2M3>(ModelJointForcesConversorAS.AxV2V3M2M3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignAS, LoadsAxV2V3>(ModelJointForcesConversorAS.AxV2V3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignAS, LoadsCBB>(ModelJointForcesConversorAS.CBB);
            Registry.RegisterModelJointDataConversor<ModelJointChordBranches, ModelJointDesignAS, LoadsTGB>(ModelJointForcesConversorAS.TGB);
            Registry.RegisterModelJointDataConversor<ModelJointTubularChordBranches, ModelJointDesignAS, LoadsChordBranches>(ModelJointForcesConversorAS.TubularChordBranches);
            // Column caps go back to ModelJointDesignSupportBeamAS, with CM3CV2CAx filling the
            // sheet of CapPlateCC.
            Registry.RegisterModelJointDataConversor<ModelJointColumnCap, ModelJointDesignSupportBeamAS, LoadsCM3CV2CAx>(ModelJointForcesConversorAS.CM3CV2CAx);

            // Bolt and weld groups do not come from a member joint.
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignAS, BoltGroupLoad>(ModelJointForcesConversorAS.BoltGroup);
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignAS, WeldGroupLoad>(ModelJointForcesConversorAS.WeldGroup);
        }

        string IConnectionDesignComponent.Name
        {
            get
            {
                // A fixed name, available only through the IConnectionDesignComponent interface
                // because the implementation is explicit.
                return "AS Connection Design";
            }
        }

        /// <summary>
        /// One builder instance supplies every design method, one per connection class of the part.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterTextProvider(typeof(SteelFrameConnectionElements.LanguageStrings.NumberedTextProvider));
            // A single builder serves every registration. Each design method is a method group
            // bound to this instance, so any state the builder keeps is shared by all connection
            // types.
            var builder = new AS4100_98_Builder();
            // Type arguments are connection, load sheet, joint and design parameters. The load
            // sheet type is the one RegisterLoadConversors pairs with model joint types.
            Registry.RegisterConnection<WebSidePlateBCF, LoadsV2Ax, SinglePlateJoint, DesignParametersAS>(builder.DesignWebSidePlateBCF);
            Registry.RegisterConnection<WebSidePlateBCW, LoadsV2AxOpV2, SinglePlateJoint, DesignParametersAS>(builder.DesignWebSidePlateBCW);
            Registry.RegisterConnection<WebSidePlateBG, LoadsV2AxOpV2, SinglePlateJoint, DesignParametersAS>(builder.DesignWebSidePlateBG);
            Registry.RegisterConnection<AngleCleatBCF, LoadsV2Ax, ClipAngleJoint, DesignParametersAS>(builder.DesignCleatAngleBCF);
            Registry.RegisterConnection<AngleCleatBCW, LoadsV2AxOpV2, ClipAngleJoint, DesignParametersAS>(builder.DesignCleatAngleBCW);
            Registry.RegisterConnection<AngleCleatBG, LoadsV2AxOpV2, ClipAngleJoint, DesignParametersAS>(builder.DesignCleatAngleBG);
            // Seated and bearing pad connections take LoadsV2 on flanges and LoadsV2OpV2 on webs.
            Registry.RegisterConnection<SeatedBCF, LoadsV2, FlangeAnglesJoint, DesignParametersAS>(builder.DesignSeatedBCF);
            Registry.RegisterConnection<SeatedBCW, LoadsV2OpV2, FlangeAnglesJoint, DesignParametersAS>(builder.DesignSeatedBCW);
            Registry.RegisterConnection<BearingPadBCF, LoadsV2, BearingPadJoint, DesignParametersAS>(builder.DesignBearingPadBCF);
            Registry.RegisterConnection<BearingPadBCW, LoadsV2OpV2, BearingPadJoint, DesignParametersAS>(builder.DesignBearingPadBCW);
            // Weld and bolt groups use their own load tables, WeldGroupLoad and BoltGroupLoad,
            // which are filled by the EmptyModelJoint conversors.
            Registry.RegisterConnection<WeldGroup, WeldGroupLoad, WeldGroupJoint, DesignParametersAS>(builder.DesignWeldGroup);
            Registry.RegisterConnection<BoltGroup, BoltGroupLoad, BoltGroupJoint, DesignParametersAS>(builder.DesignBoltsGroup);
            // FlangePlateBCF, BoltedEndPlateBCF and WeldedBeamColumnBCF share LoadsStiffenerE but
            // each has its own design method and joint type.
            Registry.RegisterConnection<FlangePlateBCF, LoadsStiffenerE, FlangePlateSimpleJoint, DesignParametersAS>(builder.DesignFlangePlateBCF);
            Registry.RegisterConnection<FlangePlateBCW, LoadsM3Ax, FlangePlateSimpleJoint, DesignParametersAS>(builder.DesignFlangePlateBCW);
            Registry.RegisterConnection<BoltedEndPlateBCF, LoadsStiffenerE, BoltedEndPlateJoint, DesignParametersAS>(builder.DesignBoltedEndPlateBCF);
            Registry.RegisterConnection<MitredKneeBCF, LoadsMitredKnee, MitredKneeJoint, DesignParametersAS>(builder.DesignMitredKneeBCF);
            Registry.RegisterConnection<BEPBeamSplice, LoadsMitredKnee, BEPlateBeamSpliceJoint, DesignParametersAS>(builder.DesignBoltedEndPlateBS);
            Registry.RegisterConnection<DirectlyWeldedBeamSplice, LoadsM3Ax, DirectlyWeldedBeamSpliceJoint, DesignParametersAS>(builder.DesignDirectlyWeldedBeamSplice);
            Registry.RegisterConnection<FlangePlateBeamSplice, LoadsM3Ax, FlangePlateBeamSpliceSimpleJoint, DesignParametersAS>(builder.DesignFlangePlateBeamSplice);
            Registry.RegisterConnection<DirectlyWeldedColumnSplice, LoadsCM3Ax, DirectlyWeldedColumnSpliceJoint, DesignParametersAS>(builder.DesignDirectlyWeldedColumnSplice);
            Registry.RegisterConnection<FlangePlateColumnSplice, LoadsCM3Ax, FlangePlateColumnSpliceSimpleJoint, DesignParametersAS>(builder.DesignFlangePlateColumnSplice);
            Registry.RegisterConnection<WeldedBeamColumnBCF, LoadsStiffenerE, DWJoint, DesignParametersAS>(builder.DesignWeldedBeamToColumn);
            Registry.RegisterConnection<EndPlateCS, LoadsCM3Ax, EndPlateCSJoint, DesignParametersAS>(builder.DesignEndPlateCS);
            Registry.RegisterConnection<EndPlateBS, LoadsV2M3Ax, EndPlateBSJoint, DesignParametersAS>(builder.DesignEndPlateBS);
            Registry.RegisterConnection<TubularMitredKneeBCW, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersAS>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<TubularChordBranches, LoadsChordBranches, TubularChordBranchesJoint, DesignParametersAS>(builder.DesignTubularChordBranches);
            Registry.RegisterConnection<CapPlateCC, LoadsCM3CV2CAx, CapPlateJoint, DesignParametersAS>(builder.DesignCapPlate);
            Registry.RegisterConnection<EndPlateBCF, LoadsV2Ax, SimpleEndPlateJoint, DesignParametersAS>(builder.DesignEndPlateBCF);
            // EndPlateBCW and EndPlateBG share DesignEndPlateBCW_BG, LoadsV2AxOpV2 and
            // SimpleEndPlateJoint, so only the connection class tells them apart.
            Registry.RegisterConnection<EndPlateBCW, LoadsV2AxOpV2, SimpleEndPlateJoint, DesignParametersAS>(builder.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<EndPlateBG, LoadsV2AxOpV2, SimpleEndPlateJoint, DesignParametersAS>(builder.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersAS>(builder.DesignBasePlate);
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJointDXF, DesignParametersAS>(builder.DesignBracingConnectionCBB);
            Registry.RegisterConnection<GussetPlateTGB, LoadsTGB, TrussGussetBranchesJoint, DesignParametersAS>(builder.DesignTrussGussetChordBranches);

            // Called last, so one call of RegisterTypes puts both the connections and the load
            // conversors into the same registerer.
            RegisterLoadConversors(Registry);
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        IASModelJointFactory IASConnectionDesign.ModelJointFactory
        {
            get
            {
                // No factory is built until a caller asks for one through IASConnectionDesign, and
                // every later call returns that same instance.
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new ASModelJointFactory();
                }
                return mModelJointFactory;
            }
        }
    }
}
