/*
 * Holds the input of a single-plate shear connection between a beam web and a column flange, and
 * moves it between editing, storage and the design joint. Each input has a numeric ID up to 42,
 * and VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all
 * key on these numbers, so the numbering must stay the same across them. The constructor stores
 * the database and fills in defaults. AssignModelData takes member data from a model joint,
 * AssingData pushes the inputs into a SinglePlateJoint, and AcquireData reads the joint's values
 * back. Save and Load store each input under a string key, while CopyDataTo and EqualData work
 * field by field.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using General.Core;
using General.DataRepository;
using MathExtensions;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;

using Model = ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
using Plate = ConnectionDesignFramework.Model.IModelJointDesignSupportBeamAS;

using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Connections
{
    
    /// <summary>
    /// Registers the class as a connection type with its identifier, short name, help page and GUID
    /// strings, and files it as a shear beam-to-column-flange single-plate connection. It ties the
    /// class to the Model and Plate aliases above as model types and to SinglePlateJoint with
    /// DesignParametersAS as design types. AssignModelData and AssingData cast their arguments to
    /// these same types.
    /// </summary>
    [ConnectionAttribute("Bentley.AS.WebSidePlateBCF", "WebSP", "ASFinPlateBCF.html", "{A7F89F6F-AC46-4318-8D3C-62105B4BB427}")]
    [ASConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [ModelAttribute(typeof(Model), typeof(Plate))]
    [DesignAttribute(typeof(SinglePlateJoint), typeof(DesignParametersAS))]
    public class WebSidePlateBCF : SteelConnectionElements.SteelConnection, IWebSidePlateBCF
    {
        
        /// <summary>
        /// Load cases for the connection. The constructor creates it after the defaults are set, it
        /// is saved and read under the key "Loads", and CopySpreadsheetsTo copies it; EqualData
        /// does not compare it.
        /// </summary>
        [Descriptor] public LoadsV2Ax Loads { get; private set; }

        
        /// <summary>
        /// Connection database passed to the constructor. It supplies the default section,
        /// material, bolt and weld names, and HasError and AssingData use it to resolve those names
        /// to database entries.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        
        /// <summary>
        /// Input ID 2. The descriptor properties run in ID order from here to WeldSize (ID 42), the
        /// same order EqualData, CopyDataTo, Save and Load walk.
        /// </summary>
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }			

        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }  

        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }  

        /// <summary>
        /// ID 5. IsActive shows it only while ConsiderSlipResistanceAtBeam is true, and EqualData
        /// compares it within the MathEx.ZERO tolerance rather than exactly.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }

        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        [Descriptor] 
        public string BeamSection { get; set; }

        [Descriptor] 
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 9; must be positive (HasError code 5). AssignModelData fills it from the model beam's
        /// length.
        /// </summary>
        [Descriptor] 
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// ID 10, active only for I-section beams. HasError returns 6 when its magnitude reaches 60
        /// plus the MathEx.ZERO tolerance.
        /// </summary>
        [Descriptor] 
        public double SkewAngle { get; set; }

        /// <summary>
        /// ID 11, active only for I-section beams like SkewAngle. HasError applies a bound of 45
        /// plus MathEx.ZERO to its magnitude.
        /// </summary>
        [Descriptor] 
        public double slopeAngle { get; set; }

        /// <summary>
        /// ID 12; AssingData passes it to the joint as HorizontalEccentricity.
        /// </summary>
        [Descriptor] 
        public Quantity ConnEcc { get; set; }  

        [Descriptor] 
        public Quantity Setback { get; set; }

        /// <summary>
        /// ID 14. IsActive always reports it inactive, so EqualData and AcquireData skip it, while
        /// AssingData and AssignModelData still set it.
        /// </summary>
        [Descriptor] 
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// ID 15, active only when the beam is a C section. AssignModelData converts the model's
        /// rotation angle through Func_SectionRotationAngle.
        /// </summary>
        [Descriptor] 
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// ID 16. AssingData passes dc1 as TopCopeDepth, ct (ID 17) as TopCopeLength, dc2 (ID 18)
        /// as BottomCopeDepth and cb (ID 19) as BottomCopeLength. Each must be zero or more, and
        /// the coped visibility methods count a cope only when both its depth and length exceed
        /// zero.
        /// </summary>
        [Descriptor] 
        public Quantity dc1 { get; set; }        

        [Descriptor] 
        public Quantity ct { get; set; }                                   

        [Descriptor]
        public Quantity dc2 { get; set; }

        [Descriptor] 
        public Quantity cb { get; set; }        

        /// <summary>
        /// ID 20. Accepted support shapes are I, rectangular HSS and circular HSS, and the shape
        /// decides which ASWebSidePlate visibility method returns true.
        /// </summary>
        [Descriptor] 
        public string SupportSection { get; set; }

        [Descriptor] 
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 22, active only for an I-section support. It is set from the model column's IsTop
        /// flag and passed to both the joint and the design parameters.
        /// </summary>
        [Descriptor] 
        public bool ColumnEnd { get; set; }        
        
        [Descriptor] 
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }        

        [Descriptor]
        public Quantity plateTp { get; set; }

        [Descriptor] 
        public string PlateMaterial { get; set; }     

        [Descriptor] 
        public PlateComponentType PlateType { get; set; }         

        /// <summary>
        /// ID 27. When it is TopLocated, DistBeamTopFirstBoltsRow (ID 29) becomes active.
        /// </summary>
        [Descriptor] 
        public ConnectionPosition PosC { get; set; }         

        [Descriptor] 
        public string Bolt { get; set; }      
        
        /// <summary>
        /// ID 29. HasError checks it through TopRowDistanceValidForBeamGeometry together with the
        /// beam section, dc1 and Lev.
        /// </summary>
        [Descriptor]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }

        /// <summary>
        /// ID 30; passed to the joint as the distance from the bolt line to the weld line, and must
        /// be positive.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }  

        /// <summary>
        /// ID 31. At least two rows are required: HasError returns 11 for a value of 1 or less.
        /// </summary>
        [Descriptor] 
        public int Nrow { get; set; }

        /// <summary>
        /// ID 32. One column is allowed, and SpaH (ID 33) becomes active only for two or more
        /// columns.
        /// </summary>
        [Descriptor] 
        public int Ncol { get; set; }

        [Descriptor] 
        public Quantity SpaH { get; set; }

        [Descriptor] 
        public Quantity SpaV { get; set; }

        /// <summary>
        /// ID 35, the vertical edge distance. It also feeds the top-row distance check for ID 29.
        /// </summary>
        [Descriptor] 
        public Quantity Lev { get; set; }

        [Descriptor] 
        public Quantity Leh { get; set; }

        /// <summary>
        /// ID 37. PlateBoltsVertSlot (ID 38) is active only when this is Oversize or Slotted, and
        /// the beam pair (IDs 39 and 40) follows the same rule.
        /// </summary>
        [Descriptor] 
        public HoleTypes PlateBoltsHT { get; set; }

        [Descriptor] 
        public SlotDirection PlateBoltsVertSlot { get; set; }

        [Descriptor] 
        public HoleTypes BeamPlateBoltsHT { get; set; }

        [Descriptor] 
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        /// <summary>
        /// ID 41; a weld name, resolved through the database like the other name inputs.
        /// </summary>
        [Descriptor] 
        public string Weld { get; set; }

        [Descriptor] 
        public Quantity WeldSize { get; set; }        
        
        
        /// <summary>
        /// Copies the load data to the target. CopyDataTo calls it last, after every scalar input
        /// has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBCF Target)
        {
            // Target.Loads must already exist on the target, since the data is copied into it
            // rather than replacing it.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input back to its starting value. It calls base.ResetToDefaults directly
        /// rather than the override, because the override calls this method and a virtual call here
        /// would recurse without end. The name inputs take the database's default entries, so
        /// mDatabase must be set before this runs.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            
            EdgeType = ElementEdgeType.Sheared;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            // A default friction of 0.48 only counts once ConsiderSlipResistanceAtBeam, which
            // starts false, is turned on.
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;
            // The beam and the support start with the same default section name from the database.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from unit-tagged persistence strings.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            slopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero, so none of the coped visibility methods
            // returns true by default.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;
            PosC = ConnectionPosition.CenterLocated;
            Bolt = mDatabase.Bolts.Default.Name;
            // Active only when PosC is TopLocated, which the default CenterLocated is not.
            DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
            A = Quantity.ParsePersistenceString("55 mm");
            // Two rows by one column meets HasError's minimums (more than 1 row, more than 0
            // columns) and leaves SpaH inactive.
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("60 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            // Standard holes make both slot-direction inputs inactive, so their Long defaults are
            // not compared.
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Long;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Long;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        /// <summary>
        /// Count of input IDs from 0 through 42. When an input is added, this count, VariableName,
        /// HasError, IsActive and EqualData must grow together.
        /// </summary>
        protected override int GetDataCount()
        {
            return 43;
        }

        /// <summary>
        /// Maps each input ID to its localized label from ASStrings. Some IDs share a label
        /// constant: 7 and 20 share one, and 8, 21 and 25 share another. The default arm comes
        /// first, but in C# the order of arms does not affect matching.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // ID 0 and any ID outside 1 through 42 get an empty label.
                default: return string.Empty;
                case 1: return ASStrings.LABEL_SER_0000001E;			
                case 2: return ASStrings.LABEL_SER_0000001F;			
                case 3: return ASStrings.LABEL_SER_00000021;			
                case 4: return ASStrings.LABEL_SER_00000202;			
                case 5: return ASStrings.LABEL_SER_00000147;			
                case 6: return ASStrings.LABEL_SER_00000022;			
                case 7: return ASStrings.LABEL_SER_00000076;			
                case 8: return ASStrings.LABEL_SER_00000033;			
                case 9: return ASStrings.LABEL_SER_000000BD;			
                case 10: return ASStrings.LABEL_SER_00000025;			
                case 11: return ASStrings.LABEL_SER_00000026;			
                case 12: return ASStrings.LABEL_SER_00000027;			
                case 13: return ASStrings.LABEL_SER_00000028;			
                case 14: return ASStrings.LABEL_SER_00000029;			
                case 15: return ASStrings.LABEL_SER_00000218;			
                case 16: return ASStrings.LABEL_SER_0000002A;			
                case 17: return ASStrings.LABEL_SER_0000002B;			
                case 18: return ASStrings.LABEL_SER_0000002C;			
                case 19: return ASStrings.LABEL_SER_0000002D;			
                case 20: return ASStrings.LABEL_SER_00000076;			
                case 21: return ASStrings.LABEL_SER_00000033;			
                case 22: return ASStrings.LABEL_SER_00000030;			
                case 23: return ASStrings.LABEL_SER_00000031;			
                case 24: return ASStrings.LABEL_SER_000001CF;			
                case 25: return ASStrings.LABEL_SER_00000033;			
                case 26: return ASStrings.LABEL_SER_000000C1;			
                case 27: return ASStrings.LABEL_SER_000001D2;			
                case 28: return ASStrings.LABEL_SER_0000003A;			
                case 29: return ASStrings.LABEL_SER_00000209;			
                case 30: return ASStrings.LABEL_SER_00000213;			
                case 31: return ASStrings.LABEL_SER_000001BB;			
                case 32: return ASStrings.LABEL_SER_000001BC;			
                case 33: return ASStrings.LABEL_SER_0000003D;			
                case 34: return ASStrings.LABEL_SER_0000003E;			
                case 35: return ASStrings.LABEL_SER_0000003F;			
                case 36: return ASStrings.LABEL_SER_00000040;			
                case 37: return ASStrings.LABEL_SER_00000124;			
                case 38: return ASStrings.LABEL_SER_00000125;			
                case 39: return ASStrings.LABEL_SER_00000041;			
                case 40: return ASStrings.LABEL_SER_00000042;			
                case 41: return ASStrings.LABEL_SER_0000004B;			
                case 42: return ASStrings.LABEL_SER_00000205;			
            }
        }

        /// <summary>
        /// Checks one input by ID and returns an error code, or null when the value passes or the
        /// ID has no check. Name inputs follow one ladder: 0 for a blank name, 1 when the database
        /// has no entry of that name, then a type-specific code (41 beam shape, 8 support shape, 4
        /// material, 10 bolt, 9 weld). Numeric inputs return 5 when the value must be positive and
        /// 7 when zero is allowed but a negative value is not.
        /// </summary>
        protected override int? HasError(int ID)
        {

            switch (ID)
            {
                case 7:
                    if (String.IsNullOrWhiteSpace(BeamSection)) return 0;
                    // A name that is not blank but has no database entry gives code 1.
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C)) return 41;
                    // Code 42 needs an angle magnitude of 1 or more and a failed inner test, which
                    // requires both a nonzero angle and an I-shaped beam. For example, a C beam
                    // with SkewAngle 5 fails the inner test and returns 42, while an angle below 1
                    // never produces 42.
                    if ((!((Math.Abs(SkewAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)) && (Math.Abs(SkewAngle) >= 1)) ||
                        (!((Math.Abs(slopeAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)) && (Math.Abs(slopeAngle) >= 1))) return 42;
                    break;
                case 8:
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;
                case 9:
                    if (MemberLength1.ToDouble() <= 0) return 5;
                    break;
                case 10:
                    // The sign is ignored because of Math.Abs, and the bound is 60 plus the
                    // MathEx.ZERO tolerance. The slope check below uses 45 in the same way.
                    if (Math.Abs(SkewAngle) >= 60 + MathEx.ZERO) return 6;
                    break;
                case 11:
                    if (Math.Abs(slopeAngle) >= 45 + MathEx.ZERO) return 6;
                    break;
                case 13:
                    if (Setback.ToDouble() < 0) return 7;
                    break;
                case 14:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;
                case 16:
                    if (dc1.ToDouble() < 0) return 7;
                    break;
                case 17:
                    if (ct.ToDouble() < 0) return 7;
                    break;
                case 18:
                    if (dc2.ToDouble() < 0) return 7;
                    break;
                case 19:
                    if (cb.ToDouble() < 0) return 7;
                    break;                
                case 20:
                    if (String.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    // Code 8 for any support shape other than I, rectangular HSS and circular HSS.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 8;
                    break;
                case 21:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 4;
                    break;
                case 24:
                    if (plateTp.ToDouble() <= 0) return 5;
                    break;
                case 25:
                    if (String.IsNullOrWhiteSpace(PlateMaterial)) return 0;
                    if (mDatabase.Materials[PlateMaterial] == null) return 1;
                    if (!ValidMaterial(PlateMaterial)) return 4;
                    break;
                case 28:
                    if (String.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 10;
                    break;
                case 29:
                    // Hands the beam section, the top cope depth dc1, the vertical edge distance
                    // Lev and the requested top-row distance to the base geometry check; a failure
                    // returns 37.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble())) return 37;
                    break;
                case 30:
                    if (A.ToDouble() <= 0) return 5;
                    break;
                case 31:
                    // A single row is rejected, so Nrow 1 returns 11, while Ncol 1 below is
                    // accepted.
                    if (Nrow <= 1) return 11;
                    break;
                case 32:
                    if (Ncol <= 0) return 11;
                    break;
                case 33:
                    if (SpaH.ToDouble() <= 0) return 5;
                    break;
                case 34:
                    if (SpaV.ToDouble() <= 0) return 5;
                    break;
                case 35:
                    if (Lev.ToDouble() <= 0) return 5;
                    break;
                case 36:
                    if (Leh.ToDouble() <= 0) return 5;
                    break;
                case 41:
                    if (String.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[Weld] == null) return 1; 
                    if (!ValidWelds(Weld)) return 9;
                    break;
                case 42:
                    if (WeldSize.ToDouble() <= 0) return 5;
                    break;
            }
            // IDs without a case, such as 2 through 6, 12, 22 and 37 through 40, have no check
            // here and return null.
            return null;
        }

        /// <summary>
        /// Stores the database before filling in defaults, because AssignDefaultVariablesValue
        /// reads default names from it. Loads is created afterwards.
        /// </summary>
        public WebSidePlateBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            
            AssignDefaultVariablesValue();
            
            Loads = new LoadsV2Ax("Loads");
        }
		
        /// <summary>
        /// Copies the base data, then every input property, then the loads, onto a target that must
        /// implement IWebSidePlateBCF. Unlike EqualData, it copies inactive inputs too, so the
        /// target also receives the hidden values.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            
            var targetConnection = Target as IWebSidePlateBCF;
            
            targetConnection.EdgeType = EdgeType;
            targetConnection.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            targetConnection.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            targetConnection.FrictionCoefficient = FrictionCoefficient;
            targetConnection.WeldCategory = WeldCategory;
            targetConnection.BeamSection = BeamSection;
            targetConnection.BeamPlateMaterial = BeamPlateMaterial;
            targetConnection.MemberLength1 = MemberLength1;
            targetConnection.SkewAngle = SkewAngle;
            targetConnection.slopeAngle = slopeAngle;
            targetConnection.ConnEcc = ConnEcc;
            targetConnection.Setback = Setback;
            targetConnection.BeamFlangePosition = BeamFlangePosition;
            targetConnection.Rotation = Rotation;
            targetConnection.dc1 = dc1;
            targetConnection.ct = ct;
            targetConnection.dc2 = dc2;
            targetConnection.cb = cb;
            targetConnection.SupportSection = SupportSection;
            targetConnection.SupportPlateMaterial = SupportPlateMaterial;
            targetConnection.ColumnEnd = ColumnEnd;
            targetConnection.SupportFlangePosition = SupportFlangePosition;
            targetConnection.plateTp = plateTp;
            targetConnection.PlateMaterial = PlateMaterial;
            targetConnection.PlateType = PlateType;
            targetConnection.PosC = PosC;
            targetConnection.Bolt = Bolt;
            targetConnection.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow;
            targetConnection.A = A;
            targetConnection.Nrow = Nrow;
            targetConnection.Ncol = Ncol;
            targetConnection.SpaH = SpaH;
            targetConnection.SpaV = SpaV;
            targetConnection.Lev = Lev;
            targetConnection.Leh = Leh;
            targetConnection.PlateBoltsHT = PlateBoltsHT;
            targetConnection.PlateBoltsVertSlot = PlateBoltsVertSlot;
            targetConnection.BeamPlateBoltsHT = BeamPlateBoltsHT;
            targetConnection.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            targetConnection.Weld = Weld;
            targetConnection.WeldSize = WeldSize;
            
            CopySpreadsheetsTo(targetConnection);
        }

        /// <summary>
        /// Decides whether an input ID is shown and taken into account. EqualData and AcquireData
        /// gate each field on it, and ObtainEditionVariableData returns an invalid entry for
        /// inactive IDs. IDs not listed here defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 5: 
                    return ConsiderSlipResistanceAtBeam;
                case 10: 
                    return this.MatchesShape(BeamSection, SectionShapes.I);
                case 11: 
                    return this.MatchesShape(BeamSection, SectionShapes.I);
                case 14: 
                    // BeamFlangePosition is never active for this connection, so it is neither
                    // compared nor read back from the joint.
                    return false;
                case 15:
                    return this.MatchesShape(BeamSection, SectionShapes.C);
                case 22: 
                    return this.MatchesShape(SupportSection, SectionShapes.I);
                case 23: 
                    return (this.MatchesShape(SupportSection, SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(SupportSection));
                case 29: 
                    return (PosC == ConnectionPosition.TopLocated);
                case 33:
                    // Horizontal spacing is shown only for two or more columns: Ncol 1 hides it
                    // and Ncol 2 shows it.
                    return Ncol > 1;
                case 38:
                    // Slot direction applies only to oversized or slotted holes. Standard holes hide
                    // it.
                    return (PlateBoltsHT == HoleTypes.Oversize || PlateBoltsHT == HoleTypes.Slotted);
                case 40:    
                    // Same rule as ID 38, applied to the beam's holes.
                    return (BeamPlateBoltsHT == HoleTypes.Oversize || BeamPlateBoltsHT == HoleTypes.Slotted);
                default: 
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Treats two connections as equal when every input active on this instance matches;
        /// inactive inputs and Loads are not compared. Names compare without regard to case,
        /// doubles within MathEx.ZERO, and quantities with !=. For example, with
        /// ConsiderSlipResistanceAtBeam false on both, friction values 0.48 and 0.30 still compare
        /// equal because ID 5 is inactive. A null argument or any other type returns false.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is WebSidePlateBCF))
                return false;
            WebSidePlateBCF other = Other as WebSidePlateBCF;
            if (IsActive(2) && other.EdgeType != EdgeType)
                return false;
            if (IsActive(3) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;
            if (IsActive(4) && other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
                return false;
            // Doubles use the MathEx.ZERO tolerance rather than exact equality.
            if (IsActive(5) && Math.Abs(other.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO)
                return false;
            if (IsActive(6) && other.WeldCategory != WeldCategory)
                return false;
            if (IsActive(7) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && other.MemberLength1 != MemberLength1)
                return false;
            if (IsActive(10) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(other.slopeAngle - slopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(12) && other.ConnEcc != ConnEcc)
                return false;
            if (IsActive(13) && other.Setback != Setback)
                return false;
            if (IsActive(14) && other.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(15) && other.Rotation != Rotation)
                return false;
            if (IsActive(16) && other.dc1 != dc1)
                return false;
            if (IsActive(17) && other.ct != ct)
                return false;
            if (IsActive(18) && other.dc2 != dc2)
                return false;
            if (IsActive(19) && other.cb != cb)
                return false;
            if (IsActive(20) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(22) && other.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(23) && other.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(24) && other.plateTp != plateTp)
                return false;
            if (IsActive(25) && !other.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(26) && other.PlateType != PlateType)
                return false;
            if (IsActive(27) && other.PosC != PosC)
                return false;
            if (IsActive(28) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(29) && other.DistBeamTopFirstBoltsRow != DistBeamTopFirstBoltsRow)
                return false;
            if (IsActive(30) && other.A != A)
                return false;
            if (IsActive(31) && other.Nrow != Nrow)
                return false;
            if (IsActive(32) && other.Ncol != Ncol)
                return false;
            if (IsActive(33) && other.SpaH != SpaH)
                return false;
            if (IsActive(34) && other.SpaV != SpaV)
                return false;
            if (IsActive(35) && other.Lev != Lev)
                return false;
            if (IsActive(36) && other.Leh != Leh)
                return false;
            if (IsActive(37) && other.PlateBoltsHT != PlateBoltsHT)
                return false;
            if (IsActive(38) && other.PlateBoltsVertSlot != PlateBoltsVertSlot)
                return false;
            if (IsActive(39) && other.BeamPlateBoltsHT != BeamPlateBoltsHT)
                return false;
            if (IsActive(40) && other.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
                return false;
            if (IsActive(41) && !other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(42) && other.WeldSize != WeldSize)
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var plate = Joint as SinglePlateJoint;
            var plateAS = DesignParameters as DesignParametersAS;

            plate.SinglePlateType = SinglePlateTypes.Standard;
            plate.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.CoupledWithDesignCriterion;
            plate.IsBeamEndInsideSupport = true;
            plate.SupportPositionType = JointType.BeamToColumnFlange;
            plate.SinglePlateLeV = Lev.ToDouble();
            plate.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow.ToDouble();

            if (plateAS != null) plateAS.EdgeType = EdgeType;
            if (plateAS != null) plateAS.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (plateAS != null) plateAS.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (plateAS != null) plateAS.FrictionCoefficient = FrictionCoefficient;
            if (plateAS != null) plateAS.WeldCategory = WeldCategory;
            // The section, material, bolt and weld lookups go by name. A name with no database
            // entry is the case HasError reports with code 1.
            plate.BeamSection = mDatabase.Sections[BeamSection];
            plate.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (plateAS != null) plateAS.MemberLength1 = MemberLength1.ToDouble();
            plate.SkewAngle = SkewAngle;
            plate.SlopeAngle = slopeAngle;
            plate.HorizontalEccentricity = ConnEcc.ToDouble();
            plate.Setback = Setback.ToDouble();
            plate.BeamFlangePosition = BeamFlangePosition;
            plate.Rotation = Rotation;
            plate.TopCopeDepth = dc1.ToDouble();
            plate.TopCopeLength = ct.ToDouble();
            plate.BottomCopeDepth = dc2.ToDouble();
            plate.BottomCopeLength = cb.ToDouble();
            plate.SupportSection = mDatabase.Sections[SupportSection];
            plate.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (plateAS != null) plateAS.IsColumnEnd = ColumnEnd;
            // ColumnEnd is passed to both the design parameters and the joint.
            plate.IsColumnEnd = ColumnEnd;
            plate.SupportFlangePosition = SupportFlangePosition;
            plate.SinglePlateTp = plateTp.ToDouble();
            plate.Material = mDatabase.Materials[PlateMaterial];
            plate.SinglePlateComponentType = PlateType;
            plate.PosOfConnection = PosC;
            plate.BoltsPlate = mDatabase.Bolts[Bolt];
            plate.DistanceBoltLineWeldLine = A.ToDouble();
            plate.SinglePlateNrow = Nrow;
            plate.SinglePlateNcol = Ncol;
            plate.SinglePlateSpaH = SpaH.ToDouble();
            plate.SinglePlateSpaV = SpaV.ToDouble();
            plate.SinglePlateLeH = Leh.ToDouble();
            plate.SinglePlateHoleType = PlateBoltsHT;
            plate.SinglePlateVertSlot = PlateBoltsVertSlot;
            plate.BeamHoleType = BeamPlateBoltsHT;
            plate.BeamVertSlot = BeamPlateBoltsVertSlot;
            plate.SinglePlateWeld = mDatabase.Welds[Weld];
            plate.SinglePlateWeldSize = WeldSize.ToDouble();
            
            // Runs after every assignment above, so any new field must be set before this call.
            plate.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back into the inputs, but only for active IDs; the
        /// design-parameter settings, MemberLength1 and ColumnEnd are not read back. Lengths are
        /// rebuilt with Quantity.FromSample, passing the current property as the sample. For
        /// example, Setback is rebuilt from plate.Setback with the old Setback as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var plate = Joint as SinglePlateJoint;

            // A name input changes only when the joint holds a non-null entry; otherwise the
            // current name stays.
            if (IsActive(7) && plate.BeamSection != null) BeamSection = plate.BeamSection.Name;
            if (IsActive(8) && plate.BeamMaterial != null) BeamPlateMaterial = plate.BeamMaterial.Name;

            if (IsActive(10)) SkewAngle = plate.SkewAngle;
            if (IsActive(11)) slopeAngle = plate.SlopeAngle;
            if (IsActive(12)) ConnEcc = Quantity.FromSample(plate.HorizontalEccentricity, ConnEcc);
            if (IsActive(13)) Setback = Quantity.FromSample(plate.Setback, Setback);
            if (IsActive(14)) BeamFlangePosition = plate.BeamFlangePosition;
            if (IsActive(15)) Rotation = plate.Rotation;
            if (IsActive(16)) dc1 = Quantity.FromSample(plate.TopCopeDepth, dc1);
            if (IsActive(17)) ct = Quantity.FromSample(plate.TopCopeLength, ct);
            if (IsActive(18)) dc2 = Quantity.FromSample(plate.BottomCopeDepth, dc2);
            if (IsActive(19)) cb = Quantity.FromSample(plate.BottomCopeLength, cb);
            if (IsActive(20) && plate.SupportSection != null) SupportSection = plate.SupportSection.Name;
            if (IsActive(21) && plate.SupportMaterial != null) SupportPlateMaterial = plate.SupportMaterial.Name;
            if (IsActive(23)) SupportFlangePosition = plate.SupportFlangePosition;
            if (IsActive(24)) plateTp = Quantity.FromSample(plate.SinglePlateTp, plateTp);
            if (IsActive(25) && plate.Material != null) PlateMaterial = plate.Material.Name;
            if (IsActive(26)) PlateType = plate.SinglePlateComponentType;
            if (IsActive(27)) PosC = plate.PosOfConnection;
            if (IsActive(28) && plate.BoltsPlate != null) Bolt = plate.BoltsPlate.Name;
            if (IsActive(29)) DistBeamTopFirstBoltsRow = Quantity.FromSample(plate.DistBeamTopFirstBoltsRow, DistBeamTopFirstBoltsRow);
            if (IsActive(30)) A = Quantity.FromSample(plate.DistanceBoltLineWeldLine, A);
            if (IsActive(31)) Nrow = plate.SinglePlateNrow;
            if (IsActive(32)) Ncol = plate.SinglePlateNcol;
            if (IsActive(33)) SpaH = Quantity.FromSample(plate.SinglePlateSpaH, SpaH);
            if (IsActive(34)) SpaV = Quantity.FromSample(plate.SinglePlateSpaV, SpaV);
            if (IsActive(35)) Lev = Quantity.FromSample(plate.SinglePlateLeV, Lev);
            if (IsActive(36)) Leh = Quantity.FromSample(plate.SinglePlateLeH, Leh);
            if (IsActive(37)) PlateBoltsHT = plate.SinglePlateHoleType;
            if (IsActive(38)) PlateBoltsVertSlot = plate.SinglePlateVertSlot;
            if (IsActive(39)) BeamPlateBoltsHT = plate.BeamHoleType;
            if (IsActive(40)) BeamPlateBoltsVertSlot = plate.BeamVertSlot;
            if (IsActive(41) && plate.SinglePlateWeld != null) Weld = plate.SinglePlateWeld.Name;
            if (IsActive(42)) WeldSize = Quantity.FromSample(plate.SinglePlateWeldSize, WeldSize);
        }

        /// <summary>
        /// Resets every input through AssignDefaultVariablesValue, which also calls
        /// base.ResetToDefaults.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads under "Loads", then each input under a key equal to
        /// its property name. Enums are written as ints and quantities through
        /// QuantityRepositoryTools, and Load must use the same keys and conversions to read them
        /// back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            
            Loads.SaveToRepository("Loads", Data);

            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PlateType", (int)PlateType);
            Data.Write("PosC", (int)PosC);
            Data.Write("Bolt", Bolt);
            QuantityRepositoryTools.Write(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
            QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Reads in the same order as Save. Each read passes the property's current value along
        /// with the key, so right after construction those values are the defaults. Enum inputs are
        /// cast back from the stored int.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            
            Loads.ReadFromRepository(Data, "Loads");

            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            FrictionCoefficient = Data.Read("FrictionCoefficient", (double)FrictionCoefficient);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            slopeAngle = Data.Read("slopeAngle", (double)slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            Bolt = Data.Read("Bolt", Bolt);
            DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Returns one input as a display string for the input-component table. VariableName here
        /// is the table's own number, which the switch maps to an internal input ID; for example,
        /// 15 gives ID 7 (BeamSection) and 2 gives ID 33 (SpaH). Lengths are converted to the unit
        /// system before formatting, angles are formatted as dimensionless, and enums use
        /// LanguageReport.Description.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only the input-component table is served; any other location throws
            // ArgumentException.
            if (Location != (int)TableLocation.InputComponent)
                throw new ArgumentException();

            switch (VariableName)
            {
                // Section
                case 15: 
                    // Each arm returns data only while its internal ID is active. For example,
                    // with Ncol 1, number 2 maps to the inactive ID 33 and falls through to the
                    // invalid result.
                    if (IsActive(7)) return new EditionVariableData(7, BeamSection);
                    break;

                // Section material
                case 16: 
                    if (IsActive(8)) return new EditionVariableData(8, BeamPlateMaterial);
                    break;

                // Skew Angle
                case 12: 
                    if (IsActive(10)) return new EditionVariableData(10, SkewAngle.ToSmartString(DataType.Dimensionless));
                    break;

                // Skew Angle in Beam Direction
                case 13: 
                    if (IsActive(11)) return new EditionVariableData(11, slopeAngle.ToSmartString(DataType.Dimensionless));
                    break;

                // Eccentricity
                case 86: 
                    if (IsActive(12)) return new EditionVariableData(12, ConnEcc.ToUnitSystem().ToSmartString());
                    break;

                // Setback
                case 14: 
                    if (IsActive(13)) return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString());
                    break;

                // Coped height top flange
                case 18: 
                    if (IsActive(16)) return new EditionVariableData(16, dc1.ToUnitSystem().ToSmartString());
                    break;
                  
                // Coped length top flange
                case 17: 
                    if (IsActive(17)) return new EditionVariableData(17, ct.ToUnitSystem().ToSmartString());
                    break;

                // Coped height bottom flange
                case 20: 
                    if (IsActive(18)) return new EditionVariableData(18, dc2.ToUnitSystem().ToSmartString());
                    break;

                // Coped length bottom flange
                case 19: 
                    if (IsActive(19)) return new EditionVariableData(19, cb.ToUnitSystem().ToSmartString());
                    break;

                // Section
                case 35: 
                    if (IsActive(20)) return new EditionVariableData(20, SupportSection); 
                    break;

                // Section material
                case 36: 
                    if (IsActive(21)) return new EditionVariableData(21, SupportPlateMaterial); 
                    break;

                // Web plate thickness
                case 50: 
                    if (IsActive(24)) return new EditionVariableData(24, plateTp.ToUnitSystem().ToSmartString()); 
                    break;

                // Material
                case 54: 
                    if (IsActive(25)) return new EditionVariableData(25, PlateMaterial); 
                    break;

                // Bolt
                case 6:  
                    if (IsActive(28)) return new EditionVariableData(28, Bolt); 
                    break;

                // Distance from bolt line to weld line
                case 84:
                    if (IsActive(30)) return new EditionVariableData(30, A.ToUnitSystem().ToSmartString()); 
                    break;

                // Horizontal spacing
                case 2:
                    if (IsActive(33)) return new EditionVariableData(33, SpaH.ToUnitSystem().ToSmartString()); 
                    break;

                // Vertical spacing
                case 1: 
                    if (IsActive(34)) return new EditionVariableData(34, SpaV.ToUnitSystem().ToSmartString());
                    break;

                // Vertical edge distance
                case 4: 
                    if (IsActive(35)) return new EditionVariableData(35, Lev.ToUnitSystem().ToSmartString()); 
                    break;

                // Horizontal edge distance
                case 5: 
                    if (IsActive(36)) return new EditionVariableData(36, Leh.ToUnitSystem().ToSmartString()); 
                    break;

                // Hole type
                case 9: 
                    if (IsActive(37)) return new EditionVariableData(37, LanguageReport.Description(PlateBoltsHT)); 
                    break;

                // Slot direction
                case 10:
                    if (IsActive(38)) return new EditionVariableData(38, LanguageReport.Description(PlateBoltsVertSlot)); 
                    break;

                // Hole type
                case 7:
                    if (IsActive(39)) return new EditionVariableData(39, LanguageReport.Description(BeamPlateBoltsHT)); 
                    break;

                // Slot direction
                case 8: 
                    if (IsActive(40)) return new EditionVariableData(40, LanguageReport.Description(BeamPlateBoltsVertSlot)); 
                    break;

                // Size
                case 37: 
                    if (IsActive(42)) return new EditionVariableData(42, WeldSize.ToUnitSystem().ToSmartString()); 
                    break;

                // An unmapped table number throws rather than returning an invalid entry.
                default:
                    throw new ArgumentException();
            }

            // Reached only when the mapped input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }


        /// <summary>
        /// Fills inputs from a model joint. With a beam present it sets the beam section, material,
        /// length, skew, slope, setback, flange position and rotation. With a column present it
        /// sets the support section, material, column-end flag and flange position. All other
        /// inputs keep their values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var joint = ModelJoint as Model;
            // Each assignment checks joint.Beam separately, so with no beam none of the beam
            // inputs change.
            if (joint.Beam != null) BeamSection = joint.Beam.Section;
            if (joint.Beam != null) BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null) MemberLength1 = Quantity.FromSample(joint.Beam.Length, MemberLength1);
            if (joint.Beam != null) SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null) slopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null) Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Beam != null) BeamFlangePosition = joint.Beam.FlangePosition;
            // The model's rotation angle becomes a SectionRotationAngle value through
            // Func_SectionRotationAngle.
            if (joint.Beam != null) Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);

            if (joint.Column != null) SupportSection = joint.Column.Section;
            if (joint.Column != null) SupportPlateMaterial = joint.Column.Material;
            // ColumnEnd takes the column's IsTop flag.
            if (joint.Column != null) ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null) SupportFlangePosition = joint.Column.FlangePosition;
        }
        
        // Conditional visibility

        public bool ASWebSidePlateBCF_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        public bool ASWebSidePlateRHS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        public bool ASWebSidePlateCHS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// True when the top cope has a positive depth and length and the bottom cope does not have
        /// both. For example, dc1 30, ct 100, dc2 30, cb 0 gives true; with cb 50 added, this
        /// returns false and ASDoubleCoped_Visible returns true. The nested ifs have no braces, and
        /// the else belongs to the dc2 test.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            if (dc1.ToDouble() > 0)
                if (ct.ToDouble() > 0)
                    if (dc2.ToDouble() > 0)
                        return !(cb.ToDouble() > 0);
                    else
                        return true;
            return false;
        }

        /// <summary>
        /// Mirror of the top-cope check: a positive bottom depth and length, with the top cope
        /// missing its depth or its length.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            if (dc2.ToDouble() > 0)
                if (cb.ToDouble() > 0)
                    if (dc1.ToDouble() > 0)
                        return !(ct.ToDouble() > 0);
                    else
                        return true;
            return false;
        }

        /// <summary>
        /// True only when all four cope dimensions are positive. At most one of the three coped
        /// checks returns true, and all three are false with the zero defaults.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            if (dc1.ToDouble() > 0)
                if (ct.ToDouble() > 0)
                    if (dc2.ToDouble() > 0)
                        return cb.ToDouble() > 0;
            return false;
        }
        
        /// <summary>
        /// Shown when PosC is not TopLocated, the opposite of the condition IsActive uses for ID
        /// 29.
        /// </summary>
        public bool DistFromTopBoltToBeamTopEdge_Visible()
        {
            return PosC != ConnectionPosition.TopLocated;

        }
        
        /// <summary>
        /// Accepts a model joint only when its members are prismatic, and otherwise reports code
        /// 13. Errors holds an empty array when the method returns true.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var Joint = ModelJoint as Model;
            var DesignParameters = ModelJoint.DesignParameters;

            var errors = new List<int>();

            if (!Joint.AreMembersPrismatic) errors.Add(13);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }        
    }
}
