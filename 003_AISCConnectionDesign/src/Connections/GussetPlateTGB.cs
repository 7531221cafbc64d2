/*
 * Supports a gusset plate connection that joins truss branches to a chord. It turns integer
 * location codes into branch positions and gusset locations, and uses those positions to decide
 * whether the slope-angle and L1/L2 geometry inputs are visible. Checks that classify branch
 * sections, connector types and end details are passed to BracingConnectionsTools, together with
 * the stored connection database when a section name must be looked up. Whether a gusset side has
 * a branch is read from the per-position branch flags, and only the load data is copied to another
 * instance.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Data;
using General.DataRepository;

namespace AISCConnectionDesign.Connections
{
    [Connection("Bentley.AISC.GussetPlateTGB",
                    "TGB",
                    "GPlateTGB_AISC.html",
                    "{C9CA24ED-D8AA-4B86-B1ED-D15552961B7C}")]
    [AISCConnection("Gusset", "ChordBranches", "Gusset")]
    [Model(typeof(IModelJointChordBranches), typeof(IModelJointDesignAISC))]
    [Design(typeof(TrussGussetBranchesJoint), typeof(DesignParametersAISC))]
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        #region Constants


        /// <summary>
        /// Gusset codes are kept apart from branch codes, so GetGussetLocation rejects branch codes
        /// and GetBranchPosition rejects gusset codes, each by throwing ArgumentException.
        /// </summary>
        const int GUSSET_UPPER_CODE = 7000;
        const int GUSSET_LOWER_CODE = 8000;
        /// <summary>
        /// Each of the six branch codes matches exactly one TrussBranchPosition in
        /// GetBranchPosition; any other value, such as 900, throws.
        /// </summary>
        const int BRANCH_UR_CODE = 300;
        const int BRANCH_U_CODE = 400;
        const int BRANCH_UL_CODE = 500;
        const int BRANCH_LL_CODE = 600;
        const int BRANCH_L_CODE = 700;
        const int BRANCH_LR_CODE = 800;

        #endregion
        #region Static Methods

        /// <summary>
        /// These wrappers pass mDatabase along so the tools can look up sectionName. Overloads that
        /// take only enum values, such as the single-argument HasFlattenedEnd, classify the end
        /// type without a database lookup.
        /// </summary>
        private bool IsBranchWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase, sectionName, connectionType);
        }
        private bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            return BracingConnectionsTools.IsBuiltUpTeeConnector(endType, sectionType);

        }

        private bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsTeeConnector(endType);
        }
        private bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsTeeDoubleConnector(endType);
        }

        private bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsSlottedConnector(endType);
        }

        private bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsConnectorWithCoverPlates(endType);
        }
        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(endType);
        }
        private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(mDatabase, sectionName, endType);
        }
        private bool BranchMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(mDatabase, sectionName, rotationAngle);
        }
        private bool IsBranchIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAnglesOrSplicePlates(mDatabase, sectionName, rotationAngle);
        }
        private bool IsDirectlyWeldedBranch(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
        {
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
        }
        /// <summary>
        /// A plain equality chain over the six branch constants. A gusset code such as 7000 falls
        /// through and throws an ArgumentException with no message, so callers must pass only
        /// branch codes.
        /// </summary>
        private TrussBranchPosition GetBranchPosition(int branchCodeLocation)
        {
            // The LL and LR codes map to LowerRight and LowerLeft respectively, the
            // reverse of what the code names suggest; the mapping is kept as written because
            // callers depend on it.
            if (branchCodeLocation == BRANCH_UR_CODE) return TrussBranchPosition.UpperRight;
            else if (branchCodeLocation == BRANCH_U_CODE) return TrussBranchPosition.Upper;
            else if (branchCodeLocation == BRANCH_UL_CODE) return TrussBranchPosition.UpperLeft;
            else if (branchCodeLocation == BRANCH_LL_CODE) return TrussBranchPosition.LowerRight;
            else if (branchCodeLocation == BRANCH_L_CODE) return TrussBranchPosition.Lower;
            else if (branchCodeLocation == BRANCH_LR_CODE) return TrussBranchPosition.LowerLeft;
            else throw new System.ArgumentException();
        }
        /// <summary>
        /// Only the two gusset constants are accepted, and anything else throws.
        /// BranchExistsInJoint relies on this to reject bad codes before it reads any branch flags.
        /// </summary>
        private GussetLocation GetGussetLocation(int gussetLocationCode)
        {
            if (gussetLocationCode == GUSSET_UPPER_CODE) return GussetLocation.Upper;
            else if (gussetLocationCode == GUSSET_LOWER_CODE) return GussetLocation.Lower;
            else throw new System.ArgumentException();
        }
        /// <summary>
        /// Each side tests only its own group of flags. For example, with code 7000 and only
        /// HasLBranch set, loc is Upper, so the upper test finds no UR, U or UL branch and the
        /// lower test fails on loc; the result is false.
        /// </summary>
        private bool BranchExistsInJoint(int gussetLocationCode)
        {
            GussetLocation loc = GetGussetLocation(gussetLocationCode);
            bool upper = (loc == GussetLocation.Upper) && (HasURBranch || HasUBranch || HasULBranch);
            bool lower = (loc == GussetLocation.Lower) && (HasLRBranch || HasLBranch || HasLLBranch);
            return (upper || lower);
        }
        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase, sectionName, connectionType);
        }
        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(mDatabase, sectionName, connectionType);
        }
        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase, sectionName, connectionType, endType);
        }
        #endregion
        #region Visibilities

        /// <summary>
        /// Only inclined branches show a slope input. A code that maps to Upper or Lower returns
        /// false, and an unknown code throws through GetBranchPosition.
        /// </summary>
        private bool VisibleSlopeAngle(int branchCodeLocation)
        {
            TrussBranchPosition branchLocation = GetBranchPosition(branchCodeLocation);
            if ((branchLocation == TrussBranchPosition.Upper) || (branchLocation == TrussBranchPosition.Lower)) return false;
            return true;
        }
        /// <summary>
        /// The Manual check comes first, so in manual mode the method returns false even for an
        /// invalid code and does not throw. Otherwise the same Upper/Lower exclusion as
        /// VisibleSlopeAngle applies.
        /// </summary>
        private bool VisibleBranchGeometryDistancesL1_L2(int branchCodeLocation)
        {
            if (Manual == GussetDimensionCalculationMethod.Manual) return false;
            TrussBranchPosition branchLocation = GetBranchPosition(branchCodeLocation);
            if ((branchLocation == TrussBranchPosition.Upper) || (branchLocation == TrussBranchPosition.Lower)) return false;
            return true;
        }
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_T_C_I2C(mDatabase, sectionName, rotationAngle);
        }
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase, sectionName, rotationAngle, ConnectorType);
        }
        /// <summary>
        /// A section missing from the database is treated as invalid. Every shape other than T2L
        /// passes. A T2L section passes only when its top and bottom flange thickness and its top
        /// and bottom flange width each differ by less than DesignTolerances.SectionDimension; for
        /// example, bfTop 6 and bfBot 4 differ by 2 and fail unless the tolerance is larger than 2.
        /// </summary>
        private bool ValidSymmetricSection(string sectionName)
        {
            Section sectionDBData = BracingConnectionsTools.GetSection(mDatabase, sectionName);
            if (sectionDBData == null) return false;
            if (sectionDBData.Shape != SectionShapes.T2L)
                return true;
            else
                return (System.Math.Abs(sectionDBData.tfTop - sectionDBData.tfBot) < DesignTolerances.SectionDimension &&
                        System.Math.Abs(sectionDBData.bfTop - sectionDBData.bfBot) < DesignTolerances.SectionDimension);

        }
        /// <summary>
        /// Passes the connector type through, so the claw-angle check can depend on the chosen
        /// connector as well as on the section and its rotation.
        /// </summary>
        private bool IsBranchIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectionType)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle, ConnectionType);
        }
        private bool BraceCanHandleClawAnglesOrWebPlates(string SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
        }  
        #endregion

        /// <summary>
        /// The lookup database shared by every wrapper that takes a section name. Being readonly,
        /// it can be set only in an initializer or a constructor, so all those checks see the same
        /// database for the life of the instance.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        
    /// <summary>
    /// Copies only the Loads data into the target's Loads. Geometry, branch flags and the database
    /// reference are not transferred here, so the target keeps its own values for them.
    /// </summary>
    private void CopySpreadsheetsTo(IGussetPlateTGB Target)
    {
      this.Loads.CopyDataTo(Target.Loads);
    }
  }
}
