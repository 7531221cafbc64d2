/*
 * Holds the inputs of an AISC column-splice shear-plate connection as 50 numbered variables. The
 * properties with L in their names feed the top column in the joint, and those with R feed the
 * bottom column. Defaults come from the connection database. IsActive then decides which IDs count
 * for the current bolted or welded choice and the symmetry choice, and HasError maps each ID to a
 * numeric error code or null. AssingData pushes the inputs into a CSShearPlateJoint and calls
 * UpdateData, and AcquireData reads the active IDs back. Save, Load, CopyDataTo and EqualData
 * persist, clone and compare the same properties. The ID numbers in IsActive, HasError,
 * VariableName, EqualData, AcquireData and ObtainEditionVariableData must stay in step, because
 * each method assumes the same ID means the same property.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.Data;
using General.DataRepository;

using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The model attribute names IModelJointColumnSplice and
    /// IModelJointDesignSupportBeamMomentAISC, and the design attribute names CSShearPlateJoint and
    /// DesignParametersAISC. These are exactly the types that AssignModelData, CanAssignModelJoint
    /// and AssingData cast their object arguments to. A change to these attributes therefore has to
    /// be matched by a change to those casts.
    /// </summary>
    [ConnectionDesignFramework.Registry.ConnectionAttribute("Bentley.AISC.SPlateBSCS", "SP", "SPlateBSCS.html",
    "{D1BAAFA9-6478-4ECD-B877-651BF3D5B007}")]
    [AISCConnection("Shear", "ColumnSplice", "Shear web plate(s)")]
    [ConnectionDesignFramework.Registry.ModelAttribute(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [ConnectionDesignFramework.Registry.DesignAttribute(typeof(CSShearPlateJoint), typeof(DesignParametersAISC))]
    public class SPlateBSCS : SteelConnection, ISPlateBSCS
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor. It supplies the default section, material, bolt and weld
        /// names, the name lookups in HasError, and the conversion of stored names into database
        /// objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies only the Loads data. CopyDataTo calls it last, after every scalar property has
        /// been copied.
        /// </summary>
        private void CopySpreadsheetsTo(ISPlateBSCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }


        #region Variables Defaults

        /// <summary>
        ///     Assigns the default variables value.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version explicitly rather than the virtual ResetToDefaults. The
            // override of ResetToDefaults in this class calls back into this method, so a virtual
            // call here would recurse without end.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = false;
            // The name-valued defaults for sections, materials, bolts and welds are read from the
            // database's defaults. mDatabase must therefore be assigned before this method runs,
            // and the constructor does this.
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopColumnFlangePosition = BuiltUpIFlangePosition.North;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomColumnFlangePosition = BuiltUpIFlangePosition.North;
            // Symmetry is on by default. With it on, IsActive enables the left-side bolt IDs 20 to
            // 31 and disables every right-side ID from 36 to 50. A fresh connection is therefore
            // described by the left-side values alone.
            SymmetricalConnection = true;
            Np = false;
            LPlateTp = Quantity.ParsePersistenceString("0.25 in");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            LPlateB = Quantity.ParsePersistenceString("5.5 in");
            RPlateB = Quantity.ParsePersistenceString("5.5 in");
            // A setback of 0 in passes validation, because HasError rejects only negative setbacks
            // for ID 18.
            Weldsetback = Quantity.ParsePersistenceString("0 in");
            // Both sides start bolted. With these values CnxBSColumnPlateB_Visible returns true,
            // and the two other visibility methods return false.
            LMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Two columns is the smallest count HasError accepts for IDs 21 and 37. It also makes
            // the horizontal-spacing IDs 23 and 39 active, because IsActive requires more than one
            // column for them.
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LPlateLev = Quantity.ParsePersistenceString("1.25 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            efL = Quantity.ParsePersistenceString("1.75 in");
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.NONE;
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            LMemberPlateWeldsArrangef = FilletArrangeType.DoubleSided;
            LMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // The weld size is stored as a plain integer. ObtainEditionVariableData passes it to
            // the editor together with a "/16" string.
            LMemberPlatePlateWeldsWeldD = 3;
            RMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.25 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            efR = Quantity.ParsePersistenceString("1.75 in");
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RMemberPlateWeldsArrangef = FilletArrangeType.DoubleSided;
            RMemberPlatePlateWeldsWeld = mDatabase.Welds.Default.Name;
            RMemberPlatePlateWeldsWeldD = 3;
        }

        #endregion

        /// <summary>
        /// Returns 51, which is one more than the highest ID handled by the switches below. Those
        /// switches handle IDs 1 to 50.
        /// </summary>
        protected override int GetDataCount()
        {
            return 51;
        }

        protected override String VariableName(int ID)
        {
            // Each ID maps to a label constant, and several IDs share one label. IDs 8 and 11
            // return the same constant. Each right-side ID from 35 to 48 returns the same label as
            // the left-side ID sixteen lower; for example, 35 and 19 both return
            // LABEL_SCR_00000030. ID 0, negative IDs and IDs above 50 return an empty string.
            switch (ID)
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
                    return AISCStrings.LABEL_SCR_000000EE;
                case 7:
                    return AISCStrings.LABEL_SCR_000000EF;
                case 8:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 9:
                    return AISCStrings.LABEL_SCR_000000F0;
                case 10:
                    return AISCStrings.LABEL_SCR_000000F1;
                case 11:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 12:
                    return AISCStrings.LABEL_SCR_000000CE;
                case 13:
                    return AISCStrings.LABEL_SCR_000000CF;
                case 14:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 15:
                    return AISCStrings.LABEL_SCR_000000A6;
                case 16:
                    return AISCStrings.LABEL_SCR_00000227;
                case 17:
                    return AISCStrings.LABEL_SCR_00000228;
                case 18:
                    return AISCStrings.LABEL_SCR_000000D0;
                case 19:
                    return AISCStrings.LABEL_SCR_00000030;
                case 20:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 21:
                    return AISCStrings.LABEL_SCR_00000080;
                case 22:
                    return AISCStrings.LABEL_SCR_00000081;
                case 23:
                    return AISCStrings.LABEL_SCR_000000DC;
                case 24:
                    return AISCStrings.LABEL_SCR_00000229;
                case 25:
                    return AISCStrings.LABEL_SCR_000000DA;
                case 26:
                    return AISCStrings.LABEL_SCR_000000D9;
                case 27:
                    return AISCStrings.LABEL_SCR_000000D2;
                case 28:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 29:
                    return AISCStrings.LABEL_SCR_000000D1;
                case 30:
                    return AISCStrings.LABEL_SCR_000000AD;
                case 31:
                    return AISCStrings.LABEL_SCR_000000AE;
                case 32:
                    return AISCStrings.LABEL_SCR_000000F6;
                case 33:
                    return AISCStrings.LABEL_SCR_0000022A;
                case 34:
                    return AISCStrings.LABEL_SCR_000000F5;
                case 35:
                    return AISCStrings.LABEL_SCR_00000030;
                case 36:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 37:
                    return AISCStrings.LABEL_SCR_00000080;
                case 38:
                    return AISCStrings.LABEL_SCR_00000081;
                case 39:
                    return AISCStrings.LABEL_SCR_000000DC;
                case 40:
                    return AISCStrings.LABEL_SCR_00000229;
                case 41:
                    return AISCStrings.LABEL_SCR_000000DA;
                case 42:
                    return AISCStrings.LABEL_SCR_000000D9;
                case 43:
                    return AISCStrings.LABEL_SCR_000000D2;
                case 44:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 45:
                    return AISCStrings.LABEL_SCR_000000D1;
                case 46:
                    return AISCStrings.LABEL_SCR_000000AD;
                case 47:
                    return AISCStrings.LABEL_SCR_000000AE;
                case 48:
                    return AISCStrings.LABEL_SCR_000000F6;
                case 49:
                    return AISCStrings.LABEL_SCR_0000022B;
                case 50:
                    return AISCStrings.LABEL_SCR_000000F8;
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Returns an error code for the given ID, or null when that ID passes or has no check. For
        /// name-valued IDs the checks run in a fixed order: a blank name gives 56, a name not found
        /// in the database gives 55, and a failed type test gives a type-specific code. Because the
        /// blank test runs first, the database is never indexed with an empty or whitespace name.
        /// This method does not consult IsActive, so callers decide whether an inactive ID's error
        /// matters.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (String.IsNullOrWhiteSpace(TopColumnSection))
                        return 56;
                    if (mDatabase.Sections[TopColumnSection] == null)
                        return 55;
                    if (!MatchesShape(TopColumnSection, SectionShapes.I))
                        return 33;

                    break;
                // Top column material. A non-blank name that is found in the database can still
                // return 45 when ValidMaterial rejects it.
                case 7:
                    if (String.IsNullOrWhiteSpace(TopColumnPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[TopColumnPlateMaterial] == null)
                        return 55;

                    if (!ValidMaterial(TopColumnPlateMaterial))
                        return 45;

                    break;
                // ID 8 calls the shape test of ID 6 directly on the section name, without the
                // blank and lookup tests, and reports 22 instead of 33.
                case 8:

                    if (!MatchesShape(TopColumnSection, SectionShapes.I))
                        return 22;

                    break;
                // IDs 9, 10 and 11 repeat the top-column checks of IDs 6, 7 and 8 for the bottom
                // column and use the same codes.
                case 9:
                    if (String.IsNullOrWhiteSpace(BotColumnSection))
                        return 56;
                    if (mDatabase.Sections[BotColumnSection] == null)
                        return 55;
                    if (!MatchesShape(BotColumnSection, SectionShapes.I))
                        return 33;

                    break;
                case 10:
                    if (String.IsNullOrWhiteSpace(BotColumnPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[BotColumnPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(BotColumnPlateMaterial))
                        return 45;

                    break;
                case 11:

                    if (!MatchesShape(BotColumnSection, SectionShapes.I))
                        return 22;

                    break;
                // The material of the plate, which AssingData uses for both plates.
                case 15:
                    if (String.IsNullOrWhiteSpace(LPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[LPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(LPlateMaterial))
                        return 45;

                    break;
                // The setback may be zero; only a negative value returns 26. For example, -0.1 in
                // gives 26, while the default 0 in gives null.
                case 18:

                    if (Weldsetback.ToDouble() < 0)
                        return 26;

                    break;

                case 20:
                    if (String.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
                        return 56;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
                        return 55;
                    if (!ValidBolt(LMemberPlateBoltsBolt))
                        return 37;

                    break;
                // At least two columns are needed. A value of 1 returns 31, and 2 or more returns
                // null.
                case 21:
                    if (LMemberPlateBoltsNcol < 2)
                        return 31;

                    break;
                // The row count must be at least one. A value of 0 or below returns 27.
                case 22:
                    if (LMemberPlateBoltsNrow <= 0)
                        return 27;

                    break;
                // The spacings, edge distances and efL in IDs 23 to 27 must all be strictly
                // positive. A value of 0 in returns 27, the same as a negative value.
                case 23:
                    if (LMemberPlateBoltsSpaH.ToDouble() <= 0)
                        return 27;

                    break;
                case 24:
                    if (LMemberPlateBoltsSpaV.ToDouble() <= 0)
                        return 27;

                    break;
                case 25:
                    if (LPlateLev.ToDouble() <= 0)
                        return 27;

                    break;
                case 26:
                    if (LPlateLeh.ToDouble() <= 0)
                        return 27;

                    break;
                case 27:
                    if (efL.ToDouble() <= 0)
                        return 27;

                    break;
                case 32:
                    if (LMemberPlatePlateWeldsWeldD <= 0)
                        return 27;
                    break;
                // Weld name for the left side. The blank test, the lookup test and then ValidWelds
                // run in order, giving 56, 55 or 47.
                case 33:
                    if (String.IsNullOrWhiteSpace(LMemberPlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[LMemberPlateWeldsWeld] == null)
                        return 55;
                    if (!ValidWelds(LMemberPlateWeldsWeld))
                        return 47;
                    break;

                // The right-side IDs 36 to 43 and 49 repeat the left-side checks of IDs 20 to 27
                // and 33 on the R properties and return the same codes.
                case 36:
                    if (String.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
                        return 56;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
                        return 55;
                    if (!ValidBolt(RMemberPlateBoltsBolt))
                        return 37;
                    break;
                case 37:
                    if (RMemberPlateBoltsNcol < 2)
                        return 31;
                    break;
                case 38:
                    if (RMemberPlateBoltsNrow <= 0)
                        return 27;
                    break;
                case 39:
                    if (RMemberPlateBoltsSpaH.ToDouble() <= 0)
                        return 27;
                    break;
                case 40:
                    if (RMemberPlateBoltsSpaV.ToDouble() <= 0)
                        return 27;
                    break;
                case 41:
                    if (RPlateLev.ToDouble() <= 0)
                        return 27;
                    break;
                case 42:
                    if (RPlateLeh.ToDouble() <= 0)
                        return 27;
                    break;
                case 43:
                    if (efR.ToDouble() <= 0)
                        return 27;
                    break;
                case 49:
                    if (String.IsNullOrWhiteSpace(RMemberPlatePlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[RMemberPlatePlateWeldsWeld] == null)
                        return 55;
                    if (!ValidWelds(RMemberPlatePlateWeldsWeld))
                        return 47;
                    break;
                // IDs without a case return null. Unlike IsActive, this default branch does not
                // defer to the base class.
                default:
                    return null;
            }

            return null;
        }

        #region CDFConnection

        /// <summary>
        ///     Initializes a new instance of the <see cref="SPlateBSCS" /> class.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <param name="Database">The database.</param>
        public SPlateBSCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must come before AssignDefaultVariablesValue, because that method reads the default
            // names from the database.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults are set. AssignDefaultVariablesValue never sets
            // Loads, so a later ResetToDefaults leaves this object's Loads as it is.
            Loads = new LoadsCV2("Loads");
        }
        /// <summary>
        ///     Copies the data to.
        /// </summary>
        /// <param name="Target">The target.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Common data is copied first by the base class. After that, every property of this
            // class is copied whether or not IsActive reports it active, which differs from
            // EqualData and AcquireData. Target is converted with as, so it must implement
            // ISPlateBSCS.
            base.CopyDataTo(Target);

            var Dest = Target as ISPlateBSCS;

            Dest.DesignCode = DesignCode;
            Dest.IsCorrosionExposed = IsCorrosionExposed;
            Dest.HoleDef = HoleDef;
            Dest.ShearedEdges = ShearedEdges;
            Dest.TopColumnSection = TopColumnSection;
            Dest.TopColumnPlateMaterial = TopColumnPlateMaterial;
            Dest.TopColumnFlangePosition = TopColumnFlangePosition;
            Dest.BotColumnSection = BotColumnSection;
            Dest.BotColumnPlateMaterial = BotColumnPlateMaterial;
            Dest.BottomColumnFlangePosition = BottomColumnFlangePosition;
            Dest.SymmetricalConnection = SymmetricalConnection;
            Dest.Np = Np;
            Dest.LPlateTp = LPlateTp;
            Dest.LPlateMaterial = LPlateMaterial;
            Dest.LPlateB = LPlateB;
            Dest.RPlateB = RPlateB;
            Dest.Weldsetback = Weldsetback;
            Dest.LMemberPlateBoltsBolted = LMemberPlateBoltsBolted;
            Dest.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            Dest.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            Dest.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            Dest.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            Dest.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            Dest.LPlateLev = LPlateLev;
            Dest.LPlateLeh = LPlateLeh;
            Dest.efL = efL;
	        Dest.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            Dest.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            Dest.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
            Dest.LmemberPlateBoltsBoltVertSlot = LmemberPlateBoltsBoltVertSlot;
            Dest.LMemberPlateWeldsArrangef = LMemberPlateWeldsArrangef;
            Dest.LMemberPlateWeldsWeld = LMemberPlateWeldsWeld;
            Dest.LMemberPlatePlateWeldsWeldD = LMemberPlatePlateWeldsWeldD;
            Dest.RMemberPlateBoltsBolted = RMemberPlateBoltsBolted;
            Dest.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            Dest.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            Dest.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            Dest.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            Dest.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            Dest.RPlateLev = RPlateLev;
            Dest.RPlateLeh = RPlateLeh;
            Dest.efR = efR;
            Dest.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            Dest.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            Dest.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
            Dest.RmemberPlateBoltsBoltVertSlot = RmemberPlateBoltsBoltVertSlot;
            Dest.RMemberPlateWeldsArrangef = RMemberPlateWeldsArrangef;
            Dest.RMemberPlatePlateWeldsWeld = RMemberPlatePlateWeldsWeld;
            Dest.RMemberPlatePlateWeldsWeldD = RMemberPlatePlateWeldsWeldD;  
            
            // Loads is copied last, through the same interface reference as the scalar properties.
            CopySpreadsheetsTo(Dest);
        }

        /// <summary>
        ///     Determines whether the specified field is active.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <returns>
        ///     <c>true</c> if the specified field is active; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsActive(int ID)
        {
            // IDs without a case fall through to the base class. The cases therefore only decide
            // which of this connection's own IDs apply to the current bolted, welded and symmetry
            // choices. EqualData, AcquireData and ObtainEditionVariableData all gate on the
            // result.
            switch (ID)
            {
                // Corrosion exposure applies when at least one side is bolted. If both sides are
                // welded, this ID is inactive.
                case 3:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted ||
                           RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 8:
                    return MatchesShape(TopColumnSection, SectionShapes.I) &&
                           !IsBuiltUpSectionSymmetric(TopColumnSection);

                // Always false. As a result, EqualData never compares BottomColumnFlangePosition
                // and AcquireData never reads it back, although AssignModelData, Save, Load,
                // CopyDataTo and AssingData still carry it.
                case 11:
                    return false;

                // Plate lengths apply only to an unsymmetrical mixed joint. ID 16 needs the top
                // side welded and the bottom side bolted, and ID 17 needs the reverse. For
                // example, with left welded, right bolted and no symmetry, ID 16 is active and ID
                // 17 is not.
                case 16:
                    return !SymmetricalConnection &&
                           RMemberPlateBoltsBolted == ConnectionTypes.Bolted && LMemberPlateBoltsBolted == ConnectionTypes.Welded;

                case 17:
                    return !SymmetricalConnection &&
                           LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Welded;

                // The weld setback applies only without symmetry, and only when a welded side has
                // its fillet arrangement set to None.
                case 18:
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Welded && LMemberPlateWeldsArrangef == FilletArrangeType.None) || (RMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateWeldsArrangef == FilletArrangeType.None)) && !SymmetricalConnection;
                case 19:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                // The left-side bolt inputs are active when the left side is bolted or when the
                // connection is symmetrical. Under symmetry the left set describes the whole
                // connection even if the left side itself is welded.
                case 20:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 21:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 22:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                // Horizontal spacing additionally needs more than one column. With one column, ID
                // 23 is inactive even when the left side is bolted.
                case 23:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection) && LMemberPlateBoltsNcol > 1;

                case 24:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 25:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 26:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 27:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 28:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                // The slot direction matters only for oversize or slotted holes. With standard
                // holes, IDs 29 and 31 are inactive.
                case 29:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection) && (LPlateBoltsBoltHT == HoleTypes.Oversize || LPlateBoltsBoltHT == HoleTypes.Slotted);

                case 30:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection;

                case 31:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted || SymmetricalConnection) && (LMemberPlateBoltsBoltHT == HoleTypes.Oversize || LMemberPlateBoltsBoltHT == HoleTypes.Slotted);

                // The left weld inputs, IDs 32 to 34, apply only when the left side is welded and
                // the connection is not symmetrical.
                case 32:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Welded && !SymmetricalConnection;

                case 33:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Welded && !SymmetricalConnection;

                case 34:
                    return LMemberPlateBoltsBolted == ConnectionTypes.Welded && !SymmetricalConnection;

                case 35:
                    return !SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                // The right-side bolt inputs, IDs 36 to 47, all require no symmetry and a bolted
                // right side. Under the default symmetric setting every one of them is inactive.
                case 36:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 37:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 38:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                // Like ID 23, the right horizontal spacing also needs more than one column.
                case 39:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsNcol > 1;

                case 40:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 41:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 42:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 43:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 44:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                // As with IDs 29 and 31, the right-side slot directions in IDs 45 and 47 apply
                // only for oversize or slotted holes.
                case 45:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted &&
                           (RPlateBoltsBoltHT == HoleTypes.Oversize || RPlateBoltsBoltHT == HoleTypes.Slotted);

                case 46:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;

                case 47:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted &&
                           (RMemberPlateBoltsBoltHT == HoleTypes.Oversize || RMemberPlateBoltsBoltHT == HoleTypes.Slotted);

                // The right weld inputs, IDs 48 to 50, mirror IDs 32 to 34 for the bottom side.
                case 48:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;

                case 49:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;

                case 50:
                    return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        ///     Equals the data.
        /// </summary>
        /// <param name="Other">The other.</param>
        /// <returns></returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Returns false when Other is not an SPlateBSCS. Otherwise each field is compared only
            // when this instance reports its ID active, and Loads is not compared. For example,
            // two symmetric connections that differ only in their right-side bolt count compare
            // equal, because IDs 36 to 47 are inactive under symmetry.
            var OtherCnx = Other as SPlateBSCS;

            if (OtherCnx == null)
                return false;


            // Each check returns false at the first active difference. The remaining IDs are then
            // not examined.
            if (IsActive(2) && OtherCnx.DesignCode != DesignCode)
                return false;

            if (IsActive(3) && OtherCnx.IsCorrosionExposed != IsCorrosionExposed)
                return false;

            if (IsActive(4) && OtherCnx.HoleDef != HoleDef)
                return false;

            if (IsActive(5) && OtherCnx.ShearedEdges != ShearedEdges)
                return false;

            // Names are compared ordinally and ignore case, so "ab" and "AB" count as the same
            // section, material, bolt or weld.
            if (IsActive(6) && !OtherCnx.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(7) && !OtherCnx.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(8) && OtherCnx.TopColumnFlangePosition != TopColumnFlangePosition)
                return false;

            if (IsActive(9) && !OtherCnx.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(10) && !OtherCnx.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(11) && OtherCnx.BottomColumnFlangePosition != BottomColumnFlangePosition)
                return false;

            if (IsActive(12) && OtherCnx.SymmetricalConnection != SymmetricalConnection)
                return false;

            if (IsActive(13) && OtherCnx.Np != Np)
                return false;

            if (IsActive(14) && OtherCnx.LPlateTp != LPlateTp)
                return false;

            if (IsActive(15) && !OtherCnx.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(16) && OtherCnx.LPlateB != LPlateB)
                return false;

            if (IsActive(17) && OtherCnx.RPlateB != RPlateB)
                return false;

            if (IsActive(18) && OtherCnx.Weldsetback != Weldsetback)
                return false;

            if (IsActive(19) && OtherCnx.LMemberPlateBoltsBolted != LMemberPlateBoltsBolted)
                return false;

            if (IsActive(20) && !OtherCnx.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(21) && OtherCnx.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol)
                return false;

            if (IsActive(22) && OtherCnx.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow)
                return false;

            if (IsActive(23) && OtherCnx.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH)
                return false;

            if (IsActive(24) && OtherCnx.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV)
                return false;

            if (IsActive(25) && OtherCnx.LPlateLev != LPlateLev)
                return false;

            if (IsActive(26) && OtherCnx.LPlateLeh != LPlateLeh)
                return false;

            if (IsActive(27) && OtherCnx.efL != efL)
                return false;

            if (IsActive(28) && OtherCnx.LPlateBoltsBoltHT != LPlateBoltsBoltHT)
                return false;

            if (IsActive(29) && OtherCnx.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(30) && OtherCnx.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT)
                return false;

            if (IsActive(31) && OtherCnx.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(32) && OtherCnx.LMemberPlateWeldsArrangef != LMemberPlateWeldsArrangef)
                return false;

            if (IsActive(33) && !OtherCnx.LMemberPlateWeldsWeld.Equals(LMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(34) && OtherCnx.LMemberPlatePlateWeldsWeldD != LMemberPlatePlateWeldsWeldD)
                return false;

            if (IsActive(35) && OtherCnx.RMemberPlateBoltsBolted != RMemberPlateBoltsBolted)
                return false;

            if (IsActive(36) && !OtherCnx.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(37) && OtherCnx.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol)
                return false;

            if (IsActive(38) && OtherCnx.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow)
                return false;

            if (IsActive(39) && OtherCnx.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH)
                return false;

            if (IsActive(40) && OtherCnx.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV)
                return false;

            if (IsActive(41) && OtherCnx.RPlateLev != RPlateLev)
                return false;

            if (IsActive(42) && OtherCnx.RPlateLeh != RPlateLeh)
                return false;

            if (IsActive(43) && OtherCnx.efR != efR)
                return false;

            if (IsActive(44) && OtherCnx.RPlateBoltsBoltHT != RPlateBoltsBoltHT)
                return false;

            if (IsActive(45) && OtherCnx.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(46) && OtherCnx.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT)
                return false;

            if (IsActive(47) && OtherCnx.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(48) && OtherCnx.RMemberPlateWeldsArrangef != RMemberPlateWeldsArrangef)
                return false;

            if (IsActive(49) && !OtherCnx.RMemberPlatePlateWeldsWeld.Equals(RMemberPlatePlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            // The check for ID 50 is folded into the return value. The result is true only when
            // every earlier active ID matched and ID 50 is either inactive or equal.
            return !(IsActive(50) && OtherCnx.RMemberPlatePlateWeldsWeldD != RMemberPlatePlateWeldsWeldD);

        }

        /// <summary>
        ///     Assings the data.
        /// </summary>
        /// <param name="Joint">The joint.</param>
        /// <param name="DesignParameters">The design parameters.</param>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, Object DesignParameters)
        {
            // The left-side properties go to the Top members of the joint, and the right-side
            // properties go to the Bottom members. Only the design-parameter assignments are
            // guarded against a null cast. Names are turned into database objects through
            // mDatabase indexers.
            var Joint2 = Joint as CSShearPlateJoint;
            var DesignParameters2 = DesignParameters as DesignParametersAISC;

            Joint2.SymmetricalConnection = SymmetricalConnection;
            Joint2.TopColumnSection = mDatabase.Sections[TopColumnSection];
            Joint2.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            Joint2.TopColumnConnectionType = LMemberPlateBoltsBolted;
            Joint2.BottomColumnConnectionType = RMemberPlateBoltsBolted;
            // Fixed to true on every call. It is not read from any property of this class.
            Joint2.CenteredMembers = true;
            Joint2.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
            Joint2.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            if (DesignParameters2 != null) DesignParameters2.HoleDeformation = HoleDef;
            if (DesignParameters2 != null) DesignParameters2.ShearedEdges = ShearedEdges;
            if (DesignParameters2 != null) DesignParameters2.IsCorrosionExposed = IsCorrosionExposed;
            Joint2.DoublePlate = Np;
            // Column and row counts, spacings and edge distances are passed crosswise. Ncol goes
            // to PlateNrow and Nrow to PlateNcol, SpaH to SpaV and SpaV to SpaH, Lev to LeH and
            // Leh to LeV. With the defaults, TopColumnPlateNrow becomes 2 and TopColumnPlateNcol
            // becomes 3. AcquireData applies the same crossing in reverse, so a round trip returns
            // every value to its own property; change both methods together.
            Joint2.TopColumnPlateNrow = LMemberPlateBoltsNcol;
            Joint2.TopColumnPlateNcol = LMemberPlateBoltsNrow;
            Joint2.TopColumnPlateSpaV = LMemberPlateBoltsSpaH.ToDouble();
            Joint2.TopColumnPlateSpaH = LMemberPlateBoltsSpaV.ToDouble();
            Joint2.TopColumnPlateLeH = LPlateLev.ToDouble();
            Joint2.TopColumnPlateLeV = LPlateLeh.ToDouble();
            Joint2.TopLongDistToEdge = efL.ToDouble();
            Joint2.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            Joint2.TopPlateHoleType = LPlateBoltsBoltHT;
            Joint2.TopPlateVertSlot = LPlateBoltsBoltVertSlot;
            Joint2.TopColumnHoleType = LMemberPlateBoltsBoltHT;
            Joint2.TopColumnVertSlot = LmemberPlateBoltsBoltVertSlot;
            Joint2.TopPlateWeldsBeamArrangeF = LMemberPlateWeldsArrangef;
            Joint2.TopColumnWelds = mDatabase.Welds[LMemberPlateWeldsWeld];
            Joint2.TopColumnWeldD = LMemberPlatePlateWeldsWeldD;
            // The bottom side uses the same crosswise mapping as the top side.
            Joint2.BottomColumnPlateNrow = RMemberPlateBoltsNcol;
            Joint2.BottomColumnPlateNcol = RMemberPlateBoltsNrow;
            Joint2.BottomColumnPlateSpaV = RMemberPlateBoltsSpaH.ToDouble();
            Joint2.BottomColumnPlateSpaH = RMemberPlateBoltsSpaV.ToDouble();
            Joint2.BottomColumnPlateLeH = RPlateLev.ToDouble();
            Joint2.BottomColumnPlateLeV = RPlateLeh.ToDouble();
            Joint2.BottomLongDistToEdge = efR.ToDouble();
            Joint2.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            Joint2.BottomPlateHoleType = RPlateBoltsBoltHT;
            Joint2.BottomPlateVertSlot = RPlateBoltsBoltVertSlot;
            Joint2.BottomColumnHoleType = RMemberPlateBoltsBoltHT;
            Joint2.BottomColumnVertSlot = RmemberPlateBoltsBoltVertSlot;
            Joint2.BottomPlateWeldsBeamArrangeF = RMemberPlateWeldsArrangef;
            Joint2.BottomColumnWelds = mDatabase.Welds[RMemberPlatePlateWeldsWeld];
            Joint2.BottomColumnWeldD = RMemberPlatePlateWeldsWeldD;
            if (DesignParameters2 != null) DesignParameters2.DesignCode = DesignCode;
            Joint2.TopColumnFlangePosition = TopColumnFlangePosition;
            Joint2.BottomColumnFlangePosition = BottomColumnFlangePosition;
            // A single thickness and a single material, both from the L properties, describe the
            // plate for both columns. The only per-side plate values are the lengths in LPlateB
            // and RPlateB.
            Joint2.PlateThickness = LPlateTp.ToDouble();
            Joint2.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            Joint2.TopPlateLength = LPlateB.ToDouble();
            Joint2.BottomPlateLength = RPlateB.ToDouble();
            Joint2.WeldSetback = Weldsetback.ToDouble();
             // Like CenteredMembers, this flag is fixed to true for this connection.
             Joint2.MeasureInternalTransversallDistanceToEdgeOnly = true;

            // Called after every joint field has been assigned, so that it sees the complete
            // input.
            Joint2.UpdateData();
        }


        /// <summary>
        ///     Acquires the data.
        /// </summary>
        /// <param name="Joint">The joint.</param>
        /// <param name="DesignParameters">The design parameters.</param>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, Object DesignParameters)
        {
            // Only IDs that IsActive reports active are read back. Object-valued items are read
            // only when the joint holds one, so a null section, material, bolt or weld leaves the
            // current name in place. The DesignParameters argument is not read, so DesignCode and
            // the three design flags are never acquired here.
            var Joint2 = Joint as CSShearPlateJoint;

            if (IsActive(6) && Joint2.TopColumnSection != null)
                TopColumnSection = Joint2.TopColumnSection.Name;

            if (IsActive(7) && Joint2.TopColumnMaterial != null)
                TopColumnPlateMaterial = Joint2.TopColumnMaterial.Name;

            if (IsActive(8))
                TopColumnFlangePosition = Joint2.TopColumnFlangePosition;

            if (IsActive(9) && Joint2.BottomColumnSection != null)
                BotColumnSection = Joint2.BottomColumnSection.Name;

            if (IsActive(10) && Joint2.BottomColumnMaterial != null)
                BotColumnPlateMaterial = Joint2.BottomColumnMaterial.Name;

            if (IsActive(11))
                BottomColumnFlangePosition = Joint2.BottomColumnFlangePosition;

            if (IsActive(12))
                SymmetricalConnection = Joint2.SymmetricalConnection;

            if (IsActive(13))
                Np = Joint2.DoublePlate;

            // Quantity.FromSample is given the joint's double together with the current Quantity
            // as its sample argument.
            if (IsActive(14))
                LPlateTp = Quantity.FromSample(Joint2.PlateThickness, LPlateTp);

            if (IsActive(15) && Joint2.PlateMaterial != null)
                LPlateMaterial = Joint2.PlateMaterial.Name;

            if (IsActive(16))
                LPlateB = Quantity.FromSample(Joint2.TopPlateLength, LPlateB);

            if (IsActive(17))
                RPlateB = Quantity.FromSample(Joint2.BottomPlateLength, RPlateB);

            if (IsActive(18))
                Weldsetback = Quantity.FromSample(Joint2.WeldSetback, Weldsetback);

            if (IsActive(19))
                LMemberPlateBoltsBolted = Joint2.TopColumnConnectionType;

            if (IsActive(20) && Joint2.TopColumnBolts != null)
                LMemberPlateBoltsBolt = Joint2.TopColumnBolts.Name;

            // This reverses the crosswise mapping of AssingData. TopColumnPlateNrow returns to the
            // column count, and TopColumnPlateSpaV returns to the horizontal spacing in ID 23.
            if (IsActive(21))
                LMemberPlateBoltsNcol = Joint2.TopColumnPlateNrow;

            if (IsActive(22))
                LMemberPlateBoltsNrow = Joint2.TopColumnPlateNcol;

            if (IsActive(23))
                LMemberPlateBoltsSpaH = Quantity.FromSample(Joint2.TopColumnPlateSpaV, LMemberPlateBoltsSpaH);

            if (IsActive(24))
                LMemberPlateBoltsSpaV = Quantity.FromSample(Joint2.TopColumnPlateSpaH, LMemberPlateBoltsSpaV);

            if (IsActive(25))
                LPlateLev = Quantity.FromSample(Joint2.TopColumnPlateLeH, LPlateLev);

            if (IsActive(26))
                LPlateLeh = Quantity.FromSample(Joint2.TopColumnPlateLeV, LPlateLeh);

            if (IsActive(27))
                efL = Quantity.FromSample(Joint2.TopLongDistToEdge, efL);

            if (IsActive(28))
                LPlateBoltsBoltHT = Joint2.TopPlateHoleType;

            if (IsActive(29))
                LPlateBoltsBoltVertSlot = Joint2.TopPlateVertSlot;

            if (IsActive(30))
                LMemberPlateBoltsBoltHT = Joint2.TopColumnHoleType;

            if (IsActive(31))
                LmemberPlateBoltsBoltVertSlot = Joint2.TopColumnVertSlot;

            if (IsActive(32))
                LMemberPlateWeldsArrangef = Joint2.TopPlateWeldsBeamArrangeF;

            if (IsActive(33) && Joint2.TopColumnWelds != null)
                LMemberPlateWeldsWeld = Joint2.TopColumnWelds.Name;

            if (IsActive(34))
                LMemberPlatePlateWeldsWeldD = Joint2.TopColumnWeldD;

            // ID 35's value comes from the bottom connection type, and its activity depends on
            // IsActive case 35.
            if (IsActive(35))
                RMemberPlateBoltsBolted = Joint2.BottomColumnConnectionType;

            if (IsActive(36) && Joint2.BottomColumnBolts != null)
                RMemberPlateBoltsBolt = Joint2.BottomColumnBolts.Name;

            if (IsActive(37))
                RMemberPlateBoltsNcol = Joint2.BottomColumnPlateNrow;

            if (IsActive(38))
                RMemberPlateBoltsNrow = Joint2.BottomColumnPlateNcol;

            if (IsActive(39))
                RMemberPlateBoltsSpaH = Quantity.FromSample(Joint2.BottomColumnPlateSpaV, RMemberPlateBoltsSpaH);

            if (IsActive(40))
                RMemberPlateBoltsSpaV = Quantity.FromSample(Joint2.BottomColumnPlateSpaH, RMemberPlateBoltsSpaV);

            if (IsActive(41))
                RPlateLev = Quantity.FromSample(Joint2.BottomColumnPlateLeH, RPlateLev);

            if (IsActive(42))
                RPlateLeh = Quantity.FromSample(Joint2.BottomColumnPlateLeV, RPlateLeh);

            if (IsActive(43))
                efR = Quantity.FromSample(Joint2.BottomLongDistToEdge, efR);

            if (IsActive(44))
                RPlateBoltsBoltHT = Joint2.BottomPlateHoleType;

            if (IsActive(45))
                RPlateBoltsBoltVertSlot = Joint2.BottomPlateVertSlot;

            if (IsActive(46))
                RMemberPlateBoltsBoltHT = Joint2.BottomColumnHoleType;

            if (IsActive(47))
                RmemberPlateBoltsBoltVertSlot = Joint2.BottomColumnVertSlot;

            if (IsActive(48))
                RMemberPlateWeldsArrangef = Joint2.BottomPlateWeldsBeamArrangeF;

            if (IsActive(49) && Joint2.BottomColumnWelds != null)
                RMemberPlatePlateWeldsWeld = Joint2.BottomColumnWelds.Name;

            if (IsActive(50))
                RMemberPlatePlateWeldsWeldD = Joint2.BottomColumnWeldD;
        }


        /// <summary>
        ///     Resets to defaults.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Reruns the same default assignment as the constructor. That assignment calls
            // base.ResetToDefaults and does not recreate Loads.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        ///     Saves the specified data.
        /// </summary>
        /// <param name="Data">The data.</param>
        public override void Save(IData Data)
        {
            // The base data is written first, then Loads under the key "Loads", then each property
            // under a key equal to its name. Enums are written as int, and Quantity values go
            // through QuantityRepositoryTools. Load reads the same keys, so renaming a key here
            // without changing it there stops older data from reading that value.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("Np", Np);
            QuantityRepositoryTools.Write(Data, "LPlateTp", LPlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            QuantityRepositoryTools.Write(Data, "LPlateB", LPlateB);
            QuantityRepositoryTools.Write(Data, "RPlateB", RPlateB);
            QuantityRepositoryTools.Write(Data, "Weldsetback", Weldsetback);
            Data.Write("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
            QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
            QuantityRepositoryTools.Write(Data, "efL", efL);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateWeldsArrangef", (int)LMemberPlateWeldsArrangef);
            Data.Write("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            Data.Write("LMemberPlatePlateWeldsWeldD", LMemberPlatePlateWeldsWeldD);
            Data.Write("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
            QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
            QuantityRepositoryTools.Write(Data, "efR", efR);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateWeldsArrangef", (int)RMemberPlateWeldsArrangef);
            Data.Write("RMemberPlatePlateWeldsWeld", RMemberPlatePlateWeldsWeld);
            Data.Write("RMemberPlatePlateWeldsWeldD", RMemberPlatePlateWeldsWeldD);
        }

        /// <summary>
        ///     Loads the specified data.
        /// </summary>
        /// <param name="Data">The data.</param>
        public override void Load(IData Data)
        {
            // Each read passes the property's current value as its fallback argument. Enums are
            // read as int and cast back to their type, and the read order matches Save.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            TopColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            BottomColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            Np = Data.Read("Np", Np);
            LPlateTp = QuantityRepositoryTools.Read(Data, "LPlateTp", LPlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            LPlateB = QuantityRepositoryTools.Read(Data, "LPlateB", LPlateB);
            RPlateB = QuantityRepositoryTools.Read(Data, "RPlateB", RPlateB);
            Weldsetback = QuantityRepositoryTools.Read(Data, "Weldsetback", Weldsetback);
            LMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
            LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
            efL = QuantityRepositoryTools.Read(Data, "efL", efL);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            LmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            LMemberPlateWeldsArrangef = (FilletArrangeType)Data.Read("LMemberPlateWeldsArrangef", (int)LMemberPlateWeldsArrangef);
            LMemberPlateWeldsWeld = Data.Read("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            LMemberPlatePlateWeldsWeldD = Data.Read("LMemberPlatePlateWeldsWeldD", LMemberPlatePlateWeldsWeldD);
            RMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
            RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
            efR = QuantityRepositoryTools.Read(Data, "efR", efR);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            RmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
            RMemberPlateWeldsArrangef = (FilletArrangeType)Data.Read("RMemberPlateWeldsArrangef", (int)RMemberPlateWeldsArrangef);
            RMemberPlatePlateWeldsWeld = Data.Read("RMemberPlatePlateWeldsWeld", RMemberPlatePlateWeldsWeld);
            RMemberPlatePlateWeldsWeldD = Data.Read("RMemberPlatePlateWeldsWeldD", RMemberPlatePlateWeldsWeldD);
        }

        /// <summary>
        ///     Obtains the edition variable data.
        /// </summary>
        /// <param name="Location">GUI location.</param>
        /// <param name="VariableName">Name of the variable.</param>
        /// <returns></returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location selects the side: 3 for the top column and 4 for the bottom column.
            // VariableName is a control code that maps to one of this class's IDs. An active ID
            // returns its value as display text; Quantity values are converted to the unit system
            // and enums are turned into report descriptions. An inactive ID breaks out of the
            // switch and ends as an invalid result. An unknown location or code throws
            // ArgumentException.
            switch (Location)
            {
                case 3:

                    switch (VariableName)
                    {
                        case 35:
                            if (IsActive(6))
                                return new EditionVariableData(6, TopColumnSection);
                            break;
                        case 36:
                            if (IsActive(7))
                                return new EditionVariableData(7, TopColumnPlateMaterial);
                            break;
                        // Codes 50, 54 and 82 return the shared IDs 14, 15 and 18 in both
                        // locations. The two columns use one plate thickness, one plate material
                        // and one setback.
                        case 50:
                            if (IsActive(14))
                                return new EditionVariableData(14, LPlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(15))
                                return new EditionVariableData(15, LPlateMaterial);
                            break;
                        case 79:
                            if (IsActive(16))
                                return new EditionVariableData(16, LPlateB.ToUnitSystem().ToSmartString());
                            break;
                        case 82:
                            if (IsActive(18))
                                return new EditionVariableData(18, Weldsetback.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(20))
                                return new EditionVariableData(20, LMemberPlateBoltsBolt);
                            break;
                        case 1:
                            if (IsActive(23))
                                return new EditionVariableData(23, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 2:
                            if (IsActive(24))
                                return new EditionVariableData(24, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(25))
                                return new EditionVariableData(25, LPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(26))
                                return new EditionVariableData(26, LPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 84:
                            if (IsActive(27))
                                return new EditionVariableData(27, efL.ToUnitSystem().ToSmartString());
                            break;
                        case 9:
                            if (IsActive(28))
                                return new EditionVariableData(28, LanguageReport.Description(LPlateBoltsBoltHT));
                            break;
                        case 10:
                            if (IsActive(29))
                                return new EditionVariableData(29, LanguageReport.Description(LPlateBoltsBoltVertSlot));
                            break;
                        case 7:
                            if (IsActive(30))
                                return new EditionVariableData(30, LanguageReport.Description(LMemberPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(31))
                                return new EditionVariableData(31, LanguageReport.Description(LmemberPlateBoltsBoltVertSlot));
                            break;
                        case 11:
                            if (IsActive(34))
                                return new EditionVariableData(34, LMemberPlatePlateWeldsWeldD.ToString(), null, "/16");
                            break;
                        default:
                            // Codes not listed for this location throw ArgumentException. A known
                            // code whose ID is inactive instead falls through to the invalid
                            // result.
                            throw new ArgumentException();
                    }

                    break;
                case 4:

                    switch (VariableName)
                    {
                        case 35:
                            if (IsActive(9))
                                return new EditionVariableData(9, BotColumnSection);
                            break;
                        case 36:
                            if (IsActive(10))
                                return new EditionVariableData(10, BotColumnPlateMaterial);
                            break;
                        case 50:
                            if (IsActive(14))
                                return new EditionVariableData(14, LPlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(15))
                                return new EditionVariableData(15, LPlateMaterial);
                            break;
                        // Code 79 gives LPlateB (ID 16) at location 3 and RPlateB (ID 17) at
                        // location 4.
                        case 79:
                            if (IsActive(17))
                                return new EditionVariableData(17, RPlateB.ToUnitSystem().ToSmartString());
                            break;
                        case 82:
                            if (IsActive(18))
                                return new EditionVariableData(18, Weldsetback.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(36))
                                return new EditionVariableData(36, RMemberPlateBoltsBolt);
                            break;
                        case 1:
                            if (IsActive(39))
                                return new EditionVariableData(39, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 2:
                            if (IsActive(40))
                                return new EditionVariableData(40, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(41))
                                return new EditionVariableData(41, RPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(42))
                                return new EditionVariableData(42, RPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 84:
                            if (IsActive(43))
                                return new EditionVariableData(43, efR.ToUnitSystem().ToSmartString());
                            break;
                        case 9:
                            if (IsActive(44))
                                return new EditionVariableData(44, LanguageReport.Description(RPlateBoltsBoltHT));
                            break;
                        case 10:
                            if (IsActive(45))
                                return new EditionVariableData(45, LanguageReport.Description(RPlateBoltsBoltVertSlot));
                            break;
                        case 7:
                            if (IsActive(46))
                                return new EditionVariableData(46, LanguageReport.Description(RMemberPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(47))
                                return new EditionVariableData(47, LanguageReport.Description(RmemberPlateBoltsBoltVertSlot));
                            break;
                        case 11:
                            if (IsActive(50))
                                return new EditionVariableData(50, RMemberPlatePlateWeldsWeldD.ToString(),null,"/16");
                            break;
                        default:
                            throw new ArgumentException();
                    }

                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached only when the requested code is known but its ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        ///     Assigns the model data.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="ModelDesignParameters">The model design parameters.</param>
        /// <param name="Conversors">The conversors.</param>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters,
            IModelTableConversors Conversors)
        {
            // Copies the design code and the section, material and flange position of each column
            // from the model. A column missing from the model leaves this side's current values
            // unchanged. ModelDesignParameters is dereferenced without a null check.
            var ModelJoint2 = ModelJoint as IModelJointColumnSplice;
            var ModelDesignParameters2 = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // Set on every call, unlike the column properties below, which are each guarded by the
            // presence of their column.
            DesignCode = ModelDesignParameters2.DesignCode;
            if (ModelJoint2.TopColumn != null) TopColumnSection = ModelJoint2.TopColumn.Section;
            if (ModelJoint2.TopColumn != null) TopColumnPlateMaterial = ModelJoint2.TopColumn.Material;
            if (ModelJoint2.TopColumn != null) TopColumnFlangePosition = ModelJoint2.TopColumn.FlangePosition;
            if (ModelJoint2.BottomColumn != null) BotColumnSection = ModelJoint2.BottomColumn.Section;
            if (ModelJoint2.BottomColumn != null) BotColumnPlateMaterial = ModelJoint2.BottomColumn.Material;
            if (ModelJoint2.BottomColumn != null) BottomColumnFlangePosition = ModelJoint2.BottomColumn.FlangePosition;
        }

        /// <summary>
        ///     Determines whether this instance can assign model joint the specified model joint.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="Errors">The errors.</param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The only test is that the splice members are prismatic. If they are not, code 16 is
            // added. Errors is always set to an array, which is empty when the joint can be
            // assigned.
            var ModelJoint2 = ModelJoint as IModelJointColumnSplice;
            var DesignParameters = ModelJoint.DesignParameters;

            var errors = new List<int>();

            if (!ModelJoint2.AreMembersPrismatic)
                errors.Add(16);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Created in the constructor and replaced only there. Save, Load and CopySpreadsheetsTo
        /// move its contents under the key "Loads".
        /// </summary>
        [DescriptorAttribute]
        public LoadsCV2 Loads { get; private set; }

        /// <summary>
        /// ID 2. AssingData copies it into the design parameters, and AssignModelData overwrites it
        /// from the model.
        /// </summary>
        [DescriptorAttribute]
        public AISCDesignCode DesignCode { get; set; }

        [DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }

        [DescriptorAttribute]
        public bool HoleDef { get; set; }

        [DescriptorAttribute]
        public bool ShearedEdges { get; set; }

        [DescriptorAttribute]
        public string TopColumnSection { get; set; }

        [DescriptorAttribute]
        public string TopColumnPlateMaterial { get; set; }

        [DescriptorAttribute]
        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        [DescriptorAttribute]
        public string BotColumnSection { get; set; }

        [DescriptorAttribute]
        public string BotColumnPlateMaterial { get; set; }

        [DescriptorAttribute]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        /// <summary>
        /// ID 12. When true, the left-side bolt set describes the connection and the right-side IDs
        /// 36 to 50 are inactive.
        /// </summary>
        [DescriptorAttribute]
        public bool SymmetricalConnection { get; set; }

        /// <summary>
        /// ID 13. AssingData passes it to the joint as DoublePlate.
        /// </summary>
        [DescriptorAttribute]
        public bool Np { get; set; }

        /// <summary>
        /// ID 14. This one thickness is given to the joint as PlateThickness for the whole
        /// connection.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LPlateTp { get; set; }

        [DescriptorAttribute]
        public string LPlateMaterial { get; set; }

        /// <summary>
        /// ID 16. AssingData passes it to the joint as TopPlateLength.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LPlateB { get; set; }

        /// <summary>
        /// ID 17. AssingData passes it to the joint as BottomPlateLength.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RPlateB { get; set; }

        [DescriptorAttribute]
        public Quantity Weldsetback { get; set; }

        /// <summary>
        /// ID 19. Bolted or Welded for the top side. Together with RMemberPlateBoltsBolted it
        /// drives most of IsActive and all three visibility methods.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes LMemberPlateBoltsBolted { get; set; }

        [DescriptorAttribute]
        public string LMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 21. The joint receives this value as TopColumnPlateNrow, and AcquireData reads it
        /// back from there.
        /// </summary>
        [DescriptorAttribute]
        public int LMemberPlateBoltsNcol { get; set; }

        [DescriptorAttribute]
        public int LMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// ID 23. The joint receives this value as TopColumnPlateSpaV.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LMemberPlateBoltsSpaH { get; set; }

        [DescriptorAttribute]
        public Quantity LMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// ID 25. The joint receives this value as TopColumnPlateLeH.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LPlateLev { get; set; }

        [DescriptorAttribute]
        public Quantity LPlateLeh { get; set; }

        /// <summary>
        /// ID 27. The joint receives this value as TopLongDistToEdge, and it must be greater than
        /// zero.
        /// </summary>
        [DescriptorAttribute]
        public Quantity efL { get; set; }

        [DescriptorAttribute]
        public HoleTypes LPlateBoltsBoltHT { get; set; }

        [DescriptorAttribute]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        [DescriptorAttribute]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        [DescriptorAttribute]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

        [DescriptorAttribute]
        public FilletArrangeType LMemberPlateWeldsArrangef { get; set; }

        [DescriptorAttribute]
        public string LMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 34. This is an integer size, not a Quantity. It is saved and compared as an int.
        /// </summary>
        [DescriptorAttribute]
        public int LMemberPlatePlateWeldsWeldD { get; set; }

        /// <summary>
        /// ID 35. Bolted or Welded for the bottom side.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes RMemberPlateBoltsBolted { get; set; }

        [DescriptorAttribute]
        public string RMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 37. The joint receives this value as BottomColumnPlateNrow, mirroring the top side.
        /// </summary>
        [DescriptorAttribute]
        public int RMemberPlateBoltsNcol { get; set; }

        [DescriptorAttribute]
        public int RMemberPlateBoltsNrow { get; set; }

        [DescriptorAttribute]
        public Quantity RMemberPlateBoltsSpaH { get; set; }

        [DescriptorAttribute]
        public Quantity RMemberPlateBoltsSpaV { get; set; }

        [DescriptorAttribute]
        public Quantity RPlateLev { get; set; }

        [DescriptorAttribute]
        public Quantity RPlateLeh { get; set; }

        [DescriptorAttribute]
        public Quantity efR { get; set; }

        [DescriptorAttribute]
        public HoleTypes RPlateBoltsBoltHT { get; set; }

        [DescriptorAttribute]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        [DescriptorAttribute]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        [DescriptorAttribute]
        public SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }

        [DescriptorAttribute]
        public FilletArrangeType RMemberPlateWeldsArrangef { get; set; }

        [DescriptorAttribute]
        public string RMemberPlatePlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 50. This is the bottom-side counterpart of the integer weld size in ID 34.
        /// </summary>
        [DescriptorAttribute]
        public int RMemberPlatePlateWeldsWeldD { get; set; }
        #endregion

        #region Controls state
        /// <summary>
        /// True only when both sides are bolted. The symmetry flag plays no part.
        /// </summary>
        public bool CnxBSColumnPlateB_Visible()
        {
            return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// The four terms reduce to "one side bolted and the other welded". The first and third
        /// terms both mean left bolted and right welded, and the second and fourth both mean right
        /// bolted and left welded, so SymmetricalConnection cancels out. For example, with left
        /// welded and right bolted the result is true whether or not the connection is symmetric.
        /// </summary>
        public bool CnxBSColumnPlateBW_Visible()
        {
            return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && LMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (!SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded && LMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// True only when both sides are welded, whatever the symmetry setting.
        /// </summary>
        public bool CnxBSColumnPlateW_Visible()
        {
            return (LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Welded);
        }
        #endregion
    }
}
