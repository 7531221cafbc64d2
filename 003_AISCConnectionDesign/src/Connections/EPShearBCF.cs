/*
 * Holds the inputs for an AISC shear end-plate connection between a beam and a column flange, and
 * moves them between the editor, storage, the analysis model and the design joint. Each input has
 * a numeric data ID that VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all share: ID 2 is DesignCode and ID 41 is SupportPlateWeldsWeldD,
 * following the order in which the properties are declared. IsActive switches most inputs on or
 * off from the Bolted choice and from the beam and support shapes, and EqualData, AcquireData and
 * ObtainEditionVariableData skip inactive inputs. AssingData pushes the values into an
 * EndPlateJoint, resolving names through the shared connection database, and AcquireData reads
 * values back from it. Save and Load persist every input property under a string key, alongside
 * the Loads object.
 */
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using General.Core;
using ConnectionDesignFramework.Model;
using System.Collections.Generic;
using General.DataRepository;
using System;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Registration attributes. Model names the interfaces that AssignModelData and
    /// CanAssignModelJoint cast their arguments to. Design names EndPlateJoint and
    /// DesignParametersAISC, which AssingData casts to and whose joint AcquireData reads.
    /// </summary>
    [Connection("Bentley.AISC.EPShearBCF", "EP", "EPShearBCF.html", "{706DD780-6E0D-4C0E-B674-81C5DF44C6D2}")]
    [AISCConnection("Shear", "BeamToColumnFlange", "End plate")]
    [Model(typeof(IModelJointBeamColumnFlange),typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(EndPlateJoint),typeof(DesignParametersAISC))]
    public class EPShearBCF : SteelConnection, IEPShearBCF
    {
        // Private variables
        private readonly IConnectionDatabase mDatabase;
        // Private copy methods
        private void CopySpreadsheetsTo(IEPShearBCF Target)
        {
            // Passes the Loads object that the target already owns to CopyDataTo, instead of
            // replacing the target's Loads, so the target keeps its own instance.
            this.Loads.CopyDataTo(Target.Loads);
        }
        // Private methods
        private void AssignDefaultVariablesValue()
        {
            // The base defaults are applied first, then this class's inputs. The call goes through
            // base rather than this: this class's ResetToDefaults override calls back into this
            // method, so calling the override here would recurse without end.
            base.ResetToDefaults();
            // Only reaches the design when AssingData receives a DesignParametersAISC.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = false;
            ShearedEdges = false;
            // The default section, material, weld and bolt names are read from the database, so
            // mDatabase must already be set when this runs. The constructor ensures this by
            // assigning the field before calling this method.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // A skew and slope of zero pass the ID 6 checks in HasError for any beam shape,
            // because those checks accept any magnitude below 1.
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            BeamFlangePosition = BuiltUpIFlangePosition.Middle;
            Rotation = SectionRotationAngle.Angle_0;
            // Zero cope depths and lengths mean no cope. HasError rejects only negative copes, and
            // with all four at zero each of the three coped-view visibility methods returns false.
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Middle;
            // L and B are active only for a welded connection or a Wide support. Under the default
            // bolted type they therefore count only once the support is a Wide shape.
            L = Quantity.ParsePersistenceString("8.5 in");
            B = Quantity.ParsePersistenceString("8 in");
            tp = Quantity.ParsePersistenceString("0.25 in");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With StartAndFinish, ID 26 is inactive, so DistTopEdge is used only after PosC is
            // switched to TopLocated.
            PosC = ConnectionPosition.StartAndFinish;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are stored as integers. A value of 2 passes the greater-than-zero rule in
            // HasError, and ObtainEditionVariableData presents it with a "/16" suffix argument.
            EndPlateWeldsWeldD = 2;
            Bolted = ConnectionTypes.Bolted;
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count that HasError accepts for ID 31.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            Lev = Quantity.ParsePersistenceString("1.25 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Short;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Short;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 2;
        }
        // Protected methods
        protected override int GetDataCount()
        {
            // Reports 42 data slots. VariableName has labels only for IDs 1 to 41.
            return 42;
        }
        /// <summary>
        /// Maps a data ID to its label string from AISCStrings. The case numbers must stay aligned
        /// with the ID numbering in HasError, IsActive and EqualData, or labels will attach to the
        /// wrong inputs.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch(ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_0000006A;
                case 4:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 5:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 6:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 7:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 8:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 9:
                    return AISCStrings.LABEL_SCR_000000E8;
                case 10:
                    return AISCStrings.LABEL_SCR_00000070;
                case 11:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 12:
                    return AISCStrings.LABEL_SER_0000002D;
                case 13:
                    return AISCStrings.LABEL_SCR_00000072;
                case 14:
                    return AISCStrings.LABEL_SCR_00000073;
                case 15:
                    return AISCStrings.LABEL_SCR_00000074;
                case 16:
                    return AISCStrings.LABEL_SCR_00000075;
                case 17:
                    return AISCStrings.LABEL_SCR_00000076;
                case 18:
                    return AISCStrings.LABEL_SCR_00000077;
                case 19:
                    return AISCStrings.LABEL_SCR_000000E9;
                case 20:
                    return AISCStrings.LABEL_SCR_0000029F;
                case 21:
                    return AISCStrings.LABEL_SCR_0000007A;
                case 22:
                    return AISCStrings.LABEL_SCR_000000A7;
                case 23:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 24:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 25:
                    return AISCStrings.LABEL_SCR_0000007D;
                case 26:
                    return AISCStrings.LABEL_SCR_0000007E;
                case 27:
                    return AISCStrings.LABEL_SCR_0000008D;
                case 28:
                    return AISCStrings.LABEL_SCR_0000008E;
                case 29:
                    return AISCStrings.LABEL_SCR_00000030;
                case 30:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 31:
                    return AISCStrings.LABEL_SCR_00000081;
                case 32:
                    return AISCStrings.LABEL_SCR_00000082;
                case 33:
                    return AISCStrings.LABEL_SCR_00000083;
                case 34:
                    return AISCStrings.LABEL_SCR_00000084;
                case 35:
                    return AISCStrings.LABEL_SCR_00000085;
                case 36:
                    return AISCStrings.LABEL_SCR_00000091;
                case 37:
                    return AISCStrings.LABEL_SCR_00000092;
                case 38:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 39:
                    return AISCStrings.LABEL_SCR_000000D1;
                case 40:
                    return AISCStrings.LABEL_SCR_00000093;
                case 41:
                    return AISCStrings.LABEL_SCR_00000094;
                // Any ID outside 1 to 41, including 0 and 42, gets an empty label.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Validates one input by its data ID and returns a numeric code, or null when the input
        /// passes or the ID has no checks. Within a case the checks run in order and the first
        /// failure wins. A blank name therefore returns 56 before the database is ever indexed with
        /// it, and a name the database returns null for gives 55 before any shape or validity test
        /// runs.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch(ID)
            {
                case 6:
                    if(string.IsNullOrWhiteSpace(BeamSection))
                    {
                        return 56;
                    }
                    if(mDatabase.Sections[BeamSection] == null)
                    {
                        return 55;
                    }
                    if(MatchesShape(BeamSection, SectionShapes.I, SectionShapes.Unclassified) == false)
                    {
                        return 73;
                    }
                    // A skew magnitude of 1 or more is allowed only on an I-shaped beam. For
                    // example, a skew of 5 on an Unclassified beam fails both branches (the beam
                    // is not I, and 5 is not below 1) and returns 74, while a skew of 0.5 passes
                    // on any shape.
                    if(!((Math.Abs(SkewAngle) > MathExtensions.MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1))
                    {
                        return 74;
                    }
                    // Applies the same rule to slope, with the same code 74.
                    if(!((Math.Abs(SlopeAngle) > MathExtensions.MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1))
                    {
                        return 74;
                    }
                    break;
                case 7:
                    if(string.IsNullOrWhiteSpace(BeamPlateMaterial))
                    {
                        return 56;
                    }
                    if(mDatabase.Materials[BeamPlateMaterial] == null)
                    {
                        return 55;
                    }
                    if(ValidMaterial(BeamPlateMaterial) == false)
                    {
                        return 45;
                    }
                    break;
                case 8:
                    // Caps the skew magnitude, with the limit shifted by the MathEx.ZERO
                    // tolerance. A skew of 65 or -65 returns 34; a skew of 20 passes.
                    if(Math.Abs(SkewAngle) >= 60 + MathExtensions.MathEx.ZERO)
                    {
                        return 34;
                    }
                    break;
                case 9:
                    // Applies the same pattern to slope with a limit of 45. A slope of 50 returns
                    // 34.
                    if(Math.Abs(SlopeAngle) >= 45 + MathExtensions.MathEx.ZERO)
                    {
                        return 34;
                    }
                    break;
                case 11:
                    // Requires an I-shaped beam for ID 11. IsActive reports this ID as inactive in
                    // every case.
                    if(MatchesShape(BeamSection, SectionShapes.I) == false)
                    {
                        return 22;
                    }
                    break;
                case 13:
                    // A cope dimension may be zero but not negative; a negative value returns code
                    // 26. IDs 14 to 16 below repeat this rule for the other cope values.
                    if(Dc1.ToDouble() < 0)
                    {
                        return 26;
                    }
                    break;
                case 14:
                    if(Ct.ToDouble() < 0)
                    {
                        return 26;
                    }
                    break;
                case 15:
                    if(Dc2.ToDouble() < 0)
                    {
                        return 26;
                    }
                    break;
                case 16:
                    if(Cb.ToDouble() < 0)
                    {
                        return 26;
                    }
                    break;
                case 17:
                    // The support section goes through the same blank-name and database-lookup
                    // checks as the beam section.
                    if(string.IsNullOrWhiteSpace(SupportSection))
                    {
                        return 56;
                    }
                    if(mDatabase.Sections[SupportSection] == null)
                    {
                        return 55;
                    }
                    if(MatchesShape(SupportSection, SectionShapes.I, SectionShapes.Wide) == false)
                    {
                        return 32;
                    }
                    break;
                case 18:
                    if(string.IsNullOrWhiteSpace(SupportPlateMaterial))
                    {
                        return 56;
                    }
                    if(mDatabase.Materials[SupportPlateMaterial] == null)
                    {
                        return 55;
                    }
                    if(ValidMaterial(SupportPlateMaterial) == false)
                    {
                        return 45;
                    }
                    break;
                case 21:
                    // Plate length, width and thickness must be strictly positive, so zero returns
                    // 27. This differs from the cope sizes, where zero is accepted.
                    if(L.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 22:
                    if(B.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 23:
                    if(tp.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 24:
                    if(string.IsNullOrWhiteSpace(EndPlateMaterial))
                    {
                        return 56;
                    }
                    if(mDatabase.Materials[EndPlateMaterial] == null)
                    {
                        return 55;
                    }
                    if(ValidMaterial(EndPlateMaterial) == false)
                    {
                        return 45;
                    }
                    break;
                case 26:
                    // The top-edge distance must be positive. IsActive uses this value only for a
                    // TopLocated connection.
                    if(DistTopEdge.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 27:
                    if(string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                    {
                        return 56;
                    }
                    if(mDatabase.Welds[EndPlateWeldsWeld] == null)
                    {
                        return 55;
                    }
                    // ValidWelds is the base-class check that runs after the lookup succeeds. A
                    // weld it rejects returns 47.
                    if(ValidWelds(EndPlateWeldsWeld) == false)
                    {
                        return 47;
                    }
                    break;
                case 28:
                    // The weld size counter must be at least 1; zero or a negative value returns
                    // 27.
                    if(EndPlateWeldsWeldD <= 0)
                    {
                        return 27;
                    }
                    break;
                case 29:
                    if(!(MatchesShape(SupportSection, SectionShapes.Wide) && Bolted == ConnectionTypes.Welded || MatchesShape(SupportSection, SectionShapes.I)))
                    {
                        return 49;
                    }
                    break;
                case 30:
                    if(string.IsNullOrWhiteSpace(Bolt))
                    {
                        return 56;
                    }
                    if(mDatabase.Bolts[Bolt] == null)
                    {
                        return 55;
                    }
                    // A bolt that exists in the database but fails the base-class ValidBolt test
                    // returns 37.
                    if(ValidBolt(Bolt) == false)
                    {
                        return 37;
                    }
                    break;
                case 31:
                    // Fewer than two rows returns 31, and so do zero and negative counts.
                    if(Nrow < 2)
                    {
                        return 31;
                    }
                    break;
                case 32:
                    // Bolt spacings and edge distances, IDs 32 to 35, must each be strictly
                    // positive.
                    if(SpaH.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 33:
                    if(SpaV.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 34:
                    if(Lev.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 35:
                    if(Leh.ToDouble() <= 0)
                    {
                        return 27;
                    }
                    break;
                case 40:
                    // The support-plate weld repeats the same three-step check as the end-plate
                    // weld at ID 27.
                    if(string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
                    {
                        return 56;
                    }
                    if(mDatabase.Welds[SupportPlateWeldsWeld] == null)
                    {
                        return 55;
                    }
                    if(ValidWelds(SupportPlateWeldsWeld) == false)
                    {
                        return 47;
                    }
                    break;
                case 41:
                    if(SupportPlateWeldsWeldD <= 0)
                    {
                        return 27;
                    }
                    break;
            }
            // Reached when no check fails, or when the ID has no case, such as ID 2 or ID 25.
            return null;
        }
        // Public methods
        public EPShearBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database is stored before the defaults are assigned, because
            // AssignDefaultVariablesValue reads default names from it. Every section, material,
            // weld and bolt name on this class is later resolved through this same database.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults and only here, and its private setter keeps it
            // from being replaced later. Its name matches the "Loads" repository key used by Save
            // and Load.
            Loads = new LoadsV2Ax("Loads");
        }
        /// <summary>
        /// Lets the base class copy its own state first, then copies every input property onto
        /// Target, and finishes with the Loads data. Target must implement IEPShearBCF: for any
        /// other type the as-cast yields null, and the first assignment would throw a
        /// NullReferenceException. Name properties are copied as strings, so both connections refer
        /// to the same named database entries.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IEPShearBCF connection = Target as IEPShearBCF;
            connection.DesignCode = this.DesignCode;
            connection.IsCorrosionExposed = this.IsCorrosionExposed;
            connection.HoleDef = this.HoleDef;
            connection.ShearedEdges = this.ShearedEdges;
            connection.BeamSection = this.BeamSection;
            connection.BeamPlateMaterial = this.BeamPlateMaterial;
            connection.SkewAngle = this.SkewAngle;
            connection.SlopeAngle = this.SlopeAngle;
            connection.ConnEccHrz = this.ConnEccHrz;
            connection.BeamFlangePosition = this.BeamFlangePosition;
            connection.Rotation = this.Rotation;
            connection.Dc1 = this.Dc1;
            connection.Ct = this.Ct;
            connection.Dc2 = this.Dc2;
            connection.Cb = this.Cb;
            connection.SupportSection = this.SupportSection;
            connection.SupportPlateMaterial = this.SupportPlateMaterial;
            connection.ColumnEnd = this.ColumnEnd;
            connection.SupportFlangePosition = this.SupportFlangePosition;
            connection.L = this.L;
            connection.B = this.B;
            connection.tp = this.tp;
            connection.EndPlateMaterial = this.EndPlateMaterial;
            connection.PosC = this.PosC;
            connection.DistTopEdge = this.DistTopEdge;
            connection.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
            connection.EndPlateWeldsWeldD = this.EndPlateWeldsWeldD;
            connection.Bolted = this.Bolted;
            connection.Bolt = this.Bolt;
            connection.Nrow = this.Nrow;
            connection.SpaH = this.SpaH;
            connection.SpaV = this.SpaV;
            connection.Lev = this.Lev;
            connection.Leh = this.Leh;
            connection.SupportPlateBoltHT = this.SupportPlateBoltHT;
            connection.SupportPlateBoltVertSlot = this.SupportPlateBoltVertSlot;
            connection.EndPlateBoltHT = this.EndPlateBoltHT;
            connection.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;
            connection.SupportPlateWeldsWeld = this.SupportPlateWeldsWeld;
            connection.SupportPlateWeldsWeldD = this.SupportPlateWeldsWeldD;
            // Loads goes last, after the plain properties, through CopySpreadsheetsTo.
            CopySpreadsheetsTo(connection);
        }
        /// <summary>
        /// Decides whether a data ID is in use for the current choices. The bolt inputs (IDs 3, 30
        /// to 36 and 38) are active only for a bolted connection, and the support-plate welds (IDs
        /// 40 and 41) only for a welded one. IDs with no case here defer to the base class.
        /// Changing a rule here also changes what EqualData compares, what AcquireData overwrites
        /// and what the editor receives.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                case 3:
                    return Bolted == ConnectionTypes.Bolted;
                case 8:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 9:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 11:
                    // ID 11, the beam flange position, is never active. EqualData, AcquireData and
                    // ObtainEditionVariableData therefore never touch it.
                    return false;
                case 12:
                    // Rotation applies only to an Unclassified beam.
                    return MatchesShape(BeamSection, SectionShapes.Unclassified);
                case 19:
                    // The column-end flag applies only to an I-shaped support.
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 20:
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                case 21:
                    return Bolted == ConnectionTypes.Welded || MatchesShape(SupportSection, SectionShapes.Wide);
                case 22:
                    return Bolted == ConnectionTypes.Welded || MatchesShape(SupportSection, SectionShapes.Wide);
                case 26:
                    return PosC == ConnectionPosition.TopLocated;
                case 30:
                    return Bolted == ConnectionTypes.Bolted;
                case 31:
                    return Bolted == ConnectionTypes.Bolted;
                case 32:
                    return Bolted == ConnectionTypes.Bolted;
                case 33:
                    return Bolted == ConnectionTypes.Bolted;
                case 34:
                    return Bolted == ConnectionTypes.Bolted;
                case 35:
                    return Bolted == ConnectionTypes.Bolted;
                case 36:
                    return Bolted == ConnectionTypes.Bolted;
                case 37:
                    // The slot direction matters only for slotted or oversize holes. A standard
                    // hole leaves IDs 37 and 39 inactive even when the connection is bolted.
                    return Bolted == ConnectionTypes.Bolted && (SupportPlateBoltHT == HoleTypes.Slotted || SupportPlateBoltHT == HoleTypes.Oversize);
                case 38:
                    return Bolted == ConnectionTypes.Bolted;
                case 39:
                    return Bolted == ConnectionTypes.Bolted && (EndPlateBoltHT == HoleTypes.Slotted || EndPlateBoltHT == HoleTypes.Oversize);
                case 40:
                    return Bolted == ConnectionTypes.Welded;
                case 41:
                    return Bolted == ConnectionTypes.Welded;
            }
            return base.IsActive(ID);
        }
        /// <summary>
        /// Returns true when Other is an EPShearBCF whose active inputs match this one. Activity is
        /// judged by this instance's IsActive, not Other's, so two connections that differ only in
        /// inputs inactive here compare equal. Names are compared case-insensitively, so "ABC"
        /// matches "abc", and angles match within the MathEx.ZERO tolerance.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if(!(Other is EPShearBCF))
            {
                return false;
            }
            EPShearBCF connection = Other as EPShearBCF;
            // ID 2 has no case in this class's IsActive, so whether DesignCode takes part in the
            // comparison depends on base.IsActive.
            if(IsActive(2) && connection.DesignCode != DesignCode)
            {
                return false;
            }
            if(IsActive(3) && connection.IsCorrosionExposed != IsCorrosionExposed)
            {
                return false;
            }
            if(IsActive(4) && connection.HoleDef != HoleDef)
            {
                return false;
            }
            if(IsActive(5) && connection.ShearedEdges != ShearedEdges)
            {
                return false;
            }
            if(IsActive(6) && !connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(7) && !connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Angles are plain doubles, so they are compared by absolute difference against the
            // tolerance rather than by exact equality.
            if(IsActive(8) && Math.Abs(connection.SkewAngle - SkewAngle) > MathExtensions.MathEx.ZERO)
            {
                return false;
            }
            if(IsActive(9) && Math.Abs(connection.SlopeAngle - SlopeAngle) > MathExtensions.MathEx.ZERO)
            {
                return false;
            }
            // Quantity inputs are compared with the Quantity type's != operator.
            if(IsActive(10) && connection.ConnEccHrz != ConnEccHrz)
            {
                return false;
            }
            if(IsActive(11) && connection.BeamFlangePosition != BeamFlangePosition)
            {
                return false;
            }
            if(IsActive(12) && connection.Rotation != Rotation)
            {
                return false;
            }
            if(IsActive(13) && connection.Dc1 != Dc1)
            {
                return false;
            }
            if(IsActive(14) && connection.Ct != Ct)
            {
                return false;
            }
            if(IsActive(15) && connection.Dc2 != Dc2)
            {
                return false;
            }
            if(IsActive(16) && connection.Cb != Cb)
            {
                return false;
            }
            if(IsActive(17) && !connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(18) && !connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(19) && connection.ColumnEnd != ColumnEnd)
            {
                return false;
            }
            if(IsActive(20) && connection.SupportFlangePosition != SupportFlangePosition)
            {
                return false;
            }
            if(IsActive(21) && connection.L != L)
            {
                return false;
            }
            if(IsActive(22) && connection.B != B)
            {
                return false;
            }
            if(IsActive(23) && connection.tp != tp)
            {
                return false;
            }
            if(IsActive(24) && !connection.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(25) && connection.PosC != PosC)
            {
                return false;
            }
            if(IsActive(26) && connection.DistTopEdge != DistTopEdge)
            {
                return false;
            }
            if(IsActive(27) && !connection.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(28) && connection.EndPlateWeldsWeldD != EndPlateWeldsWeldD)
            {
                return false;
            }
            if(IsActive(29) && connection.Bolted != Bolted)
            {
                return false;
            }
            if(IsActive(30) && !connection.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(31) && connection.Nrow != Nrow)
            {
                return false;
            }
            if(IsActive(32) && connection.SpaH != SpaH)
            {
                return false;
            }
            if(IsActive(33) && connection.SpaV != SpaV)
            {
                return false;
            }
            if(IsActive(34) && connection.Lev != Lev)
            {
                return false;
            }
            if(IsActive(35) && connection.Leh != Leh)
            {
                return false;
            }
            if(IsActive(36) && connection.SupportPlateBoltHT != SupportPlateBoltHT)
            {
                return false;
            }
            if(IsActive(37) && connection.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot)
            {
                return false;
            }
            if(IsActive(38) && connection.EndPlateBoltHT != EndPlateBoltHT)
            {
                return false;
            }
            if(IsActive(39) && connection.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
            {
                return false;
            }
            if(IsActive(40) && !connection.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if(IsActive(41) && connection.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Transfers this connection's inputs into the design joint and the design parameters.
        /// Joint must be an EndPlateJoint, because it is used without a null check after the
        /// as-cast. DesignParameters may be null or of another type; in that case the design code,
        /// column-end, hole-deformation, sheared-edge and corrosion values are simply not set
        /// there. Names are resolved through the database, so a name that HasError flags with 55
        /// reaches the joint as a null section, material, weld or bolt.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            EndPlateJoint joint = Joint as EndPlateJoint;
            DesignParametersAISC designParameters = DesignParameters as DesignParametersAISC;
            joint.SupportConnectionType = Bolted;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            // The support bolt column count is fixed at 2; only the row count comes from Nrow.
            joint.EndPlateSupportNcol = 2;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (designParameters != null) designParameters.IsColumnEnd = ColumnEnd;
            // ColumnEnd goes to the joint unconditionally, and also to the design parameters when
            // they are present.
            joint.IsColumnEnd = ColumnEnd;
            if(designParameters != null) designParameters.HoleDeformation = HoleDef;
            if(designParameters != null) designParameters.ShearedEdges= ShearedEdges;
            if(designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;
            joint.EndPlateLength = L.ToDouble();
            joint.EndPlateWidth = B.ToDouble();
            joint.EndPlateThickness = tp.ToDouble();
            joint.Material = mDatabase.Materials[EndPlateMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            joint.BeamWeldD = EndPlateWeldsWeldD;
            joint.EndPlateSupportNrow = Nrow;
            joint.EndPlateSupportSpaH = SpaH.ToDouble();
            joint.EndPlateSupportSpaV = SpaV.ToDouble();
            joint.EndPlateSupportLeV = Lev.ToDouble();
            joint.EndPlateSupportLeH = Leh.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[Bolt];
            joint.SupportHoleType = SupportPlateBoltHT;
            joint.SupportVertSlot = SupportPlateBoltVertSlot;
            joint.EndPlateSupportHoleType = EndPlateBoltHT;
            joint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            joint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            joint.SupportWeldD = SupportPlateWeldsWeldD;
            if (designParameters != null) designParameters.DesignCode = DesignCode;
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.SupportFlangePosition = SupportFlangePosition;
            // Called last, after every field has been assigned, so it works from the complete set
            // of values above.
            joint.UpdateData();
        }
        /// <summary>
        /// Reads values back from an EndPlateJoint into this connection. An input is overwritten
        /// only when its ID is active, and a name input only when the joint holds a non-null
        /// object, whose Name is then stored. An inactive input or a null joint object leaves the
        /// current value unchanged. DesignParameters is not read, and DesignCode, the three flag
        /// inputs and ColumnEnd are not taken from the joint.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            EndPlateJoint joint = Joint as EndPlateJoint;
            if(IsActive(6) && joint.BeamSection != null)
            {
                BeamSection = joint.BeamSection.Name;
            }
            if(IsActive(7) && joint.BeamMaterial != null)
            {
                BeamPlateMaterial = joint.BeamMaterial.Name;
            }
            if(IsActive(8))
            {
                SkewAngle = joint.SkewAngle;
            }
            if(IsActive(9))
            {
                SlopeAngle = joint.SlopeAngle;
            }
            if(IsActive(10))
            {
                // Quantity.FromSample builds a Quantity from the joint's double, with the current
                // value passed as the sample argument.
                ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            }
            if(IsActive(11))
            {
                BeamFlangePosition = joint.BeamFlangePosition;
            }
            if(IsActive(12))
            {
                Rotation = joint.Rotation;
            }
            if(IsActive(13))
            {
                Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            }
            if(IsActive(14))
            {
                Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            }
            if(IsActive(15))
            {
                Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            }
            if(IsActive(16))
            {
                Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            }
            if(IsActive(17) && joint.SupportSection != null)
            {
                // SupportSection is updated before the ID 20 check below, so that check sees the
                // joint's support section rather than the previous one.
                SupportSection = joint.SupportSection.Name;
            }
            if(IsActive(18) && joint.SupportMaterial != null)
            {
                SupportPlateMaterial = joint.SupportMaterial.Name;
            }
            if(IsActive(20))
            {
                SupportFlangePosition = joint.SupportFlangePosition;
            }
            if(IsActive(21))
            {
                L = Quantity.FromSample(joint.EndPlateLength, L);
            }
            if(IsActive(22))
            {
                B = Quantity.FromSample(joint.EndPlateWidth, B);
            }
            if(IsActive(23))
            {
                tp = Quantity.FromSample(joint.EndPlateThickness, tp);
            }
            if(IsActive(24) && joint.Material != null)
            {
                EndPlateMaterial = joint.Material.Name;
            }
            if(IsActive(25))
            {
                PosC = joint.PosOfConnection;
            }
            if(IsActive(26))
            {
                DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            }
            if(IsActive(27) && joint.WeldBeam != null)
            {
                EndPlateWeldsWeld = joint.WeldBeam.Name;
            }
            if(IsActive(28))
            {
                EndPlateWeldsWeldD = joint.BeamWeldD;
            }
            if(IsActive(29))
            {
                // Bolted is read before IDs 30 to 41 are tested, so those IsActive calls see the
                // joint's connection type. IDs 21 and 22 above were tested against the type this
                // connection had on entry.
                Bolted = joint.SupportConnectionType;
            }
            if(IsActive(30) && joint.BoltsSupport != null)
            {
                Bolt = joint.BoltsSupport.Name;
            }
            if(IsActive(31))
            {
                Nrow = joint.EndPlateSupportNrow;
            }
            if(IsActive(32))
            {
                SpaH = Quantity.FromSample(joint.EndPlateSupportSpaH, SpaH);
            }
            if(IsActive(33))
            {
                SpaV = Quantity.FromSample(joint.EndPlateSupportSpaV, SpaV);
            }
            if(IsActive(34))
            {
                Lev = Quantity.FromSample(joint.EndPlateSupportLeV, Lev);
            }
            if(IsActive(35))
            {
                Leh = Quantity.FromSample(joint.EndPlateSupportLeH, Leh);
            }
            if(IsActive(36))
            {
                SupportPlateBoltHT = joint.SupportHoleType;
            }
            if(IsActive(37))
            {
                SupportPlateBoltVertSlot = joint.SupportVertSlot;
            }
            if(IsActive(38))
            {
                EndPlateBoltHT = joint.EndPlateSupportHoleType;
            }
            if(IsActive(39))
            {
                EndPlateBoltVertSlot = joint.EndPlateSupportVertSlot;
            }
            if(IsActive(40) && joint.WeldSupport != null)
            {
                SupportPlateWeldsWeld = joint.WeldSupport.Name;
            }
            if(IsActive(41))
            {
                SupportPlateWeldsWeldD = joint.SupportWeldD;
            }
        }
        /// <summary>
        /// Resets through AssignDefaultVariablesValue, which calls base.ResetToDefaults itself. The
        /// Loads object is not recreated.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base state, then Loads under "Loads", then each input under a key equal to
        /// its property name. Enums are written as ints and Quantities through
        /// QuantityRepositoryTools. The keys and int casts must match Load exactly, and renumbering
        /// an enum changes what stored ints map to when read back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "L", L);
            QuantityRepositoryTools.Write(Data, "B", B);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Data.Write("Bolted", (int)Bolted);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        /// <summary>
        /// Mirrors Save with the same keys, in the same order, and casts enums back from int. Each
        /// read is passed the current value as its second argument; on a freshly constructed
        /// connection, that value is the default from AssignDefaultVariablesValue.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            L = QuantityRepositoryTools.Read(Data, "L", L);
            B = QuantityRepositoryTools.Read(Data, "B", B);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldD = Data.Read("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Bolted = (ConnectionTypes)Data.Read("Bolted", (int)Bolted);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        /// <summary>
        /// Returns the editable value for a variable that the editor requests. Only Location 0 is
        /// handled; any other Location, and any VariableName without a case, throws
        /// ArgumentException. VariableName uses its own numbering, separate from the data IDs. For
        /// example, VariableName 15 maps to ID 6 (BeamSection) and 51 maps to ID 21 (L). When the
        /// mapped ID is inactive, the case breaks out and an invalid result is returned.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if(Location == 0)
            {
                switch(VariableName)
                {
                    case 15:
                        if(!IsActive(6))
                        {
                            break;
                        }
                        return new EditionVariableData(6, BeamSection);
                    case 16:
                        if(!IsActive(7))
                        {
                            break;
                        }
                        return new EditionVariableData(7, BeamPlateMaterial);
                    case 12:
                        if(!IsActive(8))
                        {
                            break;
                        }
                        // Angles are plain doubles, so they go straight to ToSmartString without a
                        // unit conversion.
                        return new EditionVariableData(8, SkewAngle.ToSmartString());
                    case 13:
                        if(!IsActive(9))
                        {
                            break;
                        }
                        return new EditionVariableData(9, SlopeAngle.ToSmartString());
                    case 86:
                        if(!IsActive(10))
                        {
                            break;
                        }
                        // Quantities are converted with ToUnitSystem before formatting. Names are
                        // returned as stored, and hole and slot enums go through
                        // LanguageReport.Description.
                        return new EditionVariableData(10, ConnEccHrz.ToUnitSystem().ToSmartString());
                    case 18:
                        if(!IsActive(13))
                        {
                            break;
                        }
                        return new EditionVariableData(13, Dc1.ToUnitSystem().ToSmartString());
                    case 17:
                        if(!IsActive(14))
                        {
                            break;
                        }
                        return new EditionVariableData(14, Ct.ToUnitSystem().ToSmartString());
                    case 20:
                        if(!IsActive(15))
                        {
                            break;
                        }
                        return new EditionVariableData(15, Dc2.ToUnitSystem().ToSmartString());
                    case 19:
                        if(!IsActive(16))
                        {
                            break;
                        }
                        return new EditionVariableData(16, Cb.ToUnitSystem().ToSmartString());
                    case 35:
                        if(!IsActive(17))
                        {
                            break;
                        }
                        return new EditionVariableData(17, SupportSection);
                    case 36:
                        if(!IsActive(18))
                        {
                            break;
                        }
                        return new EditionVariableData(18, SupportPlateMaterial);
                    case 51:
                        if(!IsActive(21))
                        {
                            break;
                        }
                        return new EditionVariableData(21, L.ToUnitSystem().ToSmartString());
                    case 52:
                        if(!IsActive(22))
                        {
                            break;
                        }
                        return new EditionVariableData(22, B.ToUnitSystem().ToSmartString());
                    case 50:
                        if(!IsActive(23))
                        {
                            break;
                        }
                        return new EditionVariableData(23, tp.ToUnitSystem().ToSmartString());
                    case 54:
                        if(!IsActive(24))
                        {
                            break;
                        }
                        return new EditionVariableData(24, EndPlateMaterial);
                    case 11:
                        if(!IsActive(28))
                        {
                            break;
                        }
                        // The weld size is passed as its integer text, with null and "/16" as
                        // extra arguments, so a size of 2 goes out as "2" with the "/16" suffix.
                        return new EditionVariableData(28, EndPlateWeldsWeldD.ToString(), null, "/16");
                    case 30:
                        if(!IsActive(30))
                        {
                            break;
                        }
                        return new EditionVariableData(30, Bolt);
                    case 26:
                        if(!IsActive(32))
                        {
                            break;
                        }
                        return new EditionVariableData(32, SpaH.ToUnitSystem().ToSmartString());
                    case 25:
                        if(!IsActive(33))
                        {
                            break;
                        }
                        return new EditionVariableData(33, SpaV.ToUnitSystem().ToSmartString());
                    case 28:
                        if(!IsActive(34))
                        {
                            break;
                        }
                        return new EditionVariableData(34, Lev.ToUnitSystem().ToSmartString());
                    case 29:
                        if(!IsActive(35))
                        {
                            break;
                        }
                        return new EditionVariableData(35, Leh.ToUnitSystem().ToSmartString());
                    case 31:
                        if(!IsActive(36))
                        {
                            break;
                        }
                        return new EditionVariableData(36, LanguageReport.Description(SupportPlateBoltHT));
                    case 32:
                        if(!IsActive(37))
                        {
                            break;
                        }
                        return new EditionVariableData(37, LanguageReport.Description(SupportPlateBoltVertSlot));
                    case 33:
                        if(!IsActive(38))
                        {
                            break;
                        }
                        return new EditionVariableData(38, LanguageReport.Description(EndPlateBoltHT));
                    case 34:
                        if(!IsActive(39))
                        {
                            break;
                        }
                        return new EditionVariableData(39, LanguageReport.Description(EndPlateBoltVertSlot));
                    case 37:
                        if(!IsActive(41))
                        {
                            break;
                        }
                        return new EditionVariableData(41, SupportPlateWeldsWeldD.ToString(), null, "/16");
                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                throw new ArgumentException();
            }
            // Reached only through a break from a case whose data ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Copies geometry from the analysis model joint. The design code is always copied. The
        /// beam section, material, angles, flange position and rotation are copied only when the
        /// model joint has a Beam, and the column section, material, top flag and flange position
        /// only when it has a Column. ModelDesignParameters and ModelJoint are used without null
        /// checks, so they must cast to the interfaces named in the Model attribute. Plate, bolt
        /// and weld inputs are left unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = modelDesignParameters.DesignCode;
            if(modelJoint.Beam != null)
            {
                BeamSection = modelJoint.Beam.Section;
            }
            if(modelJoint.Beam != null)
            {
                BeamPlateMaterial = modelJoint.Beam.Material;
            }
            if(modelJoint.Beam != null)
            {
                SkewAngle = modelJoint.Beam.SkewAngle;
            }
            if(modelJoint.Beam != null)
            {
                SlopeAngle = modelJoint.Beam.SlopeAngle;
            }
            if(modelJoint.Beam != null)
            {
                BeamFlangePosition = modelJoint.Beam.FlangePosition;
            }
            if(modelJoint.Beam != null)
            {
                // Func_SectionRotationAngle converts the model's rotation angle into a
                // SectionRotationAngle value.
                Rotation = Func_SectionRotationAngle(modelJoint.Beam.RotationAngle);
            }
            if(modelJoint.Column != null)
            {
                SupportSection = modelJoint.Column.Section;
            }
            if(modelJoint.Column != null)
            {
                SupportPlateMaterial = modelJoint.Column.Material;
            }
            if(modelJoint.Column != null)
            {
                // ColumnEnd takes the model column's IsTop flag.
                ColumnEnd = modelJoint.Column.IsTop;
            }
            if(modelJoint.Column != null)
            {
                SupportFlangePosition = modelJoint.Column.FlangePosition;
            }
        }
        // Visibility methods
        public bool CnxEndPlate1_Visible()
        {
            // For any Bolted value, exactly one of CnxEndPlate1_Visible and CnxEndPlate2_Visible
            // is true, because one tests != Welded and the other == Welded.
            return Bolted != ConnectionTypes.Welded;
        }
        public bool CnxEndPlate2_Visible()
        {
            return Bolted == ConnectionTypes.Welded;
        }
        public bool CnxCopedSup_Visible()
        {
            // True only for a top cope alone: both top dimensions are positive and at least one
            // bottom dimension is zero or negative. For example, Dc1 = 1, Ct = 3, Dc2 = 1, Cb = 0
            // gives true; with Cb = 2 it gives false, and CnxCopedSupInf_Visible returns true
            // instead.
            if(Dc1.ToDouble() <= 0)
            {
                return false;
            }
            if(Ct.ToDouble() <= 0)
            {
                return false;
            }
            if(Dc2.ToDouble() <= 0)
            {
                return true;
            }
            return Cb.ToDouble() <= 0;
        }
        public bool CnxCopedInf_Visible()
        {
            // The mirror of the top-cope test: true for a bottom cope alone, when Dc2 and Cb are
            // positive and the top cope is incomplete.
            if(Dc2.ToDouble() <= 0)
            {
                return false;
            }
            if(Cb.ToDouble() <= 0)
            {
                return false;
            }
            if(Dc1.ToDouble() <= 0)
            {
                return true;
            }
            return Ct.ToDouble() <= 0;
        }
        public bool CnxCopedSupInf_Visible()
        {
            // True only when all four cope dimensions are positive. Checked case by case, at most
            // one of the three cope views is true for any set of values, and none is true when no
            // cope is complete.
            if(Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0)
            {
                return false;
            }
            if(Dc2.ToDouble() <= 0)
            {
                return false;
            }
            return Cb.ToDouble() > 0;
        }
        public bool EndPlateLength_Visible()
        {
            // Shown for any non-welded type, and for a welded type only on a Wide support.
            // EndPlateWidth_Visible below uses the same test.
            return Bolted != ConnectionTypes.Welded || MatchesShape(SupportSection, SectionShapes.Wide);
        }
        public bool EndPlateWidth_Visible()
        {
            return Bolted != ConnectionTypes.Welded || MatchesShape(SupportSection, SectionShapes.Wide);
        }
        public bool WoAWS_Visible()
        {
            // For magnitudes below the threshold this returns true at once. Above it, the strict
            // greater-than test is also true, so only a magnitude exactly equal to 30 plus
            // MathEx.ZERO returns false.
            if(Math.Abs(SkewAngle) >= 30 + MathExtensions.MathEx.ZERO)
            {
                return Math.Abs(SkewAngle) > 30 + MathExtensions.MathEx.ZERO;
            }
            return true;
        }
        public bool WaAWS_Visible()
        {
            // WaAWS, WoAISC and WaAISC use this below-threshold test, while Wa and MaxWoWa use the
            // above-threshold test. A skew of 20 shows the first group and a skew of 40 the
            // second.
            return Math.Abs(SkewAngle) < 30 + MathExtensions.MathEx.ZERO;
        }
        public bool WoAISC_Visible()
        {
            return Math.Abs(SkewAngle) < 30 + MathExtensions.MathEx.ZERO;
        }
        public bool WaAISC_Visible()
        {
            return Math.Abs(SkewAngle) < 30 + MathExtensions.MathEx.ZERO;
        }
        public bool Wa_Visible()
        {
            return Math.Abs(SkewAngle) > 30 + MathExtensions.MathEx.ZERO;
        }
        public bool MaxWoWa_Visible()
        {
            return Math.Abs(SkewAngle) > 30 + MathExtensions.MathEx.ZERO;
        }
        public bool EndPlateSupportNcol_Visible()
        {
            // The bolt column count, which AssingData fixes at 2, is shown only for a connection
            // that is not welded.
            return Bolted != ConnectionTypes.Welded;
        }
        /// <summary>
        /// Collects the codes that stop a model joint from taking this connection; a joint whose
        /// members are not prismatic adds code 16. Returns true only when no code was added.
        /// ModelJoint must cast to IModelJointBeamColumnFlange, because it is used without a null
        /// check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            List<int> errors = new List<int>();
            IModelJointBeamColumnFlange splice = ModelJoint as IModelJointBeamColumnFlange;
            if(!splice.AreMembersPrismatic)
            {
                errors.Add(16);
            }
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        // Public properties
        [Descriptor]
        public LoadsV2Ax Loads
        {
            // Load data is assigned only in the constructor; CopyDataTo, Save and Load all work on
            // that one instance.
            get;private set;
        }
        /// <summary>
        /// ID 2; stored as an int by Save, and the default is AISC_16_LRFD.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// IDs 3 to 5 are flags passed only to the design parameters, never to the joint; ID 3 is
        /// active only for a bolted connection.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// ID 6; a database section name, compared case-insensitively by EqualData and resolved in
        /// AssingData.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// ID 7; the beam material name, sent to the joint as BeamMaterial.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// ID 8; a plain double rather than a Quantity, so it carries no unit. HasError keeps its
        /// magnitude below 60, and the 30 threshold drives the weld visibility methods.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// ID 9; HasError keeps its magnitude below 45.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// ID 10; sent to the joint as HorizontalEccentricity.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// ID 11; set by AssignModelData and AssingData, but never active for comparison or
        /// read-back.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// ID 12; active only for an Unclassified beam.
        /// </summary>
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// IDs 13 to 16: Dc1 and Ct become the joint's top cope depth and length, and Dc2 and Cb
        /// its bottom cope depth and length.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// ID 19; taken from the model column's IsTop flag.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// IDs 21 to 23: L, B and tp become the joint's end-plate length, width and thickness.
        /// </summary>
        [Descriptor]
        public Quantity L { get; set; }
        [Descriptor]
        public Quantity B { get; set; }
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// ID 25; TopLocated enables DistTopEdge at ID 26.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// IDs 27 and 28 describe the weld at the beam, sent to the joint as WeldBeam and
        /// BeamWeldD.
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public int EndPlateWeldsWeldD { get; set; }
        /// <summary>
        /// ID 29; the ConnectionTypes choice that switches most bolt and weld inputs on and off in
        /// IsActive.
        /// </summary>
        [Descriptor]
        public ConnectionTypes Bolted { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// ID 31; must be at least 2, and it becomes EndPlateSupportNrow on the joint.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        /// <summary>
        /// IDs 32 to 35 (SpaH, SpaV, Lev, Leh) map to the joint's EndPlateSupport spacing and
        /// edge-distance fields.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// IDs 36 to 39 are hole types and slot directions for the support and the end plate. The
        /// slot directions are active only for slotted or oversize holes.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
        /// <summary>
        /// IDs 40 and 41 describe the weld at the support, active only for a welded connection.
        /// </summary>
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }
        [Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }
    }
}
