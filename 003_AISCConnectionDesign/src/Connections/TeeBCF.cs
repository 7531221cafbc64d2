/*
 * Holds the editable data of a shear tee connection from a beam to a column flange and moves it
 * between several places: default values, a design joint (StandardTeeJoint plus
 * DesignParametersAISC), a persisted data store and a structural model joint. Each property has a
 * numeric descriptor ID, and the same IDs key VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData, so an ID must mean the same property in all of them.
 * IsActive turns groups of fields on and off from the beam-side and support-side bolted or welded
 * choices, hole types, section shapes and position. EqualData and AcquireData only touch fields
 * that IsActive reports active. The database handed to the constructor resolves section, material,
 * bolt and weld names, both for validation and when filling the design joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AISCConnectionDesign.LanguageStrings;


using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using MathExtensions;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using Bentley.Structural;
using General.Core;
using General.Data;
using General.DataRepository;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the class with the framework: its connection identity and help page,
    /// its AISC category as a shear beam-to-column-flange tee, the model interfaces that
    /// AssignModelData and CanAssignModelJoint cast to, and the joint and design-parameter types
    /// that AssingData and AcquireData cast to. The casts in those methods rely on the types named
    /// here.
    /// </summary>
    [Connection("Bentley.AISC.TeeBCF", "ST", "TeeBCF.html", "{8F59D1C0-02CA-4917-918F-1030747487FB}")]
    [AISCConnection("Shear", "BeamToColumnFlange", "Tee")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]    
    [Design(typeof(StandardTeeJoint), typeof(DesignParametersAISC))]
    public class TeeBCF : SteelConnection, ITeeBCF
    {
        #region Fields

        /// <summary>
        /// Database passed to the constructor. Defaults read their section, material, bolt and weld
        /// names from it, HasError checks names against it, and AssingData resolves names to rows
        /// through it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion
             
        /// <summary>
        /// Hands the load data to the target's Loads through LoadsV2.CopyDataTo. CopyDataTo calls
        /// it last, after all the scalar properties.
        /// </summary>
        private void CopySpreadsheetsTo( ITeeBCF Target )
        {
            Loads.CopyDataTo( Target.Loads );
            
        }

        /// <summary>
        /// Sets each descriptor property (IDs 2 to 52) to its starting value but leaves Loads
        /// untouched. It calls base.ResetToDefaults directly instead of the virtual
        /// ResetToDefaults, because this class overrides that method to call back here, and a
        /// virtual call would recurse without end. mDatabase must already be set, because the
        /// default names are read from it.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
			base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            FlexibleSupport = false;
            IsBoltGroupNAatCG = false;
            HoleDef = true;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SlopeAngle = 0;
            // Length defaults are written as persistence strings with an inch unit and parsed into
            // Quantity values.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope values start at zero, so none of the CnxCoped*_Visible methods returns
            // true for a new connection.
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            Tee = mDatabase.Sections.DefaultT.Name;
            CTeeMaterial = mDatabase.Materials.DefaultSteel.Name;
            Length = Quantity.ParsePersistenceString("5.5 in");
            // PosC starts as VerticalSeat, so DistTopEdge (ID 25) stays inactive until PosC
            // becomes TopLocated.
            PosC = ConnectionPosition.VerticalSeat;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            // Both sides start bolted. As a result the weld fields (IDs 38 to 40, 51 and 52) start
            // inactive, and so does the tee length (ID 23), which needs both sides welded.
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows. Two rows is the minimum HasError accepts, and with one
            // column IsActive(30) is false, so the horizontal spacing starts inactive.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are integers. ObtainEditionVariableData shows them with a "/16" suffix,
            // and HasError rejects zero or less.
            BeamPlateWeldsWeldD = 3;
            BeamPlateWeldsArrangef = FilletArrangeType.BothSides;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The support side has a row count but no column count property. AssingData always
            // puts one column on the joint.
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
        }

        #region Validation

         /// <summary>
         /// Returns a fixed count of data items for the base validation. It is a literal, so adding
         /// or removing a descriptor property means changing it by hand.
         /// </summary>
         protected override Int32 GetDataCount()
         {
             return 53;
         }

         /// <summary>
         /// Maps a descriptor ID to its localized label from AISCStrings. Beam-side and
         /// support-side entries often share a label, for example 26 and 41, or 36 and 49. Any ID
         /// outside 1 to 52 returns String.Empty.
         /// </summary>
         protected override string VariableName(int ID)
         {
             switch (ID)
             {
                 case 1: return AISCStrings.LABEL_SCR_00000014;
                 case 2: return AISCStrings.LABEL_SCR_00000018;
                 case 3: return AISCStrings.LABEL_SCR_0000006A;
                 case 4: return AISCStrings.LABEL_SCR_0000022E;
                 case 5: return AISCStrings.LABEL_SCR_000000B7;
                 case 6: return AISCStrings.LABEL_SCR_0000006B;
                 case 7: return AISCStrings.LABEL_SCR_0000006C;
                 case 8: return AISCStrings.LABEL_SCR_0000006D;
                 case 9: return AISCStrings.LABEL_SCR_0000006E;
                 case 10: return AISCStrings.LABEL_SCR_000000E8;
                 case 11: return AISCStrings.LABEL_SCR_00000070;
                 case 12: return AISCStrings.LABEL_SCR_00000071;
                 case 13: return AISCStrings.LABEL_SER_0000002D;
                 case 14: return AISCStrings.LABEL_SCR_00000072;
                 case 15: return AISCStrings.LABEL_SCR_00000073;
                 case 16: return AISCStrings.LABEL_SCR_00000074;
                 case 17: return AISCStrings.LABEL_SCR_00000075;
                 case 18: return AISCStrings.LABEL_SCR_00000076;
                 case 19: return AISCStrings.LABEL_SCR_00000077;
                 case 20: return AISCStrings.LABEL_SCR_000000E9;
                 case 21: return AISCStrings.LABEL_SCR_000000B4;
                 case 22: return AISCStrings.LABEL_SCR_0000002D;
                 case 23: return AISCStrings.LABEL_SCR_000000B6;
                 case 24: return AISCStrings.LABEL_SCR_0000022F;
                 case 25: return AISCStrings.LABEL_SCR_0000007E;
                 case 26: return AISCStrings.LABEL_SCR_00000030;
                 case 27: return AISCStrings.LABEL_SCR_0000007F;
                 case 28: return AISCStrings.LABEL_SCR_00000080;
                 case 29: return AISCStrings.LABEL_SCR_00000081;
                 case 30: return AISCStrings.LABEL_SCR_00000082;
                 case 31: return AISCStrings.LABEL_SCR_00000083;
                 case 32: return AISCStrings.LABEL_SCR_00000084;
                 case 33: return AISCStrings.LABEL_SCR_00000085;
                 case 34: return AISCStrings.LABEL_SCR_00000088;
                 case 35: return AISCStrings.LABEL_SCR_00000089;
                 case 36: return AISCStrings.LABEL_SCR_00000230;
                 case 37: return AISCStrings.LABEL_SCR_00000231;
                 case 38: return AISCStrings.LABEL_SCR_0000008D;
                 case 39: return AISCStrings.LABEL_SCR_0000008E;
                 case 40: return AISCStrings.LABEL_SCR_000000F6;
                 case 41: return AISCStrings.LABEL_SCR_00000030;
                 case 42: return AISCStrings.LABEL_SCR_0000007F;
                 case 43: return AISCStrings.LABEL_SCR_00000081;
                 case 44: return AISCStrings.LABEL_SCR_00000083;
                 case 45: return AISCStrings.LABEL_SCR_00000084;
                 case 46: return AISCStrings.LABEL_SCR_00000085;
                 case 47: return AISCStrings.LABEL_SCR_00000091;
                 case 48: return AISCStrings.LABEL_SCR_00000092;
                 case 49: return AISCStrings.LABEL_SCR_00000230;
                 case 50: return AISCStrings.LABEL_SCR_00000231;
                 case 51: return AISCStrings.LABEL_SCR_00000093;
                 case 52: return AISCStrings.LABEL_SCR_00000094;

             }

             // Unlisted IDs give callers an empty label, not an exception.
             return String.Empty;
         }

        /// <summary>
        /// Validates one descriptor ID and returns a ValidationErrors code as an int, or null when
        /// the value passes or the ID has no check. Within a case the checks run in order and the
        /// first failure wins: an empty or whitespace name gives Nodefined, a name missing from the
        /// database gives NoRow, and only then is the kind of row checked. The method does not
        /// consult IsActive itself.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // AISC variables
                case 8: 
                    if (String.IsNullOrWhiteSpace(BeamSection)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Sections[BeamSection] == null) return (Int32)ValidationErrors.NoRow;
                    if (MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I, SectionShapes.HSS_CIRC }) == false) return (Int32)ValidationErrors.Invalidvalue; break;
                case 9:
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return (Int32)ValidationErrors.NoRow;
                    if (ValidMaterial(BeamPlateMaterial) == false) return (Int32)ValidationErrors.NotSteelMaterial; break;
                case 10:
                    // The slope angle's magnitude must stay below 45 plus the MathEx.ZERO
                    // tolerance. Because of Math.Abs the sign is ignored: 44.9 and -44.9 pass,
                    // while 45.5 or -50 return InvalidValueBounds.
                    if (System.Math.Abs(SlopeAngle) >= 45.0 + MathExtensions.MathEx.ZERO) return (Int32)ValidationErrors.InvalidValueBounds; break;
                // The setback and cope values (IDs 12 and 14 to 17) may be zero but not negative.
                // The CnxCoped*_Visible methods treat a zero as absent.
                case 12: if (Setback.ToDouble() < 0) return (Int32)ValidationErrors.NegativeValue; break;
                case 14: if (Dc1.ToDouble() < 0) return (Int32)ValidationErrors.NegativeValue; break;
                case 15: if (Ct.ToDouble() < 0) return (Int32)ValidationErrors.NegativeValue; break;
                case 16: if (Dc2.ToDouble() < 0) return (Int32)ValidationErrors.NegativeValue; break;
                case 17: if (Cb.ToDouble() < 0) return (Int32)ValidationErrors.NegativeValue; break;
                case 18: 
                    if (String.IsNullOrWhiteSpace(SupportSection)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Sections[SupportSection] == null) return (Int32)ValidationErrors.NoRow;
                    if (MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I, SectionShapes.HSSSquare }) == false) return (Int32)ValidationErrors.SectionForColumnNotValid; break;
                case 19:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return (Int32)ValidationErrors.NoRow;
                    if (ValidMaterial(SupportPlateMaterial) == false) return (Int32)ValidationErrors.NotSteelMaterial; break;
                // TEE Variables
                case 21:
                    if (String.IsNullOrWhiteSpace(Tee)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Sections[Tee] == null) return (Int32)ValidationErrors.NoRow;
                    // The tee name is checked with ValidSection, not MatchesShape, so no
                    // particular shape list applies here.
                    if (ValidSection(Tee) == false) return (Int32)ValidationErrors.NotSteelSection; break;
                case 22:
                    if (String.IsNullOrWhiteSpace(CTeeMaterial)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Materials[CTeeMaterial] == null) return (Int32)ValidationErrors.NoRow;
                    if (ValidMaterial(CTeeMaterial) == false) return (Int32)ValidationErrors.NotSteelMaterial; break;
                // Unlike the cope values, the distance from the top edge must be strictly
                // positive; zero returns NegativeOrZero.
                case 25: if (DistTopEdge.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
            	// Beam to TEE connection    
                case 27: 
                    if (String.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return (Int32)ValidationErrors.NoRow;
                    if (ValidBolt(BeamPlateBoltsBolt) == false) return (Int32)ValidationErrors.NotBolt; break;
                // The beam side needs at least one bolt column and at least two bolt rows. For
                // example, Nrow 1 returns SingleRowBoltsNotValid.
                case 28: if (BeamPlateBoltsNcol < 1) return (Int32)ValidationErrors.InvalidNumberBolt; break;
                case 29: if (BeamPlateBoltsNrow < 2) return (Int32)ValidationErrors.SingleRowBoltsNotValid; break;
                case 30: if (BeamPlateBoltsSpaH.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 31: if (BeamPlateBoltsSpaV.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 32: if (BeamSidePlateLev.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 33: if (BeamSidePlateLeh.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 38:
                    if (String.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return (Int32)ValidationErrors.NoRow;
                    // Weld names follow the same order of checks: empty, then NoRow, then a
                    // failing ValidWelds, which reports NotFilletWeld.
                    if (ValidWelds(BeamPlateWeldsWeld) == false) return (Int32)ValidationErrors.NotFilletWeld; break;
                case 39: if (BeamPlateWeldsWeldD <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                // TEE to support, connection 
                case 41:
                    if (!(MatchesShape(SupportSection, new SectionShapes[]{SectionShapes.HSSSquare} ) && SupportPlateBoltsBolted == ConnectionTypes.Welded))
                        if (MatchesShape(SupportSection, new SectionShapes[]{SectionShapes.I} ) == false) return (Int32)ValidationErrors.InactiveValue; 
                    break;
                case 42: 
                    if (String.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return (Int32)ValidationErrors.NoRow;
                    if (ValidBolt(SupportPlateBoltsBolt) == false) return (Int32)ValidationErrors.NotBolt; break;
                // The support side mirrors the beam side: at least two rows, with positive spacing
                // and edge distances.
                case 43: if (SupportPlateBoltsNrow < 2) return (Int32)ValidationErrors.SingleRowBoltsNotValid; break;
                case 44: if (SupportPlateBoltsSpaV.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 45: if (SupSidePlateLev.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 46: if (SupSidePlateLeh.ToDouble() <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
                case 51:
                    if (String.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return (Int32)ValidationErrors.Nodefined;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return (Int32)ValidationErrors.NoRow;
                    if (ValidWelds(SupportPlateWeldsWeld) == false) return (Int32)ValidationErrors.NotFilletWeld; break;
                case 52: if (SupportPlateWeldsWeldD <= 0) return (Int32)ValidationErrors.NegativeOrZero; break;
            }

            // Null means no error for this ID.
            return null;
        }
        #endregion


        /// <summary>
        /// The base constructor runs first. mDatabase is assigned before the defaults are applied,
        /// because AssignDefaultVariablesValue reads default names from it.
        /// </summary>
        public TeeBCF( Guid ID, IConnectionDatabase Database ) : base(ID, Database)
        {
            mDatabase = Database;
            
            AssignDefaultVariablesValue();
   
            // Loads is created only here, not in AssignDefaultVariablesValue, so ResetToDefaults
            // leaves the existing load data in place.
            Loads = new LoadsV2("Loads");
        }
        
        /// <summary>
        /// Copies the base data, then each descriptor property one by one, then the loads. The
        /// target is expected to implement ITeeBCF. A property added to the class has to be added
        /// here as well as to Save, Load, EqualData and the defaults.
        /// </summary>
        public override void CopyDataTo( IConnection Target )
        {
            base.CopyDataTo(Target);

            ITeeBCF Dst = Target as ITeeBCF;
            
            Dst.DesignCode = DesignCode;
    	    Dst.IsCorrosionExposed = IsCorrosionExposed;
    	    Dst.FlexibleSupport = FlexibleSupport;
    	    Dst.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
    	    Dst.HoleDef = HoleDef;
    	    Dst.ShearedEdges = ShearedEdges;
    	    Dst.BeamSection = BeamSection;
    	    Dst.BeamPlateMaterial = BeamPlateMaterial;
    	    Dst.SlopeAngle = SlopeAngle;
    	    Dst.ConnEccHrz = ConnEccHrz;
    	    Dst.Setback = Setback;
    	    Dst.Rotation = Rotation;
    	    Dst.Dc1 = Dc1;
    	    Dst.Ct = Ct;
    	    Dst.Dc2 = Dc2;
    	    Dst.Cb = Cb;
    	    Dst.SupportSection = SupportSection;
    	    Dst.SupportPlateMaterial = SupportPlateMaterial;
    	    Dst.ColumnEnd = ColumnEnd;
    	    Dst.Tee = Tee;
    	    Dst.CTeeMaterial = CTeeMaterial;
    	    Dst.Length = Length;
    	    Dst.PosC = PosC;
    	    Dst.DistTopEdge = DistTopEdge;
    	    Dst.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
    	    Dst.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
    	    Dst.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
    	    Dst.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
    	    Dst.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
    	    Dst.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
    	    Dst.BeamSidePlateLev = BeamSidePlateLev;
    	    Dst.BeamSidePlateLeh = BeamSidePlateLeh;
    	    Dst.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
    	    Dst.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
    	    Dst.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
    	    Dst.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
    	    Dst.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
    	    Dst.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;
    	    Dst.BeamPlateWeldsArrangef = BeamPlateWeldsArrangef;
    	    Dst.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
    	    Dst.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
    	    Dst.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
    	    Dst.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
    	    Dst.SupSidePlateLev = SupSidePlateLev;
    	    Dst.SupSidePlateLeh = SupSidePlateLeh;
    	    Dst.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
    	    Dst.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
    	    Dst.SupSidePlateBoltHT = SupSidePlateBoltHT;
    	    Dst.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
    	    Dst.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
    	    Dst.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;

            
            CopySpreadsheetsTo( Dst );
        }

		/// <summary>
		/// Reports whether a descriptor ID applies under the current choices; IDs without a case
		/// defer to the base class. It reads live property values, so its answer changes as
		/// AcquireData or an editor assigns new values. Beam-side bolt fields (27 to 37) need
		/// BeamPlateBoltsBolted to be Bolted, and beam-side weld fields (38 to 40) need it to be
		/// Welded. The support-side fields (42 to 52) follow SupportPlateBoltsBolted the same way.
		/// </summary>
		public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Corrosion exposure matters whenever either side uses bolts. With both sides
                // welded it is inactive.
                case 3: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ||
                               SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 5: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                // The slope angle is reported inactive in every state, so EqualData, AcquireData
                // and ObtainEditionVariableData skip it.
                case 10: return false;
                // Rotation applies only to round HSS beams, and ColumnEnd (ID 20) only to I-shaped
                // supports.
                case 13: return MatchesShape(BeamSection, SectionShapes.HSS_CIRC);
                case 20: return MatchesShape(SupportSection, SectionShapes.I);
                // The tee length (ID 23) is active only when both sides are welded. Any bolted
                // side makes it inactive.
                case 23: return BeamPlateBoltsBolted == ConnectionTypes.Welded &&
                                SupportPlateBoltsBolted == ConnectionTypes.Welded; 
                // The distance from the top edge is used only for a top-located connection.
                case 25: return PosC == ConnectionPosition.TopLocated ? true : false;
                
                case 27: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ? true : false;
                case 28: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ? true : false;
                case 29: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ? true : false;
                // Horizontal spacing needs bolts and more than one column. With the default Ncol
                // of 1 it is inactive; with Ncol 2 it becomes active.
                case 30: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1; 
                case 31: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ? true : false; 
                case 32: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ? true : false; 
                case 33: return BeamPlateBoltsBolted == ConnectionTypes.Bolted ? true : false; 
                case 34: return BeamPlateBoltsBolted == ConnectionTypes.Bolted; 
                // The slot direction applies only to short- or long-slotted holes. The same
                // pattern is used for IDs 37, 48 and 50.
                case 35: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && 
				    ( BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot); 
                case 36: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: return BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
				    ( BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot); 
                case 38: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 39: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 40: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                 
                case 42: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 43: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 44: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 45: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 46: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 47: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 48: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && ( SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot); 
                case 49: return SupportPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 50: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && ( SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot); 
                case 51: return SupportPlateBoltsBolted == ConnectionTypes.Welded; 
                case 52: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only the fields active on this instance, so two connections that differ only in
        /// inactive fields are equal. IsActive is evaluated on this object, not on Other. Anything
        /// that is not a TeeBCF is unequal. Names are compared ordinally ignoring case, Quantities
        /// with their != operator, and enums, ints and booleans exactly.
        /// </summary>
        public override bool EqualData( CDFConnection Other )
        {
            if ((Other is TeeBCF) == false )
                return false;

            TeeBCF L = Other as TeeBCF;

            // ID 2 has no case in this class's IsActive, so whether DesignCode is compared depends
            // on the base class.
            if ( IsActive(2) ) if (L.DesignCode != DesignCode) return false;
            if ( IsActive(3) ) if (L.IsCorrosionExposed != IsCorrosionExposed) return false;
            if ( IsActive(4) ) if (L.FlexibleSupport != FlexibleSupport) return false;
            if ( IsActive(5) ) if (L.IsBoltGroupNAatCG != IsBoltGroupNAatCG) return false;
            if ( IsActive(6) ) if (L.HoleDef != HoleDef) return false;
            if ( IsActive(7) ) if (L.ShearedEdges != ShearedEdges) return false;
            if ( IsActive(8) ) if (!L.BeamSection.Equals( BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(9) ) if (!L.BeamPlateMaterial.Equals( BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // When active, slope angles count as equal if they differ by no more than MathEx.ZERO,
            // rather than requiring exact double equality.
            if ( IsActive(10) ) if (System.Math.Abs(L.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if ( IsActive(11) ) if (L.ConnEccHrz != ConnEccHrz) return false;
            if ( IsActive(12) ) if (L.Setback != Setback) return false;
            if ( IsActive(13) ) if (L.Rotation != Rotation) return false;
            if ( IsActive(14) ) if (L.Dc1 != Dc1) return false;
            if ( IsActive(15) ) if (L.Ct != Ct) return false;
            if ( IsActive(16) ) if (L.Dc2 != Dc2) return false;
            if ( IsActive(17) ) if (L.Cb != Cb) return false;
            if ( IsActive(18) ) if (!L.SupportSection.Equals( SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(19) ) if (!L.SupportPlateMaterial.Equals( SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(20) ) if (L.ColumnEnd != ColumnEnd) return false;
            if ( IsActive(21) ) if (!L.Tee.Equals( Tee, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(22) ) if (!L.CTeeMaterial.Equals( CTeeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(23) ) if (L.Length != Length) return false;
            if ( IsActive(24) ) if (L.PosC != PosC) return false;
            if ( IsActive(25) ) if (L.DistTopEdge != DistTopEdge) return false;
            if ( IsActive(26) ) if (L.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if ( IsActive(27) ) if (!L.BeamPlateBoltsBolt.Equals( BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(28) ) if (L.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if ( IsActive(29) ) if (L.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if ( IsActive(30) ) if (L.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if ( IsActive(31) ) if (L.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if ( IsActive(32) ) if (L.BeamSidePlateLev != BeamSidePlateLev) return false;
            if ( IsActive(33) ) if (L.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if ( IsActive(34) ) if (L.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if ( IsActive(35) ) if (L.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if ( IsActive(36) ) if (L.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if ( IsActive(37) ) if (L.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
            if ( IsActive(38) ) if (!L.BeamPlateWeldsWeld.Equals( BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(39) ) if (L.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD) return false;
            if ( IsActive(40) ) if (L.BeamPlateWeldsArrangef != BeamPlateWeldsArrangef) return false;
            if ( IsActive(41) ) if (L.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if ( IsActive(42) ) if (!L.SupportPlateBoltsBolt.Equals( SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(43) ) if (L.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if ( IsActive(44) ) if (L.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if ( IsActive(45) ) if (L.SupSidePlateLev != SupSidePlateLev) return false;
            if ( IsActive(46) ) if (L.SupSidePlateLeh != SupSidePlateLeh) return false;
            if ( IsActive(47) ) if (L.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if ( IsActive(48) ) if (L.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if ( IsActive(49) ) if (L.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if ( IsActive(50) ) if (L.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
            if ( IsActive(51) ) if (!L.SupportPlateWeldsWeld.Equals( SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if ( IsActive(52) ) if (L.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;
            
            return true;
        }

        /// <summary>
        /// Pushes the connection data into a StandardTeeJoint and, when one is supplied, a
        /// DesignParametersAISC, then calls UpdateData. Every field is written whatever IsActive
        /// says. Names are resolved through mDatabase, so an unknown name puts null on the joint,
        /// which is the case HasError's NoRow checks report. Each write to DP has its own null
        /// check.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            StandardTeeJoint J = Joint as StandardTeeJoint;
            DesignParametersAISC DP = DesignParameters as DesignParametersAISC;

            J.BeamConnectionType = BeamPlateBoltsBolted;
            J.SupportConnectionType = SupportPlateBoltsBolted;
            
            // The support and tee sections are looked up by name. The joint's Section property
            // receives the tee.
            J.SupportSection = mDatabase.Sections[SupportSection];
            J.Section = mDatabase.Sections[Tee];
            
            // The position type is fixed to BeamToColumnFlange, and the tee-to-support column
            // count is fixed to 1, because this connection has no support column property.
            J.SupportPositionType = JointType.BeamToColumnFlange;
            J.TeeSupportNcol = 1;
            
            J.BeamSection = mDatabase.Sections[BeamSection];
            J.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            J.Beam.Coped.dc1 = Dc1.ToDouble();
            J.Beam.Coped.ct = Ct.ToDouble();
            J.Beam.Coped.dc2 = Dc2.ToDouble();
            J.Beam.Coped.cb = Cb.ToDouble();
            
            J.SlopeAngle = SlopeAngle;
            J.HorizontalEccentricity= ConnEccHrz.ToDouble();
    		J.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            J.Setback = Setback.ToDouble();
            
            // Design-parameter flags are written only when DP is non-null. The joint's own copies,
            // IsColumnEnd and IsBoltGroupNAatCG, are written either way.
            if (DP != null) DP.HoleDeformation = HoleDef;
            if (DP != null) DP.ShearedEdges =  ShearedEdges;
            if (DP != null) DP.IsColumnEnd = ColumnEnd;
            
            J.IsColumnEnd = ColumnEnd;
            
            if (DP != null) DP.IsCorrosionExposed = IsCorrosionExposed;
            if (DP != null) DP.FlexibleSupport = FlexibleSupport;
            J.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
			
            J.Material = mDatabase.Materials[CTeeMaterial];
            J.PosOfConnection = PosC;
            J.DistTopEdge = DistTopEdge.ToDouble();
            
            // Beam-side property names map to differently formed joint names. BeamPlateBolts
            // counts and spacings and BeamSidePlate edge distances and hole settings go to TeeBeam
            // members, while BeamPlateBoltsBolt hole settings go to Beam members. AcquireData uses
            // the same pairing in reverse.
            J.TeeBeamNcol = BeamPlateBoltsNcol;
            J.TeeBeamNrow = BeamPlateBoltsNrow;
            J.TeeBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            J.TeeBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            J.TeeBeamLeV = BeamSidePlateLev.ToDouble();
            J.TeeBeamLeH = BeamSidePlateLeh.ToDouble();
            J.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            J.BeamHoleType = BeamPlateBoltsBoltHT;
            J.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            J.TeeBeamHoleType = BeamSidePlateBoltHT;
            J.TeeBeamVertSlot = BeamSidePlateBoltVertSlot;
            J.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            J.BeamWeldD = BeamPlateWeldsWeldD;
            J.ArrangeType = BeamPlateWeldsArrangef;

            // The support side follows the same pattern, with TeeSupport and Support joint
            // members.
            J.TeeSupportNrow = SupportPlateBoltsNrow;
            J.TeeSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            J.TeeSupportLeV = SupSidePlateLev.ToDouble();
            J.TeeSupportLeH = SupSidePlateLeh.ToDouble();
            J.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            J.SupportHoleType = SupportPlateBoltsBoltHT;
            J.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            J.TeeSupportHoleType = SupSidePlateBoltHT;
            J.TeeSupportVertSlot = SupSidePlateBoltVertSlot;
            J.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            J.SupportWeldD = SupportPlateWeldsWeldD;

            if (DP != null) DP.DesignCode = DesignCode;
            J.Rotation = Rotation;

            J.TeeLength = Length.ToDouble();
            
            // Called after every assignment. A new assignment placed below it would not be seen by
            // UpdateData.
            J.UpdateData();
		}

        /// <summary>
        /// Reverse of AssingData: reads the joint's values back, but only into fields that IsActive
        /// currently reports active, so inactive fields keep their earlier values. DesignParameters
        /// is not read, so DesignCode, HoleDef, ShearedEdges, ColumnEnd, IsCorrosionExposed and
        /// FlexibleSupport stay unchanged.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            StandardTeeJoint J = Joint as StandardTeeJoint;

            // IsActive(5) is tested against the support connection type held before this call,
            // because SupportPlateBoltsBolted is only refreshed further down.
            if ( IsActive(5) ) IsBoltGroupNAatCG = J.IsBoltGroupNAatCG;
            // Section, material, bolt and weld names are taken only when the joint holds a row. A
            // null leaves the stored name as it was.
            if ( IsActive(8) ) if (J.BeamSection != null) BeamSection = J.BeamSection.Name;
            if ( IsActive(9) ) if (J.BeamMaterial != null) BeamPlateMaterial = J.BeamMaterial.Name;
            
            if ( IsActive(10) ) SlopeAngle = J.SlopeAngle;
            // Quantity.FromSample builds each length from the joint's double, with the existing
            // Quantity passed as the sample.
            if ( IsActive(11) ) ConnEccHrz = Quantity.FromSample(J.HorizontalEccentricity, ConnEccHrz );
            if ( IsActive(12) ) Setback = Quantity.FromSample(J.Setback, Setback );
            if ( IsActive(13) ) Rotation = J.Rotation;
            
            if ( IsActive(14) ) Dc1 = Quantity.FromSample(J.Beam.Coped.dc1, Dc1 );
            if ( IsActive(15) ) Ct = Quantity.FromSample(J.Beam.Coped.ct, Ct );
            if ( IsActive(16) ) Dc2 = Quantity.FromSample(J.Beam.Coped.dc2, Dc2 );
            if ( IsActive(17) ) Cb = Quantity.FromSample(J.Beam.Coped.cb, Cb );
            
            if ( IsActive(18) ) if (J.SupportSection != null) SupportSection = J.SupportSection.Name;
            if ( IsActive(19) ) if (J.SupportMaterial != null) SupportPlateMaterial = J.SupportMaterial.Name;
            
            if ( IsActive(21) ) if (J.Section != null) Tee = J.Section.Name;
            if ( IsActive(22) ) if (J.Material != null) CTeeMaterial = J.Material.Name;
            if ( IsActive(23) ) Length = Quantity.FromSample(J.TeeLength, Length );
            if ( IsActive(24) ) PosC = J.PosOfConnection;
            if ( IsActive(25) ) DistTopEdge = Quantity.FromSample(J.DistTopEdge, DistTopEdge );
            
            // The beam connection type is read first in its group, so the IsActive checks for IDs
            // 27 to 40 below see the value just taken from the joint. In the same way, the hole
            // types at IDs 34 and 36 are read before the slot directions at 35 and 37 that depend
            // on them. Example: if the joint switches the beam side to Welded, bolt fields 27 to
            // 37 are skipped and weld fields 38 to 40 are read.
            if ( IsActive(26) ) BeamPlateBoltsBolted = J.BeamConnectionType;
            if ( IsActive(27) ) if (J.BoltsBeam != null) BeamPlateBoltsBolt = J.BoltsBeam.Name;
            if ( IsActive(28) ) BeamPlateBoltsNcol = J.TeeBeamNcol;
            if ( IsActive(29) ) BeamPlateBoltsNrow = J.TeeBeamNrow;
            if ( IsActive(30) ) BeamPlateBoltsSpaH = Quantity.FromSample(J.TeeBeamSpaH, BeamPlateBoltsSpaH );
            if ( IsActive(31) ) BeamPlateBoltsSpaV = Quantity.FromSample(J.TeeBeamSpaV, BeamPlateBoltsSpaV );
            if ( IsActive(32) ) BeamSidePlateLev = Quantity.FromSample(J.TeeBeamLeV, BeamSidePlateLev );
            if ( IsActive(33) ) BeamSidePlateLeh = Quantity.FromSample(J.TeeBeamLeH, BeamSidePlateLeh );
            if ( IsActive(34) ) BeamPlateBoltsBoltHT = J.BeamHoleType;
            if ( IsActive(35) ) BeamPlateBoltsBoltVertSlot = J.BeamVertSlot;
            if ( IsActive(36) ) BeamSidePlateBoltHT = J.TeeBeamHoleType;
            if ( IsActive(37) ) BeamSidePlateBoltVertSlot = J.TeeBeamVertSlot;
            if ( IsActive(38) ) if (J.WeldBeam != null) BeamPlateWeldsWeld = J.WeldBeam.Name;
            if ( IsActive(39) ) BeamPlateWeldsWeldD = J.BeamWeldD;
            if ( IsActive(40) ) BeamPlateWeldsArrangef = J.ArrangeType;

            // The support side uses the same ordering: its connection type is taken before IDs 42
            // to 52 are tested.
            if ( IsActive(41) ) SupportPlateBoltsBolted = J.SupportConnectionType;
            if ( IsActive(42) ) if (J.BoltsSupport != null) SupportPlateBoltsBolt = J.BoltsSupport.Name;
            if ( IsActive(43) ) SupportPlateBoltsNrow = J.TeeSupportNrow;
            if ( IsActive(44) ) SupportPlateBoltsSpaV = Quantity.FromSample(J.TeeSupportSpaV, SupportPlateBoltsSpaV );
            if ( IsActive(45) ) SupSidePlateLev = Quantity.FromSample(J.TeeSupportLeV, SupSidePlateLev );
            if ( IsActive(46) ) SupSidePlateLeh = Quantity.FromSample(J.TeeSupportLeH, SupSidePlateLeh );
            if ( IsActive(47) ) SupportPlateBoltsBoltHT = J.SupportHoleType;
            if ( IsActive(48) ) SupportPlateBoltsBoltVertSlot = J.SupportVertSlot;
            if ( IsActive(49) ) SupSidePlateBoltHT = J.TeeSupportHoleType;
            if ( IsActive(50) ) SupSidePlateBoltVertSlot = J.TeeSupportVertSlot;
            if ( IsActive(51) ) if (J.WeldSupport != null) SupportPlateWeldsWeld = J.WeldSupport.Name;
            if ( IsActive(52) ) SupportPlateWeldsWeldD = J.SupportWeldD;
        }

        /// <summary>
        /// Restores the defaults through AssignDefaultVariablesValue, which calls the base reset
        /// itself. Loads is not reset.
        /// </summary>
        public override void ResetToDefaults()
        {
			AssignDefaultVariablesValue();
        }   

        /// <summary>
        /// Writes the base data, the loads and each descriptor property under a key equal to its
        /// property name. Enums are stored as Int32, so renumbering an enum's members would change
        /// what earlier saved values mean. Quantities go through QuantityRepositoryTools and the
        /// other values through IData.Write. The keys must match those in Load exactly.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads",Data);
            Data.Write("DesignCode", (Int32) DesignCode);
    	    Data.Write("IsCorrosionExposed", IsCorrosionExposed);
    	    Data.Write("FlexibleSupport", FlexibleSupport);
    	    Data.Write("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
    	    Data.Write("HoleDef", HoleDef);
    	    Data.Write("ShearedEdges", ShearedEdges);
    	    Data.Write("BeamSection", BeamSection);
    	    Data.Write("BeamPlateMaterial", BeamPlateMaterial);
    	    Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
    	    Data.Write("Rotation", (Int32) Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
    	    Data.Write("SupportSection", SupportSection);
    	    Data.Write("SupportPlateMaterial", SupportPlateMaterial);
    	    Data.Write("ColumnEnd", ColumnEnd);
    	    Data.Write("Tee", Tee);
    	    Data.Write("CTeeMaterial", CTeeMaterial);
            QuantityRepositoryTools.Write(Data, "Length", Length);
    	    Data.Write("PosC", (Int32) PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
    	    Data.Write("BeamPlateBoltsBolted", (Int32) BeamPlateBoltsBolted);
    	    Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
    	    Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
    	    Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
    	    Data.Write("BeamPlateBoltsBoltHT", (Int32) BeamPlateBoltsBoltHT);
    	    Data.Write("BeamPlateBoltsBoltVertSlot", (Int32) BeamPlateBoltsBoltVertSlot);
    	    Data.Write("BeamSidePlateBoltHT", (Int32) BeamSidePlateBoltHT);
    	    Data.Write("BeamSidePlateBoltVertSlot", (Int32) BeamSidePlateBoltVertSlot);
    	    Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
    	    Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
    	    Data.Write("BeamPlateWeldsArrangef", (Int32) BeamPlateWeldsArrangef);
    	    Data.Write("SupportPlateBoltsBolted", (Int32) SupportPlateBoltsBolted);
    	    Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
    	    Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
    	    Data.Write("SupportPlateBoltsBoltHT", (Int32) SupportPlateBoltsBoltHT);
    	    Data.Write("SupportPlateBoltsBoltVertSlot", (Int32) SupportPlateBoltsBoltVertSlot);
    	    Data.Write("SupSidePlateBoltHT", (Int32) SupSidePlateBoltHT);
    	    Data.Write("SupSidePlateBoltVertSlot", (Int32) SupSidePlateBoltVertSlot);
    	    Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
    	    Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
            
        }

        /// <summary>
        /// Reads the same keys that Save writes, with loads read before the properties as in Save.
        /// Each Read gets the current value as its second argument; the constructor has already
        /// applied the defaults, so those are the values passed. Stored integers are cast back to
        /// their enum types.
        /// </summary>
        public override void Load( IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data,"Loads");
            DesignCode = (AISCDesignCode) Data.Read("DesignCode", (Int32) DesignCode);
    	    IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
    	    FlexibleSupport = Data.Read("FlexibleSupport", FlexibleSupport);
    	    IsBoltGroupNAatCG = Data.Read("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
    	    HoleDef = Data.Read("HoleDef", HoleDef);
    	    ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
    	    BeamSection = Data.Read("BeamSection", BeamSection);
    	    BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
    	    SlopeAngle = Data.Read("SlopeAngle", SlopeAngle );
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
    	    Rotation = (SectionRotationAngle) Data.Read("Rotation", (Int32) Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
    	    SupportSection = Data.Read("SupportSection", SupportSection);
    	    SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
    	    ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
    	    Tee = Data.Read("Tee", Tee);
    	    CTeeMaterial = Data.Read("CTeeMaterial", CTeeMaterial);
            Length = QuantityRepositoryTools.Read(Data, "Length", Length);
    	    PosC = (ConnectionPosition) Data.Read("PosC", (Int32) PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
    	    BeamPlateBoltsBolted = (ConnectionTypes) Data.Read("BeamPlateBoltsBolted", (Int32) BeamPlateBoltsBolted);
    	    BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
    	    BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol );
    	    BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow );
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
    	    BeamPlateBoltsBoltHT = (HoleTypes) Data.Read("BeamPlateBoltsBoltHT", (Int32) BeamPlateBoltsBoltHT);
    	    BeamPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("BeamPlateBoltsBoltVertSlot", (Int32) BeamPlateBoltsBoltVertSlot);
    	    BeamSidePlateBoltHT = (HoleTypes) Data.Read("BeamSidePlateBoltHT", (Int32) BeamSidePlateBoltHT);
    	    BeamSidePlateBoltVertSlot = (SlotDirection) Data.Read("BeamSidePlateBoltVertSlot", (Int32) BeamSidePlateBoltVertSlot);
    	    BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
    	    BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD );
    	    BeamPlateWeldsArrangef = (FilletArrangeType) Data.Read("BeamPlateWeldsArrangef", (Int32) BeamPlateWeldsArrangef);
    	    SupportPlateBoltsBolted = (ConnectionTypes) Data.Read("SupportPlateBoltsBolted", (Int32) SupportPlateBoltsBolted);
    	    SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
    	    SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow );
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
    	    SupportPlateBoltsBoltHT = (HoleTypes) Data.Read("SupportPlateBoltsBoltHT", (Int32) SupportPlateBoltsBoltHT);
    	    SupportPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("SupportPlateBoltsBoltVertSlot", (Int32) SupportPlateBoltsBoltVertSlot);
    	    SupSidePlateBoltHT = (HoleTypes) Data.Read("SupSidePlateBoltHT", (Int32) SupSidePlateBoltHT);
    	    SupSidePlateBoltVertSlot = (SlotDirection) Data.Read("SupSidePlateBoltVertSlot", (Int32) SupSidePlateBoltVertSlot);
    	    SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
    	    SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD );
        }
        
        /// <summary>
        /// Returns the display text of one editable field for a location and a variable number.
        /// Only location 0 is accepted; any other location, or a variable number without a case,
        /// throws ArgumentException. Each case maps the variable number to a descriptor ID, for
        /// example 15 to ID 8 (BeamSection) and 86 to ID 11 (ConnEccHrz). When that ID is inactive,
        /// the case breaks out to CreateAsInvalid instead of returning a value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0) switch (VariableName)
            {
                case 15:
                    if (IsActive(8) == false) break;
                    return new EditionVariableData(8, BeamSection);
                case 16:
                    if (IsActive(9) == false) break;
                    return new EditionVariableData(9, BeamPlateMaterial);
                case 13:
                    if (IsActive(10) == false) break;
                    // The slope angle is formatted as an angle, Quantities through ToUnitSystem
                    // and then ToSmartString, and enums through LanguageReport.Description. Names
                    // are returned as stored.
                    return new EditionVariableData(10, SlopeAngle.ToSmartString(DataType.Angle));
                case 86:
                    if (IsActive(11) == false) break; 
                    return new EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString());
                case 14:
                    if (IsActive(12) == false) break; 
                    return new EditionVariableData(12, Setback.ToUnitSystem().ToSmartString());
                case 18:
                    if (IsActive(14) == false) break; 
                    return new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString());
                case 17:
                    if (IsActive(15) == false) break; 
                    return new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString());
                case 20:
                    if (IsActive(16) == false) break; 
                    return new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString());
                case 19:
                    if (IsActive(17) == false) break; 
                    return new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString());
                case 35:
                    if (IsActive(18) == false) break;
                    return new EditionVariableData(18, SupportSection);
                case 36:
                    if (IsActive(19) == false) break;
                    return new EditionVariableData(19, SupportPlateMaterial);
                case 53:
                    if (IsActive(21) == false) break;
                    return new EditionVariableData(21, Tee);
                case 54:
                    if (IsActive(22) == false) break;
                    return new EditionVariableData(22, CTeeMaterial);
                case 51:
                    if (IsActive(23) == false) break; 
                    return new EditionVariableData(23, Length.ToUnitSystem().ToSmartString());
                case 6:
                    if (IsActive(27) == false) break;
                    return new EditionVariableData(27, BeamPlateBoltsBolt);
                case 2:
                    if (IsActive(30) == false) break; 
                    return new EditionVariableData(30, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                case 1:
                    if (IsActive(31) == false) break; 
                    return new EditionVariableData(31, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                case 4:
                    if (IsActive(32) == false) break; 
                    return new EditionVariableData(32, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                case 5:
                    if (IsActive(33) == false) break; 
                    return new EditionVariableData(33, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                case 7:
                    if (IsActive(34) == false) break;
                    return new EditionVariableData(34, LanguageReport.Description(BeamPlateBoltsBoltHT));
                case 8:
                    if (IsActive(35) == false) break;
                    return new EditionVariableData(35, LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
                case 9:
                    if (IsActive(36) == false) break;
                    return new EditionVariableData(36, LanguageReport.Description(BeamSidePlateBoltHT));
                case 10:
                    if (IsActive(37) == false) break;
                    return new EditionVariableData(37, LanguageReport.Description(BeamSidePlateBoltVertSlot));
                case 11:
                    if (IsActive(39) == false) break;
                    // The weld size is returned as its integer text, with null as the third
                    // argument and a "/16" suffix string as the fourth.
                    return new EditionVariableData(39, BeamPlateWeldsWeldD.ToString(), null, "/16");
                case 30:
                    if (IsActive(42) == false) break;
                    return new EditionVariableData(42, SupportPlateBoltsBolt);
                case 25:
                    if (IsActive(44) == false) break; 
                    return new EditionVariableData(44, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                case 28:
                    if (IsActive(45) == false) break; 
                    return new EditionVariableData(45, SupSidePlateLev.ToUnitSystem().ToSmartString());
                case 29:
                    if (IsActive(46) == false) break; 
                    return new EditionVariableData(46, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                case 31:
                    if (IsActive(47) == false) break;
                    return new EditionVariableData(47, LanguageReport.Description(SupportPlateBoltsBoltHT));
                case 32:
                    if (IsActive(48) == false) break;
                    return new EditionVariableData(48, LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
                case 33:
                    if (IsActive(49) == false) break;
                    return new EditionVariableData(49, LanguageReport.Description(SupSidePlateBoltHT));
                case 34:
                    if (IsActive(50) == false) break;
                    return new EditionVariableData(50, LanguageReport.Description(SupSidePlateBoltVertSlot));
                case 37:
                    if (IsActive(52) == false) break;
                    return new EditionVariableData(52, SupportPlateWeldsWeldD.ToString(), null, "/16");
                // An unknown variable number is an error, not an invalid result.
                default: throw new ArgumentException();
            }
            else throw new ArgumentException();
            // Reached only through a break from an inactive case.
            return EditionVariableData.CreateAsInvalid();
        }

        #region Model
        /// <summary>
        /// Takes beam, column and design-code data from a structural model joint. DesignCode always
        /// comes from the design parameters, while beam and column values are taken only when that
        /// member is present. Other properties keep their values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange MJ = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC MDP = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = MDP.DesignCode;

            if (MJ.Beam != null) BeamSection = MJ.Beam.Section;
            if (MJ.Beam != null) BeamPlateMaterial = MJ.Beam.Material;
            if (MJ.Beam != null) SlopeAngle = MJ.Beam.SlopeAngle;
            if (MJ.Beam != null) Setback = Quantity.FromSample(MJ.Beam.SetBack, Setback);
            // Func_SectionRotationAngle converts the model's rotation angle to a
            // SectionRotationAngle.
            if ( MJ.Beam != null) Rotation = Func_SectionRotationAngle(MJ.Beam.RotationAngle);

            if (MJ.Column != null) SupportSection = MJ.Column.Section;
            if (MJ.Column != null) SupportPlateMaterial = MJ.Column.Material;
            // ColumnEnd follows the model column's IsTop flag.
            if (MJ.Column != null) ColumnEnd = MJ.Column.IsTop;
        }
        
        #endregion
        #region Data Methods
        /// <summary>
        /// The public visibility helpers below return booleans computed from the current property
        /// values, without going through the ID switch of IsActive.
        /// </summary>
        public bool CnxTeeSupportBolt_Visible()
        {
            return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool CnxTeeSupportWeld_Visible()
        {
            return SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }
        /// <summary>
        /// The beam-side tee figures are split four ways, bolted or welded against an I-shaped or
        /// square HSS support. With any other support shape, none of the four is true.
        /// </summary>
        public bool CnxBCFTeeBeamBolt_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted && MatchesShape(SupportSection, SectionShapes.I);
        }
        public bool CnxBCFTeeBeamWeld_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.I);
        }
        public bool CnxHSSTeeBeamBolt_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted && MatchesShape(SupportSection, SectionShapes.HSSSquare);
        }
        public bool CnxHSSTeeBeamWeld_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.HSSSquare);
        }
        /// <summary>
        /// A side counts as coped when both values of its pair are positive (Dc1 with Ct, Dc2 with
        /// Cb), and the three helpers exclude each other. Example: Dc1 2 in, Ct 3 in and Dc2 0 make
        /// CnxCopedSup true and the other two false. All four positive makes only CnxCopedSupInf
        /// true. A positive Dc1 with a zero Ct counts as no cope on that pair.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0 && !(Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0);
        }
        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0 && !(Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0);
        }
        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0.0 && Ct.ToDouble() > 0.0 && Dc2.ToDouble() > 0.0 && Cb.ToDouble() > 0.0;
        }
        /// <summary>
        /// True unless both sides are welded.
        /// </summary>
        public bool TeeLength_Visible()
        {
            return !(BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded);
        }
        /// <summary>
        /// Same test as CnxTeeSupportBolt_Visible.
        /// </summary>
        public bool TeeSupportNcol_Visible()
        {
            return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        #endregion

        /// <summary>
        /// Checks whether a model joint can be assigned and returns the reasons as integer codes in
        /// Errors. A code is added when the members are not prismatic, when the beam has angles,
        /// and when the flange members are not symmetric. The result is true only when the list is
        /// empty. Example: a prismatic, symmetric joint whose beam has angles returns false, with
        /// Errors holding 11.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
        {
            IModelJointBeamColumnFlange MJ = ModelJoint as IModelJointBeamColumnFlange;
            var MDP = ModelJoint.DesignParameters;

            List<Int32> variables = new List<int>();

            if (MJ.AreMembersPrismatic == false) variables.Add(16);
            if (MJ.Beam != null && MJ.Beam.HasAngles == true) variables.Add(11);
            if (MJ.AreSymmetricFlangesMembers == false) variables.Add(66);
            Errors = variables.ToArray();
            return variables.Count == 0;
        }
        
        #region Properties

        /// <summary>
        /// Loads has a private setter and is created in the constructor. It is saved and loaded
        /// under the "Loads" key and passed on by CopySpreadsheetsTo.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

		[Descriptor]  //  2
		public AISCDesignCode DesignCode {get; set;}
		[Descriptor]  //  3
		public Boolean IsCorrosionExposed {get; set;}
		[Descriptor]  //  4
		public Boolean FlexibleSupport {get; set;}
		[Descriptor]  //  5
		public Boolean IsBoltGroupNAatCG {get; set;}
		[Descriptor]  //  6
		public Boolean HoleDef {get; set;}
		[Descriptor]  //  7
		public Boolean ShearedEdges {get; set;}
		[Descriptor]  //  8
		public String BeamSection {get; set;}
		[Descriptor]  //  9
		public String BeamPlateMaterial {get; set;}
		/// <summary>
		/// HasError limits the slope angle's magnitude to below 45, while IsActive reports ID 10
		/// inactive.
		/// </summary>
		[Descriptor]  //  10
		public Double SlopeAngle {get; set;}
		[Descriptor] //  11
        public Quantity ConnEccHrz { get; set; }
        [Descriptor] //  12
        public Quantity Setback { get; set; }
		[Descriptor]  //  13
		public SectionRotationAngle Rotation {get; set;}
		/// <summary>
		/// Cope values may be zero or positive. The pairs Dc1 with Ct and Dc2 with Cb decide which
		/// cope figure is visible.
		/// </summary>
		[Descriptor] //  14
        public Quantity Dc1 { get; set; }
        [Descriptor] //  15
        public Quantity Ct { get; set; }
        [Descriptor] //  16
        public Quantity Dc2 { get; set; }
        [Descriptor] //  17
        public Quantity Cb { get; set; }
		[Descriptor]  //  18
		public String SupportSection {get; set;}
		[Descriptor]  //  19
		public String SupportPlateMaterial {get; set;}
		[Descriptor]  //  20
		public Boolean ColumnEnd {get; set;}
		[Descriptor]  //  21
		public String Tee {get; set;}
		[Descriptor]  //  22
		public String CTeeMaterial {get; set;}
		[Descriptor] //  23
        public Quantity Length { get; set; }
		/// <summary>
		/// TopLocated activates DistTopEdge (ID 25).
		/// </summary>
		[Descriptor]  //  24
		public ConnectionPosition PosC {get; set;}
		[Descriptor] //  25
        public Quantity DistTopEdge { get; set; }
		/// <summary>
		/// This bolted or welded choice switches IDs 27 to 37 against IDs 38 to 40 in IsActive.
		/// </summary>
		[Descriptor]  //  26
		public ConnectionTypes BeamPlateBoltsBolted {get; set;}
		[Descriptor]  //  27
		public String BeamPlateBoltsBolt {get; set;}
		/// <summary>
		/// Must be at least 1. Values above 1 activate the horizontal spacing (ID 30).
		/// </summary>
		[Descriptor]  //  28
		public Int32 BeamPlateBoltsNcol {get; set;}
		[Descriptor]  //  29
		public Int32 BeamPlateBoltsNrow {get; set;}
		[Descriptor] //  30
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor] //  31
        public Quantity BeamPlateBoltsSpaV { get; set; }
        [Descriptor] //  32
        public Quantity BeamSidePlateLev { get; set; }
        [Descriptor] //  33
        public Quantity BeamSidePlateLeh { get; set; }
		[Descriptor]  //  34
		public HoleTypes BeamPlateBoltsBoltHT {get; set;}
		[Descriptor]  //  35
		public SlotDirection BeamPlateBoltsBoltVertSlot {get; set;}
		[Descriptor]  //  36
		public HoleTypes BeamSidePlateBoltHT {get; set;}
		[Descriptor]  //  37
		public SlotDirection BeamSidePlateBoltVertSlot {get; set;}
		[Descriptor]  //  38
		public String BeamPlateWeldsWeld {get; set;}
		/// <summary>
		/// Integer weld size, shown with a "/16" suffix and required to be positive.
		/// </summary>
		[Descriptor]  //  39
		public Int32 BeamPlateWeldsWeldD {get; set;}
		[Descriptor]  //  40
		public FilletArrangeType BeamPlateWeldsArrangef {get; set;}
		/// <summary>
		/// This bolted or welded choice switches IDs 42 to 50 against 51 and 52. For square HSS
		/// supports it must be Welded to pass HasError's ID 41 check.
		/// </summary>
		[Descriptor]  //  41
		public ConnectionTypes SupportPlateBoltsBolted {get; set;}
		[Descriptor]  //  42
		public String SupportPlateBoltsBolt {get; set;}
		/// <summary>
		/// Must be at least 2. The support side has no column count of its own.
		/// </summary>
		[Descriptor]  //  43
		public Int32 SupportPlateBoltsNrow {get; set;}
		[Descriptor] //  44
        public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor] //  45
        public Quantity SupSidePlateLev { get; set; }
        [Descriptor] //  46
        public Quantity SupSidePlateLeh { get; set; }
		[Descriptor]  //  47
		public HoleTypes SupportPlateBoltsBoltHT {get; set;}
		[Descriptor]  //  48
		public SlotDirection SupportPlateBoltsBoltVertSlot {get; set;}
		[Descriptor]  //  49
		public HoleTypes SupSidePlateBoltHT {get; set;}
		[Descriptor]  //  50
		public SlotDirection SupSidePlateBoltVertSlot {get; set;}
		[Descriptor]  //  51
		public String SupportPlateWeldsWeld {get; set;}
		[Descriptor]  //  52
		public Int32 SupportPlateWeldsWeldD {get; set;}
        
        #endregion
    }
}
