/*
 * Defines an end-plate beam splice connection for hollow beam sections. It holds the user inputs
 * (edge, bolt, weld and plate settings plus a loads table), checks them, and moves them between a
 * design joint, a model joint and a persisted data store. IsActive decides which numbered inputs
 * apply, based on the moment-plate flag, the beam's section shape and the hole type. EqualData,
 * AcquireData and ObtainEditionVariableData all consult IsActive, so a change there changes
 * comparison, read-back and editing together. AssingData looks up the stored names in the
 * connection database and pushes plain doubles into an EndPlateBSJoint. AcquireData copies values
 * back, Save and Load use matching keys, and the defaults are read from the database.
 */
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection and tie it to the beam-splice model joint interfaces
    /// and to EndPlateBSJoint with DesignParametersAS, the two types that AssingData and
    /// AcquireData cast to.
    /// </summary>
    [ConnectionAttribute("Bentley.AS.EndPlateBS", "EP", "EndPlateBS.html", "{532641B4-DD08-429A-B3D8-B251E370F9E4}")]
    [ASConnection("Combined", "BeamSplice", "End plate")]
    [ModelAttribute(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamAS))]
    [DesignAttribute(typeof(EndPlateBSJoint), typeof(DesignParametersAS))]
    public class EndPlateBS : SteelConnectionElements.SteelConnection, IEndPlateBS
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Builds a connection with default inputs and an empty loads table; the database passed in
        /// is kept for every later name lookup.
        /// </summary>
        public EndPlateBS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The field must be set before the defaults are assigned, because
            // AssignDefaultVariablesValue reads default section, material, weld and bolt names
            // from this database and would otherwise dereference a null field.
            this.mDatabase = Database;
            // Runs the base reset and then this class's defaults; the loads table is created after
            // this call, so the defaults never refer to it.
            this.AssignDefaultVariablesValue();
            // The loads table is created once here; its setter is private, so later copies and
            // loads fill this same instance rather than replacing it.
            this.Loads = new LoadsV2M3Ax("Loads");
        }

        /// <summary>
        /// Copies only the loads table; CopyDataTo calls it after the scalar inputs have been
        /// copied.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBS Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// The rectangular layout without bolts on all four sides. It is shown only for rectangular
        /// hollow sections, like the other rectangular inputs.
        /// </summary>
        public bool ASNZSEPBeamSplice_Visible()
        {
            return this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT) &&
                !this.BoltsOnFourSides;
        }

        /// <summary>
        /// Rectangular layout with bolts on all four sides; it is the complement of
        /// ASNZSEPBeamSplice_Visible, so for a rectangular section exactly one of the two is true.
        /// </summary>
        public bool ASNZSEPBeamSpliceFourSides_Visible()
        {
            return this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT) &&
                this.BoltsOnFourSides;
        }

        /// <summary>
        /// Circular layout; unlike the rectangular ones it ignores BoltsOnFourSides, because a
        /// circular section uses only the bolt count Nbolts.
        /// </summary>
        public bool ASNZSEPBeamSpliceCirc_Visible()
        {
            return this.MatchesShape(this.BeamSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Copies every input, active or not, into another connection after the base data, so a
        /// copy also keeps values that are hidden under the current settings.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target is assumed to implement IEndPlateBS; the cast result is used without a
            // check.
            IEndPlateBS Cast = Target as IEndPlateBS;

            Cast.EdgeType = this.EdgeType;
            Cast.IsCorrosionExposed = this.IsCorrosionExposed;
            Cast.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            Cast.WeldCategory = this.WeldCategory;
            Cast.CheckRecommendedLimits = this.CheckRecommendedLimits;
            Cast.ConsiderAsMomentEndPlate = this.ConsiderAsMomentEndPlate;
            Cast.BeamSection = this.BeamSection;
            Cast.BeamMaterial = this.BeamMaterial;
            Cast.BeamRotation = this.BeamRotation;
            Cast.tp = this.tp;
            Cast.EndPlateMaterial = this.EndPlateMaterial;
            Cast.PlateComponentType = this.PlateComponentType;
            Cast.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
            Cast.EndPlateWeldsWeldSize = this.EndPlateWeldsWeldSize;
            Cast.BoltsOnFourSides = this.BoltsOnFourSides;
            Cast.BoltsConfiguration = this.BoltsConfiguration;
            Cast.Bolt = this.Bolt;
            Cast.Ncol = this.Ncol;
            Cast.Nrow = this.Nrow;
            Cast.Nbolts = this.Nbolts;
            Cast.SpaH = this.SpaH;
            Cast.SpaV = this.SpaV;
            Cast.Lev = this.Lev;
            Cast.Leh = this.Leh;
            Cast.DistanceToColumn = this.DistanceToColumn;
            Cast.EndPlateBoltHT = this.EndPlateBoltHT;
            Cast.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;

            // The loads go last, after all scalar inputs, through the shared helper.
            this.CopySpreadsheetsTo(Cast);
        }

        /// <summary>
        /// Maps data IDs to whether an input currently applies. IDs 16–24 and 28 depend on the
        /// moment flag, the beam shape, BoltsOnFourSides or the hole type, and every other ID goes
        /// to the base class. For example, a rectangular section that is not a moment plate and has
        /// no bolts on four sides gives 16, 20 and 22–24 true, while 17, 19 and 21 are false.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // BoltsOnFourSides applies only to a non-moment rectangular plate, and
                // BoltsConfiguration (17) only to a moment rectangular plate, so the two never
                // apply together.
                case 16:
                    return !this.ConsiderAsMomentEndPlate &&
                        this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
                case 17:
                    return this.ConsiderAsMomentEndPlate &&
                        this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
                // Ncol applies only when bolts run on all four sides of a non-moment rectangular
                // plate, whereas Nrow (20) applies to any non-moment rectangular plate.
                case 19:
                    return !this.ConsiderAsMomentEndPlate &&
                        this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT) &&
                        this.BoltsOnFourSides;
                case 20:
                    return !this.ConsiderAsMomentEndPlate &&
                        this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
                // Nbolts is the only bolt-count input for a circular section; a rectangular
                // section counts bolts through Ncol and Nrow instead.
                case 21:
                    return !this.ConsiderAsMomentEndPlate &&
                        this.MatchesShape(this.BeamSection, SectionShapes.HSS_CIRC);
                case 22:
                    return this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
                // Spacings SpaH and SpaV and the edge distance Lev (IDs 22–24) apply to every
                // rectangular plate, moment or not.
                case 23:
                    return this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
                case 24:
                    return this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
                // The slot direction applies only for short or long slotted holes; for a standard
                // hole type it is ignored.
                case 28:
                    return this.EndPlateBoltHT == HoleTypes.ShortSlot
                        || this.EndPlateBoltHT == HoleTypes.LongSlot;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections are equal when every input active on this instance matches. Inputs that
        /// IsActive reports as inactive here are skipped, so a difference only in a hidden value,
        /// such as Ncol when bolts are not on four sides, still counts as equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal, whatever its values.
            if (!(Other is EndPlateBS))
                return false;

            EndPlateBS Cast = Other as EndPlateBS;

            // Each check uses this instance's IsActive, not the other connection's, so the
            // comparison can give a different answer when the two connections are swapped if their
            // active sets differ.
            if (this.IsActive(2) && Cast.EdgeType != this.EdgeType)
                return false;
            if (this.IsActive(3) && Cast.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;
            if (this.IsActive(4) && Cast.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)
                return false;
            if (this.IsActive(5) && Cast.WeldCategory != this.WeldCategory)
                return false;
            if (this.IsActive(6) && Cast.CheckRecommendedLimits != this.CheckRecommendedLimits)
                return false;
            if (this.IsActive(7) && Cast.ConsiderAsMomentEndPlate != this.ConsiderAsMomentEndPlate)
                return false;
            // Names of sections, materials, welds and bolts are compared ordinal and
            // case-insensitive, so "ABC" and "abc" count as the same entry.
            if (this.IsActive(8) && !Cast.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (this.IsActive(9) && !Cast.BeamMaterial.Equals(this.BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (this.IsActive(10) && Cast.BeamRotation != this.BeamRotation)
                return false;
            if (this.IsActive(11) && Cast.tp != this.tp)
                return false;
            if (this.IsActive(12) && !Cast.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (this.IsActive(13) && Cast.PlateComponentType != this.PlateComponentType)
                return false;
            if (this.IsActive(14) && !Cast.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (this.IsActive(15) && Cast.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize)
                return false;
            if (this.IsActive(16) && Cast.BoltsOnFourSides != this.BoltsOnFourSides)
                return false;
            if (this.IsActive(17) && Cast.BoltsConfiguration != this.BoltsConfiguration)
                return false;
            if (this.IsActive(18) && !Cast.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (this.IsActive(19) && Cast.Ncol != this.Ncol)
                return false;
            if (this.IsActive(20) && Cast.Nrow != this.Nrow)
                return false;
            if (this.IsActive(21) && Cast.Nbolts != this.Nbolts)
                return false;
            if (this.IsActive(22) && Cast.SpaH != this.SpaH)
                return false;
            if (this.IsActive(23) && Cast.SpaV != this.SpaV)
                return false;
            if (this.IsActive(24) && Cast.Lev != this.Lev)
                return false;
            if (this.IsActive(25) && Cast.Leh != this.Leh)
                return false;
            if (this.IsActive(26) && Cast.DistanceToColumn != this.DistanceToColumn)
                return false;
            if (this.IsActive(27) && Cast.EndPlateBoltHT != this.EndPlateBoltHT)
                return false;
            if (this.IsActive(28) && Cast.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot)
                return false;

            // Reached only when no active input differed; the loads table is not compared here.
            return true;
        }

        /// <summary>
        /// Moves the inputs into the design joint. Code-related flags go to DesignParametersAS only
        /// when one is supplied, names are resolved to database objects, and Quantity values become
        /// plain doubles.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            EndPlateBSJoint Cast = Joint as EndPlateBSJoint;
            DesignParametersAS DP = DesignParameters as DesignParametersAS;

            // A null or differently typed design-parameter object is skipped here rather than
            // failing; the joint assignments below run either way.
            if (DP != null) DP.EdgeType = this.EdgeType;
            if (DP != null) DP.IsCorrosionExposed = this.IsCorrosionExposed;
            if (DP != null) DP.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            if (DP != null) DP.WeldCategory = this.WeldCategory;
            if (DP != null) DP.CheckRecommendedLimits = this.CheckRecommendedLimits;

            // Unlike the design parameters, the joint cast is used without a null check.
            Cast.ConsiderAsMomentEndPlate = this.ConsiderAsMomentEndPlate;
            // The string indexers turn stored names into section, material, weld and bolt objects;
            // HasError reports an unknown name as code 1.
            Cast.BeamSection = mDatabase.Sections[this.BeamSection];
            Cast.BeamMaterial = mDatabase.Materials[this.BeamMaterial];
            Cast.BeamRotation = this.BeamRotation;
            Cast.EndPlateThickness = this.tp.ToDouble();
            Cast.EndPlateMaterial = mDatabase.Materials[this.EndPlateMaterial];
            Cast.PlateComponentType = this.PlateComponentType;
            Cast.Weld = mDatabase.Welds[this.EndPlateWeldsWeld];
            Cast.WeldSize = this.EndPlateWeldsWeldSize.ToDouble();
            Cast.BoltsOnFourSides = this.BoltsOnFourSides;
            Cast.BoltsConfiguration = this.BoltsConfiguration;
            Cast.Bolts = mDatabase.Bolts[this.Bolt];
            Cast.EndPlateNcol = this.Ncol;
            Cast.EndPlateNrow = this.Nrow;
            Cast.EndPlateNbolts = this.Nbolts;
            Cast.EndPlateSpaH = this.SpaH.ToDouble();
            Cast.EndPlateSpaV = this.SpaV.ToDouble();
            Cast.EndPlateLeV = this.Lev.ToDouble();
            Cast.EndPlateLeH = this.Leh.ToDouble();
            Cast.EndPlateDistanceToColumn = this.DistanceToColumn.ToDouble();
            Cast.EndPlateHoleType = this.EndPlateBoltHT;
            Cast.EndPlateVertSlot = this.EndPlateBoltVertSlot;
            // Called after every joint field is set, so whatever it derives sees the complete set
            // of inputs.
            Cast.UpdateData();
        }

        /// <summary>
        /// Reads joint values back into this connection, only for inputs currently active. Database
        /// objects are stored by name, and a null object leaves the current name unchanged. The
        /// design parameters are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            EndPlateBSJoint Cast = Joint as EndPlateBSJoint;

            // The moment flag is read first because IsActive for IDs 16, 17 and 19–21 depends on
            // it; the section (8) and BoltsOnFourSides (16) likewise come before the checks that
            // depend on the shape or on four-sided bolts.
            if (this.IsActive(7))
                this.ConsiderAsMomentEndPlate = Cast.ConsiderAsMomentEndPlate;
            if (this.IsActive(8) && Cast.BeamSection != null)
                this.BeamSection = Cast.BeamSection.Name;
            if (this.IsActive(9) && Cast.BeamMaterial != null)
                this.BeamMaterial = Cast.BeamMaterial.Name;
            // Rotation is copied without an IsActive check, unlike the inputs around it.
            this.BeamRotation = Cast.BeamRotation;
            // FromSample rebuilds a Quantity from the joint's bare double, passing the current
            // value as the sample argument.
            if (this.IsActive(11))
                this.tp = Quantity.FromSample(Cast.EndPlateThickness, this.tp);
            if (this.IsActive(12) && Cast.EndPlateMaterial != null)
                this.EndPlateMaterial = Cast.EndPlateMaterial.Name;
            if (this.IsActive(13))
                this.PlateComponentType = Cast.PlateComponentType;
            if (this.IsActive(14) && Cast.Weld != null)
                this.EndPlateWeldsWeld = Cast.Weld.Name;
            if (this.IsActive(15))
                this.EndPlateWeldsWeldSize = Quantity.FromSample(Cast.WeldSize, this.EndPlateWeldsWeldSize);
            // Setting BoltsOnFourSides here changes the IsActive(19) answer just below, so Ncol is
            // read back only when the joint now has bolts on four sides.
            if (this.IsActive(16))
                this.BoltsOnFourSides = Cast.BoltsOnFourSides;
            if (this.IsActive(17))
                this.BoltsConfiguration = Cast.BoltsConfiguration;
            if (this.IsActive(18) && Cast.Bolts != null)
                this.Bolt = Cast.Bolts.Name;
            if (this.IsActive(19))
                this.Ncol = Cast.EndPlateNcol;
            if (this.IsActive(20))
                this.Nrow = Cast.EndPlateNrow;
            if (this.IsActive(21))
                this.Nbolts = Cast.EndPlateNbolts;
            if (this.IsActive(22))
                this.SpaH = Quantity.FromSample(Cast.EndPlateSpaH, this.SpaH);
            if (this.IsActive(23))
                this.SpaV = Quantity.FromSample(Cast.EndPlateSpaV, this.SpaV);
            if (this.IsActive(24))
                this.Lev = Quantity.FromSample(Cast.EndPlateLeV, this.Lev);
            if (this.IsActive(25))
                this.Leh = Quantity.FromSample(Cast.EndPlateLeH, this.Leh);
            if (this.IsActive(26))
                this.DistanceToColumn = Quantity.FromSample(Cast.EndPlateDistanceToColumn, this.DistanceToColumn);
            // The hole type is read back before the slot-direction check, so IsActive(28) judges
            // the joint's new hole type rather than the old one.
            if (this.IsActive(27))
                this.EndPlateBoltHT = Cast.EndPlateHoleType;
            if (this.IsActive(28))
                this.EndPlateBoltVertSlot = Cast.EndPlateVertSlot;
        }

        /// <summary>
        /// Restores this class's inputs; the base reset runs inside AssignDefaultVariablesValue,
        /// and the loads table is not touched here.
        /// </summary>
        public override void ResetToDefaults()
        {
            this.AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads, then each input under its own key. Enums are
        /// stored as int and Quantity values go through QuantityRepositoryTools. Load must read the
        /// same keys.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            this.Loads.SaveToRepository("Loads", Data);
            // Enums are written as their int value; renumbering an enum would change what Load
            // turns a saved value back into.
            Data.Write("EdgeType", (int)this.EdgeType);
            Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)this.WeldCategory);
            Data.Write("CheckRecommendedLimits", this.CheckRecommendedLimits);
            Data.Write("ConsiderAsMomentEndPlate", this.ConsiderAsMomentEndPlate);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamMaterial", this.BeamMaterial);
            Data.Write("BeamRotation", (int)this.BeamRotation);
            // Quantity values use QuantityRepositoryTools on both sides, so Save and Load must
            // keep using the same helper for these keys.
            QuantityRepositoryTools.Write(Data, "tp", this.tp);
            Data.Write("EndPlateMaterial", this.EndPlateMaterial);
            Data.Write("PlateComponentType", (int)this.PlateComponentType);
            Data.Write("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);
            Data.Write("BoltsOnFourSides", this.BoltsOnFourSides);
            Data.Write("BoltsConfiguration", (int)this.BoltsConfiguration);
            Data.Write("Bolt", this.Bolt);
            Data.Write("Ncol", this.Ncol);
            Data.Write("Nrow", this.Nrow);
            Data.Write("Nbolts", this.Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", this.SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", this.SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
            QuantityRepositoryTools.Write(Data, "Leh", this.Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", this.DistanceToColumn);
            Data.Write("EndPlateBoltHT", (int)this.EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)this.EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Reads back what Save wrote, key by key. Every Read gets the current value as its second
        /// argument, so the values from the constructor stay in place wherever that argument is
        /// used.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            this.Loads.ReadFromRepository(Data, "Loads");
            // Stored ints are cast straight back to the enum type; the cast itself does not check
            // that the number names a defined member.
            this.EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)this.EdgeType);
            this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)this.WeldCategory);
            this.CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", this.CheckRecommendedLimits);
            this.ConsiderAsMomentEndPlate = Data.Read("ConsiderAsMomentEndPlate", this.ConsiderAsMomentEndPlate);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamMaterial = Data.Read("BeamMaterial", this.BeamMaterial);
            this.BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)this.BeamRotation);
            this.tp = QuantityRepositoryTools.Read(Data, "tp", this.tp);
            this.EndPlateMaterial = Data.Read("EndPlateMaterial", this.EndPlateMaterial);
            this.PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (int)this.PlateComponentType);
            this.EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
            this.EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);
            this.BoltsOnFourSides = Data.Read("BoltsOnFourSides", this.BoltsOnFourSides);
            this.BoltsConfiguration = (HSSSpliceMomentBoltConfiguration)Data.Read("BoltsConfiguration", (int)this.BoltsConfiguration);
            this.Bolt = Data.Read("Bolt", this.Bolt);
            this.Ncol = Data.Read("Ncol", this.Ncol);
            this.Nrow = Data.Read("Nrow", this.Nrow);
            this.Nbolts = Data.Read("Nbolts", this.Nbolts);
            this.SpaH = QuantityRepositoryTools.Read(Data, "SpaH", this.SpaH);
            this.SpaV = QuantityRepositoryTools.Read(Data, "SpaV", this.SpaV);
            this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
            this.Leh = QuantityRepositoryTools.Read(Data, "Leh", this.Leh);
            this.DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", this.DistanceToColumn);
            this.EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)this.EndPlateBoltHT);
            this.EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)this.EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Returns the editable value for a variable code at location 0. Each code is tied to one
        /// data ID, for example 50 to tp (ID 11) and 33 to the hole type (ID 27). A known code
        /// whose input is inactive gives an invalid result, and an unknown code or any other
        /// location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (this.IsActive(8))
                            return new EditionVariableData(8, this.BeamSection);
                        break;
                    case 16:
                        if (this.IsActive(9))
                            return new EditionVariableData(9, this.BeamMaterial);
                        break;
                    // Quantities are shown in the current unit system as text; names and enum
                    // descriptions are returned as plain strings.
                    case 50:
                        if (this.IsActive(11))
                            return new EditionVariableData(11, this.tp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (this.IsActive(12))
                            return new EditionVariableData(12, this.EndPlateMaterial);
                        break;
                    case 37:
                        if (this.IsActive(15))
                            return new EditionVariableData(15, this.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        break;
                    case 30:
                        if (this.IsActive(18))
                            return new EditionVariableData(18, this.Bolt);
                        break;
                    case 25:
                        if (this.IsActive(22))
                            return new EditionVariableData(22, this.SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 26:
                        if (this.IsActive(23))
                            return new EditionVariableData(23, this.SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (this.IsActive(24))
                            return new EditionVariableData(24, this.Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (this.IsActive(25))
                            return new EditionVariableData(25, this.Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 39:
                        if (this.IsActive(26))
                            return new EditionVariableData(26, this.DistanceToColumn.ToUnitSystem().ToSmartString());
                        break;
                    // Enums are turned into display text through LanguageReport rather than their
                    // raw names.
                    case 33:
                        if (this.IsActive(27))
                            return new EditionVariableData(27, LanguageReport.Description(this.EndPlateBoltHT));
                        break;
                    case 34:
                        if (this.IsActive(28))
                            return new EditionVariableData(28, LanguageReport.Description(this.EndPlateBoltVertSlot));
                        break;
                    // Only the codes listed above are supported; any other code is treated as a
                    // caller error.
                    default:
                        throw new ArgumentException();
                }
                // Reached when the code is known but IsActive reports its input as inactive.
                return EditionVariableData.CreateAsInvalid();
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Takes section, material and rotation from the model's right beam only.
        /// CanAssignModelJoint requires the two beams to be equal, so one beam is enough to
        /// describe both.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice MJ = ModelJoint as IModelJointBeamSplice;

            // When the right beam is missing, all three inputs keep their current values.
            if (MJ.RightBeam != null) this.BeamSection = MJ.RightBeam.Section;
            if (MJ.RightBeam != null) this.BeamMaterial = MJ.RightBeam.Material;
            if (MJ.RightBeam != null) this.BeamRotation = this.Func_SectionRotationAngle(MJ.RightBeam.RotationAngle);
        }

        /// <summary>
        /// Reports every reason the model joint cannot be used, not just the first one. It returns
        /// true only when no error code was collected, and the codes go out through Errors.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice MJ = ModelJoint as IModelJointBeamSplice;

            List<int> ListErrors = new List<int>();

            // Non-prismatic members give code 13 and unequal beams give code 52; both can be
            // reported together, for example as [13, 52].
            if (!MJ.AreMembersPrismatic) ListErrors.Add(13);
            if (!MJ.AreBeamsEqual) ListErrors.Add(52);

            Errors = ListErrors.ToArray();
            // An empty error list is the only case that means the joint can be assigned.
            return ListErrors.Count == 0;
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Sets every input to its default value; the constructor and ResetToDefaults both use it.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base defaults go first so that the assignments below take precedence over any
            // shared values.
            base.ResetToDefaults();

            // Connection Data
            this.EdgeType = ElementEdgeType.Sheared;
            this.IsCorrosionExposed = false;
            this.ThreadsIncludedInShearPlane = true;
            this.WeldCategory = WeldingCategory.SP;
            this.CheckRecommendedLimits = true;

            // Connected Members
            this.ConsiderAsMomentEndPlate = false;
            // The default beam is the database's default rectangular hollow section, so a new
            // connection passes the shape check in HasError and shows the rectangular layout.
            this.BeamSection = this.mDatabase.Sections.DefaultHssRect.Name;
            this.BeamMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.BeamRotation = SectionRotationAngle.Angle_0;

            // End Plate Design
            this.tp = Quantity.ParsePersistenceString("60 mm");
            this.EndPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.PlateComponentType = PlateComponentType.EndPlate;
            this.EndPlateWeldsWeld = this.mDatabase.Welds.Default.Name;
            this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");
            this.BoltsOnFourSides = false;
            this.BoltsConfiguration = HSSSpliceMomentBoltConfiguration.DoubleRow;
            this.Bolt = this.mDatabase.Bolts.Default.Name;
            // The defaults meet the HasError limits: Ncol and Nrow at least 1 and Nbolts at least
            // 4.
            this.Ncol = 2;
            this.Nrow = 2;
            this.Nbolts = 4;
            this.SpaH = Quantity.ParsePersistenceString("70 mm");
            this.SpaV = Quantity.ParsePersistenceString("70 mm");
            this.Lev = Quantity.ParsePersistenceString("30 mm");
            this.Leh = Quantity.ParsePersistenceString("30 mm");
            this.DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            this.EndPlateBoltHT = HoleTypes.Standard;
            this.EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// Counts the data entries; the IDs handled in this class run up to 28.
        /// </summary>
        protected override int GetDataCount()
        {
            return 29;
        }

        /// <summary>
        /// Maps a data ID to its display label; IDs 9 and 12 share the same material label, and any
        /// ID not listed gives an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return ASStrings.LABEL_SER_0000001E;
                case 2:
                    return ASStrings.LABEL_SER_0000001F;
                case 3:
                    return ASStrings.LABEL_SER_00000020;
                case 4:
                    return ASStrings.LABEL_SER_00000021;
                case 5:
                    return ASStrings.LABEL_SER_00000022;
                case 6:
                    return ASStrings.LABEL_SER_000000CE;
                case 7:
                    return ASStrings.LABEL_MAR_0000001D;
                case 8:
                    return ASStrings.LABEL_SER_00000076;
                case 9:
                    return ASStrings.LABEL_SER_00000033;
                case 10:
                    return ASStrings.LABEL_SER_00000218;
                case 11:
                    return ASStrings.LABEL_MAR_0000001E;
                case 12:
                    return ASStrings.LABEL_SER_00000033;
                case 13:
                    return ASStrings.LABEL_SER_000000C1;
                case 14:
                    return ASStrings.LABEL_SER_0000008E;
                case 15:
                    return ASStrings.LABEL_SER_0000008F;
                case 16:
                    return ASStrings.LABEL_MAR_0000000C;
                case 17:
                    return ASStrings.LABEL_MAR_00000011;
                case 18:
                    return ASStrings.LABEL_SER_0000003A;
                case 19:
                    return ASStrings.LABEL_MAR_00000013;
                case 20:
                    return ASStrings.LABEL_MAR_00000014;
                case 21:
                    return ASStrings.LABEL_MAR_00000015;
                case 22:
                    return ASStrings.LABEL_MAR_00000016;
                case 23:
                    return ASStrings.LABEL_MAR_00000017;
                case 24:
                    return ASStrings.LABEL_MAR_0000001F;
                case 25:
                    return ASStrings.LABEL_MAR_00000020;
                case 26:
                    return ASStrings.LABEL_MAR_00000021;
                case 27:
                    return ASStrings.LABEL_SER_00000124;
                case 28:
                    return ASStrings.LABEL_SER_00000125;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for a data ID, or null when the input is valid or the ID has no
        /// check here. Codes: 0 empty name, 1 name not in the database, 4 material, 9 weld, 10
        /// bolt, 5 quantity not positive, 11 count below 1, 55 fewer than 4 bolts, 56 wrong section
        /// shape.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8:
                    // The blank check comes before the database lookup, so the indexer is never
                    // called with an empty or whitespace name.
                    if (string.IsNullOrWhiteSpace(this.BeamSection))
                        return 0;
                    if (this.mDatabase.Sections[this.BeamSection] == null)
                        return 1;
                    // A plain end plate accepts either hollow shape. A moment end plate accepts
                    // only a rectangular one, which matches IsActive 17, the only layout input for
                    // moment plates.
                    if (!this.ConsiderAsMomentEndPlate && !this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 56;
                    if (this.ConsiderAsMomentEndPlate && !this.MatchesShape(this.BeamSection, SectionShapes.HSS_RECT))
                        return 56;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(this.BeamMaterial))
                        return 0;
                    if (this.mDatabase.Materials[this.BeamMaterial] == null)
                        return 1;
                    if (!this.ValidMaterial(this.BeamMaterial))
                        return 4;
                    break;
                case 11:
                    // Written as !(x > 0) so that zero, negative values and NaN all fail; for
                    // example 0 mm gives code 5.
                    if (!(this.tp.ToDouble() > 0))
                        return 5;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(this.EndPlateMaterial))
                        return 0;
                    if (this.mDatabase.Materials[this.EndPlateMaterial] == null)
                        return 1;
                    if (!this.ValidMaterial(this.EndPlateMaterial))
                        return 4;
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(this.EndPlateWeldsWeld))
                        return 0;
                    if (this.mDatabase.Welds[this.EndPlateWeldsWeld] == null)
                        return 1;
                    if (!this.ValidWelds(this.EndPlateWeldsWeld))
                        return 9;
                    break;
                case 15:
                    if (!(this.EndPlateWeldsWeldSize.ToDouble() > 0))
                        return 5;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(this.Bolt))
                        return 0;
                    if (this.mDatabase.Bolts[this.Bolt] == null)
                        return 1;
                    if (!this.ValidBolt(this.Bolt))
                        return 10;
                    break;
                case 19:
                    if (this.Ncol < 1)
                        return 11;
                    break;
                case 20:
                    if (this.Nrow < 1)
                        return 11;
                    break;
                // Nbolts has a floor of 4 rather than 1, so a value of 3 gives code 55 while 4 is
                // accepted.
                case 21:
                    if (this.Nbolts < 4)
                        return 55;
                    break;
                case 22:
                    if (!(this.SpaH.ToDouble() > 0))
                        return 5;
                    break;
                case 23:
                    if (!(this.SpaV.ToDouble() > 0))
                        return 5;
                    break;
                case 24:
                    if (!(this.Lev.ToDouble() > 0))
                        return 5;
                    break;
                case 25:
                    if (!(this.Leh.ToDouble() > 0))
                        return 5;
                    break;
                case 26:
                    if (!(this.DistanceToColumn.ToDouble() > 0))
                        return 5;
                    break;
            }

            // IDs without a case, and cases whose checks all pass, end here as no error.
            return null;
        }

        #endregion

        #region DESCRIPTORS

        /// <summary>
        /// The loads table saved under the "Loads" key; only the constructor creates it.
        /// </summary>
        [DescriptorAttribute]
        public LoadsV2M3Ax Loads { get; private set; }
        [DescriptorAttribute]
        public ElementEdgeType EdgeType { get; set; }
        [DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }
        [DescriptorAttribute]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [DescriptorAttribute]
        public WeldingCategory WeldCategory { get; set; }
        [DescriptorAttribute]
        public bool CheckRecommendedLimits { get; set; }
        /// <summary>
        /// Switches between a plain and a moment end plate; IsActive, the shape check in HasError
        /// and the bolt-layout inputs all depend on it.
        /// </summary>
        [DescriptorAttribute]
        public bool ConsiderAsMomentEndPlate { get; set; }
        /// <summary>
        /// Stored as a name and looked up in mDatabase.Sections when needed; AssignModelData fills
        /// it from the model's right beam.
        /// </summary>
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        [DescriptorAttribute]
        public string BeamMaterial { get; set; }
        [DescriptorAttribute]
        public SectionRotationAngle BeamRotation { get; set; }
        /// <summary>
        /// End plate thickness; AssingData sends it to the joint as EndPlateThickness in bare
        /// double form.
        /// </summary>
        [DescriptorAttribute]
        public Quantity tp { get; set; }
        [DescriptorAttribute]
        public string EndPlateMaterial { get; set; }
        [DescriptorAttribute]
        public PlateComponentType PlateComponentType { get; set; }
        [DescriptorAttribute]
        public string EndPlateWeldsWeld { get; set; }
        [DescriptorAttribute]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [DescriptorAttribute]
        public bool BoltsOnFourSides { get; set; }
        /// <summary>
        /// Bolt arrangement used only for moment plates, as IsActive 17 shows.
        /// </summary>
        [DescriptorAttribute]
        public HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        [DescriptorAttribute]
        public string Bolt { get; set; }
        /// <summary>
        /// Column and row counts describe the rectangular bolt layout, while Nbolts is the count
        /// used for a circular section.
        /// </summary>
        [DescriptorAttribute]
        public int Ncol { get; set; }
        [DescriptorAttribute]
        public int Nrow { get; set; }
        [DescriptorAttribute]
        public int Nbolts { get; set; }
        [DescriptorAttribute]
        public Quantity SpaH { get; set; }
        [DescriptorAttribute]
        public Quantity SpaV { get; set; }
        [DescriptorAttribute]
        public Quantity Lev { get; set; }
        [DescriptorAttribute]
        public Quantity Leh { get; set; }
        [DescriptorAttribute]
        public Quantity DistanceToColumn { get; set; }
        [DescriptorAttribute]
        public HoleTypes EndPlateBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion

        /// <summary>
        /// Connection database used for defaults, name lookups and validity checks; it is fixed at
        /// construction.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
    }
}
