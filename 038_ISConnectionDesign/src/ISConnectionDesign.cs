/*
 * Connects the IS connection designs to the framework. When the host calls RegisterTypes, the
 * component registers a text provider and binds each connection type to a load type, a joint type,
 * DesignParametersIS and a design method on one IS800_07_Builder. It then registers load
 * conversors that turn model joint data into those load types. Connections and conversors share
 * load types; for example, WebSidePlateBCF expects LoadsV2Ax, which the ModelJointBeamColumnFlange
 * conversor produces through V2Ax. The model joint factory is built on first access and kept for
 * later reads.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ISConnectionDesign.Builders;
using ISConnectionDesign.Connections;

namespace ISConnectionDesign.Framework
{
    public class ISConnectionDesign : IConnectionDesignComponent, IISConnectionDesign
    {
        #region Private variables
        /// <summary>
        /// Stays null until ModelJointFactory is first read; after that, every later read on this
        /// instance reuses it.
        /// </summary>
        private IISModelJointFactory mModelJointFactory;
        #endregion

        #region Private methods
        /// <summary>
        /// Registers one conversor per triple of model joint, design type and load type, and each
        /// lambda just forwards its three arguments to a ModelJointForcesConversor method. Some
        /// joint types appear more than once; ModelJointBeamColumnFlange, for example, is
        /// registered for LoadsV2Ax, LoadsStiffenerE and LoadsV2, so one joint can feed connections
        /// that expect different load types.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamIS, LoadsV2Ax>((BCF, Design, Load) => ModelJointForcesConversor.V2Ax(BCF, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamIS, LoadsStiffenerE>((BCF, Design, Load) => ModelJointForcesConversor.StiffenerE(BCF, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamIS, LoadsV2>((BCF, Design, Load) => ModelJointForcesConversor.V2(BCF, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamIS, LoadsV2>((BCW, Design, Load) => ModelJointForcesConversor.V2(BCW, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamIS, LoadsV2AxOpV2>((BCW, Design, Load) => ModelJointForcesConversor.V2AxOpV2(BCW, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamIS, LoadsV2AxOpV2>((BG, Design, Load) => ModelJointForcesConversor.V2AxOpV2(BG, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamIS, LoadsM3M2Ax>((BS, Design, Load) => ModelJointForcesConversor.M3M2Ax(BS, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamIS, LoadsV2M3Ax>((BS, Design, Load) => ModelJointForcesConversor.V2M3Ax(BS, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamIS, LoadsCV2M3Ax>((CS, Design, Load) => ModelJointForcesConversor.CV2M3Ax(CS, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamIS, LoadsCM3M2Ax>((CS, Design, Load) => ModelJointForcesConversor.CM3M2Ax(CS, Design, Load));
            // Column base and column-beam-brace joints take ModelJointDesignIS as their design
            // type, while every entry above uses ModelJointDesignSupportBeamIS.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignIS, LoadsAxV2V3M2M3>((CB, Design, Load) => ModelJointForcesConversor.AxV2V3M2M3(CB, Design, Load));
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignIS, LoadsCBB>((CBB, Design, Load) => ModelJointForcesConversor.CBB(CBB, Design, Load));
        }
        #endregion

        /// <summary>
        /// Fixed display name for this component, exposed only through the
        /// IConnectionDesignComponent interface.
        /// </summary>
        string IConnectionDesignComponent.Name
        { get { return "IS Connection Design"; } }

        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // The text provider is registered by type rather than as an instance; it turns
            // capacity, location, warning and error codes into strings.
            Registry.RegisterTextProvider(typeof(TextProvider));

            // This single builder instance supplies every design method registered below, so all
            // these connections share it.
            IS800_07_Builder Builder1 = new IS800_07_Builder();

            // Each registration binds a connection type, its expected load type, a joint type and
            // DesignParametersIS to a builder method; the BCF and BCW seating angles both use
            // LoadsV2 and DesignSeatingAngle.
            Registry.RegisterConnection<SeatingAngleBCF, LoadsV2, ConnectionDesignFramework.Joint.FlangeAnglesJoint,
                                       DesignParametersIS>
              (Builder1.DesignSeatingAngle);
            Registry.RegisterConnection<SeatingAngleBCW, LoadsV2, ConnectionDesignFramework.Joint.FlangeAnglesJoint,
                                        DesignParametersIS>
              (Builder1.DesignSeatingAngle);
            Registry.RegisterConnection<WebSidePlateBCF, LoadsV2Ax, ConnectionDesignFramework.Joint.SinglePlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignWebSidePlate);
            // The BCW and BG variants take LoadsV2AxOpV2 and share one BCW_BG design method, while
            // the BCF variant above takes LoadsV2Ax and has its own method; the cleat and end
            // plate groups below follow the same pattern.
            Registry.RegisterConnection<WebSidePlateBCW, LoadsV2AxOpV2, ConnectionDesignFramework.Joint.SinglePlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignWebSidePlateBCW_BG);
            Registry.RegisterConnection<WebSidePlateBG, LoadsV2AxOpV2, ConnectionDesignFramework.Joint.SinglePlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignWebSidePlateBCW_BG);

            Registry.RegisterConnection<CleatAngleBCF, LoadsV2Ax, ConnectionDesignFramework.Joint.ClipAngleJoint,
                                        DesignParametersIS>
              (Builder1.DesignDoubleAngleCleats);
            Registry.RegisterConnection<CleatAngleBCW, LoadsV2AxOpV2, ConnectionDesignFramework.Joint.ClipAngleJoint,
                                        DesignParametersIS>
              (Builder1.DesignDoubleAngleCleatsBCW_BG);
            Registry.RegisterConnection<CleatAngleBG, LoadsV2AxOpV2, ConnectionDesignFramework.Joint.ClipAngleJoint,
                                        DesignParametersIS>
              (Builder1.DesignDoubleAngleCleatsBCW_BG);

            Registry.RegisterConnection<EndPlateBCF, LoadsV2Ax, ConnectionDesignFramework.Joint.SimpleEndPlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignEndPlate);
            Registry.RegisterConnection<EndPlateBCW, LoadsV2AxOpV2, ConnectionDesignFramework.Joint.SimpleEndPlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignEndPlateBCW_BG);
            Registry.RegisterConnection<EndPlateBG, LoadsV2AxOpV2, ConnectionDesignFramework.Joint.SimpleEndPlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignEndPlateBCW_BG);

            // MEPlateBCF, and MomentAngleBCF further down, take LoadsStiffenerE, which matches the
            // ModelJointBeamColumnFlange conversor registered for that load type.
            Registry.RegisterConnection<MEPlateBCF, LoadsStiffenerE, ConnectionDesignFramework.Joint.BoltedEndPlateJoint,
                                        DesignParametersIS>
            (Builder1.DesignMomentEndPlate);

            // The beam splice end plate takes LoadsV2M3Ax, the same load type as the web cover
            // plate beam splice, and both match the ModelJointBeamSplice V2M3Ax conversor.
            Registry.RegisterConnection<MEPBeamSplice, LoadsV2M3Ax, ConnectionDesignFramework.Joint.BEPlateBeamSpliceJoint,
                                        DesignParametersIS>
            (Builder1.DesignMomentEndPlateBeamSplice);

            Registry.RegisterConnection<MomentAngleBCF, LoadsStiffenerE, ConnectionDesignFramework.Joint.FlangeAnglesJoint,
                                        DesignParametersIS>
              (Builder1.DesignMomentAngle);
            // Flange cover plates use separate load types for beam and column splices, LoadsM3M2Ax
            // and LoadsCM3M2Ax, each matching its own splice conversor.
            Registry.RegisterConnection<FlangeCoverPlateBS, LoadsM3M2Ax, ConnectionDesignFramework.Joint.FlangePlateBSJoint,
                                        DesignParametersIS>
              (Builder1.DesignFlangeCoverPlateBeamSplice);
            Registry.RegisterConnection<FlangeCoverPlateCS, LoadsCM3M2Ax, ConnectionDesignFramework.Joint.FlangePlateCSJoint,
                                        DesignParametersIS>
              (Builder1.DesignFlangeCoverPlateColumnSplice);
            // BasePlateBiaxial consumes LoadsAxV2V3M2M3, which the ModelJointColumnBase conversor
            // produces.
            Registry.RegisterConnection<BasePlateBiaxial, LoadsAxV2V3M2M3, ConnectionDesignFramework.Joint.BasePlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignBasePlate);
            Registry.RegisterConnection<WebCoverPlateBS, LoadsV2M3Ax, ConnectionDesignFramework.Joint.BSShearPlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignWebCoverPlateBeamSplice);
            Registry.RegisterConnection<WebCoverPlateCS, LoadsCV2M3Ax, ConnectionDesignFramework.Joint.CSShearPlateJoint,
                                        DesignParametersIS>
              (Builder1.DesignWebCoverPlateColumnSplice);
            // GPlateCBB takes LoadsCBB, which the ModelJointColumnBeamBrace conversor produces.
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF,
                                        DesignParametersIS>
                (Builder1.DesignBracingConnectionCBB);

            // Conversors are registered after all connections; they produce the load objects that
            // the connections above expect.
            RegisterLoadConversors(Registry);
        }

        #region IISConnectionDesign

        /// <summary>
        /// Implemented explicitly, so the factory can be reached only through an
        /// IISConnectionDesign reference.
        /// </summary>
        IISModelJointFactory IISConnectionDesign.ModelJointFactory
        {
            get 
            {
                // The first read creates the factory, and later reads return that same instance.
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new ModelJointFactory();
                }
                return mModelJointFactory;
            }
        }

        #endregion

        /// <summary>
        /// Maps integer codes to display strings by forwarding each code to a descriptor table;
        /// only Location reads from SteelFrameConnectionElements.LanguageStrings, and the rest read
        /// from LanguageStrings.
        /// </summary>
        private class TextProvider : ITextProvider
        {
            #region ITextProvider Members

            string ITextProvider.CapacityName(int Capacity)
            { return LanguageStrings.CapacityDescriptors.Name(Capacity); }

            string ITextProvider.Location(int Location)
            { return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location); }

            /// <summary>
            /// Returns the data type of a capacity code from the same CapacityDescriptors table
            /// that supplies its name and description.
            /// </summary>
            General.Core.DataType ITextProvider.CapacityDataType(int Capacity)
            { return LanguageStrings.CapacityDescriptors.Type(Capacity); }

            string ITextProvider.CapacityDescription(int Capacity)
            { return LanguageStrings.CapacityDescriptors.Description(Capacity); }

            /// <summary>
            /// Warnings and errors are looked up in separate tables, ConnectionWarnings and
            /// ConnectionErrors, so the two kinds of code are kept apart.
            /// </summary>
            string ITextProvider.WarningMessage(int Warning)
            { return LanguageStrings.ConnectionWarnings.Message(Warning); }

            string ITextProvider.ErrorMessage(int Error)
            { return LanguageStrings.ConnectionErrors.Message(Error); }

            #endregion
        }
    }
}
