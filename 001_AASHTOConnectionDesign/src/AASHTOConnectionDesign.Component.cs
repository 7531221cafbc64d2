using AASHTOConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;

namespace AASHTOConnectionDesign.Framework
{
    /// <summary>
    /// Plug-in entry point: registers the AASHTO splice connections with the designers that the
    /// builder supplies, and the text provider used to label their results. One namespace down, as
    /// the other codes' main classes are, so that it does not hide the namespace the part's files
    /// name in full (AASHTOConnectionDesign.LanguageStrings...).
    /// </summary>
    public class AASHTOConnectionDesign : IConnectionDesignComponent, IAASHTOConnectionDesign
    {
        private AASHTOModelJointFactory mModelJointFactory;

        string IConnectionDesignComponent.Name
        {
            get
            {
                return "AASHTO Connection Design";
            }
        }

        /// <summary>
        /// Both splices take the V2M3Ax load set; the connections read their geometry from the
        /// model joint themselves, and one conversor fills that load set for both from a beam
        /// splice joint and the joint design that IAASHTOModelJointFactory hands out.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterTextProvider(typeof(TextProvider));
            var builder = new Builders.AASHTO_10_Designer();
            Registry.RegisterConnection<FlangeSplicePlate, LoadsV2M3Ax, BeamFlangeSpliceJoint, DesignParametersAASHTO>(builder.DesignFlangeSplicePlate);
            Registry.RegisterConnection<WebSplicePlate, LoadsV2M3Ax, BSShearPlateJoint, DesignParametersAASHTO>(builder.DesignWebSplicePlate);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeam, LoadsV2M3Ax>(ModelJointForcesConversorAASHTO.V2M3Ax);
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        public IAASHTOModelJointFactory ModelJointFactory
        {
            get
            {
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new AASHTOModelJointFactory();
                }
                return mModelJointFactory;
            }
        }

        /// <summary>
        /// Capacity, warning and error codes come from this assembly's language strings; location
        /// codes come from SteelFrameConnectionElements.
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
                return LanguageStrings.ConnectionErrors.Message(Error);
            }
        }
    }
}
