/*
 * Plugs the CSA design code into the host through RegisterTypes, which the host calls with its
 * registerer. That call first hands over the text provider type, then binds each connection type
 * to a design method on one shared builder, and finally registers the load conversors. Each
 * connection registration names a load table, and that table is filled by a conversor registered
 * later for the matching model joint and design data. The model joint factory is built lazily and
 * kept on the instance, and the nested TextProvider turns the framework's integer codes into
 * display strings.
 */
using System.Globalization;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using CSAConnectionDesign.Builders;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.Framework
{
    /// <summary>
    /// Plug-in entry point that the host loads by its full name: registers the CSA S16-14
    /// connections with the designer that builds each one, and the load conversors that fill
    /// their load tables. It sits one namespace down so that its name does not hide the
    /// CSAConnectionDesign namespace.
    /// </summary>
    public class CSAConnectionDesign : IConnectionDesignComponent, ICSAConnectionDesign
    {
        /// <summary>
        /// Null until ModelJointFactory is first read; from then on it holds the one factory that
        /// every later read returns.
        /// </summary>
        private ICSAModelJointFactory mModelJointFactory;

        /// <summary>
        /// Explicit interface implementation, so the name is reachable only through
        /// IConnectionDesignComponent; it is a fixed string, not a localized one.
        /// </summary>
        string IConnectionDesignComponent.Name
        {
            get { return "CSA Connection Design"; }
        }

        /// <summary>
        /// Each registration's type arguments are, in order, the connection, the load table it is
        /// designed for, the joint it produces and the design parameters; the delegate is the
        /// builder method that performs the design.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Only the type is passed; no TextProvider instance is built here.
            Registry.RegisterTextProvider(typeof(TextProvider));
            // A single builder instance backs every delegate below, so all of the connection
            // designs share it.
            var builder = new CSAS16_14_Builder();
            // Worked trace: a SinglePlateBCF design takes LoadsV2AxCAxCM3 and yields a
            // SinglePlateJoint; that load table is filled for a ModelJointBeamColumnFlange by the
            // V2AxCAxM3 conversor in RegisterLoadConversors.
            Registry.RegisterConnection<SinglePlateBCF, LoadsV2AxCAxCM3, SinglePlateJoint, DesignParametersCSA>(builder.DesignSinglePlateBCF);
            Registry.RegisterConnection<SinglePlateBCW, LoadsV2AxCAxCM2, SinglePlateJoint, DesignParametersCSA>(builder.DesignSinglePlateBCW);
            // The three single plate connections build the same joint type but each takes its own
            // load table, so the load type cannot be inferred from the joint type.
            Registry.RegisterConnection<SinglePlateBG, LoadsV2Ax, SinglePlateJoint, DesignParametersCSA>(builder.DesignSinglePlateBG);
            Registry.RegisterConnection<AngleCleatBCF, LoadsV2Ax, ClipAngleJoint, DesignParametersCSA>(builder.DesignCleatAngleBCF);
            Registry.RegisterConnection<AngleCleatBCW, LoadsV2Ax, ClipAngleJoint, DesignParametersCSA>(builder.DesignCleatAngleBCW);
            Registry.RegisterConnection<AngleCleatBG, LoadsV2Ax, ClipAngleJoint, DesignParametersCSA>(builder.DesignCleatAngleBG);
            Registry.RegisterConnection<EPShearBCF, LoadsV2Ax, SimpleEndPlateJoint, DesignParametersCSA>(builder.DesignEndPlateBCF);
            Registry.RegisterConnection<EPShearBCW, LoadsV2Ax, SimpleEndPlateJoint, DesignParametersCSA>(builder.DesignEndPlateBCW);
            Registry.RegisterConnection<EPShearBG, LoadsV2Ax, SimpleEndPlateJoint, DesignParametersCSA>(builder.DesignEndPlateBG);
            Registry.RegisterConnection<EndPlateCS, LoadsCAx, EndPlateCSJoint, DesignParametersCSA>(builder.DesignEndPlateCS);
            Registry.RegisterConnection<EndPlateBS, LoadsV2M3Ax, EndPlateBSJoint, DesignParametersCSA>(builder.DesignEndPlateBS);
            // The column flange and column web flange plates take different load tables
            // (LoadsStiffenerM and LoadsM3Ax), so the load table is chosen per connection, not per
            // family.
            Registry.RegisterConnection<FlangePlateBCF, LoadsStiffenerM, FlangePlateSimpleJoint, DesignParametersCSA>(builder.DesignFlangePlateBCF);
            Registry.RegisterConnection<FlangePlateBCW, LoadsM3Ax, FlangePlateSimpleJoint, DesignParametersCSA>(builder.DesignFlangePlateBCW);
            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersCSA>(builder.DesignBasePlate);
            Registry.RegisterConnection<WebCoverPlateBS, LoadsV2, BSShearPlateJoint, DesignParametersCSA>(builder.DesignWebCoverPlateBeamSplice);
            Registry.RegisterConnection<WebCoverPlateCS, LoadsCV2, CSShearPlateJoint, DesignParametersCSA>(builder.DesignWebCoverPlateColumnSplice);
            // Both flange plate splices use DesignParametersCSA here, while their conversors are
            // registered for two design data types.
            Registry.RegisterConnection<FlangePlateBeamSplice, LoadsM3Ax, FlangePlateBeamSpliceSimpleJoint, DesignParametersCSA>(builder.DesignFlangePlateBeamSplice);
            Registry.RegisterConnection<FlangePlateColumnSplice, LoadsCM3Ax, FlangePlateColumnSpliceSimpleJoint, DesignParametersCSA>(builder.DesignFlangePlateColumnSplice);
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJointDXF, DesignParametersCSA>(builder.DesignBracingConnectionCBB);
            Registry.RegisterConnection<BoltedEndPlateBCF, LoadsStiffenerE, BoltedEndPlateJoint, DesignParametersCSA>(builder.DesignBoltedEndPlateBCF);
            Registry.RegisterConnection<MitredKneeBCF, LoadsMitredKnee, MitredKneeJoint, DesignParametersCSA>(builder.DesignMitredKneeBCF);
            Registry.RegisterConnection<WeldedBeamToColumnBCF, LoadsStiffenerE, DWJoint, DesignParametersCSA>(builder.WeldedBeamToColumnBCF);
            Registry.RegisterConnection<BearingPadBCF, LoadsV2, BearingPadJoint, DesignParametersCSA>(builder.DesignBearingPadBCF);
            Registry.RegisterConnection<BearingPadBCW, LoadsV2, BearingPadJoint, DesignParametersCSA>(builder.DesignBearingPadBCW);
            Registry.RegisterConnection<SeatedBCF, LoadsV2, FlangeAnglesJoint, DesignParametersCSA>(builder.DesignSeatedBCF);
            Registry.RegisterConnection<SeatedBCW, LoadsV2, FlangeAnglesJoint, DesignParametersCSA>(builder.DesignSeatedBCW);
            Registry.RegisterConnection<BoltGroup, BoltGroupLoad, BoltGroupJoint, DesignParametersCSA>(builder.DesignBoltsGroup);
            Registry.RegisterConnection<WeldGroup, WeldGroupLoad, WeldGroupJoint, DesignParametersCSA>(builder.DesignWeldGroup);
            // Flange and web variants of the tubular mitred knee share one design method and one
            // load table; LoadsHSSMitredKnee is registered below for both flange and web model
            // joints.
            Registry.RegisterConnection<TubularMitredKneeBCF, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersCSA>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<TubularMitredKneeBCW, LoadsHSSMitredKnee, HSSMitredKneeJoint, DesignParametersCSA>(builder.DesignHSSMitredKnee);
            Registry.RegisterConnection<GussetPlateTGB, LoadsTGB, TrussGussetBranchesJoint, DesignParametersCSA>(builder.DesignTrussGussetChordBranches);
            Registry.RegisterConnection<CapPlateCC, LoadsCM3CV2CAx, CapPlateJoint, DesignParametersCSA>(builder.DesignCapPlate);
            // Conversors are registered last, after every connection and its load table has been
            // named.
            RegisterLoadConversors(Registry);
        }

        /// <summary>
        /// One entry per conversor of ModelJointForcesConversorCSA: the model joint it reads, the
        /// design data it takes and the load table it fills. The flange plate splices take either design
        /// data, so their conversors stand for both.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            // Type arguments are the model joint read, the design data taken and the load table
            // filled; beam to column flange joints carry the most tables of any model joint here.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsV2Ax>(ModelJointForcesConversorCSA.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsV2>(ModelJointForcesConversorCSA.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsStiffenerE>(ModelJointForcesConversorCSA.StiffenerE);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsStiffenerM>(ModelJointForcesConversorCSA.StiffenerM);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsMitredKnee>(ModelJointForcesConversorCSA.MitredKnee);
            // This conversor fills LoadsV2AxCAxCM3, the table that SinglePlateBCF is registered
            // with.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsV2AxCAxCM3>(ModelJointForcesConversorCSA.V2AxCAxM3);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamCSA, LoadsHSSMitredKnee>(ModelJointForcesConversorCSA.HSSMitredKnee);

            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamCSA, LoadsV2Ax>(ModelJointForcesConversorCSA.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamCSA, LoadsV2>(ModelJointForcesConversorCSA.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamCSA, LoadsM3Ax>(ModelJointForcesConversorCSA.M3Ax);
            // The web counterpart of the flange registration above fills LoadsV2AxCAxCM2, matching
            // SinglePlateBCW.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamCSA, LoadsV2AxCAxCM2>(ModelJointForcesConversorCSA.V2AxCAxM2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamCSA, LoadsHSSMitredKnee>(ModelJointForcesConversorCSA.HSSMitredKnee);

            // Girder to beam joints get only the LoadsV2Ax table, which SinglePlateBG,
            // AngleCleatBG and EPShearBG all take.
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamCSA, LoadsV2Ax>(ModelJointForcesConversorCSA.V2Ax);

            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamCSA, LoadsV2M3Ax>(ModelJointForcesConversorCSA.V2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamCSA, LoadsPVM_BS>(ModelJointForcesConversorCSA.PVM_BS);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamCSA, LoadsV2>(ModelJointForcesConversorCSA.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignCSA, LoadsM3Ax>(ModelJointForcesConversorCSA.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamCSA, LoadsM3Ax>(ModelJointForcesConversorCSA.M3Ax);

            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamCSA, LoadsCAx>(ModelJointForcesConversorCSA.CAx);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamCSA, LoadsCV2>(ModelJointForcesConversorCSA.CV2);
            // LoadsCM3Ax is filled by the CM3M2Ax conversor, registered for both design data types
            // like the beam splice entries above.
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignCSA, LoadsCM3Ax>(ModelJointForcesConversorCSA.CM3M2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamCSA, LoadsCM3Ax>(ModelJointForcesConversorCSA.CM3M2Ax);

            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignCSA, LoadsAxV2V3M2M3>(ModelJointForcesConversorCSA.AxV2V3M2M3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignCSA, LoadsCBB>(ModelJointForcesConversorCSA.CBB);
            // Bolt groups and weld groups are tied to EmptyModelJoint rather than a member joint
            // kind, with ModelJointDesignCSA as the design data.
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignCSA, BoltGroupLoad>(ModelJointForcesConversorCSA.BoltGroup);
            Registry.RegisterModelJointDataConversor<EmptyModelJoint, ModelJointDesignCSA, WeldGroupLoad>(ModelJointForcesConversorCSA.WeldGroup);
            Registry.RegisterModelJointDataConversor<ModelJointChordBranches, ModelJointDesignCSA, LoadsTGB>(ModelJointForcesConversorCSA.TGB);
            // The cap plate conversor pairs a column cap joint with the support beam design data
            // and fills LoadsCM3CV2CAx, the table CapPlateCC is registered with.
            Registry.RegisterModelJointDataConversor<ModelJointColumnCap, ModelJointDesignSupportBeamCSA, LoadsCM3CV2CAx>(ModelJointForcesConversorCSA.CM3CV2CAx);
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        ICSAModelJointFactory ICSAConnectionDesign.ModelJointFactory
        {
            // The first read creates the factory and later reads return that same instance;
            // nothing in this class clears the field again.
            get
            {
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new CSAModelJointFactory();
                }
                return mModelJointFactory;
            }
        }

        /// <summary>
        /// Maps the framework's integer location, warning and error codes to text through the
        /// language string tables (locations from the steel frame element tables). The part holds no
        /// capacity names table: a capacity is named by its number.
        /// </summary>
        private class TextProvider : ITextProvider
        {
            /// <summary>
            /// With the invariant culture, capacity 12 always reads "12" whatever the user's
            /// regional settings.
            /// </summary>
            string ITextProvider.CapacityName(int Capacity)
            { return Capacity.ToString(CultureInfo.InvariantCulture); }

            /// <summary>
            /// Location codes are resolved through the location descriptor table of the steel frame
            /// connection elements, not a table of this plug-in.
            /// </summary>
            string ITextProvider.Location(int Location)
            { return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location); }

            /// <summary>
            /// Every capacity, whatever its number, is reported as a double.
            /// </summary>
            General.Core.DataType ITextProvider.CapacityDataType(int Capacity)
            { return General.Core.DataType.Double; }

            /// <summary>
            /// Every capacity gets an empty description.
            /// </summary>
            string ITextProvider.CapacityDescription(int Capacity)
            { return string.Empty; }

            /// <summary>
            /// Warning codes are looked up in the ConnectionWarnings table; the text for a code
            /// that table does not hold depends on that table.
            /// </summary>
            string ITextProvider.WarningMessage(int Warning)
            { return ConnectionWarnings.Message(Warning); }

            /// <summary>
            /// Error codes are looked up the same way in ConnectionErrors.
            /// </summary>
            string ITextProvider.ErrorMessage(int Error)
            { return ConnectionErrors.Message(Error); }
        }
    }
}
