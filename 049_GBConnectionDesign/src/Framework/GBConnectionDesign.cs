using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.Connections;

namespace GBConnectionDesign.Framework
{
    /// <summary>
    /// Plug-in entry point that registers the GB connection types and their load conversors with
    /// the design framework. GB holds no design: each connection is registered with a designer
    /// builder that yields none, which the framework reads as "no design". The connections take
    /// the model joints and joint design data of their AISC counterparts, whose factory this
    /// component gives.
    /// </summary>
    public partial class GBConnectionDesign : IConnectionDesignComponent
    {
        private IAISCModelJointFactory mModelJointFactory;

        string IConnectionDesignComponent.Name
        { get { return "GB Connection Design"; } }

        /// <summary>
        /// The factory of the model joints' design data that the GB connections take.
        /// </summary>
        public IAISCModelJointFactory ModelJointFactory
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

        /// <summary>
        /// The designer builder of every GB connection: there is no GB design, so none is built.
        /// </summary>
        private static IDesign NoDesigner<LoadsType, JointType>(DesignConfiguration Configuration, LoadsType Loads, JointType Joint, DesignParametersGB DesignParameters)
        {
            return null;
        }

        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterTextProvider(typeof(TextProvider));

            Registry.RegisterConnection<CAngleBCF, LoadsV2Ax, ClipAngleJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<CAngleBCW, LoadsV2Ax, ClipAngleJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<CAngleBG, LoadsV2Ax, ClipAngleJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<EndPlateCS, LoadsAxV2M3, EndPlateCSJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<SPlateBCF, LoadsV2Ax, SinglePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<SPlateBCW, LoadsV2Ax, SinglePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<SPlateBG, LoadsV2Ax, SinglePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<FPlatesBCF, LoadsStiffenerM, FlangePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<FPlatesBCW, LoadsM3Ax, FlangePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<FPlatesBG, LoadsM3Ax, FlangePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<DWeldedBCF, LoadsStiffenerM, DWJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<DWeldedBCW, LoadsM3Ax, DWJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<MEPlateBCF, LoadsStiffenerE, MomentEndPlateJointObsolete, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<BasePlate, LoadsAxV2V3M2M3, BasePlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<GPlateCBB, LoadsCBB, GussetBeamBracesJointDXF, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<GPlateBP, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2, GussetBasePlateBracesJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<SPlateBSBS, LoadsV2, BSShearPlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<SPlateBSCS, LoadsCV2, CSShearPlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<WebCoverPlateBS, LoadsV2M3Ax, BSShearPlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<WebCoverPlateCS, LoadsV2M3, CSShearPlateJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<FlangeCoverPlateBS, LoadsM3M2Ax, FlangePlateBSJoint, DesignParametersGB>(NoDesigner);
            Registry.RegisterConnection<FlangeCoverPlateCS, LoadsCM3M2Ax, FlangePlateCSJoint, DesignParametersGB>(NoDesigner);

            RegisterLoadConversors(Registry);
        }

        /// <summary>
        /// Each entry maps a model joint type and its design data to one load table.
        /// </summary>
        partial void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry);

        /// <summary>
        /// Location codes come from SteelFrameConnectionElements. The GB connections hold no
        /// capacity, warning or error texts of their own (no GB design checks them), so such a
        /// code reads as its number, a placeholder.
        /// </summary>
        private class TextProvider : ITextProvider
        {
            string ITextProvider.CapacityName(int Capacity)
            { return Capacity.ToString(); }

            string ITextProvider.Location(int Location)
            { return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location); }

            General.Core.DataType ITextProvider.CapacityDataType(int Capacity)
            { return General.Core.DataType.Factor; }

            string ITextProvider.CapacityDescription(int Capacity)
            { return Capacity.ToString(); }

            string ITextProvider.WarningMessage(int Warning)
            { return Warning.ToString(); }

            string ITextProvider.ErrorMessage(int Error)
            { return Error.ToString(); }
        }
    }
}
