/*
 * Answers visibility and validity questions for a gusset-plate connection that joins up to six
 * truss branches to a chord through an upper and a lower gusset. Integer location codes are turned
 * into a TrussBranchPosition or a GussetLocation, and any unknown code throws ArgumentException.
 * Most section and connector checks are passed on to BracingConnectionsTools together with the
 * connection's mDatabase, so lookups by section name all go through that one database. The
 * visibility helpers then combine these position lookups with the Manual calculation mode and the
 * Has*Branch flags.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    [Connection("Bentley.NZS.GussetPlateTGB", "TGB", "GPlateTGB_NZS.html", "{60C8A74A-11FC-42FB-A2B2-5DF3E5115403}")]
    [NZSConnection("Gusset", "ChordBranches", "Gusset")]
    [Model(typeof(IModelJointChordBranches), typeof(IModelJointDesignNZS))]
    [Design(typeof(TrussGussetBranchesJoint), typeof(DesignParametersNZS))]
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        /// <summary>
        /// The two gusset codes are the only values GetGussetLocation accepts, and each one maps to
        /// a single GussetLocation.
        /// </summary>
        private const int GUSSET_UPPER_CODE = 7000;
        private const int GUSSET_LOWER_CODE = 8000;

        /// <summary>
        /// Branch codes are spaced 100 apart: 300 to 500 are the upper-side positions and 600 to
        /// 800 the lower-side ones, and each maps to exactly one TrussBranchPosition in
        /// GetBranchPosition.
        /// </summary>
        private const int BRANCH_UR_CODE = 300;
        private const int BRANCH_U_CODE = 400;
        private const int BRANCH_UL_CODE = 500;
        private const int BRANCH_LL_CODE = 600;
        private const int BRANCH_L_CODE = 700;
        private const int BRANCH_LR_CODE = 800;

        //Database
        private readonly IConnectionDatabase mDatabase;

        //Visibility
        private bool IsBranchWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            // The database is passed in so the tool can resolve the section by name before it
            // judges the end connection.
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(this.mDatabase, sectionName, connectionType);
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
            return BracingConnectionsTools.HasFlattenedEnd(this.mDatabase, sectionName, endType);
        }
        private bool BranchMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(this.mDatabase, sectionName, rotationAngle);
        }
        private bool IsBranchIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAnglesOrSplicePlates(mDatabase, sectionName, rotationAngle);
        }
        private bool IsDirectlyWeldedBranch(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }
        private bool IsDirectlyBoltedBranch(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            // The connector type is fixed to ClawAnglesAndWebPlates, so the bolted-brace check
            // covers only that connector arrangement.
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, BraceConnectorType.ClawAnglesAndWebPlates);
        }
        /// <summary>
        /// The code is compared with each branch constant in turn; for example, 500 returns
        /// UpperLeft and 700 returns Lower.
        /// </summary>
        private TrussBranchPosition GetBranchPosition(int branchCodeLocation)
        {
            if (branchCodeLocation == BRANCH_UR_CODE)
            {
                return TrussBranchPosition.UpperRight;
            }
            else if (branchCodeLocation == BRANCH_U_CODE)
            {
                return TrussBranchPosition.Upper;
            }
            else if (branchCodeLocation == BRANCH_UL_CODE)
            {
                return TrussBranchPosition.UpperLeft;
            }
            else if (branchCodeLocation == BRANCH_LL_CODE)
            {
                return TrussBranchPosition.LowerLeft;
            }
            else if (branchCodeLocation == BRANCH_L_CODE)
            {
                return TrussBranchPosition.Lower;
            }
            else if (branchCodeLocation == BRANCH_LR_CODE)
            {
                return TrussBranchPosition.LowerRight;
            }
            // Any value that is not one of the six branch codes, such as 450, ends here with an
            // exception that carries no message, so callers must pass one of the constants.
            throw new ArgumentException();
        }
        /// <summary>
        /// This works like GetBranchPosition: 7000 gives Upper, 8000 gives Lower, and any other
        /// value throws.
        /// </summary>
        private GussetLocation GetGussetLocation(int gussetLocationCode)
        {
            if (gussetLocationCode == GUSSET_UPPER_CODE)
            {
                return GussetLocation.Upper;
            }
            if (gussetLocationCode == GUSSET_LOWER_CODE)
            {
                return GussetLocation.Lower;
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Despite its name, this method takes a gusset code and is true when that gusset's side
        /// has at least one branch. For example, 8000 with only HasLLBranch set returns true.
        /// </summary>
        private bool BranchExistsInJoint(int gussetLocationCode)
        {
            // An unknown code throws here, before any of the Has*Branch flags are read.
            GussetLocation gussetLocation = GetGussetLocation(gussetLocationCode);
            // At most one of the two terms can be true, because the location is either Upper or
            // Lower.
            bool upperGusset = gussetLocation == GussetLocation.Upper && (this.HasURBranch || this.HasUBranch || this.HasULBranch);
            bool lowerGusset = gussetLocation == GussetLocation.Lower && (this.HasLRBranch || this.HasLBranch || this.HasLLBranch);
            return upperGusset || lowerGusset;
        }

        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(this.mDatabase, sectionName, connectionType);
        }
        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(this.mDatabase, sectionName, connectionType);
        }
        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(this.mDatabase, sectionName, connectionType, endType);
        }
        private bool VisibleSlopeAngle(int branchCodeLocation)
        {
            TrussBranchPosition branchPosition = GetBranchPosition(branchCodeLocation);
            // Only the Upper and Lower positions hide the slope angle; the four corner positions
            // UR, UL, LL and LR show it.
            if (branchPosition == TrussBranchPosition.Upper ||
                branchPosition == TrussBranchPosition.Lower)
            {
                return false;
            }
            return true;
        }
        private bool VisibleBranchGeometryDistancesL1_L2(int branchCodeLocation)
        {
            // The mode is checked before the code is mapped, so in Automatic mode even an invalid
            // code returns false and does not throw.
            if (this.Manual == GussetDimensionCalculationMethod.Automatic)
            {
                return false;
            }
            TrussBranchPosition branchPosition = GetBranchPosition(branchCodeLocation);
            // Once manual mode is in effect, L1 and L2 are shown only for the four corner
            // branches, which is the same position rule as VisibleSlopeAngle.
            if (branchPosition == TrussBranchPosition.Upper ||
                branchPosition == TrussBranchPosition.Lower)
            {
                return false;
            }
            return true;
        }
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_T_C_I2C(this.mDatabase, sectionName, rotationAngle);
        }
        private bool ValidSymmetricSection(string sectionName)
        {
            // If the section name does not resolve to a section, the result is false.
            Section section = BracingConnectionsTools.GetSection(this.mDatabase, sectionName);
            if (section == null)
            {
                return false;
            }
            if (section.Shape != SectionShapes.I)
            {
                return true;
            }
            // Both the top and bottom flange thicknesses and the top and bottom flange widths must
            // differ by less than the tolerance. A flange pair whose difference reaches the
            // tolerance makes the section invalid.
            return Math.Abs(section.tfTop - section.tfBot) < DesignTolerances.SectionDimension &&
                   Math.Abs(section.bfTop - section.bfBot) < DesignTolerances.SectionDimension;
        }
        private void CopySpreadsheetsTo(IGussetPlateTGB Target)
        {
            // Only the Loads data is copied to the target; no other settings are copied.
            this.Loads.CopyDataTo(Target.Loads);
        }
    }
}
