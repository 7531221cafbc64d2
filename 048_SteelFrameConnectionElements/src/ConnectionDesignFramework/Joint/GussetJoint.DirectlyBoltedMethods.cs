using System;
using General.Data;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Get the amount of free edge of the brace plate at the free end to allow fillet weld to be develop from the weld to the
        /// end connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Amount of free edge</returns>
        private double GetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition Index)
        {
            // With no bolted round plate connector at this position, 0.0 is returned, which
            // callers cannot tell apart from a real zero clearance.
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).EndConnectorBraceWeldClearance;
            }
            return 0.0;
        }
        /// <summary>
        /// Sets the amount of free edge of the brace plate at the free end to allow fillet weld to be develop from the weld to the
        /// end connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Amount of free edge</param>
        private void SetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            // Setters at a position with no bolted round plate connector do nothing; the value is
            // dropped without error.
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).EndConnectorBraceWeldClearance = value;
            }
        }

    /// <summary>
    /// Gets the weld used at the directly bolted connection
    /// </summary>
    /// <param name="Index">Brace position</param>
    /// <returns>Directly bolted connection weld type information</returns>
    private ConnectionDesignFramework.Database.Weld GetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition Index)
        {
            // Returns null when the position has no bolted round plate connector, so callers must
            // handle a missing weld.
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).Weld;
            }
            return null;
        }

        /// <summary>
        /// Sets the weld used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Directly bolted connection weld type information</param>
        private void SetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition Index, ConnectionDesignFramework.Database.Weld value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).Weld = value;
            }
        }

        /// <summary>
        /// Gets the size of the weld used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Weld size</returns>
        private double GetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).WeldSize;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the size of the weld used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld size</param>
        private void SetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).WeldSize = value;
            }
        }

        /// <summary>
        /// Gets the size of the stem flange fillet weld to the end plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Stem to flange weld size</returns>
        private double GetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeStemFlangeWeldSize;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the size of the stem flange fillet weld to the end plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Stem to flange weld size</param>
        private void SetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeStemFlangeWeldSize = value;
            }
        }

        /// <summary>
        /// Gets the weld detail between the stem and flange of tees at the end of braces
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Weld type</returns>
        private SteelFrameConnectionElements.WeldTypeDraw GetBraceDirectlyBoltedTeeStemFlangeWeldType(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeStemFlangeWeldType;
            }
            // Fillet is the fallback when no connector exists, not a stored value.
            return SteelFrameConnectionElements.WeldTypeDraw.Fillet;
        }

        /// <summary>
        /// Sets the weld detail between the stem and flange of tees at the end of braces
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld type</param>
        private void SetBraceDirectlyBoltedTeeStemFlangeWeldType(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.WeldTypeDraw value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeStemFlangeWeldType = value;
            }
        }

        /// <summary>
        /// Gets the gap between web edges of plate connector
        /// </summary>
        /// <returns>The gap between cover plates</returns>
        private double GetBraceDirectlyBoltedCoverPlatesSpliceGap(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).CoverPlatesSpliceGap;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the gap between web edges of plate connectors
        /// </summary>
        /// <param name="Value">The gap between cover plate</param>
        private void SetBraceDirectlyBoltedCoverPlatesSpliceGap(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).CoverPlatesSpliceGap = value;
            }
        }

        /// <summary>
        /// Gets the cover plates thickness
        /// </summary>
        /// <returns>The thickness of cover plates</returns>
        private double GetBraceDirectlyBoltedCoverPlatesThickness(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).CoverPlatesThickness;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the thickness of the plate connectors
        /// </summary>
        /// <param name="Value">The thickness of plate connector</param>
        private void SetBraceDirectlyBoltedCoverPlatesThickness(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).CoverPlatesThickness = value;
            }
        }

        /// <summary>
        /// Gets the material of plate connectors
        /// </summary>
        /// <returns>The material of plate connectors</returns>
        private ConnectionDesignFramework.Database.Material GetBraceDirectlyBoltedCoverPlatesMaterial(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).CoverPlateMaterial;
            }
            return null;
        }

        /// <summary>
        /// Gets the hole type in the plate connectors
        /// </summary>
        /// <returns>The hole type of plate connectors</returns>
        private SteelFrameConnectionElements.HoleTypes GetBraceDirectlyBoltedCoverPlatesHoleType(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).CoverPlateHoleType;
            }
            // Standard is returned when the position has no connector.
            return SteelFrameConnectionElements.HoleTypes.Standard;
        }

        /// <summary>
        /// Sets hole type in the plate connectors
        /// </summary>
        /// <param name="Value">The hole type of plate connectors</param>
        private void SetBraceDirectlyBoltedCoverPlatesHoleType(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.HoleTypes value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).CoverPlateHoleType = value;
            }
        }

        /// <summary>
        /// Gets the hole type direction in the plate connectors
        /// </summary>
        /// <returns>The hole type direction of plate connectors</returns>
        private SteelFrameConnectionElements.SlotDirection GetBraceDirectlyBoltedCoverPlatesSlotDirection(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).CoverPlateSlotDirection;
            }
            // ParallelToForce is the fallback for a missing connector.
            return SteelFrameConnectionElements.SlotDirection.ParallelToForce;
        }

        /// <summary>
        /// Sets hole type direction in the plate connectors
        /// </summary>
        /// <param name="Value">The hole type direction of plate connectors</param>
        private void SetBraceDirectlyBoltedCoverPlatesSlotDirection(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.SlotDirection value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).CoverPlateSlotDirection = value;
            }
        }

        /// <summary>
        /// Sets the material of cover plates
        /// </summary>
        /// <param name="Value">Plate connector's material /// </param>
        private void SetBraceDirectlyBoltedCoverPlatesMaterial(SteelFrameConnectionElements.BracePosition Index, ConnectionDesignFramework.Database.Material value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).CoverPlateMaterial = value;
            }
        }

        /// <summary>
        /// Gets the plate component type for the cover plates
        /// </summary>
        /// <returns>The plate component type</returns>
        private SteelFrameConnectionElements.PlateComponentType GetBraceDirectlyBoltedCoverPlateComponentType(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).CoverPlateComponentType;
            }
            return SteelFrameConnectionElements.PlateComponentType.Plate;
        }

        /// <summary>
        /// Sets the plate component type for the cover plates
        /// </summary>
        /// <param name="value">Plate component type</param>
        private void SetBraceDirectlyBoltedCoverPlateComponentType(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.PlateComponentType value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).CoverPlateComponentType = value;
            }
        }

        /// <summary>
        /// Gets the material of tie bar plates
        /// </summary>
        /// <returns>The material of the tie bar plates</returns>
        private ConnectionDesignFramework.Database.Material GetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition index)
        {
            // The tie rod getters and setters use BoltedPlateRoundBarConnector, not
            // BoltedRoundPlateConnector, so they act only on that connector kind.
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).PlateMaterial;
            }
            return null;
        }

        /// <summary>
        /// Sets the material of tie bar plates
        /// </summary>
        /// <param name="Value">Plate connector's material /// </param>
        private void SetBraceDirectlyBoltedTieRodPlateMaterial(SteelFrameConnectionElements.BracePosition index, ConnectionDesignFramework.Database.Material value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).PlateMaterial = value;
            }
        }

        /// <summary>
        /// Gets thickness of the tie bar plates
        /// </summary>
        /// <returns>The thickness of the tie bar plates</returns>
        private double GetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).PlateThickness;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the thickess of the tie bar plates
        /// </summary>
        /// <param name="Value">Tie bar plates</param>
        private void SetBraceDirectlyBoltedTieRodPlateThickness(SteelFrameConnectionElements.BracePosition index, double value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).PlateThickness = value;
            }
        }

        /// <summary>
        /// Gets the plate component type used to in the end plate geometry
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>The plate component type</returns>
        private SteelFrameConnectionElements.PlateComponentType GetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).PlateType;
            }
            return SteelFrameConnectionElements.PlateComponentType.Plate;
        }

        /// <summary>
        /// Sets the plate component type used to in the end plate geometry
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">he plate component type</param>
        private void SetBraceDirectlyBoltedTieRodPlateComponentType(SteelFrameConnectionElements.BracePosition index, SteelFrameConnectionElements.PlateComponentType value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).PlateType = value;
            }
        }

        /// <summary>
        /// Gets the setback of the parent member
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>The setback</returns>
        private double GetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).ConnectedMemberSetback;
            }
            return 0.0;
        }

        /// <summary>
        ///  Sets the setback of the parent member
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">the setback</param>
        private void SetBraceDirectlyBoltedTieRodSetback(SteelFrameConnectionElements.BracePosition index, double value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).ConnectedMemberSetback = value;

                if (GetBrace(index) != null)
                {
                    // The setback is mirrored onto the brace so the brace geometry and the tie rod
                    // connector keep the same value; if the brace is missing only the connector is
                    // updated.
                    GetBrace(index).SetBack = value;
                }
            }
        }


        /// <summary>
        /// Gets the weld used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Directly bolted connection weld type information</returns>
        private ConnectionDesignFramework.Database.Weld GetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).Weld;
            }
            return null;
        }

        /// <summary>
        /// Sets the weld used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Directly bolted connection weld type information</param>
        private void SetBraceDirectlyBoltedTieRodWeld(SteelFrameConnectionElements.BracePosition index, ConnectionDesignFramework.Database.Weld value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).Weld = value;
            }
        }

        /// <summary>
        /// Gets the size of the weld used at the directly bolted connection between end plate and tie bar plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Weld size</returns>
        private double GetBraceDirectlyBoltedTieRodWeldSize(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).WeldSize;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the size of the weld used at the directly bolted connection eetween end plate and tie bar plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld size</param>
        private void SetBraceDirectlyBoltedTieRodWeldSize(SteelFrameConnectionElements.BracePosition index, double value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).WeldSize = value;
            }
        }

        /// <summary>
        /// Gets the length of the weld used at the directly bolted connection between end plate and tie bar plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Length weld</returns>
        private double GetBraceDirectlyBoltedTieRodWeldLength(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).WeldLength;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the length of the weld used at the directly bolted connection between end plate and tie bar plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld length</param>
        private void SetBraceDirectlyBoltedTieRodWeldLength(SteelFrameConnectionElements.BracePosition index, double value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).WeldLength = value;
            }
        }

        /// <summary>
        /// Gets the weld clearance for welding the tie bar and connector webs
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>weld clearance</returns>
        private double GetBraceDirectlyBoltedTieRodWeldClearance(SteelFrameConnectionElements.BracePosition index)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                return BoltedPlateRoundBarConnector(index).WeldClearance;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the weld clearance for welding the tie bar and connector webs
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">weld clearance</param>
        private void SetBraceDirectlyBoltedTieRodWeldClearance(SteelFrameConnectionElements.BracePosition index, double value)
        {
            if (BoltedPlateRoundBarConnector(index) != null)
            {
                BoltedPlateRoundBarConnector(index).WeldClearance = value;
            }
        }
        /// <summary>
        /// Gets the clearance at the flattened end of the brace
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Flattened end clearance</returns>
        private double GetBraceDirectlyBoltedFlattenedEndClearance(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).FlattenedEndClearance;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the clearance at the flattened end of the brace
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Flattened end clearance</param>
        private void SetBraceDirectlyBoltedFlattenedEndClearance(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).FlattenedEndClearance = value;
            }
        }

        /// <summary>
        /// Get hole type in the gusset plate at the different connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Hole type</returns>
        private SteelFrameConnectionElements.HoleTypes GetGussetDirectlyBoltedHoleType(SteelFrameConnectionElements.BracePosition Index)
        {
            // Gusset hole settings go through GetDirectlyBolted, so they apply to the directly
            // bolted connector rather than the round plate or round bar connector.
            if (GetDirectlyBolted(Index) != null)
            {
                return GetDirectlyBolted(Index).GussetHoleType;
            }
            return SteelFrameConnectionElements.HoleTypes.Standard;
        }

        /// <summary>
        /// Set hole type in the gusset plate at the different connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Hole type</param>
        private void SetGussetDirectlyBoltedHoleType(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.HoleTypes value)
        {
            if (GetDirectlyBolted(Index) != null)
            {
                GetDirectlyBolted(Index).GussetHoleType = value;
            }
        }

        /// <summary>
        /// Get slot direction in the gusset plate at the different connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Slot direction</returns>
        private SteelFrameConnectionElements.SlotDirection GetGussetDirectlyBoltedSlotDirection(SteelFrameConnectionElements.BracePosition Index)
        {
            if (GetDirectlyBolted(Index) != null)
            {
                return GetDirectlyBolted(Index).GussetSlotDirection;
            }
            return SteelFrameConnectionElements.SlotDirection.ParallelToForce;
        }

        /// <summary>
        /// Set slot direction in the gusset plate at the different connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Slot direction</param>
        private void SetGussetDirectlyBoltedSlotDirection(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.SlotDirection value)
        {
            if (GetDirectlyBolted(Index) != null)
            {
                GetDirectlyBolted(Index).GussetSlotDirection = value;
            }
        }

        /// <summary>
        /// Gets the method used to analyze the tee behavior at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Design type information</returns>
        private SteelFrameConnectionElements.TeeConnectionDesignType GetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeConnectionBehavior;
            }
            // AISC is returned when no connector exists at this position.
            return SteelFrameConnectionElements.TeeConnectionDesignType.AISC;
        }

        /// <summary>
        /// Sets the method used to analyze the tee behavior at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Design type information</param>
        private void SetDirectlyBoltedTeePlateBehavior(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.TeeConnectionDesignType value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeConnectionBehavior = value;
            }
        }

        /// <summary>
        /// Gets the weld size (y direction value of a weld size) used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Weld size</returns>
        private int GetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                // The stored weld size is converted to its integer D value; with no connector 0 is
                // returned, which is not converted back.
                return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(BoltedRoundPlateConnector(Index).WeldSize);
            }
            return 0;
        }

        /// <summary>
        /// Sets the weld size (y direction value of a weld size) used at the directly bolted connection
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld size</param>
        private void SetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition Index, int Value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                // The integer D value is converted to a weld size before storing, so getting D
                // back goes through both conversions.
                BoltedRoundPlateConnector(Index).WeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
            }
        }

        /// <summary>
        /// Gets the size of the stem flange fillet weld to the end plate (y direction value of a weld size)
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Stem to flange weld size</returns>
        private int GetDirectlyBoltedTeeStemFlangeWeldD(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                // Same size to D conversion as for the end weld, applied to the tee stem flange
                // weld.
                return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(BoltedRoundPlateConnector(Index).TeeStemFlangeWeldSize);
            }
            return 0;
        }

        /// <summary>
        /// Sets the size of the stem flange fillet weld to the end plate (y direction value of a weld size)
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Stem to flange weld size</param>
        private void SetDirectlyBoltedTeeStemFlangeWeldD(SteelFrameConnectionElements.BracePosition Index, int Value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                // The D value is converted to a size; the stored field is the size, not D.
                BoltedRoundPlateConnector(Index).TeeStemFlangeWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
            }
        }

        /// <summary>
        /// Gets the weld size (y direction value of a weld size) used at the directly bolted connection between end plate and tie bar plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Weld size</returns>
        private int GetBraceDirectlyBoltedTieRodWeldD(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedPlateRoundBarConnector(Index) != null)
            {
                // Converts the tie rod weld size to its D value; 0 when the position has no bolted
                // plate round bar connector.
                return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(BoltedPlateRoundBarConnector(Index).WeldSize);
            }
            return 0;
        }

        /// <summary>
        /// Sets the weld size (y direction value of a weld size) used at the directly bolted connection between end plate and tie bar plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld size</param>
        private void SetBraceDirectlyBoltedTieRodWeldD(SteelFrameConnectionElements.BracePosition Index, int Value)
        {
            if (BoltedPlateRoundBarConnector(Index) != null)
            {
                // Stores the converted size in the tie rod connector's WeldSize, the same field
                // the size setter writes.
                BoltedPlateRoundBarConnector(Index).WeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
            }
        }

        /// <summary>
        /// Gets the flattened end plate thickness
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>The flattened end plate thickness</returns>
        private double GetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).EndPlateThickness;
            }
            return 0.0;
        }

        /// <summary>
        /// Sets the flattened end plate thickness
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">The flattened end plate thickness</param>
        private void SetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).EndPlateThickness = value;
            }
        }
        /// <summary>
        /// Gets the plate component type used to in the end plate geometry
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>The plate component type</returns>
        private SteelFrameConnectionElements.PlateComponentType GetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).EndPlateComponentType;
            }
            return SteelFrameConnectionElements.PlateComponentType.Plate;
        }

        /// <summary>
        /// Get end plate weld return information
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>End plate weld return information</returns>
        private bool GetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).WeldReturn;
            }
            return false;
        }

        /// <summary>
        /// Sets end plate weld return information
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">End plate weld return information</param>
        private void SetBraceDirectlyBoltedEndPlateWeldReturn(SteelFrameConnectionElements.BracePosition Index, bool value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).WeldReturn = value;
            }
        }

        /// <summary>
        /// Sets the plate component type used to in the end plate geometry
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">he plate component type</param>
        private void SetBraceDirectlyBoltedEndPlateComponentType(SteelFrameConnectionElements.BracePosition Index, SteelFrameConnectionElements.PlateComponentType value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).EndPlateComponentType = value;
            }
        }

        /// <summary>
        /// Gets the plate component type used to in the column end plate geometry
        /// </summary>
        /// <param name="Index">Connector position</param>
        /// <returns>The plate component type</returns>
        private SteelFrameConnectionElements.PlateComponentType GetColumnEndPlateComponentType(SteelFrameConnectionElements.ConnectorPosition index)
        {
            if (GetBoltedEndPlate(index) != null)
            {
                return GetBoltedEndPlate(index).ComponentType;
            }
            return SteelFrameConnectionElements.PlateComponentType.Plate;
        }


        /// <summary>
        /// Sets the plate component type used to in the column end plate geometry
        /// </summary>
        /// <param name="Index">Connector position</param>
        /// <param name="Value">he plate component type</param>
        private void SetColumnEndPlateComponentType(SteelFrameConnectionElements.ConnectorPosition index, SteelFrameConnectionElements.PlateComponentType value)
        {
            if (GetBoltedEndPlate(index) != null)
            {
                GetBoltedEndPlate(index).ComponentType = value;
            }
        }


        /// <summary>
        /// Sets the plate component type used to in the column end plate top stiffener geometry
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">he plate component type</param>
        private void SetColumnEndPlateTopStiffenerComponentType(SteelFrameConnectionElements.BracePosition index, SteelFrameConnectionElements.PlateComponentType value)
        {
            // The brace position is first mapped to its column connector position; the stiffener
            // type is set on that connector's end plate.
            if (GetBoltedEndPlate(GetConnectorToColumnIndex(index)) != null)
            {
                GetBoltedEndPlate(GetConnectorToColumnIndex(index)).TopStiffenerComponentType = value;
            }
        }

        /// <summary>
        /// Sets the plate component type used to in the column end plate bottom stiffener geometry
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">he plate component type</param>
        private void SetColumnEndPlateBottomStiffenerComponentType(SteelFrameConnectionElements.BracePosition index, SteelFrameConnectionElements.PlateComponentType value)
        {
            // Uses the same brace to column connector mapping as the top stiffener setter.
            if (GetBoltedEndPlate(GetConnectorToColumnIndex(index)) != null)
            {
                GetBoltedEndPlate(GetConnectorToColumnIndex(index)).BottomStiffenerComponentType = value;
            }
        }

        /// <summary>
        /// Sets the plate component type used for the claw angle connector gusset plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">he plate component type</param>
        private void SetClawAngleConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition index, SteelFrameConnectionElements.PlateComponentType value)
        {
            if (GetClawAngles(index) != null)
            {
                GetClawAngles(index).GussetPlateComponentType = value;
            }
        }

        /// <summary>
        /// Sets the plate component type used for split plate connector gusset plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">he plate component type</param>
        private void SetSplicePlateConnectorGussetPlateType(SteelFrameConnectionElements.BracePosition index, SteelFrameConnectionElements.PlateComponentType value)
        {
            if (GetSplicePlates(index) != null)
            {
                GetSplicePlates(index).GussetPlateComponentType = value;
            }
        }

        /// <summary>
        /// Gets material of the flattened end plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>material of the flattened end plate</returns>
        private ConnectionDesignFramework.Database.Material GetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).EndPlateMaterial;
            }
            return null;
        }

        /// <summary>
        /// Sets material of the flattened end plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">material of the flattened end plate</param>
        private void SetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition Index, ConnectionDesignFramework.Database.Material value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).EndPlateMaterial = value;
            }
        }

        /// <summary>
        /// Gets material of the end connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>material of the end connector</returns>
        private ConnectionDesignFramework.Database.Material GetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).EndTeeConnectorMaterial;
            }
            return null;
        }

        /// <summary>
        /// Sets material of the end connector
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">material of the end connector</param>
        private void SetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition Index, ConnectionDesignFramework.Database.Material value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).EndTeeConnectorMaterial = value;
            }
        }

        /// <summary>
        /// Sets setback of the parent member
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Setback of the parent member</param>
        private void SetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                // Connector setback and brace setback are kept equal; with no brace only the
                // connector keeps the value.
                BoltedRoundPlateConnector(Index).ConnectedMemberSetback = value;

                if (GetBrace(Index) != null)
                {
                    GetBrace(Index).SetBack = value;
                }
            }
        }

        /// <summary>
        /// Sets the weld length of the slotted plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <param name="Value">Weld length of the slotted plate</param>
        private void SetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).SlottedPlateWeldLength = value;
            }
        }

        /// <summary>
        /// Gets setback of the parent member
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Setback of the parent member</returns>
        private double GetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).ConnectedMemberSetback;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the weld length of the slotted plate
        /// </summary>
        /// <param name="Index">Brace position</param>
        /// <returns>Weld length of the slotted plate</returns>
        private double GetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).SlottedPlateWeldLength;
            }
            return 0.0;
        }
        /// <summary>
        /// Gets a passed brace obtained by the retrieving  the position and joint brace position
        /// </summary>
        /// <param name="Index">the position index</param>
        /// <returns>The brace or nothing when it is not defined in the current joint</returns>
        protected SteelFrameConnectionElements.Connector.TBraceDXF DifferentBrace(Int32 Index)
        {
            // Index follows the order the list was filled in CollectDifferentConnectors; the list
            // must be collected before this is called.
            return m_differentConnectorList.Brace(Index);
        }

        /// <summary>
        /// A 3D gussetPlate joint connector
        /// </summary>
        /// <param name="Index">The Index of the connector</param>
        /// <returns>The found connector instance or nothing</returns>

        protected SteelFrameConnectionElements.Connector.TConnectorDXF DifferentConnector(int Index)
        {
            // Same index order as DifferentBrace, so the two calls with one index give a connector
            // and its brace.
            return m_differentConnectorList.Connector(Index);
        }

        /// <summary>
        /// The connectors count
        /// </summary>
        /// <returns>Amount of Connectors</returns>
        protected int DifferentConnectorCount()
        {
            // The list must already be collected; the count includes connectors with a null brace.
            return m_differentConnectorList.Count;
        }

        /// <summary>
        ///  Create the 3D gusset joint
        /// </summary>
        /// <param name="d3d">The 3d drawing base</param>
        /// <param name="MembersVisible">Members can be shown</param>
        protected virtual void DrawGussetJoint(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool MembersVisible)
        {
            // The origin is drawn once, before any member, whether or not members are visible.
            d3d.DrawOrigin();
            // Positions with no brace are skipped; the visibility flag is handed to each brace so
            // it decides what of itself to draw.
            foreach (var b in Enum.GetValues(typeof(SteelFrameConnectionElements.BracePosition)))
            {
                if (m_braces[(SteelFrameConnectionElements.BracePosition)b] != null)
                {
                    m_braces[(SteelFrameConnectionElements.BracePosition)b].Draw(d3d, MembersVisible);
                }
            }
        }

        /// <summary>
        /// Gets the beam from the gusset joint
        /// </summary>
        /// <param name="Index">The beam position</param>
        /// <returns>the beam at the given position</returns>
        protected virtual SteelFrameConnectionElements.Members.TBeam GetBeam(SteelFrameConnectionElements.BeamPosition Index)
        {
            // The base joint has no beams; derived joints override to supply them.
            return null;
        }

        /// <summary>
        /// Gets the support of the gusset joint
        /// </summary>
        /// <returns>the support</returns>
        protected virtual SteelFrameConnectionElements.Members.TSupport GetSupport()
        {
            // The base joint has no support; null until a derived joint overrides it.
            return null;
        }

        /// <summary>
        /// Gets the limit of the brace which connects the beam
        /// </summary>
        /// <param name="Index">The brace position</param>
        /// <returns>The limit of the brace at the beam</returns>
        protected virtual double GetBeamLimit(SteelFrameConnectionElements.BracePosition Index)
        {
            return 0;
        }

        /// <summary>
        /// Gets the Vertical difference of Beam attachment and K member attachment
        /// </summary>
        /// <param name="Index">The beam position</param>
        /// <returns>Vertical difference</returns>
        protected virtual double GetBeamVerticalDifference(SteelFrameConnectionElements.BeamPosition Index)
        {
            return 0;
        }

        /// <summary>
        /// Gets a brace defined in the joint
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <returns>The brace of the joint or nothing</returns>
        protected SteelFrameConnectionElements.Connector.TBraceDXF GetBrace(SteelFrameConnectionElements.BracePosition? Index)
        {
            // A null position yields null instead of throwing, so callers may pass an optional
            // brace position directly.
            if (Index == null)
            {
                return null;
            }
            // The dictionary lookup is by position; a missing key would throw, so m_braces must
            // hold an entry, possibly null, for each position used.
            return m_braces[Index.Value];
        }

        /// <summary>
        /// Gets the minimum column vertical resultant
        /// </summary>
        protected virtual double GetColumnLimit()
        {
            return 0;
        }

        /// <summary>
        /// The distance from the free end (in handling edge ) to the core of the K member
        /// </summary>
        /// <param name="Index">The brace position that represents the core length desire</param>
        /// <returns>The distance from the free end (in handling edge/free edge) to the core of the K member</returns>
        protected virtual double GetCenteredFreeEdgeDistance(SteelFrameConnectionElements.BracePosition Index)
        {
            return 0;
        }

        /// <summary>
        /// Returns the left or right side of the K beam connection
        /// </summary>
        /// <param name="Position">The beam position</param>
        /// <returns>True when  the beam connection is located in least x side form the center of the column</returns>
        protected virtual bool IsKSide(SteelFrameConnectionElements.BeamPosition Position)
        {
            return false;
        }

        /// <summary>
        /// Set the horizontal length of the brace gusset plate
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The gusset plate corner x coordinate</param>
        private void SetBraceGussetPlateHorLength(SteelFrameConnectionElements.BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).GussetPlate.LH = Value;
            }
        }

        /// <summary>
        /// Set the gussetPlate material of the brace
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The gusset plate material</param>
        protected virtual void SetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition Index, ConnectionDesignFramework.Database.Material Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).GussetPlate.Material = Value;
            }
        }

        /// <summary>
        /// Set the gusset plate thickness of the brace
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The gusset plate thickness</param>
        protected virtual void SetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).GussetPlate.tp = Value;
            }
        }

        /// <summary>
        /// Set the setback between the web to the beam and the gusset plate. This value defines how long stays the gusset plate until the last property
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">Set back to the beam </param>
        protected void SetGussetPlateSetBackToBeam(SteelFrameConnectionElements.BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).GussetPlate.SetBackBeam = Value;
            }
        }

        /// <summary>
        /// Activates or Deactivates the Reinforcement plate
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">True when the brace is Reinforced</param>
        protected void SetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition Index, bool Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).IsReinforced = Value;
            }
        }

        /// <summary>
        /// Sets the Reinforcement plate thickness
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The Reinforcement plate thickness</param>
        protected void SetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).ReinforcementThickness = Value;
            }
        }

        /// <summary>
        /// Sets the Reinforcement plate Height
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The Reinforcement plate height</param>
        protected void SetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition Index, double Value)
        {
            // The height value is stored in ReinforcementWidth, so height and width here name the
            // same setting.
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).ReinforcementWidth = Value;
            }
        }

        /// <summary>
        /// Sets the Reinforcement plate lenght
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The Reinforcement plate length</param>
        protected void SetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).ReinforcementLength = Value;
            }
        }

        /// <summary>
        /// Sets the Reinforcement weld
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The Reinforcement weld</param>
        protected void SetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition Index, ConnectionDesignFramework.Database.Weld Value)
        {
            if (GetBrace(Index) != null)
            {
                GetBrace(Index).ReinforcementWeld = Value;
            }
        }

        /// <summary>
        /// Sets the Reinforcement weld size
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">The Reinforcement weld size (y direction value of a weld size)</param>
        protected void SetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition Index, int Value)
        {
            if (GetBrace(Index) != null)
            {
                // The integer D value is converted to a weld size before storing; the stored size
                // is not the D integer.
                GetBrace(Index).ReinforcementWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
            }
        }

        /// <summary>
        /// Set the brace position availability
        /// </summary>
        /// <param name="Index">The position of the brace</param>
        /// <param name="Value">True when the brace is available</param>
        protected void SetHasBrace(SteelFrameConnectionElements.BracePosition Index, bool Value)
        {
            // Only records availability; it does not create or remove the brace in m_braces.
            m_hasBraces[Index] = Value;
        }

        /// <summary>
        /// Updates the brace data. It has to be created
        /// </summary>
        protected virtual void UpdateBracesData()
        {
            // Every existing brace gets the same joint-wide settings before its geometry is
            // rebuilt.
            foreach (var b in Enum.GetValues(typeof(SteelFrameConnectionElements.BracePosition)))
            {
                if (m_braces[(SteelFrameConnectionElements.BracePosition)b] != null)
                {
                    // The joint's gusset dimension method is reduced to a manual or automatic flag
                    // per brace.
                    m_braces[(SteelFrameConnectionElements.BracePosition)b].ManualGeometry = SteelFrameConnectionElements.GussetDimensionCalculationMethodExtension.IsManualMethod(this.m_manualGeometry);
                    m_braces[(SteelFrameConnectionElements.BracePosition)b].UseSpecialGeometry = m_useBraceSpecialGeometry;
                    m_braces[(SteelFrameConnectionElements.BracePosition)b].CleatAssembly = GussetCleatAssembly;
                    // Vertexes are calculated after ManualGeometry, UseSpecialGeometry and
                    // CleatAssembly are set, so the geometry reflects the new settings;
                    // UpdateBrace then follows on the fresh vertexes.
                    m_braces[(SteelFrameConnectionElements.BracePosition)b].CalculateVertexes();
                    m_braces[(SteelFrameConnectionElements.BracePosition)b].UpdateBrace();
                }
            }
        }

        /// <summary>
        /// Find the used members in the current joint
        /// </summary>
        protected void CollectDifferentConnectors()
        {
            // Runs once per joint: an existing list is kept as is, so later brace or connector
            // changes are not picked up until m_differentConnectorList is set back to null.
            if (m_differentConnectorList != null)
            {
                return;
            }
            // Braces are visited first, then column and beam connectors, so brace-end connectors
            // come before gusset-to-member connectors in the list and in DifferentConnector
            // indexes.
            m_differentConnectorList = new SteelFrameConnectionElements.TConnectorInfoList();
            //create the connector array list
            foreach (var b in Enum.GetValues(typeof(SteelFrameConnectionElements.BracePosition)))
            {
                if (m_braces[(SteelFrameConnectionElements.BracePosition)b] != null)
                {
                    // The same position text is shared by all four brace-end connector kinds at
                    // this position.
                    string PositionIndexToString = GetBracePosition((SteelFrameConnectionElements.BracePosition)b);
                    // All four brace-end connector kinds are offered for every existing brace;
                    // each getter can return null for kinds not used, and what Add does with a
                    // null connector is left to TConnectorInfoList.
                    m_differentConnectorList.Add(
                        GetClawAngles((SteelFrameConnectionElements.BracePosition)b),
                        m_braces[(SteelFrameConnectionElements.BracePosition)b],
                        SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfClawAnglesConnectorName,
                        PositionIndexToString);
                    m_differentConnectorList.Add(GetSplicePlates((SteelFrameConnectionElements.BracePosition)b),
                         m_braces[(SteelFrameConnectionElements.BracePosition)b],
                        SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfSplicePlatesConnectorName,
                        PositionIndexToString);
                    m_differentConnectorList.Add(GetDirectlyBolted((SteelFrameConnectionElements.BracePosition)b),
                        m_braces[(SteelFrameConnectionElements.BracePosition)b],
                        SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfDirectlyBoltedConnectorName,
                        PositionIndexToString);
                    m_differentConnectorList.Add(GetFilletDirectlyWelded((SteelFrameConnectionElements.BracePosition)b),
                        m_braces[(SteelFrameConnectionElements.BracePosition)b],
                        SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfFilletDirectlyWeldedConnectorName,
                        PositionIndexToString);
                }
            }
            foreach (var b in Enum.GetValues(typeof(SteelFrameConnectionElements.ConnectorPosition)))
            {
                // Positions with no connector are skipped entirely and add no entry.
                if (GetConnector((SteelFrameConnectionElements.ConnectorPosition)b) != null)
                {
                    string PositionIndexToString = GetConnectorPosition((SteelFrameConnectionElements.ConnectorPosition)b);
                    // A connector tied to a brace is recorded with that brace; one with no brace
                    // index is recorded with a null brace.
                    if (GetBraceIndex((SteelFrameConnectionElements.ConnectorPosition)b) != null)
                    {
                        // Connectors of type NoGussetToMemberConnectorDXF are left out when a
                        // brace is linked, since they add no connection part to gather.
                        if (!(GetConnector((SteelFrameConnectionElements.ConnectorPosition)b) is SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF))
                        {
                            // GetBraceIndex was checked for null just above, so .Value cannot
                            // throw here.
                            m_differentConnectorList.Add(GetConnector((SteelFrameConnectionElements.ConnectorPosition)b), m_braces[GetBraceIndex((SteelFrameConnectionElements.ConnectorPosition)b).Value], GetConnectorName((SteelFrameConnectionElements.ConnectorPosition)b), PositionIndexToString);
                        }
                    }
                    else
                    {
                        m_differentConnectorList.Add(GetConnector((SteelFrameConnectionElements.ConnectorPosition)b), null, GetConnectorName((SteelFrameConnectionElements.ConnectorPosition)b), PositionIndexToString);
                    }
                }
            }
        }
    }
}
