/*
 * Registers every AISC connection type with the framework, then registers the converters that fill
 * each connection's load table from model joint forces. A single AISC360_05_Designer instance
 * supplies all design methods. Several connection types share one method where they differ only by
 * support, such as the three clip angle types. The registry receives the text provider first, then
 * the connections, then the load converters from RegisterLoadConversors. The ModelJointFactory
 * interface property hands out one lazily built AISCModelJointFactory per instance.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using AISCConnectionDesign.Builders;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesign.Framework
{
    /// <summary>
    /// Plug-in entry point: registers the AISC connections with the design methods of
    /// AISC360_05_Designer. It sits one namespace down so that its name does not hide the
    /// AISCConnectionDesign namespace from the part's files.
    /// </summary>
    public class AISCConnectionDesign : IConnectionDesignComponent, IAISCConnectionDesign
    {
        /// <summary>
        /// Stays null until IAISCConnectionDesign.ModelJointFactory is first read; nothing else in
        /// the class assigns it.
        /// </summary>
        private IAISCModelJointFactory mModelJointFactory;

        /// <summary>
        /// Fixed display name, the same on every call.
        /// </summary>
        string IConnectionDesignComponent.Name
        {
            get
            {
                return "AISC Connection Design";
            }
        }

        /// <summary>
        /// One builder instance supplies every design method; each connection is registered with the
        /// load sheet it creates and the joint its Design attribute names.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Text strings come from the NumberedTextProvider type of
            // SteelFrameConnectionElements, registered by type rather than by instance.
            Registry.RegisterTextProvider(typeof(SteelFrameConnectionElements.LanguageStrings.NumberedTextProvider));
            // Every design method below is bound to this one instance, so any state it holds is
            // shared by all registered connections.
            var builder = new AISC360_05_Designer();
            // Type arguments run connection, load table, joint, design parameters; the column
            // flange single plate takes LoadsV2AxCAxCM3, while the column web one on the next line
            // takes LoadsV2AxCAxCM2, each with its own method.
            Registry.RegisterConnection<SPlateBCF, LoadsV2AxCAxCM3, SinglePlateJoint, DesignParametersAISC>(builder.DesignSinglePlateBCF);
            Registry.RegisterConnection<SPlateBCW, LoadsV2AxCAxCM2, SinglePlateJoint, DesignParametersAISC>(builder.DesignSinglePlateBCW);
            // The girder, beam splice and column splice single plates each have their own method
            // and a smaller load table: LoadsV2Ax, LoadsV2 and LoadsCV2.
            Registry.RegisterConnection<SPlateBG, LoadsV2Ax, SinglePlateJoint, DesignParametersAISC>(builder.DesignSinglePlateBG);
            Registry.RegisterConnection<SPlateBSBS, LoadsV2, BSShearPlateJoint, DesignParametersAISC>(builder.DesignSinglePlateBeamSplice);
            Registry.RegisterConnection<SPlateBSCS, LoadsCV2, CSShearPlateJoint, DesignParametersAISC>(builder.DesignSinglePlateColumnSplice);
            // The column flange, column web and girder variants of the clip angle, end plate, bent
            // plate and tee share one method and one load table per family, so a change to that
            // method reaches all three.
            Registry.RegisterConnection<CAngleBCF, LoadsV2Ax, ClipAngleJoint, DesignParametersAISC>(builder.DesignClipAngle);
            Registry.RegisterConnection<CAngleBCW, LoadsV2Ax, ClipAngleJoint, DesignParametersAISC>(builder.DesignClipAngle);
            Registry.RegisterConnection<CAngleBG, LoadsV2Ax, ClipAngleJoint, DesignParametersAISC>(builder.DesignClipAngle);
            Registry.RegisterConnection<EPShearBCF, LoadsV2Ax, EndPlateJoint, DesignParametersAISC>(builder.DesignEndPlate);
            Registry.RegisterConnection<EPShearBCW, LoadsV2Ax, EndPlateJoint, DesignParametersAISC>(builder.DesignEndPlate);
            Registry.RegisterConnection<EPShearBG, LoadsV2Ax, EndPlateJoint, DesignParametersAISC>(builder.DesignEndPlate);
            Registry.RegisterConnection<BPlateBCF, LoadsV2, BentPlateJoint, DesignParametersAISC>(builder.DesignBentPlate);
            Registry.RegisterConnection<BPlateBCW, LoadsV2, BentPlateJoint, DesignParametersAISC>(builder.DesignBentPlate);
            Registry.RegisterConnection<BPlateBG, LoadsV2, BentPlateJoint, DesignParametersAISC>(builder.DesignBentPlate);
            Registry.RegisterConnection<TeeBCF, LoadsV2, StandardTeeJoint, DesignParametersAISC>(builder.DesignStandarTee);
            Registry.RegisterConnection<TeeBCW, LoadsV2, StandardTeeJoint, DesignParametersAISC>(builder.DesignStandarTee);
            Registry.RegisterConnection<TeeBG, LoadsV2, StandardTeeJoint, DesignParametersAISC>(builder.DesignStandarTee);
            // Seated connections are registered in column flange and column web variants, and both
            // bracket types share DesignBracket and BracketJoint.
            Registry.RegisterConnection<SSeatBCF, LoadsV2, StiffenedSeatedJoint, DesignParametersAISC>(builder.DesignStiffenedSeated);
            Registry.RegisterConnection<SSeatBCW, LoadsV2, StiffenedSeatedJoint, DesignParametersAISC>(builder.DesignStiffenedSeated);
            Registry.RegisterConnection<USeatBCF, LoadsV2, UnstiffenedSeatedJoint, DesignParametersAISC>(builder.DesignUnstiffenedSeated);
            Registry.RegisterConnection<USeatBCW, LoadsV2, UnstiffenedSeatedJoint, DesignParametersAISC>(builder.DesignUnstiffenedSeated);
            Registry.RegisterConnection<BracketPlate, LoadsV2, BracketJoint, DesignParametersAISC>(builder.DesignBracket);
            Registry.RegisterConnection<TeeBracket, LoadsV2, BracketJoint, DesignParametersAISC>(builder.DesignBracket);
            Registry.RegisterConnection<BS4AnglesBS, LoadsV2, BS4AnglesJoint, DesignParametersAISC>(builder.DesignBeamSplice4Angles);
            // Through plates mirror the single plates at the top: LoadsV2AxCAxCM3 for the column
            // flange and LoadsV2AxCAxCM2 for the web.
            Registry.RegisterConnection<ThroughPlateBCF, LoadsV2AxCAxCM3, ThroughPlateJoint, DesignParametersAISC>(builder.DesignThroughPlateBCF);
            Registry.RegisterConnection<ThroughPlateBCW, LoadsV2AxCAxCM2, ThroughPlateJoint, DesignParametersAISC>(builder.DesignThroughPlateBCW);
            // The directly welded column flange type takes LoadsStiffenerM and the column web type
            // takes LoadsM3Ax, each with its own method.
            Registry.RegisterConnection<DWeldedBCF, LoadsStiffenerM, DWJoint, DesignParametersAISC>(builder.DesignDirecltyWeldedBCF);
            Registry.RegisterConnection<DWflangesBCW, LoadsM3Ax, DWJoint, DesignParametersAISC>(builder.DesignDirecltyWeldedBCW);
            Registry.RegisterConnection<FullyWeldedBCF, LoadsStiffenerE, FullyDWJoint, DesignParametersAISC>(builder.DesignFullyDirecltyWeldedBCF);
            Registry.RegisterConnection<FullyDWBeamSplice, LoadsV2M3Ax, FullyWeldedBeamSpliceJoint, DesignParametersAISC>(builder.DesignFullyDirecltyWeldedBS);
            // End plate splices: the beam splice takes LoadsV2M3Ax and the column splice takes
            // LoadsCAx, each with its own joint and method.
            Registry.RegisterConnection<EndPlateBS, LoadsV2M3Ax, EndPlateBSJoint, DesignParametersAISC>(builder.DesignEndPlateBS);
            Registry.RegisterConnection<EndPlateCS, LoadsCAx, EndPlateCSJoint, DesignParametersAISC>(builder.DesignEndPlateCS);
            // Both mitred knee types share DesignHSSMitredKnee and LoadsHSSMitredKnee.
            Registry.RegisterConnection<TubularMitredKneeBCF, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersAISC>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<TubularMitredKneeBCW, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersAISC>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<CapPlateCC, LoadsCM3CV2CAx, CapPlateJointDxf, DesignParametersAISC>(builder.DesignCapPlate);
            // Bolt and weld groups use their own load tables, such as WeldGroupLoad, and their
            // conversors are keyed on EmptyModelJoint.
            Registry.RegisterConnection<BoltGroup, BoltGroupLoad, BoltGroupJoint, DesignParametersAISC>(builder.DesignBoltsGroup);
            Registry.RegisterConnection<WeldGroup, WeldGroupLoad, WeldGroupJoint, DesignParametersAISC>(builder.DesignWeldGroup);

            // Flange plates: the column flange type takes LoadsStiffenerM, the column web and
            // girder types share DesignFlangePlateBCWAndBG with LoadsM3Ax, and the beam splice has
            // its own joint and method.
            Registry.RegisterConnection<FPlatesBCF, LoadsStiffenerM, FlangePlateJoint, DesignParametersAISC>(builder.DesignFlangePlate);
            Registry.RegisterConnection<FPlatedBCW, LoadsM3Ax, FlangePlateJoint, DesignParametersAISC>(builder.DesignFlangePlateBCWAndBG);
            Registry.RegisterConnection<FPlateBG, LoadsM3Ax, FlangePlateJoint, DesignParametersAISC>(builder.DesignFlangePlateBCWAndBG);
            Registry.RegisterConnection<FPlatedBS, LoadsM3Ax, FlangePlateBSJoint, DesignParametersAISC>(builder.DesignFlangePlateBeamSplice);

            // Each gusset type pairs a dedicated load table with a joint; the horizontal
            // column-beam-brace and beam-beam-brace gussets share LoadsHCBB but not their joints
            // or methods.
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJointDXF, DesignParametersAISC>(builder.DesignGussetBeamBraces);
            Registry.RegisterConnection<GPlateCVR, LoadsCVR, ChevronGussetJointDXF, DesignParametersAISC>(builder.DesignChevronGusset);
            Registry.RegisterConnection<GPlateVXB, LoadsVXB, VXBGussetJointDXF, DesignParametersAISC>(builder.DesignVXBGusset);
            // MEPlateBCF and, further down, MEPlateBCW both use MomentEndPlateJointObsolete, with
            // different load tables and methods.
            Registry.RegisterConnection<MEPlateBCF, LoadsStiffenerE, MomentEndPlateJointObsolete, DesignParametersAISC>(builder.DesignMomentEndPlate);
            Registry.RegisterConnection<PRBCF, LoadsStiffenerM, PRConnectorJoint, DesignParametersAISC>(builder.DesignPRConnector);
            Registry.RegisterConnection<HorizontalGussetCBB, LoadsHCBB, HCBBGussetJoint, DesignParametersAISC>(builder.DesignHorizontalGussetColumnBeamBraces);
            Registry.RegisterConnection<HorizontalGussetBBB, LoadsHCBB, HBBBGussetJoint, DesignParametersAISC>(builder.DesignHorizontalGussetBeamBraces);
            Registry.RegisterConnection<HorizontalGussetHXB, LoadsHXB, HXBJoint, DesignParametersAISC>(builder.DesignHorizontalGussetXBraces);
            Registry.RegisterConnection<GussetPlateTGB, LoadsTGB, TrussGussetBranchesJoint, DesignParametersAISC>(builder.DesignTrussGussetChordBranches);
            // The base plate and the gusset base plate take LoadsAxV2V3M2M3 and
            // LoadsCAxCV2CV3CM2CM3BrAx1BrAx2, exactly the two tables that the ModelJointColumnBase
            // conversors fill.
            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersAISC>(builder.DesignBasePlate);
            Registry.RegisterConnection<MEPlateKneeBCF, LoadsStiffenerEKnee, MEPlateKneeJoint, DesignParametersAISC>(builder.DesignMomentEndPlateKnee);
            Registry.RegisterConnection<MEPlateBeamSplice, LoadsV2M3Ax, BEPlateBeamSpliceJoint, DesignParametersAISC>(builder.DesignBEPlateBeamSplice);
            Registry.RegisterConnection<GPlateBP, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2, GussetBasePlateBracesJoint, DesignParametersAISC>(builder.DesignGussetBasePlate);

            // Takes LoadsV2M3Ax, the same table as the end plate, fully welded and moment end
            // plate beam splices.
            Registry.RegisterConnection<MEPlateBCW, LoadsV2M3Ax, MomentEndPlateJointObsolete, DesignParametersAISC>(builder.DesignMomentEndPlateBCW);
            // Runs after all connections are registered; it registers no connection itself.
            RegisterLoadConversors(Registry);
        }

        /// <summary>
        /// One entry per model joint, design parameters and load table that the connections above
        /// take (their Model attributes and load tables), each with its ModelJointForcesConversorAISC method.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            // Conversor type arguments run model joint, design support type, load table; each
            // group below covers one model joint kind and lists the load tables its connections
            // take.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsV2AxCAxCM3>(ModelJointForcesConversorAISC.V2AxCAxM3);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsV2Ax>(ModelJointForcesConversorAISC.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsV2>(ModelJointForcesConversorAISC.V2);
            // Within this method, LoadsStiffenerM, LoadsStiffenerE and LoadsStiffenerEKnee have
            // conversors only for ModelJointBeamColumnFlange.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsStiffenerM>(ModelJointForcesConversorAISC.StiffenerM);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsStiffenerE>(ModelJointForcesConversorAISC.StiffenerE);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsStiffenerEKnee>(ModelJointForcesConversorAISC.StiffenerEKnee);
            // LoadsHSSMitredKnee is converted for both the column flange and the column web joint,
            // matching its two mitred knee connection types.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsHSSMitredKnee>(ModelJointForcesConversorAISC.HSSMitredKnee);

            // Column web joints take LoadsV2AxCAxCM2 through V2AxCAxM2, the web counterpart of the
            // flange's V2AxCAxM3.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsV2AxCAxCM2>(ModelJointForcesConversorAISC.V2AxCAxM2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsV2Ax>(ModelJointForcesConversorAISC.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsV2>(ModelJointForcesConversorAISC.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsM3Ax>(ModelJointForcesConversorAISC.M3Ax);
            // LoadsM3Ax is converted for column web, girder and beam splice joints, and
            // LoadsV2M3Ax for column web and beam splice joints.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsV2M3Ax>(ModelJointForcesConversorAISC.V2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsHSSMitredKnee>(ModelJointForcesConversorAISC.HSSMitredKnee);

            // A table shared by several joint kinds, such as LoadsV2Ax, uses the same conversor
            // method for each.
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentAISC, LoadsV2Ax>(ModelJointForcesConversorAISC.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentAISC, LoadsV2>(ModelJointForcesConversorAISC.V2);
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentAISC, LoadsM3Ax>(ModelJointForcesConversorAISC.M3Ax);

            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentAISC, LoadsV2>(ModelJointForcesConversorAISC.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentAISC, LoadsM3Ax>(ModelJointForcesConversorAISC.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentAISC, LoadsV2M3Ax>(ModelJointForcesConversorAISC.V2M3Ax);

            // Column splices and caps use column-side tables: CAx, CV2 and CM3CV2CAx.
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentAISC, LoadsCAx>(ModelJointForcesConversorAISC.CAx);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentAISC, LoadsCV2>(ModelJointForcesConversorAISC.CV2);
            Registry.RegisterModelJointDataConversor<ModelJointColumnCap, ModelJointDesignSupportBeamMomentAISC, LoadsCM3CV2CAx>(ModelJointForcesConversorAISC.CM3CV2CAx);

            // Column base joints use ModelJointDesignColumnBaseAISC as the design support type
            // instead of ModelJointDesignSupportBeamMomentAISC.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignColumnBaseAISC, LoadsAxV2V3M2M3>(ModelJointForcesConversorAISC.AxV2V3M2M3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignColumnBaseAISC, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2>(ModelJointForcesConversorAISC.CAxCV2CV3CM2CM3BrAx1BrAx2);
            // Gusset joints use ModelJointDesignGussetAISC, while horizontal gussets, truss
            // gussets and the bolt and weld groups use ModelJointDesignAISC.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignGussetAISC, LoadsCBB>(ModelJointForcesConversorAISC.CBB);
            Registry.RegisterModelJointDataConversor<ModelJointCVR, ModelJointDesignGussetAISC, LoadsCVR>(ModelJointForcesConversorAISC.CVR);
            Registry.RegisterModelJointDataConversor<ModelJointVXB, ModelJointDesignGussetAISC, LoadsVXB>(ModelJointForcesConversorAISC.VXB);
            // ModelJointHCBB and ModelJointHBBB both fill LoadsHCBB through the one HCBB
            // conversor.
            Registry.RegisterModelJointDataConversor<ModelJointHCBB, ModelJointDesignAISC, LoadsHCBB>(ModelJointForcesConversorAISC.HCBB);
            Registry.RegisterModelJointDataConversor<ModelJointHBBB, ModelJointDesignAISC, LoadsHCBB>(ModelJointForcesConversorAISC.HCBB);
            Registry.RegisterModelJointDataConversor<ModelJointHXB, ModelJointDesignAISC, LoadsHXB>(ModelJointForcesConversorAISC.HXB);
            Registry.RegisterModelJointDataConversor<ModelJointChordBranches, ModelJointDesignAISC, LoadsTGB>(ModelJointForcesConversorAISC.TGB);
            // Bolt and weld group tables are keyed on EmptyModelJoint, the only conversors here
            // that use it.
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignAISC, BoltGroupLoad>(ModelJointForcesConversorAISC.BoltGroup);
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignAISC, WeldGroupLoad>(ModelJointForcesConversorAISC.WeldGroup);
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        IAISCModelJointFactory IAISCConnectionDesign.ModelJointFactory
        {
            get
            {
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new AISCModelJointFactory();
                }
                return mModelJointFactory;
            }
        }

    }
}
