/*
 * Registers the load conversion functions of this design package with the framework's registry.
 * Each call ties three types to one static method of ModelJointForcesConversorGB: a model-joint
 * type, a design-support type and a loads type. The method is the body of a partial method, so it
 * runs only when the other part of GBConnectionDesign calls RegisterLoadConversors with a
 * registerer. It keeps no state and returns nothing.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.Connections;

namespace GBConnectionDesign.Framework
{
    public partial class GBConnectionDesign
    {
        /// <summary>
        /// All registrations go into the one Registry passed in. A joint type may get several loads
        /// types, each from its own conversor method: ModelJointBeamColumnFlange gets LoadsV2Ax,
        /// LoadsStiffenerM and LoadsStiffenerE.
        /// </summary>
        partial void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            // One conversor method can serve several joint types. V2Ax is registered for the
            // flange, web and girder-beam joints alike, all with the
            // ModelJointDesignSupportBeamMomentAISC support type, and M3Ax below is shared the
            // same way.
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentAISC, LoadsV2Ax>(ModelJointForcesConversorGB.V2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsStiffenerM>(ModelJointForcesConversorGB.StiffenerM);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnFlange, ModelJointDesignSupportBeamMomentAISC, LoadsStiffenerE>(ModelJointForcesConversorGB.StiffenerE);
            Registry.RegisterModelJointDataConversor<ModelJointBeamColumnWeb, ModelJointDesignSupportBeamMomentAISC, LoadsM3Ax>(ModelJointForcesConversorGB.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointGirderBeam, ModelJointDesignSupportBeamMomentAISC, LoadsM3Ax>(ModelJointForcesConversorGB.M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentAISC, LoadsV2>(ModelJointForcesConversorGB.V2);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentAISC, LoadsV2M3Ax>(ModelJointForcesConversorGB.V2M3Ax);
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeamMomentAISC, LoadsM3M2Ax>(ModelJointForcesConversorGB.M3M2Ax);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentAISC, LoadsCV2>(ModelJointForcesConversorGB.CV2);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentAISC, LoadsV2M3>(ModelJointForcesConversorGB.V2M3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentAISC, LoadsAxV2M3>(ModelJointForcesConversorGB.AxV2M3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnSplice, ModelJointDesignSupportBeamMomentAISC, LoadsCM3M2Ax>(ModelJointForcesConversorGB.CM3M2Ax);
            // The column-base and column-beam-brace joints are the only ones here paired with
            // other support types: ModelJointDesignColumnBaseAISC and ModelJointDesignGussetAISC.
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignColumnBaseAISC, LoadsAxV2V3M2M3>(ModelJointForcesConversorGB.AxV2V3M2M3);
            Registry.RegisterModelJointDataConversor<ModelJointColumnBase, ModelJointDesignColumnBaseAISC, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2>(ModelJointForcesConversorGB.CAxCV2CV3CM2CM3BrAx1BrAx2);
            Registry.RegisterModelJointDataConversor<ModelJointColumnBeamBrace, ModelJointDesignGussetAISC, LoadsCBB>(ModelJointForcesConversorGB.CBB);
        }
    }
}
