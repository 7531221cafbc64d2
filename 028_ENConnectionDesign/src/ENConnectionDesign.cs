/*
 * Plugs EN steel connection design into a registry-driven framework. The entry point is
 * RegisterTypes, which works in three steps: it registers a text provider, then pairs each
 * connection type with its load type, joint type, EN design parameters and a design method on a
 * single builder, and finally registers conversors that turn model joint forces into those load
 * types. The same class also hands out one model joint factory through IENConnectionDesign,
 * created the first time it is asked for. The nested text provider resolves integer capacity,
 * location, warning and error codes to strings and data types.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ENConnectionDesign.Connections;
using General.Core;
using General.Data;
using General.DataRepository;

namespace ENConnectionDesign.Framework
{
    /// <summary>
    /// Implements both interfaces explicitly, so Name, RegisterTypes and ModelJointFactory can only
    /// be reached through an interface reference and not through the class itself.
    /// </summary>
    public class ENConnectionDesign : IConnectionDesignComponent, IENConnectionDesign
    {
        /// <summary>
        /// Stays null until ModelJointFactory is first read. After that it holds the single factory
        /// instance returned on every later read.
        /// </summary>
        private ModelJointFactory mModelJointFactory;

        /// <summary>
        /// Each call links a model joint type and a design joint type to one load type through a
        /// delegate from ModelJointForcesConversor. Every load type used in RegisterTypes has at
        /// least one conversor here. Some load types are listed under several model joints. For
        /// example, LoadsV2AxOpV2MmaxMLT appears for both column web and girder beam joints,
        /// matching the BCW and BG connection pairs that share that load type.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeam, LoadsV2AxMmaxMLT>(ModelJointForcesConversor.V2AxMmaxMLT);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeam, LoadsStiffenerE>(ModelJointForcesConversor.StiffenerE);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeam, LoadsStiffenerM>(ModelJointForcesConversor.StiffenerM);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeam, LoadsHSSMitredKnee>(ModelJointForcesConversor.MitredKnee);

            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeam, LoadsV2M3Ax>(ModelJointForcesConversor.V2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeam, LoadsM3Ax>(ModelJointForcesConversor.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeam, LoadsV2AxOpV2MmaxMLT>(ModelJointForcesConversor.V2AxOpV2MmaxMLT);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeam, LoadsHSSMitredKnee>(ModelJointForcesConversor.MitredKnee);

            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeam, LoadsV2AxOpV2MmaxMLT>(ModelJointForcesConversor.V2AxOpV2MmaxMLT);

            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeam, LoadsV2M3Ax>(ModelJointForcesConversor.V2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeam, LoadsSerV2M3Ax>(ModelJointForcesConversor.SerV2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeam, LoadsSerM3M2Ax>(ModelJointForcesConversor.SerM3M2Ax);

            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeam, LoadsSerCV2M3Ax>(ModelJointForcesConversor.SerCV2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeam, LoadsSerCM3M2Ax>(ModelJointForcesConversor.SerCM3M2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeam, LoadsCV2Ax>(ModelJointForcesConversor.CV2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeam, LoadsCAx>(ModelJointForcesConversor.CAx);

            // From here on, the brace, base, bolt/weld group and chord-branch conversors use
            // ModelJointDesign as the design joint, unlike the beam-related joints above. The
            // column cap conversor is the exception and uses ModelJointDesignSupportBeam again.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesign, LoadsCBB>(ModelJointForcesConversor.CBB);

            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesign, LoadsAxV2V3M2M3>(ModelJointForcesConversor.AxV2V3M2M3);

            // Bolt group and weld group loads are paired with EmptyModelJoint rather than a beam
            // or column joint type.
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesign, BoltGroupLoad>(ModelJointForcesConversor.BoltGroup);
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesign, WeldGroupLoad>(ModelJointForcesConversor.WeldGroup);

            Registry.RegisterModelJointDataConversor<ModelJointChordBranches, ModelJointDesign, LoadsTGB>(ModelJointForcesConversor.TGB);
            Registry.RegisterModelJointDataConversor<ModelJointColumnCap, ModelJointDesignSupportBeam, LoadsCM3CV2CAx>(ModelJointForcesConversor.CM3CV2CAx);
        }

        /// <summary>
        /// Display name of this component, reached only through IConnectionDesignComponent.
        /// </summary>
        string IConnectionDesignComponent.Name
        {
            get
            {
                return "EN Connection Design";
            }
        }

        /// <summary>
        /// Order matters here: the text provider goes first, then every connection, and the load
        /// conversors are registered last by RegisterLoadConversors.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // The provider is passed as a Type, not an instance.
            Registry.RegisterTextProvider(typeof(TextProvider));
            // One builder instance serves every registration below. All design delegates are bound
            // to it, so any state it holds is shared across all connection types.
            var builder = new Builders.EN1993_05_Builder();
            Registry.RegisterConnection<CleatAngleBCF, LoadsV2AxMmaxMLT, ClipAngleJoint, DesignParametersEN>(builder.DesignDoubleAngleCleats);
            // The column-web and girder-beam cleat variants share both their load type and the
            // DesignDoubleAngleCleatsBCW_BG method. The fin plate and end plate BCW/BG pairs below
            // follow the same pattern.
            Registry.RegisterConnection<CleatAngleBCW, LoadsV2AxOpV2MmaxMLT, ClipAngleJoint, DesignParametersEN>(builder.DesignDoubleAngleCleatsBCW_BG);
            Registry.RegisterConnection<CleatAngleBG, LoadsV2AxOpV2MmaxMLT, ClipAngleJoint, DesignParametersEN>(builder.DesignDoubleAngleCleatsBCW_BG);

            Registry.RegisterConnection<EndPlateCS, LoadsCAx, EndPlateCSJoint, DesignParametersEN>(builder.DesignEndPlateCS);
            Registry.RegisterConnection<EndPlateBS, LoadsV2M3Ax, EndPlateBSJoint, DesignParametersEN>(builder.DesignEndPlateBS);
            Registry.RegisterConnection<FinPlateBCF, LoadsV2AxMmaxMLT, SinglePlateJoint, DesignParametersEN>(builder.DesignFinPlate);
            Registry.RegisterConnection<FinPlateBCW, LoadsV2AxOpV2MmaxMLT, SinglePlateJoint, DesignParametersEN>(builder.DesignFinPlateBCW_BG);
            Registry.RegisterConnection<FinPlateBG, LoadsV2AxOpV2MmaxMLT, SinglePlateJoint, DesignParametersEN>(builder.DesignFinPlateBCW_BG);
            Registry.RegisterConnection<EndPlateBCF, LoadsV2AxMmaxMLT, SimpleEndPlateJoint, DesignParametersEN>(builder.DesignEndPlate);
            Registry.RegisterConnection<EndPlateBCW, LoadsV2AxOpV2MmaxMLT, SimpleEndPlateJoint, DesignParametersEN>(builder.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<EndPlateBG, LoadsV2AxOpV2MmaxMLT, SimpleEndPlateJoint, DesignParametersEN>(builder.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<BEPlateBCF, LoadsStiffenerE, BoltedEndPlateJoint, DesignParametersEN>(builder.DesignBoltedEndPlate);
            Registry.RegisterConnection<BEPBeamSplice, LoadsV2M3Ax, BEPlateBeamSpliceJoint, DesignParametersEN>(builder.DesignBoltedEndPlateBeamSplice);
            Registry.RegisterConnection<WebCoverPlateBS, LoadsSerV2M3Ax, BSShearPlateJoint, DesignParametersEN>(builder.DesignWebCoverPlateBeamSplice);
            Registry.RegisterConnection<WebCoverPlateCS, LoadsSerCV2M3Ax, CSShearPlateJoint, DesignParametersEN>(builder.DesignWebCoverPlateColumnSplice);
            Registry.RegisterConnection<FlangeCoverPlateBS, LoadsSerM3M2Ax, FlangePlateBSJoint, DesignParametersEN>(builder.DesignFlangeCoverPlateBeamSplice);
            Registry.RegisterConnection<FlangeCoverPlateCS, LoadsSerCM3M2Ax, FlangePlateCSJoint, DesignParametersEN>(builder.DesignFlangeCoverPlateColumnSplice);
            Registry.RegisterConnection<CS4Angles, LoadsCV2Ax, ColumnWebCleatAngleSpliceJoint, DesignParametersEN>(builder.DesignWebCleatAnglesColumnSplice);
            // The welded connections all produce DWJoint but take different load types. The flange
            // variants use LoadsStiffenerM for BCF and LoadsM3Ax for BCW, and the fully welded
            // ones use LoadsStiffenerE and LoadsV2M3Ax.
            Registry.RegisterConnection<FlangesWeldedBCF, LoadsStiffenerM, DWJoint, DesignParametersEN>(builder.DesignFlangesWeldedBCF);
            Registry.RegisterConnection<FlangesWeldedBCW, LoadsM3Ax, DWJoint, DesignParametersEN>(builder.DesignFlangesWeldedBCW);
            Registry.RegisterConnection<FullyWeldedBCF, LoadsStiffenerE, DWJoint, DesignParametersEN>(builder.DesignFullyWeldedBCF);
            Registry.RegisterConnection<FullyWeldedBCW, LoadsV2M3Ax, DWJoint, DesignParametersEN>(builder.DesignFullyWeldedBCW);

            // Uniaxial and biaxial base plates use the same load type, joint type and
            // DesignBasePlate method.
            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersEN>(builder.DesignBasePlate);
            Registry.RegisterConnection<BasePlateBiaxial, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersEN>(builder.DesignBasePlate);
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJoint, DesignParametersEN>(builder.DesignBracingConnectionCBB);
            Registry.RegisterConnection<BoltGroup, BoltGroupLoad, BoltGroupJoint, DesignParametersEN>(builder.DesignBoltsGroup);

            Registry.RegisterConnection<WeldGroup, WeldGroupLoad, WeldGroupJoint, DesignParametersEN>(builder.DesignWeldGroup);
            // The flange and web mitred-knee variants both go to DesignHSSMitredKnee with
            // LoadsHSSMitredKnee. That load type is converted from both the column flange and
            // column web model joints.
            Registry.RegisterConnection<TubularMitredKneeBCF, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersEN>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<TubularMitredKneeBCW, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersEN>(builder.DesignHSSMitredKnee);
            // This is the only registration that passes an extra trailing argument, 1.
            Registry.RegisterConnection<GussetPlateTGB, LoadsTGB, TrussGussetBranchesJoint, DesignParametersEN>(builder.DesignTrussGussetChordBranches, 1);

            Registry.RegisterConnection<CapPlateCC, LoadsCM3CV2CAx, CapPlateJoint, DesignParametersEN>(builder.DesignCapPlate);
            // Called last, so the conversors are registered after every connection that consumes
            // their load types.
            RegisterLoadConversors(Registry);
        }

        #region Class members

        /// <summary>
        /// Creates the factory on first access and returns the cached field afterwards, so every
        /// caller receives the same ModelJointFactory.
        /// </summary>
        IModelJointFactory IENConnectionDesign.ModelJointFactory
        {
            get
            {
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new ModelJointFactory();
                }
                return mModelJointFactory;
            }
        }

        #endregion
        /// <summary>
        /// Private nested implementation of ITextProvider. Each member forwards an integer code to
        /// a static language-string table and returns its result unchanged.
        /// </summary>
        private class TextProvider : ITextProvider
        {
            string ITextProvider.CapacityName(int Capacity)
            {
                // The global:: prefix is required because, inside the class ENConnectionDesign,
                // the bare name ENConnectionDesign would resolve to the class rather than the
                // namespace that holds LanguageStrings.
                return global::ENConnectionDesign.LanguageStrings.CapacityDescriptors.Name(Capacity);
            }
            string ITextProvider.Location(int Location)
            {
                // Location names come from the SteelFrameConnectionElements tables, not from this
                // component's own LanguageStrings, so location codes follow that table's
                // numbering.
                return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
            }
            DataType ITextProvider.CapacityDataType(int Capacity)
            {
                // Returns the DataType for a capacity code, looked up in the same
                // CapacityDescriptors table as its name and description.
                return global::ENConnectionDesign.LanguageStrings.CapacityDescriptors.Type(Capacity);
            }
            string ITextProvider.CapacityDescription(int Capacity)
            {
                return global::ENConnectionDesign.LanguageStrings.CapacityDescriptors.Description(Capacity);
            }

            /// <summary>
            /// Maps a warning code to its message text through ConnectionWarnings.
            /// </summary>
            string ITextProvider.WarningMessage(int Warning)
            {
                return global::ENConnectionDesign.LanguageStrings.ConnectionWarnings.Message(Warning);
            }

            /// <summary>
            /// Maps an error code to its message text through ConnectionErrors, separate from the
            /// warnings table.
            /// </summary>
            string ITextProvider.ErrorMessage(int Error)
            {
                return global::ENConnectionDesign.LanguageStrings.ConnectionErrors.Message(Error);
            }
        }
    }
}
