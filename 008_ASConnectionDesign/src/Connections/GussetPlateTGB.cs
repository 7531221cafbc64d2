using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.Connections
{
    [Connection(
        "Bentley.AS.GussetPlateTGB",
        "TGB", "GPlateTGB_AS.html",
        "{D740F300-FA2E-498F-A6B2-6463C8E92DF0}")]
    [ASConnection("Gusset", "ChordBranches", "Gusset")]
    [Model(
        typeof(IModelJointChordBranches),
        typeof(IModelJointDesignAS))]
    [Design(
        typeof(TrussGussetBranchesJoint),
        typeof(DesignParametersAS))]
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        #region private Constants

        /// <summary>
        /// Gusset location codes accepted by GetGussetLocation. Callers must pass exactly one of
        /// these two values.
        /// </summary>
        private const int GUSSET_UPPER_CODE = 7000;
        private const int GUSSET_LOWER_CODE = 8000;
        /// <summary>
        /// Branch position codes accepted by GetBranchPosition. Upper codes 300, 400 and 500 map to
        /// Upper_Right, Upper_Center and Upper_Left. Lower codes 600, 700 and 800 map to
        /// Lower_Left, Lower_Center and Lower_Right. Changing a value changes which position a
        /// caller's code maps to.
        /// </summary>
        private const int BRANCH_UR_CODE = 300;
        private const int BRANCH_U_CODE = 400;
        private const int BRANCH_UL_CODE = 500;
        private const int BRANCH_LL_CODE = 600;
        private const int BRANCH_L_CODE = 700;
        private const int BRANCH_LR_CODE = 800;

        #endregion

        #region _mDatabase

        /// <summary>
        /// Connection database
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region private functions
        /// <summary>
        /// Check whether the diagonal, vertical branch or the brace has 
        /// directly bolted ends and calculates the connection data base rotation angle automatically
        /// </summary>
        /// <param name="sectionName">Name of the diagonal, vertical branch or the brace section</param>
        /// <param name="connectionType">Diagonal, vertical branch or brace connection type</param> 
        /// <returns>
        /// <c>true</c> - if the diagonal, vertical branch or the brace has 
        /// directly bolted ends 
        /// else <c>false</c>
        /// </returns>
        private bool IsBranchWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            // The section is looked up through mDatabase, so the result follows the database
            // content for that name as well as the connection type.
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase, sectionName, connectionType);
        }

        /// <summary>        
        /// Checks with respect to the Hollow Section Connection Jackbook 
        /// whether the requirements for built up end connector are fulfilled  
        /// for given End Connection Type and Section type 
        /// </summary>
        /// <param name="endType">End type (not "Cut end")</param>
        /// <param name="sectionType">Section type</param>        
        /// <returns>
        /// <c>true</c> - if the requirements for built up end connector with 
        /// the given Section type and End type are fulfilled
        /// else <c>false</c>
        /// </returns>
        private bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            // Decided from the end type and connector type alone, with no section name or database
            // involved.
            return BracingConnectionsTools.IsBuiltUpTeeConnector(endType, sectionType);
        }

        /// <summary>
        /// Checks with respect to the Hollow Section Connection Jackbook 
        /// whether the requirements for tee connector are fulfilled  
        /// for given End Connection Type.
        /// </summary>
        /// <param name="endType">End type (not "Cut end")</param>
        /// <returns>
        /// <c>true</c> - if the requirements for tee connector with 
        /// the given End type are fulfilled 
        /// else <c>false</c>
        /// </returns>
        private bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            // Like the other end-type checks here, this one looks only at the end type.
            return BracingConnectionsTools.IsTeeConnector(endType);
        }

        /// <summary>
        /// Checks with respect to the Hollow Section Connection Jackbook 
        /// whether the requirements for tee double connector are fulfilled  
        /// for given End Connection Type.
        /// </summary>
        /// <param name="endType">End type (not "Cut end")</param>
        /// <returns>
        /// <c>true</c> - if the requirements for tee double connector with 
        /// the given End type are fulfilled 
        /// else <c>false</c>
        /// </returns>
        private bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsTeeDoubleConnector(endType);
        }

        /// <summary>
        /// Checks with respect to the Hollow Section Connection Jackbook 
        /// whether the requirements for slotted connector are fulfilled  
        /// for given End Connection Type.
        /// </summary>
        /// <param name="endType">End type (not "Cut end")</param>
        /// <returns>
        /// <c>true</c> - if the requirements for slotted connector with 
        /// the given End type are fulfilled 
        /// else <c>false</c>
        /// </returns>
        private bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsSlottedConnector(endType);
        }

        /// <summary>
        /// Checks with respect to the Hollow Section Connection Jackbook 
        /// whether the requirements for connector with cover plates are fulfilled  
        /// for given End Connection Type.
        /// </summary>
        /// <param name="endType">End type (not "Cut end")</param>
        /// <returns>
        /// <c>true</c> - if the requirements for connector with cover plates with 
        /// the given End type are fulfilled 
        /// else <c>false</c>
        /// </returns>
        private bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsConnectorWithCoverPlates(endType);
        }

        /// <summary>
        /// Check whether the branch / brace end has a flattened end or is a diagonal branch,
        /// which connects directly to the chord with a profiled end
        /// </summary>
        /// <param name="endType">End connection type</param>
        /// <returns>
        /// <c>true</c> - if the branch / brace end has a flattened end or is a diagonal branch
        /// else <c>false</c>
        /// </returns>
        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {
            // This overload takes no section name and does not consult mDatabase. The overload
            // below passes both the section name and the database.
            return BracingConnectionsTools.HasFlattenedEnd(endType);
        }

        /// <summary>
        /// Check whether the branch / brace end has a flattened end or is
        /// a diagonal branch, which connects directly to the chord with 
        /// a profiled end 
        /// </summary>
        /// <param name="sectionName">Diagonal branch / brace section name</param>
        /// <param name="endType">End connection type</param>
        /// <returns>
        /// <c>true</c> - if the branch / brace end has a flattened end or is a diagonal branch
        /// else <c>false</c>
        /// </returns>
        private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
            // The result depends on the section found in mDatabase as well as on the end type.
            return BracingConnectionsTools.HasFlattenedEnd(mDatabase, sectionName, endType);
        }

        /// <summary>
        /// Checks whether the given diagonal branch may be connected to chord 
        /// directly with fillet welds along the whole periphery of a branch
        /// using connection database.
        /// </summary>
        /// <param name="sectionName">Diagonal branch section name</param>
        /// <param name="rotationAngle">Diagonal branch rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the given diagonal branch may be connected to chord 
        /// directly with fillet welds along the whole contour
        /// else <c>false</c>
        /// </returns>
        private bool BranchMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            // The rotation angle is passed to the database check together with the section name,
            // so the answer can change with orientation.
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// Checks whether the given diagonal branch is "I" shape or tee connect with corresponding end
        /// with claw angles or with splice plates, using connection database.
        /// </summary>
        /// <param name="sectionName">Diagonal branch section name</param>
        /// <param name="rotationAngle">Diagonal branch rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the diagonal branch is "I" shape or tee connectt with corresponding end
        /// with claw angles or with splice plates
        /// </returns>
        private bool IsBranchIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAnglesOrSplicePlates(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// Check whether the given brace is directly connected by 
        /// welds to the upper or lower chord
        /// </summary>
        /// <param name="sectionName">Branch section name</param>
        /// <param name="connectionType">Connection type</param>
        /// <param name="rotationAngle">Brace rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the specified brace is directly connected by 
        /// welds to the upper or lower chord
        /// else <c>false</c>
        /// </returns>
        private bool IsDirectlyWeldedBranch(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            // The rotation angle is part of the lookup, so the same section can give different
            // answers at different angles.
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }

        /// <summary>
        /// Check whether the given brace is directly connected by 
        /// bolts to the upper or lower chord
        /// </summary>
        /// <param name="sectionName">Branch section name</param>
        /// <param name="connectionType">Connection type</param>
        /// <param name="rotationAngle">Brace rotation angle</param>
        /// <param name="connectorType">Brace connector type</param>
        /// <returns>
        /// <c>true</c> - if the specified brace is directly connected by 
        /// bolts to the upper or lower chord
        /// else <c>false</c>
        /// </returns>
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle, BraceConnectorType connectorType)
        {
            // connectorType is passed through unchanged. IsDirectlyBoltedBranch always calls this
            // with the zero value.
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
        }

        /// <summary>
        /// Check whether the given brace is directly connected by 
        /// bolts to the upper or lower chord
        /// </summary>
        /// <param name="sectionName">Branch section name</param>
        /// <param name="connectionType">Connection type</param>
        /// <param name="rotationAngle">Brace rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the specified brace is directly connected by bolts to the upper or lower chord
        /// else <c>false</c>
        /// </returns>
        private bool IsDirectlyBoltedBranch(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            // The literal 0 converts implicitly to BraceConnectorType. This always passes that
            // enum's zero value as the connector type, and the caller cannot choose one.
            return IsDirectlyBoltedBrace(sectionName, connectionType, rotationAngle, 0);
        }

        /// <summary>
        /// Check and converts integer branch code to TrussBranchPosition
        /// </summary>
        /// <param name="branchCodeLocation">Branch code location</param>
        /// <returns>
        /// <see cref="TrussBranchPosition"/> for the given code
        /// </returns>
        private TrussBranchPosition GetBranchPosition(int branchCodeLocation)
        {
            if (branchCodeLocation == BRANCH_UR_CODE)
                return TrussBranchPosition.UpperRight;

            if (branchCodeLocation == BRANCH_U_CODE)
                return TrussBranchPosition.Upper;

            if (branchCodeLocation == BRANCH_UL_CODE)
                return TrussBranchPosition.UpperLeft;

            if (branchCodeLocation == BRANCH_LL_CODE)
                return TrussBranchPosition.LowerLeft;

            if (branchCodeLocation == BRANCH_L_CODE)
                return TrussBranchPosition.Lower;

            if (branchCodeLocation == BRANCH_LR_CODE)
                return TrussBranchPosition.LowerRight;

            // Any code outside the six branch constants ends here, including a gusset code. The
            // exception carries no message or parameter name.
            throw new ArgumentException();
        }

        /// <summary>
        /// Check and converts integer branch code to GussetLocation
        /// </summary>
        /// <param name="gussetLocationCode">Branch code location</param>
        /// <returns>
        /// <see cref="GussetLocation"/> for the given code
        /// </returns>
        private GussetLocation GetGussetLocation(int gussetLocationCode)
        {
            if (gussetLocationCode == GUSSET_UPPER_CODE)
                return GussetLocation.Upper;

            if (gussetLocationCode == GUSSET_LOWER_CODE)
                return GussetLocation.Lower;

            // Any code other than the two gusset constants ends here, including a branch code,
            // with a message-less ArgumentException.
            throw new ArgumentException();
        }

        /// <summary>
        /// Check whether at least one selected branch per one gusset
        /// </summary>
        /// <param name="gussetLocationCode">Branch code location</param>
        /// <returns>True if gusset has at lest one selected branch</returns>
        private bool BranchExistsInJoint(int gussetLocationCode)
        {
            // Converting first means that a code other than GUSSET_UPPER_CODE or GUSSET_LOWER_CODE
            // throws ArgumentException before any branch flag is read.
            var locationType = GetGussetLocation(gussetLocationCode);

            // Each gusset looks only at its own three branch flags. For example, with only
            // HasLBranch set, GUSSET_UPPER_CODE gives false and GUSSET_LOWER_CODE gives true.
            var upperTrussBranches = locationType == GussetLocation.Upper &&
                (HasURBranch || HasUBranch || HasULBranch);

            var lowerTrussBranches = (locationType == GussetLocation.Lower) &&
                (HasLRBranch || HasLBranch || HasLLBranch);

            // locationType holds a single value, so at most one of the two terms can be true.
            return upperTrussBranches || lowerTrussBranches;
        }

        /// <summary>
        /// Check whether the tie rod is a concentric directly connected flat bar 
        /// </summary>
        /// <param name="sectionName">Tie rod section name</param>
        /// <param name="connectionType">Connection type</param>
        /// <returns>
        /// <c>true</c> - if the specified tie rod is a concentric directly 
        /// connected tee, "I" or flat bar 
        /// else <c>false</c>
        /// </returns>
        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase, sectionName, connectionType);
        }

        /// <summary>
        /// Checks whether section belong to category and 
        /// connection type is allowed for section category
        /// </summary>
        /// <param name="sectionName">Section name</param>
        /// <param name="connectionType">Connection type</param>        
        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(mDatabase, sectionName, connectionType);
        }
        
        /// <summary>
        /// Validate a composition of two data: the section name and its 
        /// end connection type
        /// </summary>
        /// <param name="sectionName">
        /// Name of the section
        /// </param>
        /// <param name="connectionType">
        /// Connection type (Concentric, Eccentric, Simple)
        /// </param>
        /// <param name="endType">
        /// End connection type (Double Tee, Slotted Connector, Built Up End, 
        /// Tee Connector, Connector Cover Plates)
        /// </param>
        /// <returns>
        /// <c>true</c> - if this is an expected combination for thesetwo data,
        /// <c>false</c> - otherwise
        /// </returns>
        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType,
            HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase, sectionName, connectionType,
                endType);
        }

        /// <summary>
        /// Visible when the selected branch position is not a center position
        /// </summary>
        /// <param name="branchCodeLocation">
        /// Branch position type selected by user
        /// </param>
        /// <returns>
        /// True - if selected branch position type is Upper Right, Lower Right,
        ///        Lower Left, Upper Left
        /// False - otherwise
        /// </returns>
        private bool VisibleSlopeAngle(int branchCodeLocation)
        {
            // Throws ArgumentException for a code that is not one of the six branch constants, so
            // callers must pass a branch code, never a gusset code.
            var position = GetBranchPosition(branchCodeLocation);
            // Upper_Center and Lower_Center hide the slope angle, while the four corner positions
            // show it.
            if (position == TrussBranchPosition.Lower ||
                position == TrussBranchPosition.Upper)
                return false;

            return true;
        }

        /// <summary>
        /// Visible when:
        ///     Manual == true
        ///     and Center     => L1=L2
        /// </summary>
        /// <returns>
        /// True - if
        ///     Manual == true
        ///     and Center     => L1=L2
        /// False - otherwise
        /// </returns>
        private bool VisibleBranchGeometryDistancesL1_L2(int branchCodeLocation)
        {
            // Manual is tested before the branch code is converted. In automatic mode an
            // unrecognised code therefore returns false here instead of throwing
            // ArgumentException, as VisibleSlopeAngle would.
            if (Manual == GussetDimensionCalculationMethod.Automatic)
                return false;

            var position = GetBranchPosition(branchCodeLocation);

            // Same centre test as VisibleSlopeAngle, reached only after the manual-mode check has
            // passed.
            if (position == TrussBranchPosition.Lower ||
                position == TrussBranchPosition.Upper)
                return false;

            return true;
        }

        /// <summary>
        /// Check whether the given brace is concentric and directly connected web 
        /// plates or "T","C", "I2_C"  shape with end plates, using connection database
        /// </summary>
        /// <param name="sectionName">Branch section name</param>
        /// <param name="rotationAngle">Brace rotation angle</param>
        /// <param name="ConnectorType">Brace connection type</param>
        /// <returns>
        /// <c>true</c> - if the given brace is concentric and directly connected web 
        /// plates or T, C or I2_C shape with end plates, otherwise
        /// <c>false</c> is returned
        /// </returns>
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
        {
            // This overload delegates to the I_T_C_I2C check, while the two-argument overload
            // below delegates to the T_C_I2C check. The two overloads can therefore answer
            // differently for the same section and rotation angle.
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase,
                sectionName, rotationAngle, ConnectorType);
        }

        /// <summary>
        /// Check whether the given brace is concentric and directly connected 
        /// by web plates or is "T","C", "I2_C" shape with end plates, using connection database.
        /// </summary>
        /// <param name="sectionName">Branch section name</param>
        /// <param name="rotationAngle">Brace rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the given brace is concentric and directly connected
        /// web plates or T, C or I2_C shape with end plates,
        /// otherwise <c>false</c> is returned
        /// </returns>
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_T_C_I2C(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// Checks whether the branch section is symmetric.
        /// Proper selection is when:
        /// 1. If the branch section shape is I2, then
        /// flange thickness and flange width of the top flange 
        /// should be the same as for bottom flange 
        /// 2. If the branch section shape is not I2
        /// flange thickness and flange width of the top flange 
        /// should be the same as flange thickness and flange width 
        /// of the bottom flange 
        /// </summary>
        /// <param name="sectionName">
        /// Branch section name
        /// </param>
        /// <returns>
        /// <c>true</c> - If the top flange dimensions and  
        /// the bottom flange dimensions are identical with some tolerance
        /// <c>false</c> - otherwise
        /// </returns>
        private bool ValidSymmetricSection(string sectionName)
        {
            var section = BracingConnectionsTools.GetSection(mDatabase, sectionName);
            // A section name that the database does not resolve is reported as not symmetric
            // rather than raising an error.
            if (section == null)
                return false;

            // Only I2 sections have their flanges compared. Any other section found in the
            // database is accepted as symmetric without a dimension check.
            if (section.Shape != SectionShapes.I)
                return true;

            // Both differences must be strictly below DesignTolerances.SectionDimension. A
            // thickness or width difference exactly equal to the tolerance makes the section fail.
            return Math.Abs(section.tfTop - section.tfBot) < DesignTolerances.SectionDimension &&
                   Math.Abs(section.bfTop - section.bfBot) < DesignTolerances.SectionDimension;
        }

        /// <summary>
        /// Check whether the given diagonal branch is "I" or  tee shape with 
        /// corresponding connections, using connection database
        /// </summary>
        /// <param name="sectionName">Branch section name</param>
        /// <param name="rotationAngle">Brace rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the given brace is I or tee shape and can be 
        /// connected with claw angles 
        /// otherwise <c>false</c> is returned
        /// </returns>
        private bool IsBranchIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectionType)
        {
            // Unlike IsBranchIOrTeeWithClawAnglesOrSplicePlates, this check also passes the
            // connector type to the database lookup.
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle, ConnectionType);
        }

        /// <summary>
        /// Check whether the given brace is connected and can handle 
        /// claw angles or web plates with corresponding connections, using connection database
        /// </summary>
        /// <param name="SectionName">Branch section name</param>
        /// <param name="RotationAngle">Brace rotation angle</param>
        /// <returns>
        /// <c>true</c> - if the given brace can be connected  to the chord 
        /// with claw angles or web plates 
        /// otherwise <c>false</c> is returned
        /// </returns>
        private bool BraceCanHandleClawAnglesOrWebPlates(string SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
        }

        /// <summary>
        /// Copy spreadsheets
        /// </summary>
        /// <param name="Target">Target gusset connection for spreadsheets copying</param>
        private void CopySpreadsheetsTo(IGussetPlateTGB Target)
        {
            // Only Loads is passed on, from this connection to Target. Target must not be null,
            // because its Loads property is read directly.
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion private functions
    }
}
