/*
 * Holds the brace-position helpers and validation predicates for a gusset plate connection that
 * joins a column, beams and braces. Most methods pass their arguments straight to
 * BracingConnectionsTools, adding the database field whenever a check has to look up a section by
 * name. Four integer location codes map to brace positions, and each position gives a side and
 * whether the brace is upper or lower. These results feed the K and Y joint checks, together with
 * the class's flags for which braces and beams are present. The checks are pure predicates: apart
 * from throwing on an unknown location code, they only read state.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    [Connection("Bentley.AS.GPlateCBB", "GP", "GPlateCBB_AS.html", "{4872626A-EEF6-4436-9CA7-8E474F9792F8}")]
    [ASConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignAS))]
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersAS))]
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// GetBracePosition accepts only these four exact values as brace location codes and throws
        /// for any other value, so a new code must be added here and also handled there.
        /// </summary>
        private const Int32 BRACE_UR_CODE = 9000;
        private const Int32 BRACE_UL_CODE = 10000;
        private const Int32 BRACE_LL_CODE = 11000;
        private const Int32 BRACE_LR_CODE = 12000;

        /// <summary>
        /// Passed to every BracingConnectionsTools check that resolves a section name. Nothing in
        /// this code reassigns it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Each wrapper from here on forwards to the BracingConnectionsTools method of the same
        /// name. Wrappers that take a section name also forward mDatabase.
        /// </summary>
        private Boolean IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            return BracingConnectionsTools.IsBuiltUpTeeConnector(endType, sectionType);
        }

        private Boolean IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.IsTeeConnector(endType);
        }

        private Boolean IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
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

        /// <summary>
        /// Unlike the overload above, this one also consults the database for the named section,
        /// not just the end type.
        /// </summary>
        private bool HasFlattenedEnd(string sectionName, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.HasFlattenedEnd(mDatabase, sectionName, endType);
        }

        private bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsBraceWithDirectlyBoltedEnd(mDatabase, sectionName, connectionType);
        }

        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            return BracingConnectionsTools.ValidateSectionAndEndConnectionType(mDatabase, sectionName, connectionType, endType);
        }

        //--- Validation procedures section ---

        private bool IsDirectlyBoltedBrace(
            string sectionName,
            ConnectionTypes connectionType,
            BraceRotationAngle rotationAngle,
            BraceConnectorType connectorType
            )
        {
            return BracingConnectionsTools.IsDirectlyBoltedBrace(mDatabase, sectionName, connectionType, rotationAngle, connectorType);
        }

        /// <summary>
        /// Uses BraceConnectorType.BraceI2C as the connector type when the caller does not give
        /// one.
        /// </summary>
        private bool IsDirectlyBoltedBrace(
            string sectionName,
            ConnectionTypes connectionType,
            BraceRotationAngle rotationAngle
            )
        {
            return IsDirectlyBoltedBrace(sectionName, connectionType, rotationAngle, BraceConnectorType.BraceI2C
                );
        }

        private bool IsDirectlyWeldedBrace(
            string sectionName,
            ConnectionTypes connectionType,
            BraceRotationAngle rotationAngle
            )
        {
            return BracingConnectionsTools.IsDirectlyWeldedBrace(mDatabase, sectionName, connectionType, rotationAngle);
        }

        private bool IsDirectlyConnectedTee(SectionShapes sectionShape,
            BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTee(sectionShape, rotationAngle);
        }

        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedTieRod(mDatabase, sectionName, connectionType);
        }

        private bool IsBraceIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAnglesOrSplicePlates(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// A side forms a K joint when both its upper and lower braces are present and it has no
        /// beam. For example, (true, true, false) gives true, but any beam, as in (true, true,
        /// true), gives false.
        /// </summary>
        private Boolean IsKConnection(Boolean HasUpperBrace, Boolean HasLowerBrace, Boolean HasBeam)
        {
            return (((HasUpperBrace) && (HasLowerBrace)) && (!HasBeam));
        }

        /// <summary>
        /// Covers K joints and also Y joints, where exactly one brace meets no beam. For example,
        /// (true, false, false) gives true, and (false, false, false) gives false because no brace
        /// is present.
        /// </summary>
        private Boolean IsKorYConnection(Boolean HasUpperBrace, Boolean HasLowerBrace, Boolean HasBeam)
        {
            return ((HasUpperBrace || HasLowerBrace) && (!HasBeam));
        }

        /// <summary>
        /// Trace: when all flags are false, the first branch hides the control. When a beam is
        /// present, IsKorYConnection is false, so the control is visible. With braces but no beam,
        /// the joint is K or Y, so the control is hidden.
        /// </summary>
        private Boolean IsGlobalConnectorTypeVisible(Boolean HasUpperBrace, Boolean HasLowerBrace, Boolean HasBeam)
        {
            if (!HasUpperBrace && !HasLowerBrace && !HasBeam)
                return false;
            else
                return !IsKorYConnection(HasUpperBrace, HasLowerBrace, HasBeam);
        }

        /// <summary>
        /// True only for a lower brace that sits in a K joint on its own side. The upper-brace and
        /// beam flags are chosen from the brace's side. For example, BRACE_LR_CODE with HasURBrace
        /// true and HasRightBeam false gives true. With HasRightBeam true, it gives false.
        /// </summary>
        private Boolean LowerBraceInKJoint(Int32 braceLocationCode)
        {

            switch (
            BraceSide(braceLocationCode)
            )
            {
                case Side.None: return false;
                // For a lower brace on the right side, the position test is always LowerRight, so
                // the result depends only on HasURBrace and HasRightBeam.
                case Side.Right: return IsLowerBrace(braceLocationCode) && IsKConnection(HasURBrace, GetBracePosition(braceLocationCode) == BracePosition.LowerRight, HasRightBeam);
                case Side.Left: return IsLowerBrace(braceLocationCode) && IsKConnection(HasULBrace, GetBracePosition(braceLocationCode) == BracePosition.LowerLeft, HasLeftBeam);
            }

            // Reached only when BraceSide returns a Side value that none of the cases above
            // handle.
            throw new ArgumentException();
        }

        /// <summary>
        /// An unrecognised code never reaches the default branch, because GetBracePosition has
        /// already thrown ArgumentException for it.
        /// </summary>
        private Side BraceSide(Int32 braceLocationCode)
        {
            switch (GetBracePosition(braceLocationCode))
            {
                case BracePosition.UpperRight: return Side.Right;
                case BracePosition.LowerRight: return Side.Right;
                case BracePosition.UpperLeft: return Side.Left;
                case BracePosition.LowerLeft: return Side.Left;
                default: return Side.None;
            }
        }

        /// <summary>
        /// Throws for an unknown code, like every caller of GetBracePosition.
        /// </summary>
        private Boolean IsLowerBrace(Int32 braceLocationCode)
        {
            BracePosition position = GetBracePosition(braceLocationCode);
            return position == BracePosition.LowerRight || position == BracePosition.LowerLeft;
        }

        /// <summary>
        /// Matches exact values only. A code such as 9001 is not treated as BRACE_UR_CODE.
        /// </summary>
        private BracePosition GetBracePosition(Int32 braceCodeLocation)
        {
            if (braceCodeLocation == BRACE_UR_CODE)
                return BracePosition.UpperRight;
            else if (braceCodeLocation == BRACE_UL_CODE)
                return BracePosition.UpperLeft;
            else if (braceCodeLocation == BRACE_LL_CODE)
                return BracePosition.LowerLeft;
            else if (braceCodeLocation == BRACE_LR_CODE)
                return BracePosition.LowerRight;
            // This exception passes up through BraceSide, IsLowerBrace and LowerBraceInKJoint to
            // their callers.
            throw new ArgumentException();
        }

        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            return BracingConnectionsTools.ValidateSectionAndConnectionType(mDatabase, sectionName, connectionType);
        }


        private bool BraceMayBeDirectlyConnectedWithWelds(string sectionName,
            BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.BraceMayBeDirectlyConnectedWithWelds(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// This overload takes a connector type and calls the tool's
        /// IsDirectlyConnectedBrace_I_T_C_I2C. The overload below calls
        /// IsDirectlyConnectedBrace_T_C_I2C instead.
        /// </summary>
        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_I_T_C_I2C(mDatabase, sectionName, rotationAngle, ConnectorType);
        }

        private bool IsDirectlyConnectedBrace_T_C_I2C(string sectionName, BraceRotationAngle rotationAngle)
        {
            return BracingConnectionsTools.IsDirectlyConnectedBrace_T_C_I2C(mDatabase, sectionName, rotationAngle);
        }

        /// <summary>
        /// Validity can depend on whether the matching opposite brace and a beam are present, so
        /// those flags are passed along with the angle.
        /// </summary>
        private bool IsValidBraceSlopeAngle(Double SlopeAngle, bool HasCurrentBrace, bool HasComplementaryBrace, bool HasBeam)
        {
            return BracingConnectionsTools.IsValidBraceSlopeAngle(SlopeAngle, HasCurrentBrace, HasComplementaryBrace, HasBeam);
        }

        private bool BraceCanHandleClawAnglesOrWebPlates(String SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
        }

        private bool IsBraceIOrTeeWithClawAngles(string sectionName, BraceRotationAngle rotationAngle, BraceConnectorType ConnectionType)
        {
            return BracingConnectionsTools.IsBraceIOrTeeWithClawAngles(mDatabase, sectionName, rotationAngle, ConnectionType);
        }

        /// <summary>
        /// Copies only the Loads data into the target's Loads. The target's Loads must already
        /// exist, because it is dereferenced here.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateCBB Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
    }
}
