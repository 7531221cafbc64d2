/*
 * Private helper predicates for a gusset plate connection that sort brace end-connection types
 * into connector categories, sort the database shape of a named brace section into allowed bolted,
 * welded, tie-rod or splice arrangements, and decode integer brace location codes into a position
 * and a side. Each shape-based check looks up the section through GetSection, returns false when
 * the database has no entry, and throws ArgumentException for a shape it does not list. The
 * K-joint helpers combine the decoded location with the HasURBrace, HasULBrace, HasRightBeam and
 * HasLeftBeam flags held by the rest of this partial class. Slope validation is passed to
 * BracingConnectionsTools, and CopySpreadsheetsTo hands the load data to another IGPlateCBB.
 */
using ConnectionDesignFramework.Joint;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;


namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Brace location codes decoded by GetBracePosition, which accepts only these four exact
        /// values. The codes map to UR to UpperBrace, UL to UpperLeftBrace, LL to LeftBrace and LR
        /// to LowerBrace.
        /// </summary>
        private const int BRACE_UR_CODE = 9000;
        private const int BRACE_UL_CODE = 10000;
        private const int BRACE_LL_CODE = 11000;
        private const int BRACE_LR_CODE = 12000;

        /// <summary>
        /// Section catalogue that GetSection indexes by name to read a brace's SectionShapes value.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Private methods
        /// <summary>
        /// A Straight end counts as built-up unless the tee connector type is Single. Both opened
        /// end types always count, and every other end type returns false whatever sectionType is.
        /// </summary>
        private bool IsBuiltUpTeeConnector(HollowSectionEndConnectionType endType, EndTeeConnectorType sectionType)
        {
            switch (endType)
            {
                case HollowSectionEndConnectionType.Straight:
                    return sectionType != EndTeeConnectorType.Single;

                case HollowSectionEndConnectionType.PartialOpened:
                case HollowSectionEndConnectionType.OpenperforatedforPSplateconnection:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Accepts the same three end types that IsBuiltUpTeeConnector can return true for. It
        /// ignores the tee connector type.
        /// </summary>
        private bool IsTeeConnector(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                case HollowSectionEndConnectionType.Straight:
                case HollowSectionEndConnectionType.PartialOpened:
                case HollowSectionEndConnectionType.OpenperforatedforPSplateconnection:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A subset of IsTeeConnector that leaves out Straight. Only the two opened end types give
        /// a double tee.
        /// </summary>
        private bool IsTeeDoubleConnector(HollowSectionEndConnectionType endType)
        {
            if (endType == HollowSectionEndConnectionType.PartialOpened || endType == HollowSectionEndConnectionType.OpenperforatedforPSplateconnection)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This set shares no end type with IsTeeConnector, so an end type is never both slotted
        /// and tee.
        /// </summary>
        private bool IsSlottedConnector(HollowSectionEndConnectionType endType)
        {
            switch (endType)
            {
                case HollowSectionEndConnectionType.StraightCut:
                case HollowSectionEndConnectionType.OpenSlottednotolerance:
                case HollowSectionEndConnectionType.OpenSlottedwithtolerance:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Takes one end type from the tee group (Openperforated) and one from the slotted group
        /// (OpenSlottedwithtolerance).
        /// </summary>
        private bool IsConnectorWithCoverPlates(HollowSectionEndConnectionType endType)
        {
            if (endType == HollowSectionEndConnectionType.OpenperforatedforPSplateconnection || endType == HollowSectionEndConnectionType.OpenSlottedwithtolerance)
            {
                return true;
            }
            return false;
        }

        private bool HasFlattenedEnd(HollowSectionEndConnectionType endType)
        {

            if (endType == HollowSectionEndConnectionType.Flattened)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null, empty or whitespace name throws instead of returning null, so every caller below
        /// throws for such a name before it reaches its own null check. A name that the database
        /// indexer resolves to null gives null.
        /// </summary>
        private Section GetSection(string sectionName)
        {
            if (string.IsNullOrWhiteSpace(sectionName)) throw new System.ArgumentException("Invalid section name");
            if (mDatabase.Sections[sectionName] == null) return null;

            return mDatabase.Sections[sectionName];
        }

        private bool IsBraceWithDirectlyBoltedEnd(string sectionName, ConnectionTypes connectionType)
        {
            if (connectionType != ConnectionTypes.Bolted)
                return false;

            if (GetSection(sectionName) == null) return false;

            switch (GetSection(sectionName).Shape)
            {
                case SectionShapes.I: // I
                case SectionShapes.C: // channel
                    return true;

                case SectionShapes.HSS_RECT: // rectangle hollow
                case SectionShapes.T:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                case SectionShapes.Rectangular: // FB
                case SectionShapes.ROUND_BAR: // circular Rod
                    return false;

                default:
                    throw new System.ArgumentException("Unknow section shape");

            }
        }

        private bool ValidateSectionAndEndConnectionType(string sectionName, ConnectionTypes connectionType, HollowSectionEndConnectionType endType)
        {
            if (GetSection(sectionName) == null) return false;

            switch (GetSection(sectionName).Shape)
            {
                case SectionShapes.HSS_RECT: // rectangle hollow
                case SectionShapes.Rectangular: // FB
                    return false;

                case SectionShapes.I:
                    return (endType != HollowSectionEndConnectionType.Flattened);

                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                case SectionShapes.ROUND_BAR: // circular Rod
                    return true;

                default:
                    throw new System.ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Requires a bolted connection. Rectangular hollow is never direct, and a flat bar is
        /// direct only in the tee arrangement with two coupled rotations. Every other listed shape,
        /// including round bar, qualifies.
        /// </summary>
        private bool IsDirectlyBoltedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            if (connectionType != ConnectionTypes.Bolted)
                return false;

            if (GetSection(sectionName) == null) return false;

            var rSection = GetSection(sectionName);

            switch (rSection.Shape)
            {
                case SectionShapes.HSS_RECT: // rectangle hollow
                    return false;

                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.C: // channel
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                case SectionShapes.ROUND_BAR: // circular Rod
                    return true;

                case SectionShapes.Rectangular: // FB 
                    return IsDirectlyConnectedTee(rSection.Shape, rotationAngle);

                default:
                    throw new System.ArgumentException("Unknow section shape");

            }
        }

        /// <summary>
        /// Mirrors IsDirectlyBoltedBrace for welded connections, except that a round bar returns
        /// false here although it returns true in the bolted check.
        /// </summary>
        private bool IsDirectlyWeldedBrace(string sectionName, ConnectionTypes connectionType, BraceRotationAngle rotationAngle)
        {
            if (connectionType != ConnectionTypes.Welded)
                return false;

            if (GetSection(sectionName) == null) return false;

            var rSection = GetSection(sectionName);

            switch (rSection.Shape)
            {
                case SectionShapes.HSS_RECT: // rectangle hollow
                case SectionShapes.ROUND_BAR: // circular Rod
                    return false;

                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.C: // channel
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                    return true;

                case SectionShapes.Rectangular: // FB 
                    return IsDirectlyConnectedTee(rSection.Shape, rotationAngle);

                default:
                    throw new System.ArgumentException("Unknow section shape");

            }
        }

        /// <summary>
        /// The shape check throws for anything but Rectangular. Each caller in this file passes
        /// rSection.Shape only from its Rectangular case, so that path does not throw from them.
        /// Only the two coupled-rotation angles count as a tee.
        /// </summary>
        private bool IsDirectlyConnectedTee(SectionShapes sectionShape, BraceRotationAngle rotationAngle)
        {
            //Looking for teeshaped unit connections (2 change of direction rotations)
            if (sectionShape != SectionShapes.Rectangular) throw new System.ArgumentException("Invalid section name");
            if (rotationAngle == BraceRotationAngle.TwoCoupledUpRotations || rotationAngle == BraceRotationAngle.TwoCoupledDownRotations)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A bolted round bar is the only tie rod. Every other listed shape, and any welded
        /// connection, returns false.
        /// </summary>
        private bool IsDirectlyConnectedTieRod(string sectionName, ConnectionTypes connectionType)
        {
            if (connectionType != ConnectionTypes.Bolted)
                return false;

            if (GetSection(sectionName) == null) return false;
            var rSection = GetSection(sectionName).Shape;

            switch (rSection)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.HSS_RECT: // rectangle hollow
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.C: // channel
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                case SectionShapes.Rectangular:
                    return false;

                case SectionShapes.ROUND_BAR: // circular Rod
                    return true;

                default:
                    throw new System.ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// Covers the sections that cannot connect directly: rectangular hollow, and a flat bar
        /// that is not in the coupled-rotation tee arrangement. For example, a flat bar with
        /// TwoCoupledUpRotations returns false here, while IsDirectlyBoltedBrace returns true for
        /// it when bolted.
        /// </summary>
        private bool IsBraceIOrTeeWithClawAnglesOrSplicePlates(string sectionName, BraceRotationAngle rotationAngle)
        {
            if (GetSection(sectionName) == null) return false;

            var rSection = GetSection(sectionName);

            switch (rSection.Shape)
            {
                case SectionShapes.HSS_RECT: // rectangle hollow
                    return true;

                case SectionShapes.Rectangular:
                    return !IsDirectlyConnectedTee(rSection.Shape, rotationAngle);

                case SectionShapes.I:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.C: // channel
                case SectionShapes.T:
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                case SectionShapes.ROUND_BAR: // circular Rod
                    return false;

                default:
                    throw new System.ArgumentException("Unknow section shape");
            }
        }

        /// <summary>
        /// A K joint needs both braces and no beam. The non-short-circuit &amp; on bools gives the
        /// same result as &amp;&amp;.
        /// </summary>
        private bool IsKConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            return HasUpperBrace & HasLowerBrace & !HasBeam;
        }
        /// <summary>
        /// Y or K: at least one brace and no beam.
        /// </summary>
        private bool IsKorYConnection(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            return (HasUpperBrace | HasLowerBrace) & !HasBeam;
        }
        /// <summary>
        /// Combining both tests makes the result equal HasBeam in every case. For example, an upper
        /// brace alone with no beam is a Y joint and hidden, and a beam with or without braces is
        /// visible.
        /// </summary>
        private bool IsGlobalConnectorTypeVisible(bool HasUpperBrace, bool HasLowerBrace, bool HasBeam)
        {
            // Not visible when no brace, tie rod or beam is connected
            if (!(HasUpperBrace || HasLowerBrace || HasBeam))
            {
                return false;
            }
            return !(IsKorYConnection(HasUpperBrace, HasLowerBrace, HasBeam));
        }

        /// <summary>
        /// For a right-side code, only LR (12000) passes IsLowerBrace, and its position test is
        /// then true. The result reduces to HasURBrace &amp;&amp; !HasRightBeam. For example, 12000
        /// with an upper-right brace and no right beam gives true. On the left, only LL (11000)
        /// passes, giving HasULBrace &amp;&amp; !HasLeftBeam. Upper codes return false.
        /// </summary>
        private bool LowerBraceInKJoint(int braceLocationCode)
        {
            switch (BraceSide(braceLocationCode))
            {
                case Side.None:
                    return false;

                case Side.Right:
                    return (IsLowerBrace(braceLocationCode) && IsKConnection(HasURBrace, (GetBracePosition(braceLocationCode) == BracePosition.LowerBrace), HasRightBeam));

                case Side.Left:
                    return (IsLowerBrace(braceLocationCode) && IsKConnection(HasULBrace, (GetBracePosition(braceLocationCode) == BracePosition.LeftBrace), HasLeftBeam));

                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// The UR and LR codes map to Right, and the UL and LL codes map to Left. An unrecognised
        /// code throws inside GetBracePosition before any side is chosen.
        /// </summary>
        private Side BraceSide(int braceLocationCode)
        {
            switch (GetBracePosition(braceLocationCode))
            {
                case BracePosition.UpperBrace:
                case BracePosition.LowerBrace:
                    return Side.Right;
                case BracePosition.LeftBrace:
                case BracePosition.UpperLeftBrace:
                    return Side.Left;
                default:
                    return Side.None;
            }
        }

        /// <summary>
        /// True for LR (12000) and LL (11000), the two lower codes on either side.
        /// </summary>
        private bool IsLowerBrace(int braceLocationCode)
        {
            var rPosition = GetBracePosition(braceLocationCode);
            return (rPosition == BracePosition.LowerBrace || rPosition == BracePosition.LeftBrace);
        }
        /// <summary>
        /// Only exact matches are decoded. A value such as 9001 throws ArgumentException, and that
        /// exception passes up through BraceSide, IsLowerBrace and LowerBraceInKJoint.
        /// </summary>
        private BracePosition GetBracePosition(int braceCodeLocation)
        {
            if (braceCodeLocation == BRACE_UR_CODE)
            {
                return BracePosition.UpperBrace;
            }
            else if (braceCodeLocation == BRACE_UL_CODE)
            {
                return BracePosition.UpperLeftBrace;
            }
            else if (braceCodeLocation == BRACE_LL_CODE)
            {
                return BracePosition.LeftBrace;
            }
            else if (braceCodeLocation == BRACE_LR_CODE)
            {
                return BracePosition.LowerBrace;
            }
            else
            {
                throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Rectangular hollow and flat bar sections fail for any connection type. A round bar
        /// passes unless the connection is welded, and the other listed shapes always pass.
        /// </summary>
        private bool ValidateSectionAndConnectionType(string sectionName, ConnectionTypes connectionType)
        {
            if (GetSection(sectionName) == null) return false;

            switch (GetSection(sectionName).Shape)
            {
                case SectionShapes.HSS_RECT: // rectangle hollow
                case SectionShapes.Rectangular:
                    return false;

                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                    return true;

                case SectionShapes.ROUND_BAR: // circular Rod
                    return !(connectionType == ConnectionTypes.Welded);

                default:
                    throw new System.ArgumentException("Unknow section shape");
            }
        }


        /// <summary>
        /// Same shape rules as IsDirectlyBoltedBrace, but without the connection-type check. A
        /// round bar therefore returns true here, while IsDirectlyWeldedBrace rejects it.
        /// </summary>
        private bool BraceMayBeDirectlyConnectedWithWelds(string sectionName, BraceRotationAngle rotationAngle)
        {
            if (GetSection(sectionName) == null) return false;

            var rSection = GetSection(sectionName);

            switch (rSection.Shape)
            {
                case SectionShapes.HSS_RECT: // rectangle hollow
                    return false;

                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.HSSSquare: // square hollow
                case SectionShapes.C: // channel
                case SectionShapes.L: //angle 
                case SectionShapes.HSS_CIRC: // circular Hollow
                case SectionShapes.ROUND_BAR: // circular Rod
                    return true;

                case SectionShapes.Rectangular: // FB 
                    return IsDirectlyConnectedTee(rSection.Shape, rotationAngle);

                default:
                    throw new System.ArgumentException("Unknow section shape");

            }
        }
        /// <summary>
        /// Passes all four arguments unchanged and in the same order to the shared bracing tool,
        /// which decides the valid slope range.
        /// </summary>
        private bool IsValidBraceSlopeAngle(double SlopeAngle, bool HasCurrentBrace, bool HasComplementaryBrace, bool HasBeam)
        {
            return BracingConnectionsTools.IsValidBraceSlopeAngle(SlopeAngle, HasCurrentBrace, HasComplementaryBrace, HasBeam);
        }

        /// <summary>
        /// Copies only the Loads data into the target's Loads. Other settings of this connection
        /// are not transferred by this method.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateCBB Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion
    }
}
