/*
 * Writes the connection's design settings into a key-value repository and reads them back, so a
 * saved connection can be rebuilt later. Save hands the repository to the base class first, then
 * to the Loads object, then writes each setting under its own string key. Load goes through the
 * same three steps in the same order. Each Load step reads the key that Save wrote and also passes
 * the property's current value, so the state before Load is part of what each read receives.
 * Enumerations travel as integers. Quantity-typed values go through QuantityRepositoryTools, and
 * everything else goes through Data.Write and Data.Read directly.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using AISCSpecifications;
using HoleTypes = SteelFrameConnectionElements.HoleTypes;
using MomentConnectorTypes = SteelFrameConnectionElements.MomentConnectorTypes;
using SlotDirection = SteelFrameConnectionElements.SlotDirection;

namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCF : SteelConnectionElements.SteelConnection, IMEPlateBCF, IConnection
    {
        #region Save
        /// <summary>
        /// Each setting is stored as a key/value pair. For every key written here, Load must use
        /// the same string and the same helper. If a name is misspelled on one side, the write
        /// still succeeds and the value simply never comes back. New properties therefore need a
        /// matching line in both methods.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            // The base class writes its inherited state first, into the same repository object.
            // Load mirrors this by calling base.Load before anything else.
            base.Save(Data);
            // The Loads object writes itself under the name "Loads". The reading call in Load
            // takes its arguments in the opposite order (Data first, then the name), so keep the
            // two in step when editing either.
            Loads.SaveToRepository("Loads", Data);
            // An enum is stored as its underlying integer. For example, a member whose underlying
            // value is 2 is written as 2, and Load casts 2 back to the enum type. Renumbering or
            // reordering an enum's members would therefore change what earlier saved files mean.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("PlateBehaviour", (int)PlateBehaviour);
            // Boolean options and other plain values go straight to Data.Write with no conversion.
            Data.Write("FrameStability", FrameStability);
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);
            Data.Write("SnugTightBolts", SnugTightBolts);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            // The section type is written as an integer. Load casts it back to MemberSectionType.
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSectionTapered", BeamSectionTapered);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Beam depths and length are written through QuantityRepositoryTools rather than
            // Data.Write. Load reads them with QuantityRepositoryTools.Read under the same keys.
            // Moving a property from one path to the other on only one side would break the round
            // trip.
            General.Core.QuantityRepositoryTools.Write(Data, "BeamInitialDepth", BeamInitialDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamFinalDepth", BeamFinalDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamLength", BeamLength);
            // The angles are written with the plain Data.Write, without a cast. Load adds an
            // explicit double cast when reading them back.
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("IncludeStiffener", IncludeStiffener);
            // The stiffener thickness is saved whether or not IncludeStiffener is set, so a
            // thickness the user entered survives even while the stiffener is switched off.
            General.Core.QuantityRepositoryTools.Write(Data, "StiffenerThickness", StiffenerThickness);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            // The haunch section and its dimensions follow the beam's pattern: the section through
            // plain Write, and the depths and length as quantities.
            Data.Write("HaunchSection", HaunchSection);
            General.Core.QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
            Data.Write("CompressionAtHaunchFlange", CompressionAtHaunchFlange);
            General.Core.QuantityRepositoryTools.Write(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
            // The Left-prefixed block mirrors the beam and haunch settings for the opposite side.
            // It is written unconditionally, whatever HasOppositeConnection holds, so the opposite
            // side's inputs persist even when that side is not in use.
            Data.Write("LeftBeamType", (int)LeftBeamType);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamSectionTapered", LeftBeamSectionTapered);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftBeamLength", LeftBeamLength);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            Data.Write("LeftHaunchSection", LeftHaunchSection);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
            Data.Write("OppositeCompressionAtHaunchFlange", OppositeCompressionAtHaunchFlange);
            // The connector type is stored as an integer. Load casts it back to the aliased
            // MomentConnectorTypes.
            Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", LeftConnectorThickness);
            Data.Write("LeftConnectorWeldD", LeftConnectorWeldD);
            // The reduced-section flag and its dimension values are all written every time, so the
            // values are kept even when LeftIsRBS is false.
            Data.Write("LeftIsRBS", LeftIsRBS);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftRBSa", LeftRBSa);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftRBSb", LeftRBSb);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftRBSc", LeftRBSc);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftHingeLocationDistance", LeftHingeLocationDistance);
            General.Core.QuantityRepositoryTools.Write(Data, "LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);

            // The support member block: section, material, column-end flag and flange position,
            // with the flange position stored as an integer.
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);

            // The end plate layout starts here: plate type and bolt configuration as integers,
            // followed by plate thickness and material.
            Data.Write("BEPlateType", (int)BEPlateType);
            Data.Write("FourBoltsEndPlate", (int)FourBoltsEndPlate);
            General.Core.QuantityRepositoryTools.Write(Data, "Tp", Tp);
            Data.Write("EndplateMaterial", EndplateMaterial);
            // Hole type and slot direction for the end-plate bolts are stored as integers. The
            // column-plate bolts have their own pair of keys further down, so the two bolt groups
            // are saved independently.
            Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            General.Core.QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
            // Each flange weld takes three keys: its drawing type as an integer, the weld value,
            // and its D value. Load reads the same triple, so all three must be kept together when
            // adding another weld.
            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
            // The web shear weld has no type key, only the weld and its D value. The haunch welds
            // that follow use the same three-key or two-key patterns.
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldD", WebShearWeldD);
            Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            Data.Write("HaunchFlangeWeldD", HaunchFlangeWeldD);
            Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
            Data.Write("HaunchToBeamWeldD", HaunchToBeamWeldD);
            // The bolt selection and the bolt column count are written with the plain Data.Write.
            // All the spacings and edge distances after them are quantities.
            Data.Write("Bolt", Bolt);
            Data.Write("BoltColumns", BoltColumns);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "Lev", Lev);
            General.Core.QuantityRepositoryTools.Write(Data, "Leh", Leh);
            General.Core.QuantityRepositoryTools.Write(Data, "BoltsBeamFlangeDistanceInside", BoltsBeamFlangeDistanceInside);
            General.Core.QuantityRepositoryTools.Write(Data, "BoltsBeamFlangeDistanceOutside", BoltsBeamFlangeDistanceOutside);
            // These are the column-plate bolt hole type and slot direction, kept under keys
            // separate from the end-plate pair above.
            Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            General.Core.QuantityRepositoryTools.Write(Data, "ColEndPlateTp", ColEndPlateTp);
            Data.Write("ColumnWeld", ColumnWeld);
            // The outer top bolt distance comes before the optional inner rows.
            General.Core.QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            // Each optional inner bolt row is saved as the same group of keys: a presence flag, a
            // flushed flag, a flange distance and a vertical spacing. The distances are written
            // even when the row flag is off, so the user's numbers are kept.
            Data.Write("InnerTopBoltRow", InnerTopBoltRow);
            Data.Write("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
            Data.Write("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            // The outer bottom distance is saved under "OuterBottomBeamFlangeDistance", the same
            // key that Load reads back.
            General.Core.QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
            Data.Write("InnerHaunchBoltRowFlushed", InnerHaunchBoltRowFlushed);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            // Each web gusset plate is stored as an include flag, a thickness, a position and a
            // distance. As with the bolt rows, the plate's values are written whether or not the
            // plate is included.
            Data.Write("IncludeInnerTopWebGussetPlate", IncludeInnerTopWebGussetPlate);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerTopWebGussetPlateThickness", InnerTopWebGussetPlateThickness);
            Data.Write("InnerTopWebGussetPlatePosition", (int)InnerTopWebGussetPlatePosition);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerTopWebGussetPlateDistance", InnerTopWebGussetPlateDistance);
            Data.Write("IncludeInnerBottomWebGussetPlate", IncludeInnerBottomWebGussetPlate);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerBottomWebGussetPlateThickness", InnerBottomWebGussetPlateThickness);
            Data.Write("InnerBottomWebGussetPlatePosition", (int)InnerBottomWebGussetPlatePosition);
            General.Core.QuantityRepositoryTools.Write(Data, "InnerBottomWebGussetPlateDistance", InnerBottomWebGussetPlateDistance);
            // The transverse stiffener block starts with its location as an integer, followed by
            // the full-depth and sloped flags. Its dimensions, material and weld come next.
            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            General.Core.QuantityRepositoryTools.Write(Data, "Ls", Ls);
            General.Core.QuantityRepositoryTools.Write(Data, "Bs", Bs);
            General.Core.QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
            General.Core.QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
            General.Core.QuantityRepositoryTools.Write(Data, "Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldD", StiffenersWeldD);
            // The panel zone block stores the web stiffener type and doubler location as integers,
            // plus the flush flag. After that come the web stiffener dimensions, material and
            // three-key weld.
            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            // This is the last key written, and Load reads it last as well. Any setting added to
            // the class needs a line in both methods, placed anywhere, since every value is
            // addressed by its key.
            Data.Write("WebStiffenerWeldD", WebStiffenerWeldD);
        }
        #endregion

        #region Load
        /// <summary>
        /// Restores the state written by Save. Every property is assigned from a read of the key
        /// that Save used for it, and the property's current value is passed into the read along
        /// with the key. The sequence follows Save's, which makes it easy to confirm that each key
        /// has a partner.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            // The base state is restored first, matching Save, which also hands the repository to
            // the base class before anything else.
            base.Load(Data);
            // The Loads object reads its own entries back using the same name that Save used, with
            // the arguments in Data-then-name order.
            Loads.ReadFromRepository(Data, "Loads");
            // The stored integer is cast back to the enum, and the current value is cast to int so
            // that the integer read is used. Casting an integer that matches no defined member
            // does not throw in C#; it yields an unnamed enum value.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            PlateBehaviour = (MEPConnectionDesignType)Data.Read("PlateBehaviour", (int)PlateBehaviour);
            // Plain values are read with the property itself as the second argument, so the read's
            // return type follows the property's type.
            FrameStability = Data.Read("FrameStability", FrameStability);
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            SeismicLoadResistingSystem = (MomentFrameType)Data.Read("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);
            SnugTightBolts = Data.Read("SnugTightBolts", SnugTightBolts);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            // As with every enum here, the cast is needed twice: the default goes in as int, and
            // the result comes back as MemberSectionType.
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            // Quantities are read through QuantityRepositoryTools.Read, the counterpart of the
            // Write used in Save for the same key.
            BeamInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "BeamInitialDepth", BeamInitialDepth);
            BeamFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "BeamFinalDepth", BeamFinalDepth);
            BeamLength = General.Core.QuantityRepositoryTools.Read(Data, "BeamLength", BeamLength);
            // The explicit double cast selects the double-typed read for the angle, even though
            // Save wrote it without a cast. Assigning the result back relies on SkewAngle
            // accepting a double.
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
            IncludeStiffener = Data.Read("IncludeStiffener", IncludeStiffener);
            StiffenerThickness = General.Core.QuantityRepositoryTools.Read(Data, "StiffenerThickness", StiffenerThickness);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = General.Core.QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
            CompressionAtHaunchFlange = Data.Read("CompressionAtHaunchFlange", CompressionAtHaunchFlange);
            GravityPlasticHingeShear = General.Core.QuantityRepositoryTools.Read(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
            // Reading of the opposite-side block starts here, mirroring Save. No check of
            // HasOppositeConnection is made, so these values are restored whatever that flag
            // holds.
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamSectionTapered = Data.Read("LeftBeamSectionTapered", LeftBeamSectionTapered);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
            LeftBeamFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
            LeftBeamLength = General.Core.QuantityRepositoryTools.Read(Data, "LeftBeamLength", LeftBeamLength);
            // The opposite-side angles take the same double cast as SkewAngle and SlopeAngle.
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", (double)LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", (double)LeftBeamSlopeAngle);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = General.Core.QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
            OppositeCompressionAtHaunchFlange = Data.Read("OppositeCompressionAtHaunchFlange", OppositeCompressionAtHaunchFlange);
            // The cast resolves to SteelFrameConnectionElements.MomentConnectorTypes through the
            // alias at the top of the file.
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            LeftConnectorThickness = General.Core.QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", LeftConnectorThickness);
            LeftConnectorWeldD = Data.Read("LeftConnectorWeldD", LeftConnectorWeldD);
            LeftIsRBS = Data.Read("LeftIsRBS", LeftIsRBS);
            LeftRBSa = General.Core.QuantityRepositoryTools.Read(Data, "LeftRBSa", LeftRBSa);
            LeftRBSb = General.Core.QuantityRepositoryTools.Read(Data, "LeftRBSb", LeftRBSb);
            LeftRBSc = General.Core.QuantityRepositoryTools.Read(Data, "LeftRBSc", LeftRBSc);
            LeftHingeLocationDistance = General.Core.QuantityRepositoryTools.Read(Data, "LeftHingeLocationDistance", LeftHingeLocationDistance);
            LeftGravityPlasticHingeShear = General.Core.QuantityRepositoryTools.Read(Data, "LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);

            // The support block is restored in the same order and with the same helpers as in
            // Save.
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);

            // The end plate layout enums are cast back to ExtendedPlateConfiguration and
            // MEPBoltConfiguration from the stored integers.
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            FourBoltsEndPlate = (MEPBoltConfiguration)Data.Read("FourBoltsEndPlate", (int)FourBoltsEndPlate);
            Tp = General.Core.QuantityRepositoryTools.Read(Data, "Tp", Tp);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            // HoleTypes and SlotDirection here are the aliased SteelFrameConnectionElements types,
            // cast back from the integers written for the end-plate bolts.
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            FlushExtensionDistance = General.Core.QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            // Every weld type is cast back to WeldTypeDraw, whichever weld it belongs to.
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldD = Data.Read("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldD = Data.Read("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldD = Data.Read("WebShearWeldD", WebShearWeldD);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldD = Data.Read("HaunchFlangeWeldD", HaunchFlangeWeldD);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldD = Data.Read("HaunchToBeamWeldD", HaunchToBeamWeldD);
            // The bolt and its column count are read with the plain Read. Spacings and edge
            // distances come back as quantities.
            Bolt = Data.Read("Bolt", Bolt);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = General.Core.QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
            SpaH = General.Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = General.Core.QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = General.Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = General.Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            BoltsBeamFlangeDistanceInside = General.Core.QuantityRepositoryTools.Read(Data, "BoltsBeamFlangeDistanceInside", BoltsBeamFlangeDistanceInside);
            BoltsBeamFlangeDistanceOutside = General.Core.QuantityRepositoryTools.Read(Data, "BoltsBeamFlangeDistanceOutside", BoltsBeamFlangeDistanceOutside);
            // The column-plate bolt hole type and slot direction are read from their own keys,
            // separate from the end-plate pair.
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);  
            ColEndPlateTp = General.Core.QuantityRepositoryTools.Read(Data, "ColEndPlateTp", ColEndPlateTp);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
            OuterTopBoltBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            // The inner bolt rows come back as the same four-key groups that Save wrote. The
            // distances are restored even when a row's flag is false.
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltRowFlushed = Data.Read("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            InnerTopBoltBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = General.Core.QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltRowFlushed = Data.Read("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            InnerBottomBoltBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = General.Core.QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltRowFlushed = Data.Read("InnerHaunchBoltRowFlushed", InnerHaunchBoltRowFlushed);
            InnerHaunchBoltBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = General.Core.QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = General.Core.QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            // The gusset plate settings are restored per plate: the include flag, thickness,
            // position (cast to MEPBeamWebGussetPosition) and distance.
            IncludeInnerTopWebGussetPlate = Data.Read("IncludeInnerTopWebGussetPlate", IncludeInnerTopWebGussetPlate);
            InnerTopWebGussetPlateThickness = General.Core.QuantityRepositoryTools.Read(Data, "InnerTopWebGussetPlateThickness", InnerTopWebGussetPlateThickness);
            InnerTopWebGussetPlatePosition = (MEPBeamWebGussetPosition)Data.Read("InnerTopWebGussetPlatePosition", (int)InnerTopWebGussetPlatePosition);
            InnerTopWebGussetPlateDistance = General.Core.QuantityRepositoryTools.Read(Data, "InnerTopWebGussetPlateDistance", InnerTopWebGussetPlateDistance);
            IncludeInnerBottomWebGussetPlate = Data.Read("IncludeInnerBottomWebGussetPlate", IncludeInnerBottomWebGussetPlate);
            InnerBottomWebGussetPlateThickness = General.Core.QuantityRepositoryTools.Read(Data, "InnerBottomWebGussetPlateThickness", InnerBottomWebGussetPlateThickness);
            InnerBottomWebGussetPlatePosition = (MEPBeamWebGussetPosition)Data.Read("InnerBottomWebGussetPlatePosition", (int)InnerBottomWebGussetPlatePosition);
            InnerBottomWebGussetPlateDistance = General.Core.QuantityRepositoryTools.Read(Data, "InnerBottomWebGussetPlateDistance", InnerBottomWebGussetPlateDistance);
            // The stiffener location is cast back to TransverseStiffenerLocation. The flags,
            // dimensions, material and weld follow it, as in Save.
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            Ls = General.Core.QuantityRepositoryTools.Read(Data, "Ls", Ls);
            Bs = General.Core.QuantityRepositoryTools.Read(Data, "Bs", Bs);
            CcLength = General.Core.QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
            CcWidth = General.Core.QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
            Ts = General.Core.QuantityRepositoryTools.Read(Data, "Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldD = Data.Read("StiffenersWeldD", StiffenersWeldD);
            // The panel zone type and doubler location are cast back from integers. The doubler
            // flush flag is read as a plain value.
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            WebStiffenerWidth = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            // This is the final read, matching the last key written by Save.
            WebStiffenerWeldD = Data.Read("WebStiffenerWeldD", WebStiffenerWeldD);
        }
        #endregion
    }
}
