/*
 * Connects the NZS design routines to the host through two registration passes run in one call.
 * RegisterTypes first adds the text provider, then binds each connection type to the builder
 * method that designs it, keyed by its load set, joint and parameter types. Last it registers the
 * conversors that turn a model joint and its design data into each of those load sets. The only
 * state held is a model joint factory, made on first request and kept for the life of the object.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using NZSConnectionDesign.Builders;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesign.Framework
{
    /// <summary>
    /// Plug-in entry point: registers the NZS 3404 connection checks and the load conversors that
    /// feed them, and exposes the NZS model joint factory. It sits one namespace down, as a class
    /// named NZSConnectionDesign in NZSConnectionDesign would hide the namespace.
    /// </summary>
    public class NZSConnectionDesign : IConnectionDesignComponent, INZSConnectionDesign
    {
        /// <summary>
        /// Stays null until ModelJointFactory is read; after that, every read returns this
        /// instance.
        /// </summary>
        private INZSModelJointFactory mModelJointFactory;

        /// <summary>
        /// One entry per model joint kind and load set that ModelJointForcesConversorNZS converts.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            // Each registration is keyed by three types: the model joint, its design data, and the
            // load set to fill. The lambda forwards to the ModelJointForcesConversorNZS overload
            // chosen by those types, so the same method name covers several joint kinds. Every
            // load type used by a connection in RegisterTypes appears as a third type argument
            // somewhere in this method, so a new load set needs a new entry here as well.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamNZS, LoadsV2Ax>((BCF, Design, Load) => ModelJointForcesConversorNZS.V2Ax(BCF, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamNZS, LoadsV2>((BCF, Design, Load) => ModelJointForcesConversorNZS.V2(BCF, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamNZS, LoadsStiffenerE>((BCF, Design, Load) => ModelJointForcesConversorNZS.StiffenerE(BCF, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamNZS, LoadsMitredKnee>((BCF, Design, Load) => ModelJointForcesConversorNZS.MitredKnee(BCF, Design, Load));
            // LoadsMitredKnee and LoadsHSSMitredKnee, two different load types, both go to
            // MitredKnee; the overload picked depends on the load argument's type.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamNZS, LoadsHSSMitredKnee>((BCF, Design, Load) => ModelJointForcesConversorNZS.MitredKnee(BCF, Design, Load));

            // Web-side joints take the LoadsV2AxOpV2 and LoadsV2OpV2 sets, which the flange-side
            // joint above does not register.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamNZS, LoadsV2Ax>((BCW, Design, Load) => ModelJointForcesConversorNZS.V2Ax(BCW, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamNZS, LoadsV2AxOpV2>((BCW, Design, Load) => ModelJointForcesConversorNZS.V2AxOpV2(BCW, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamNZS, LoadsV2OpV2>((BCW, Design, Load) => ModelJointForcesConversorNZS.V2OpV2(BCW, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamNZS, LoadsM3Ax>((BCW, Design, Load) => ModelJointForcesConversorNZS.M3Ax(BCW, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamNZS, LoadsHSSMitredKnee>((BCW, Design, Load) => ModelJointForcesConversorNZS.MitredKnee(BCW, Design, Load));

            // Girder joints register only the two load sets that the girder connections in
            // RegisterTypes use.
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamNZS, LoadsV2Ax>((BG, Design, Load) => ModelJointForcesConversorNZS.V2Ax(BG, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamNZS, LoadsV2AxOpV2>((BG, Design, Load) => ModelJointForcesConversorNZS.V2AxOpV2(BG, Design, Load));

            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamNZS, LoadsMitredKnee>((BS, Design, Load) => ModelJointForcesConversorNZS.MitredKnee(BS, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamNZS, LoadsSerV2Ax>((BS, Design, Load) => ModelJointForcesConversorNZS.SerV2Ax(BS, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamNZS, LoadsV2M3Ax>((BS, Design, Load) => ModelJointForcesConversorNZS.V2M3Ax(BS, Design, Load));
            // Unlike the three entries above, this one is keyed on ModelJointDesignNZS rather than
            // ModelJointDesignSupportBeamNZS, so the design type is part of the match as well.
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignNZS, LoadsM3Ax>((BS, Design, Load) => ModelJointForcesConversorNZS.M3Ax(BS, Design, Load));

            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamNZS, LoadsSerCV2Ax>((CS, Design, Load) => ModelJointForcesConversorNZS.SerCV2Ax(CS, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamNZS, LoadsCM3Ax>((CS, Design, Load) => ModelJointForcesConversorNZS.CM3Ax(CS, Design, Load));

            // From here on each joint kind has a single load set, and the design type varies per
            // entry as written.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignNZS, LoadsAxV2V3M2M3>((CB, Design, Load) => ModelJointForcesConversorNZS.AxV2V3M2M3(CB, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignNZS, LoadsCBB>((CBB, Design, Load) => ModelJointForcesConversorNZS.CBB(CBB, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointChordBranches, ModelJointDesignNZS, LoadsTGB>((TGB, Design, Load) => ModelJointForcesConversorNZS.TGB(TGB, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointColumnCap, ModelJointDesignSupportBeamNZS, LoadsCM3CV2CAx>((CC, Design, Load) => ModelJointForcesConversorNZS.CM3CV2CAx(CC, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointTubularChordBranches, ModelJointDesignNZS, LoadsChordBranches>((TCB, Design, Load) => ModelJointForcesConversorNZS.TubularChordBranches(TCB, Design, Load));
            // The bolt group has no model joint of its own, so it is keyed on EmptyModelJoint, yet
            // its conversor is still called to fill BoltGroupLoad.
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignNZS, BoltGroupLoad>((Empty, Design, Load) => ModelJointForcesConversorNZS.BoltGroup(Empty, Design, Load));
            // The weld group's loads, like the bolt group's, come from its own table: the model gives none.
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignNZS, WeldGroupLoad>((Empty, Design, Load) => { });
        }

        /// <summary>
        /// Fixed display name, returned unchanged on every read.
        /// </summary>
        string IConnectionDesignComponent.Name
        { get { return "NZS Connection Design"; } }

        /// <summary>
        /// One builder supplies every design routine; each connection names the load set, joint and
        /// parameters that its NZS3404_97_Builder method takes.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Registered before any connection, so the provider is in place when the connections
            // are added.
            Registry.RegisterTextProvider(typeof(SteelFrameConnectionElements.LanguageStrings.NumberedTextProvider));
            // One builder instance backs every delegate below; each method group conversion
            // captures this same object.
            NZS3404_97_Builder builder = new NZS3404_97_Builder();

            // The type arguments are, in order: connection, load set, joint, design parameters.
            // The argument is the builder method that runs the design.
            Registry.RegisterConnection<WebSidePlateBCF, LoadsV2Ax, SinglePlateJoint, DesignParametersNZS>(builder.DesignWebSidePlateBCF);
            Registry.RegisterConnection<WebSidePlateBCW, LoadsV2AxOpV2, SinglePlateJoint, DesignParametersNZS>(builder.DesignWebSidePlateBCW);
            Registry.RegisterConnection<WebSidePlateBG, LoadsV2AxOpV2, SinglePlateJoint, DesignParametersNZS>(builder.DesignWebSidePlateBG);
            Registry.RegisterConnection<EndPlateBCF, LoadsV2Ax, SimpleEndPlateJoint, DesignParametersNZS>(builder.DesignEndPlateBCF);
            // EndPlateBCW and EndPlateBG share DesignEndPlateBCW_BG, so a change to that method
            // affects both connections.
            Registry.RegisterConnection<EndPlateBCW, LoadsV2AxOpV2, SimpleEndPlateJoint, DesignParametersNZS>(builder.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<EndPlateBG, LoadsV2AxOpV2, SimpleEndPlateJoint, DesignParametersNZS>(builder.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<EndPlateCS, LoadsCM3Ax, EndPlateCSJoint, DesignParametersNZS>(builder.DesignEndPlateCS);
            Registry.RegisterConnection<EndPlateBS, LoadsV2M3Ax, EndPlateBSJoint, DesignParametersNZS>(builder.DesignEndPlateBS);
            Registry.RegisterConnection<WebCoverPlateBS, LoadsSerV2Ax, BSShearPlateJoint, DesignParametersNZS>(builder.DesignWebCoverPlateBeamSplice);
            Registry.RegisterConnection<WebCoverPlateCS, LoadsSerCV2Ax, CSShearPlateJoint, DesignParametersNZS>(builder.DesignWebCoverPlateColumnSplice);
            Registry.RegisterConnection<BearingPadBCF, LoadsV2, BearingPadJoint, DesignParametersNZS>(builder.DesignBearingPadBCF);
            Registry.RegisterConnection<BearingPadBCW, LoadsV2OpV2, BearingPadJoint, DesignParametersNZS>(builder.DesignBearingPadBCW);
            Registry.RegisterConnection<SeatedBCF, LoadsV2, FlangeAnglesJoint, DesignParametersNZS>(builder.DesignSeatedBCF);
            Registry.RegisterConnection<SeatedBCW, LoadsV2OpV2, FlangeAnglesJoint, DesignParametersNZS>(builder.DesignSeatedBCW);
            Registry.RegisterConnection<CapPlateCC, LoadsCM3CV2CAx, CapPlateJoint, DesignParametersNZS>(builder.DesignCapPlate);
            Registry.RegisterConnection<BoltGroup, BoltGroupLoad, BoltGroupJoint, DesignParametersNZS>(builder.DesignBoltsGroup);
            Registry.RegisterConnection<WeldGroup, WeldGroupLoad, WeldGroupJoint, DesignParametersNZS>(builder.DesignWeldGroup);
            // Both tubular mitred knee variants share one load set, one joint type and
            // DesignHSSMitredKnee.
            Registry.RegisterConnection<TubularMitredKneeBCF, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersNZS>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<TubularMitredKneeBCW, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersNZS>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<AngleCleatBCF, LoadsV2Ax, ClipAngleJoint, DesignParametersNZS>(builder.DesignCleatAngleBCF);
            Registry.RegisterConnection<AngleCleatBCW, LoadsV2AxOpV2, ClipAngleJoint, DesignParametersNZS>(builder.DesignCleatAngleBCW);
            Registry.RegisterConnection<AngleCleatBG, LoadsV2AxOpV2, ClipAngleJoint, DesignParametersNZS>(builder.DesignCleatAngleBG);
            Registry.RegisterConnection<BEPBeamSplice, LoadsMitredKnee, BEPlateBeamSpliceJoint, DesignParametersNZS>(builder.DesignBoltedEndPlateBS);
            Registry.RegisterConnection<MitredKneeBCF, LoadsMitredKnee, MitredKneeJoint, DesignParametersNZS>(builder.DesignMitredKneeBCF);
            Registry.RegisterConnection<BoltedEndPlateBCF, LoadsStiffenerE, BoltedEndPlateJoint, DesignParametersNZS>(builder.DesignBoltedEndPlateBCF);
            Registry.RegisterConnection<WeldedBeamColumnBCF, LoadsStiffenerE, DWJoint, DesignParametersNZS>(builder.DesignWeldedBeamToColumn);
            Registry.RegisterConnection<FlangePlateBCF, LoadsStiffenerE, FlangePlateSimpleJoint, DesignParametersNZS>(builder.DesignFlangePlateBCF);
            Registry.RegisterConnection<FlangePlateBCW, LoadsM3Ax, FlangePlateSimpleJoint, DesignParametersNZS>(builder.DesignFlangePlateBCW);
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJoint, DesignParametersNZS>(builder.DesignBracingConnectionCBB);
            // This is the only registration that passes a second argument, taken from
            // LanguageStrings.CapacityConnectorTypeIDs.
            Registry.RegisterConnection<GussetPlateTGB, LoadsTGB, TrussGussetBranchesJoint, DesignParametersNZS>(builder.DesignTrussGussetChordBranches, LanguageStrings.CapacityConnectorTypeIDs.Truss_Gusset_Branches);

            Registry.RegisterConnection<FlangePlateBeamSplice, LoadsM3Ax, FlangePlateBeamSpliceSimpleJoint, DesignParametersNZS>(builder.DesignFlangePlateBeamSplice);
            Registry.RegisterConnection<FlangePlateColumnSplice, LoadsCM3Ax, FlangePlateColumnSpliceSimpleJoint, DesignParametersNZS>(builder.DesignFlangePlateColumnSplice);

            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersNZS>(builder.DesignBasePlate);
            Registry.RegisterConnection<TubularChordBranches, LoadsChordBranches, TubularChordBranchesJoint, DesignParametersNZS>(builder.DesignTubularChordBranches);

            // Runs after all connections are registered, so every load set named above has its
            // conversor added within the same call.
            RegisterLoadConversors(Registry);
        }

        /// <summary>
        /// Created on first read and then reused.
        /// </summary>
        INZSModelJointFactory INZSConnectionDesign.ModelJointFactory
        {
            get
            {
                // Created on first read, then reused for every later read.
                if (mModelJointFactory == null)
                    mModelJointFactory = new NZSModelJointFactory();
                return mModelJointFactory;
            }
        }
    }
}
