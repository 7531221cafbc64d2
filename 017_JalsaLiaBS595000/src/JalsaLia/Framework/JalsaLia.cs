/*
 * Registers the BS 5950 connection types and their load conversions with the host framework, and
 * hands out one shared joint factory. RegisterTypes first registers the text provider. It then
 * binds each connection type, with its load set, joint type and DesignParametersBS, to a method of
 * one designer. Last it registers the conversors that turn model joint forces into load sets.
 * Every load set named in a connection registration is one that a conversor below produces.
 * TextProvider turns the integer codes in design results into captions.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using JalsaLia.Connections;
using General.Core;

namespace JalsaLia.Framework
{
    /// <summary>
    /// Plug-in entry point of the BS 5950 design code: registers each BS connection with the
    /// designer method that checks it. It sits one namespace down (JalsaLia.Framework.JalsaLia) so
    /// that the class name does not hide the JalsaLia namespace inside the part.
    /// </summary>
    public class JalsaLia : IConnectionDesignComponent, IJalsaLia
    {
        /// <summary>
        /// Stays null until IJalsaLia.ModelJointFactory is first read; no other member sets it.
        /// </summary>
        private BSModelJointFactory mModelJointFactory;

        /// <summary>
        /// Implemented explicitly, so the name is reachable only through an
        /// IConnectionDesignComponent reference, not through a JalsaLia variable.
        /// </summary>
        string IConnectionDesignComponent.Name
        {
            get { return "BS Connection Design"; }
        }

        /// <summary>
        /// One designer supplies every design delegate. The BCW and BG variants share the designer
        /// method that takes LoadsV2AxOpV2MmaxMLT. Each model joint the connections attach to gets,
        /// for the joint design IBSModelJointFactory hands out, a conversor into each load set its
        /// connections take; the text provider labels their results.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Passed as a Type rather than an instance; TextProvider is private, and this is the
            // only place it is named outside its own body.
            Registry.RegisterTextProvider(typeof(TextProvider));
            // Every delegate below is bound to this one designer instance, so any state it holds
            // is shared by all nineteen registrations.
            var builder = new Builders.BS5950_00_Designer();
            // Type arguments are connection, load set, joint and parameters; the method group is
            // converted to the delegate these fix, so its signature must agree with them.
            Registry.RegisterConnection<CleatAngleBCF, LoadsV2AxMmaxMLT, ClipAngleJoint, DesignParametersBS>(builder.DesignCleatAngle);
            // The column-web variant takes the larger LoadsV2AxOpV2MmaxMLT set, while the
            // column-flange variant above takes LoadsV2AxMmaxMLT.
            Registry.RegisterConnection<CleatAngleBCW, LoadsV2AxOpV2MmaxMLT, ClipAngleJoint, DesignParametersBS>(builder.DesignCleatAngleBCW_BG);
            Registry.RegisterConnection<FlexibleEndPlateBCF, LoadsV2AxMmaxMLT, SimpleEndPlateJoint, DesignParametersBS>(builder.DesignFlexibleEndPlate);
            Registry.RegisterConnection<FlexibleEndPlateBCW, LoadsV2AxOpV2MmaxMLT, SimpleEndPlateJoint, DesignParametersBS>(builder.DesignFlexibleEndPlateBCW_BG);
            Registry.RegisterConnection<FlexibleEndPlateBG, LoadsV2AxOpV2MmaxMLT, SimpleEndPlateJoint, DesignParametersBS>(builder.DesignFlexibleEndPlateBCW_BG);
            // Only the ModelJointBeamColumnFlange conversor produces LoadsStiffenerE, which
            // FullyWeldedBSBCF below also takes.
            Registry.RegisterConnection<BEPlateBSBCF, LoadsStiffenerE, MomentEndPlateJointObsolete, DesignParametersBS>(builder.DesignMomentEndPlate);
            Registry.RegisterConnection<BEPBeamSpliceBS, LoadsV2M3Ax, BEPlateBeamSpliceJoint, DesignParametersBS>(builder.DesignMomentEndPlateBeamSplice);
            Registry.RegisterConnection<FlangeCoverPlateCS, LoadsCM3M2Ax, FlangePlateCSJoint, DesignParametersBS>(builder.DesignFlangeCoverPlateColumnSplice);
            // The column-flange and column-web flanges-welded types share DWJoint but differ in
            // load set (LoadsStiffenerM against LoadsM3Ax) and in designer method.
            Registry.RegisterConnection<FlangesWeldedBSBCF, LoadsStiffenerM, DWJoint, DesignParametersBS>(builder.DesignFlangesWeldedBSBCF);
            Registry.RegisterConnection<FlangesWeldedBSBCW, LoadsM3Ax, DWJoint, DesignParametersBS>(builder.DesignFlangesWeldedBSBCW);
            Registry.RegisterConnection<FullyWeldedBSBCF, LoadsStiffenerE, DWJoint, DesignParametersBS>(builder.DesignFullyWeldedBSBCF);
            // LoadsV2M3Ax is shared with BEPBeamSpliceBS; conversors for it exist for both
            // ModelJointBeamColumnWeb and ModelJointBeamSplice.
            Registry.RegisterConnection<FullyWeldedBSBCW, LoadsV2M3Ax, DWJoint, DesignParametersBS>(builder.DesignFullyWeldedBSBCW);
            Registry.RegisterConnection<FinPlateBCF, LoadsV2AxMmaxMLT, SinglePlateJoint, DesignParametersBS>(builder.DesignFinPlate);
            Registry.RegisterConnection<FinPlateBCW, LoadsV2AxOpV2MmaxMLT, SinglePlateJoint, DesignParametersBS>(builder.DesignFinPlateBCW_BG);
            Registry.RegisterConnection<FinPlateBG, LoadsV2AxOpV2MmaxMLT, SinglePlateJoint, DesignParametersBS>(builder.DesignFinPlateBCW_BG);
            Registry.RegisterConnection<CleatAngleBG, LoadsV2AxOpV2MmaxMLT, ClipAngleJoint, DesignParametersBS>(builder.DesignCleatAngleBCW_BG);
            // The four cover plate splices each take their own load set: V2Ax for the beam splice
            // web, M3M2Ax for its flanges, CV2Ax and CM3M2Ax for the column splice web and
            // flanges.
            Registry.RegisterConnection<WebCoverPlateBS, LoadsV2Ax, BSShearPlateJoint, DesignParametersBS>(builder.DesignWebCoverPlateBeamSplice);
            Registry.RegisterConnection<WebCoverPlateCS, LoadsCV2Ax, CSShearPlateJoint, DesignParametersBS>(builder.DesignWebCoverPlateColumnSplice);
            Registry.RegisterConnection<FlangeCoverPlateBS, LoadsM3M2Ax, FlangePlateBSJoint, DesignParametersBS>(builder.DesignFlangeCoverPlateBeamSplice);

            // Conversors are keyed by model joint type, design support type and load set; all use
            // ModelJointDesignSupportBeamBS, and one static method is reused wherever two joint
            // types need the same load set.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamBS, LoadsV2AxMmaxMLT>(ModelJointForcesConversorBS.V2AxMmaxMLT);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamBS, LoadsStiffenerE>(ModelJointForcesConversorBS.StiffenerE);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamBS, LoadsStiffenerM>(ModelJointForcesConversorBS.StiffenerM);
            // Registered again for ModelJointGirderBeam below, since the BCW and BG connection
            // variants all take LoadsV2AxOpV2MmaxMLT.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamBS, LoadsV2AxOpV2MmaxMLT>(ModelJointForcesConversorBS.V2AxOpV2MmaxMLT);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamBS, LoadsM3Ax>(ModelJointForcesConversorBS.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamBS, LoadsV2M3Ax>(ModelJointForcesConversorBS.V2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamBS, LoadsV2AxOpV2MmaxMLT>(ModelJointForcesConversorBS.V2AxOpV2MmaxMLT);
            // ModelJointBeamSplice gets three load sets: V2M3Ax for the moment end plate splice,
            // V2Ax for the web cover plate and M3M2Ax for the flange cover plate.
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamBS, LoadsV2M3Ax>(ModelJointForcesConversorBS.V2M3Ax);
            // ModelJointColumnSplice gets CM3M2Ax here and CV2Ax below, for the flange and web
            // cover plate column splices.
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamBS, LoadsCM3M2Ax>(ModelJointForcesConversorBS.CM3M2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamBS, LoadsV2Ax>(ModelJointForcesConversorBS.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamBS, LoadsM3M2Ax>(ModelJointForcesConversorBS.M3M2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamBS, LoadsCV2Ax>(ModelJointForcesConversorBS.CV2Ax);
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        IBSModelJointFactory IJalsaLia.ModelJointFactory
        {
            get
            {
                // The first reader creates the factory; every later read returns that same
                // instance.
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new BSModelJointFactory();
                }
                return mModelJointFactory;
            }
        }

        /// <summary>
        /// Capacity and warning codes come from this assembly's language strings; location codes
        /// from SteelFrameConnectionElements. The part numbers no errors of its own: an error code
        /// reads as its number.
        /// </summary>
        private class TextProvider : ITextProvider
        {
            string ITextProvider.CapacityName(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Name(Capacity);
            }
            string ITextProvider.Location(int Location)
            {
                return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
            }
            /// <summary>
            /// Name, type and description of a capacity all index CapacityDescriptors by the same
            /// code, so the three stay matched for one Capacity.
            /// </summary>
            DataType ITextProvider.CapacityDataType(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Type(Capacity);
            }
            string ITextProvider.CapacityDescription(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Description(Capacity);
            }
            string ITextProvider.WarningMessage(int Warning)
            {
                return LanguageStrings.ConnectionWarnings.Message(Warning);
            }
            string ITextProvider.ErrorMessage(int Error)
            {
                // Decimal text of the code: error 12 reads as "12".
                return Error.ToString();
            }
        }
    }
}
