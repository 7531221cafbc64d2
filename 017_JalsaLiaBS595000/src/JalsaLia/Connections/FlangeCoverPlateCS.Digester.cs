/*
 * Fills the connection's input properties with starting values, tells the dialog how many data
 * items exist and which label each one shows, and validates single items by numeric ID. The same
 * IDs are used by IsActive, EqualData, AcquireData and ObtainEditionVariableData, so an ID must
 * keep meaning the same property everywhere. The defaults read names from mDatabase, so that field
 * has to be set before AssignDefaultVariablesValue runs, and the constructor does this. HasError
 * checks one ID per call and returns null when that item passes or has no check.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using JalsaLia.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;

namespace JalsaLia.Connections
{
    public partial class FlangeCoverPlateCS
    {
        /// <summary>
        /// Method called from the constructor. Asssigns default values to each of the user defined fields.
        /// </summary> 
        private void AssignDefaultVariablesValue()   
        {
            // Runs the base reset before this class's own values are assigned, so these
            // assignments override anything the base sets. ResetToDefaults also routes here, so
            // there is a single reset path.
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStrutAction = false;
            // Lengths and forces are built from persistence strings that carry their unit, so the
            // number and the unit stay together, e.g. "1200 mm" for the first member length and
            // "6800 mm" for the second.
            MemberLength1 = Quantity.ParsePersistenceString("1200 mm");    
            MemberLength2 = Quantity.ParsePersistenceString("6800 mm");    
            // A plain double with no unit. EqualData compares it within the MathEx.ZERO tolerance,
            // not exactly.
            EffectiveLengthFactor = 0.7;    
            ConsiderStructuralIntegrity = false;
            // The tie force starts at zero. It reaches the design parameters only when AssingData
            // receives a non-null DesignParametersBS.
            TieForce = Quantity.ParsePersistenceString("0 tf");    
            HoleDef = true;
            ShearedEdges = false;
            Setback = Quantity.ParsePersistenceString("10 mm");    
            TopColumnSection = mDatabase.Sections.DefaultI.Name;    
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;    
            BotColumnSection = mDatabase.Sections.DefaultI.Name;    
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;    
            HasDoublePlate = false;
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;    
            Tp = Quantity.ParsePersistenceString("10 mm");    
            TopFPlateBoltsBolt = mDatabase.Bolts.Default.Name;    
            // Both column-plate hole types start as Standard. This keeps the slot-direction items,
            // IDs 21 and 42, inactive in IsActive until a slotted type is chosen.
            TopColumnPlateBoltsBoltHT = HoleTypes.Standard;   
            TopColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;   
            // Plate lengths and the width B are shown only when the matching side is welded. They
            // stay hidden while the sides are bolted, as they are by default, but AssingData still
            // passes them to the joint.
            TopFPlateL = Quantity.ParsePersistenceString("225 mm");    
            BotFPlateL = Quantity.ParsePersistenceString("225 mm");    
            B = Quantity.ParsePersistenceString("190 mm");    
            TopFPlateBoltsBolted = ConnectionTypes.Bolted;   
            // Three rows at 75 mm spacing form the default bolt group. Since 3 is greater than 1,
            // the vertical spacing item stays active.
            TopFPlateBoltsNrow = 3    ;       
            TopFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");    
            TopFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");    
            TopFPlateLev = Quantity.ParsePersistenceString("60 mm");    
            TopFPlateLeh = Quantity.ParsePersistenceString("60 mm");    
            Topef = Quantity.ParsePersistenceString("75 mm");    
            TopFPlateBoltsBoltHT = HoleTypes.Standard;   
            TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;   
            BotFPlateBoltsBolted = ConnectionTypes.Bolted;   
            // The bottom plate defaults mirror the top plate defaults value for value.
            BotFPlateBoltsNrow = 3    ;       
            BotFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");    
            BotFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");    
            BotFPlateLev = Quantity.ParsePersistenceString("60 mm");    
            BotFPlateLeh = Quantity.ParsePersistenceString("60 mm");    
            Botef = Quantity.ParsePersistenceString("75 mm");    
            BotColumnPlateBoltsBoltHT = HoleTypes.Standard;   
            BotColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;   
        }

        /// <summary>
        /// Method called from the base class IConnection. Returns the number of input data to be displayed on the dialog. 
        /// </summary>          
        protected override int GetDataCount()
        {
            // The number of dialog items. VariableName labels IDs 1 to 42 and returns an empty
            // string for any other ID, so adding an item means raising this count and adding a
            // label case together.
            return 43;
        }
        
        /// <summary>
        /// Method called from the base class IConnection. Returns the description associated to a data (it appears on the dialog). 
        /// </summary>
        /// <param name="ID">The number of the data.</param>
        /// <returns>The description.</returns>            
        protected override string VariableName(int ID)
        {
            // Maps each dialog ID to its localized label from BSStrings. These IDs are the same
            // ones that HasError, IsActive and EqualData switch on.
            switch(ID)
            {
                case 1:
                    return BSStrings.LABEL_SCR_0000000C;
                case 2:
                    return BSStrings.LABEL_SCR_0000000D;
                case 3:
                    return BSStrings.LABEL_SCR_000000B8;
                case 4:
                    return BSStrings.LABEL_SCR_000000D8;
                case 5:
                    return BSStrings.LABEL_SCR_000000D9;
                case 6:
                    return BSStrings.LABEL_SCR_000000BB;
                case 7:
                    return BSStrings.LABEL_SCR_00000052;
                case 8:
                    return BSStrings.LABEL_SCR_000000DA;
                case 9:
                    return BSStrings.LABEL_SCR_00000054;
                case 10:
                    return BSStrings.LABEL_SCR_00000111;
                case 11:
                    return BSStrings.LABEL_SCR_000000DB;
                case 12:
                    return BSStrings.LABEL_SCR_000000DC;
                case 13:
                    return BSStrings.LABEL_SCR_000000DD;
                case 14:
                    return BSStrings.LABEL_SCR_000000DE;
                case 15:
                    return BSStrings.LABEL_SCR_000000DF;
                case 16:
                    return BSStrings.LABEL_SCR_000000BC;
                case 17:
                    return BSStrings.LABEL_SCR_00000062;
                case 18:
                    return BSStrings.LABEL_SCR_00000019;
                case 19:
                    return BSStrings.LABEL_JOA_00000001;
                case 20:
                    return BSStrings.LABEL_SCR_000000E0;
                case 21:
                    return BSStrings.LABEL_SCR_000000E1;
                case 22:
                    return BSStrings.LABEL_SCR_000000E4;
                case 23:
                    return BSStrings.LABEL_SCR_000000E5;
                case 24:
                    return BSStrings.LABEL_SCR_000000E6;
                // IDs 25 to 33 (top plate) and IDs 34 to 42 (bottom plate) reuse the same nine
                // labels in the same order. The two blocks read the same on the dialog and are
                // told apart only by position.
                case 25:
                    return BSStrings.LABEL_SCR_00000065;
                case 26:
                    return BSStrings.LABEL_SCR_00000067;
                case 27:
                    return BSStrings.LABEL_SCR_00000068;
                case 28:
                    return BSStrings.LABEL_SCR_00000069;
                case 29:
                    return BSStrings.LABEL_SCR_0000006A;
                case 30:
                    return BSStrings.LABEL_SCR_0000006B;
                case 31:
                    return BSStrings.LABEL_SCR_000000E7;
                case 32:
                    return BSStrings.LABEL_SCR_0000002A;
                case 33:
                    return BSStrings.LABEL_SCR_0000002B;
                case 34:
                    return BSStrings.LABEL_SCR_00000065;
                case 35:
                    return BSStrings.LABEL_SCR_00000067;
                case 36:
                    return BSStrings.LABEL_SCR_00000068;
                case 37:
                    return BSStrings.LABEL_SCR_00000069;
                case 38:
                    return BSStrings.LABEL_SCR_0000006A;
                case 39:
                    return BSStrings.LABEL_SCR_0000006B;
                case 40:
                    return BSStrings.LABEL_SCR_000000E7;
                case 41:
                    return BSStrings.LABEL_SCR_0000002A;
                case 42:
                    return BSStrings.LABEL_SCR_0000002B;
                // IDs outside 1 to 42, including 0 and negative values, get an empty label, not an
                // exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Method called from the base class IConnection. Returns the presence or not of errors in the data.
        /// </summary>
        /// <param name="ID">The number of the data.</param>
        /// <returns>Nothing or the number corresponding to the error.</returns>
        protected override int? HasError(int ID)
        {
            // Each case runs its checks in order and returns the first failing code, so a later
            // check can rely on the earlier ones. IDs without a case, and cases whose checks all
            // pass, fall through to null.
            switch(ID)
            {
                case 11:
                    // Written as a negated comparison so that a NaN setback also fails, because
                    // every comparison with NaN is false. Zero is allowed here, unlike the plate
                    // dimensions below, which must be strictly positive.
                    if(!(Setback.ToDouble() >= 0.0))
                        return 5;	
                    break;
                case 12:
                    if(string.IsNullOrWhiteSpace(TopColumnSection))
                        return 0;
                    if(mDatabase.Sections[TopColumnSection] == null)
                        return 1;
                    if(!MatchesShape(TopColumnSection, SectionShapes.I))
                        return 8;
                    break;
                case 13:
                    if(string.IsNullOrWhiteSpace(TopColumnPlateMaterial))
                        return 0;
                    if(mDatabase.Materials[TopColumnPlateMaterial] == null)
                        return 1;
                    // Materials follow the same order as sections: blank, then missing, then
                    // invalid. A material that ValidMaterial rejects returns 19.
                    if(!ValidMaterial(TopColumnPlateMaterial))
                        return 19;
                    break;
                case 14:
                    if(string.IsNullOrWhiteSpace(BotColumnSection))
                        return 0;
                    if(mDatabase.Sections[BotColumnSection] == null)
                        return 1;
                    if(!MatchesShape(BotColumnSection, SectionShapes.I))
                        return 8;
                    // The bottom column gets one extra check against the top column: if
                    // IsDepthGreaterOrEqual fails for the pair, code 14 is returned. The top
                    // column's case has no such check, so a depth mismatch caused by editing the
                    // top section is reported on ID 14, not ID 12.
                    if(!IsDepthGreaterOrEqual(BotColumnSection, TopColumnSection))
                        return 14;
                    break;
                case 15:
                    if(string.IsNullOrWhiteSpace(BotColumnPlateMaterial))
                        return 0;
                    if(mDatabase.Materials[BotColumnPlateMaterial] == null)
                        return 1;
                    if(!ValidMaterial(BotColumnPlateMaterial))
                        return 19;
                    break;
                case 16:
                    // Returns 17 only when HasDoublePlate is true and at least one side is not
                    // Bolted. For example, a double plate with the top Welded and the bottom
                    // Bolted makes the inner condition false and its negation true, so the second
                    // test returns 17. With HasDoublePlate false, nothing is returned.
                    if(!(TopFPlateBoltsBolted == ConnectionTypes.Bolted && BotFPlateBoltsBolted == ConnectionTypes.Bolted && HasDoublePlate == true))
                        if(HasDoublePlate == true)
                            return 17;
                    break;
                case 17:
                    if(string.IsNullOrWhiteSpace(TopFPlateMaterial))
                        return 0;
                    if(mDatabase.Materials[TopFPlateMaterial] == null)
                        return 1;
                    if(!ValidMaterial(TopFPlateMaterial))
                        return 19;
                    break;
                case 18:
                    // Plate thickness must be strictly greater than zero. Zero, negative values
                    // and NaN all return 6, the same code used by every positive-dimension check
                    // below.
                    if(!(Tp.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 19:
                    if(string.IsNullOrWhiteSpace(TopFPlateBoltsBolt))
                        return 0;
                    if(mDatabase.Bolts[TopFPlateBoltsBolt] == null)
                        return 1;
                    // After the blank and missing checks, ValidBolt decides whether the bolt is
                    // accepted. A rejected bolt returns 21.
                    if(!ValidBolt(TopFPlateBoltsBolt))
                        return 21;		
                    break;
                case 22:
                    if(!(TopFPlateL.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 23:
                    if(!(BotFPlateL.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 24:
                    if(!(B.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 26:
                    // Row counts are ints, so this is a plain greater-than-zero test. A count of 0
                    // or any negative count returns 6.
                    if(!(TopFPlateBoltsNrow > 0))
                        return 6;			
                    break;
                case 27:
                    if(!(TopFPlateBoltsSpaH.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 28:
                    if(!(TopFPlateBoltsSpaV.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 29:
                    if(!(TopFPlateLev.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 30:
                    if(!(TopFPlateLeh.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 31:
                    if(!(Topef.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 35:
                    if(!(BotFPlateBoltsNrow > 0))
                        return 6;			
                    break;
                case 36:
                    if(!(BotFPlateBoltsSpaH.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 37:
                    if(!(BotFPlateBoltsSpaV.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 38:
                    if(!(BotFPlateLev.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 39:
                    if(!(BotFPlateLeh.ToDouble() > 0.0))
                        return 6;			
                    break;
                case 40:
                    if(!(Botef.ToDouble() > 0.0))
                        return 6;			
                    break;
                default:
                    break;
            }
            // Reached on every path that does not return a code, so null means no error for this
            // ID.
            return null;
        }

        /// <summary>
        /// Copies the Loads data into the target's own Loads through CopyDataTo, so Target and its
        /// Loads must be non-null. CopyDataTo calls this after it has copied the scalar properties.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangeCoverPlateCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
    }
}
