using SteelFrameConnectionElements.Plates;
using General.Data;
using General.Core;
using SteelFrameConnectionElements.Warnings;
using SteelFrameConnectionElements.Elements;
using AISCConnectionDesign.Loads;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design
{
    ///<summary>
    ///AISC support beam side for useful class for warning
    ///</summary>
    ///<param name="mOwner">Owner</param>
    ///<param name="mConnector">Connector</param>
    ///<param name="mLoads">Interface joint loads</param>
    ///<param name="mDesigner">Connection designer</param>
    ///<param name="mSlotsHoleAdequacy">Slots hole for each plate measurement</param>
    internal class SupportBeamWarnings
    {
        readonly object mOwner;
        readonly TConnector mConnector;
        readonly IDesignLoads mLoads;
        readonly ConnectionDesigner mDesigner;
        readonly SlotsAdequacyCalculator mSlotsHoleAdequacy;

        ///<summary>
        ///Connector fit in  beam
        ///</summary>
        int? CheckConnectorFitInBeam()
        {
            // A null connector counts as a failure, so every check in this class reports its
            // warning code when no connector exists.
            if (mConnector != null && mConnector.CheckConnectorFitInBeam())
                return null;
            // Returning null means no warning, and a number is the code of the warning to raise; 3
            // is the code used for a connector that does not fit the beam.
            return 3;
        }

        ///<summary>
        ///Connector fit in the support
        ///</summary>
        int? CheckConnectorFitInSupport()
        {
            if (mConnector != null && mConnector.CheckConnectorFitInSupport())
                return null;
            return 2;
        }

        ///<summary>
        ///Support and connected are compatible within the connector
        ///</summary>
        int? CheckMembersCompatibility()
        {
            if (mConnector != null && mConnector.CheckMembersCompatibility())
                return null;
            return 50;
        }

        ///<summary>
        ///Torsion added to support is not considered.
        ///</summary>
        int? CheckTorsionAddedToSupportIsNotIncluded()
        {
            // A bolted support side never raises this warning; for welded or missing connectors it
            // depends on the axial loads.
            if (mConnector != null && mConnector.IsSupportSideBolted())
                return null;
            // With both peak compression and peak tension at zero, no axial force exists, so the
            // warning is skipped.
            if (MathEx.IsZero(mLoads.MaxAxialCompression()) && MathEx.IsZero(mLoads.MaxAxialTension()))
                return null;
            return 43;
        }

        ///<summary>
        ///The hole and slots dimension are adequate with the connection needs
        ///</summary>
        int? CheckHoleSlotsAdequateForConnection()
        {
            // The amplified axial, shear and in-plane moment are all passed, so the slot check
            // covers every load combination the loads object amplifies.
            if (mSlotsHoleAdequacy.AreSlotsAdequateForConnection(mLoads.AmplifiedAxial(), mLoads.AmplifiedRup(), mLoads.AmplifiedInPlaneMoment()))
                return null;
            return 52;
        }

        ///<summary>
        ///Check if connection supports the moment
        ///</summary>
        int? CheckConnectionSupportsMoment()
        {
            // The absolute value is used so a negative moment is judged by its size; only a moment
            // below DesignLimits.MinimumMoment clears the warning.
            if (System.Math.Abs(mLoads.AmplifiedInPlaneMoment()) < DesignLimits.MinimumMoment)
                return null;
            return 51;
        }
    
        ///<summary>
        ///Useful constructor class
        ///</summary>
        ///<param name="owner">Owner for the warnings</param>
        ///<param name="designer">Connection designer</param>
        ///<param name="connector">Connector</param>
        ///<param name="loads">Interface joint loads</param>
        ///<param name="slotsHoleAdecuacy">Slots hole for each plate measurement</param>
        public SupportBeamWarnings(object owner, ConnectionDesigner designer, TConnector connector, IDesignLoads loads, DelegateSlotsAdequateHoleType slotsHoleAdecuacy)
        {
            mOwner = owner;
            mConnector = connector;
            mLoads = loads;
            mDesigner = designer;
            // With no connector the calculator falls back to JointType.eBeams, because the support
            // position type cannot be read.
            mSlotsHoleAdequacy = new SlotsAdequacyCalculator(mConnector == null ? JointType.eBeams : mConnector.SupportPositionType, slotsHoleAdecuacy);
        }


        ///<summary>
        ///Add the adecuacy of the hole-slots of the plate to the support, for the implicity plates in the connectors. For the plates that appears separetely in the connector
        ///it gets updated automatically 
        ///</summary>
        ///<param name="plate">Plate to check the adecquacy of the hole-slots</param>
        ///<param name="position">Position of the plate in the structure</param>
        public void AddPlateForSlotsHoleAdequacy(TGenericPlate plate, PositionType position)
        {
            mSlotsHoleAdequacy.AddPlate(plate, position);
        }

        ///<summary>
        ///Add the adecuacy of the hole-slots of the plate to the support, for the implicity plates in the connectors. For the plates that appears separetely in the connector
        ///it gets updated automatically 
        ///</summary>
        ///<param name="plate">Plate to check the adecquacy of the hole-slots</param>
        ///<param name="position">Position of the plate in the structure</param>
        public void AddPlateForSlotsHoleAdequacy(RPlateSlotsAdequacyInfo plate, PositionType position)
        {
            mSlotsHoleAdequacy.AddPlate(plate, position);
        }

        ///<summary>
        ///Add the warnings during the comaptibility check
        ///</summary>
        public void AddCompatibilityWarnings()
        {
            // The checks without the support run first, then the support fit, so warnings are
            // added in that order.
            AddCompatibilityWarningsWithoutSupport();
            mDesigner.AddWarning(mOwner, CheckConnectorFitInSupport(), WarningTypes.eGeneralVariable);
        }

        ///<summary>
        ///Add the warnings during the comaptibility check only between connector and connected member
        ///</summary>
        public void AddCompatibilityWarningsWithoutSupport()
        {
            // This reads mConnector directly, unlike the check methods; the beam fit check runs
            // when no connector exists or when the beam plate has a section.
            if (mConnector == null || mConnector.BeamPlate.Section != null)
                mDesigner.AddWarning(mOwner, CheckConnectorFitInBeam(), WarningTypes.eGeneralVariable);
            mDesigner.AddWarning(mOwner, CheckMembersCompatibility(), WarningTypes.eGeneralVariable);
        }

        ///<summary>
        ///Add the warnings during the Hole-slots adequacy check
        ///</summary>
        public void AddHoleSlotsAdecuacyWarnings()
        {
            // These checks are passed as delegates rather than called here, so the designer
            // decides when to evaluate them and treats their result as critical.
            mDesigner.AddCritialWarning(mOwner, CheckHoleSlotsAdequateForConnection, WarningTypes.eDesignRisk);
        }

        ///<summary>
        /// Add the warnings for the connection support moment
        ///</summary>
        public void AddConnectionSupportsMomentWarning()
        {
            mDesigner.AddCritialWarning(mOwner, CheckConnectionSupportsMoment, WarningTypes.eDesignRisk);
        }

        ///<summary>
        /// Add the warnings for the not included moment in the support design
        ///</summary>
        public void AddTorsionAddedToSupportIsNotIncludedWarnings()
        {
            // This check is evaluated now and its result passed on, unlike the critical warnings
            // above.
            mDesigner.AddWarning(mOwner, CheckTorsionAddedToSupportIsNotIncluded(), WarningTypes.eDesignRisk);
        }
    }
}
