/*
 * Models a single-plate shear connection from a beam to a column flange as a set of numbered
 * design variables held in properties. A new instance fills every variable with fixed values and
 * with names from the connection database's defaults. The variables can then come from a model
 * joint (AssignModelData), from saved data (Load) or from another connection (CopyDataTo).
 * HasError and IsActive judge each variable by its ID, and the active ones drive EqualData,
 * AcquireData and the screen lookups in ObtainEditionVariableData. AssingData hands the variables
 * to a SinglePlateJoint and to the design parameters, turning stored names into database objects,
 * and AcquireData reads the joint's values back.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.Structural;
using CSAConnectionDesign.LanguageStrings;


namespace CSAConnectionDesign.Connections
{
    #region SinglePlate CSA connection

    /// <summary>
    /// The attributes register the class under its identifier, short code, help page and GUID, and
    /// place it in the shear, beam-to-column-flange, single-plate category. They also name the
    /// model and design types. AssignModelData casts its joint to IModelJointBeamColumnFlange, and
    /// AssingData casts to SinglePlateJoint and DesignParametersCSA, so a change to these type
    /// lists has to be matched in those casts.
    /// </summary>
    [Connection("Bentley.CSA.SinglePlateBCF",
                "SP",
                "CSASinglePlateBCF.html",
                "{6E727496-C921-477E-ABCD-09EB46475276}")]
    [CSAConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [Model(typeof(IModelJointBeamColumnFlange),
           typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(SinglePlateJoint),
            typeof(DesignParametersCSA))]
    public class SinglePlateBCF : SteelConnection, ISinglePlateBCF
    {
        #region Fields, Properties and Indexers

        /// <summary>
        /// The database passed to the constructor. AssignDefaultVariablesValue takes its default
        /// section, material, bolt and weld names from it. HasError looks names up in it to confirm
        /// that they exist, and AssingData uses it to turn those names into objects.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced, since the setter is private.
        /// CopyDataTo, Save and Load move its contents rather than the reference, and
        /// ResetToDefaults leaves it as it is.
        /// </summary>
        [Descriptor]
        public LoadsV2AxCAxCM3 Loads { get; private set; }

       
        /// <summary>
        /// IDs 2 to 39 follow the descriptor properties in declaration order, from ShearedEdges to
        /// WeldSize, as EqualData and AcquireData show. The switches and IsActive calls below
        /// hardcode this numbering, so adding or moving a property means renumbering all of them
        /// together.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }


        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }


        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }


        /// <summary>
        /// ID 5. It is active only while ConsiderSlipResistanceAtBeam is true. When slip resistance
        /// is off, EqualData ignores this value and AcquireData does not overwrite it.
        /// </summary>
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }


        [Descriptor]
        public string BeamSection { get; set; }


        [Descriptor]
        public string BeamPlateMaterial { get; set; }


        /// <summary>
        /// SkewAngle and slopeAngle are plain doubles, not Quantities. HasError limits the absolute
        /// skew to below 60 and the absolute slope to below 45. EqualData compares them within
        /// MathEx.ZERO rather than exactly.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }


        [Descriptor]
        public double slopeAngle { get; set; }


        /// <summary>
        /// Passed to the joint as HorizontalEccentricity.
        /// </summary>
        [Descriptor]
        public Quantity ConnEcc { get; set; }


        [Descriptor]
        public Quantity Setback { get; set; }


        /// <summary>
        /// ID 12. IsActive always returns false for it, so EqualData and AcquireData skip it, while
        /// CopyDataTo, Save, Load, AssingData and AssignModelData still carry it.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }


        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }


        /// <summary>
        /// dc1, ct, dc2 and cb go to the joint as TopCopeDepth, TopCopeLength, BottomCopeDepth and
        /// BottomCopeLength. The Cnx visibility helpers count a cope only when both its depth and
        /// its length are above zero.
        /// </summary>
        [Descriptor]
        public Quantity dc1 { get; set; }


        [Descriptor]
        public Quantity ct { get; set; }


        [Descriptor]
        public Quantity dc2 { get; set; }


        [Descriptor]
        public Quantity cb { get; set; }


        [Descriptor]
        public string SupportSection { get; set; }


        [Descriptor]
        public string SupportPlateMaterial { get; set; }


        /// <summary>
        /// AssignModelData fills this from the model column's IsTop. AssingData writes it to both
        /// the joint and the design parameters.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }


        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }


        /// <summary>
        /// Must be above zero (HasError ID 22), and is passed to the joint as SinglePlateTp.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }


        [Descriptor]
        public string PlateMaterial { get; set; }


        /// <summary>
        /// Controls ID 26. DistBeamTopFirstBoltsRow is active only when PosC is TopLocated.
        /// DistFromTopBoltToBeamTopEdge_Visible returns the opposite.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }


        [Descriptor]
        public string Bolt { get; set; }


        /// <summary>
        /// Checked in HasError ID 26 against the beam section, dc1 and Lev by
        /// TopRowDistanceValidForBeamGeometry. AssingData passes it to the joint whether or not the
        /// ID is active.
        /// </summary>
        [Descriptor]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }


        /// <summary>
        /// Must be above zero, and is passed to the joint as DistanceBoltLineWeldLine.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }


        /// <summary>
        /// HasError requires Nrow above 1 and Ncol above 0. Ncol also decides whether SpaH (ID 30)
        /// is active: with the default single column, SpaH is ignored by EqualData and AcquireData.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }


        [Descriptor]
        public int Ncol { get; set; }


        [Descriptor]
        public Quantity SpaH { get; set; }


        [Descriptor]
        public Quantity SpaV { get; set; }


        /// <summary>
        /// Lev and Leh must both be above zero. Lev also feeds the top-row distance check in
        /// HasError ID 26.
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }


        [Descriptor]
        public Quantity Leh { get; set; }


        /// <summary>
        /// The slot-direction properties that follow (IDs 35 and 37) are active only when the
        /// matching hole type is ShortSlot or LongSlot. With the default Standard holes, they are
        /// ignored.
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
        /// Holds a weld name that must exist in mDatabase.Welds (HasError ID 38). WeldSize must be
        /// above zero.
        /// </summary>
        [Descriptor]
        public string Weld { get; set; }


        [Descriptor]
        public Quantity WeldSize { get; set; }


        

        #endregion

        #region Constructors

        /// <summary>
        /// mDatabase has to be set before AssignDefaultVariablesValue runs, because the defaults
        /// read section, material, bolt and weld names from it. Loads is created afterwards and is
        /// not part of that reset.
        /// </summary>
        public SinglePlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            this.Loads = new LoadsV2AxCAxCM3("Loads");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the contents of Loads into the target's existing Loads object instead of sharing
        /// this instance's object.
        /// </summary>
        private void CopySpreadsheetsTo(ISinglePlateBCF Target)
        {

            this.Loads.CopyDataTo(Target.Loads);

        }

        /// <summary>
        /// Target must implement ISinglePlateBCF. The as cast gives null otherwise, and the first
        /// assignment then throws. Unlike EqualData, every property is copied whether or not its ID
        /// is active.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);


            ISinglePlateBCF _target = Target as ISinglePlateBCF;

            _target.ShearedEdges = this.ShearedEdges;
            _target.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            _target.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            _target.ContactSurfaceClass = this.ContactSurfaceClass;
            _target.BeamSection = this.BeamSection;
            _target.BeamPlateMaterial = this.BeamPlateMaterial;
            _target.SkewAngle = this.SkewAngle;
            _target.slopeAngle = this.slopeAngle;
            _target.ConnEcc = this.ConnEcc;
            _target.Setback = this.Setback;
            _target.BeamFlangePosition = this.BeamFlangePosition;
            _target.Rotation = this.Rotation;
            _target.dc1 = this.dc1;
            _target.ct = this.ct;
            _target.dc2 = this.dc2;
            _target.cb = this.cb;
            _target.SupportSection = this.SupportSection;
            _target.SupportPlateMaterial = this.SupportPlateMaterial;
            _target.ColumnEnd = this.ColumnEnd;
            _target.SupportFlangePosition = this.SupportFlangePosition;
            _target.plateTp = this.plateTp;
            _target.PlateMaterial = this.PlateMaterial;
            _target.PosC = this.PosC;
            _target.Bolt = this.Bolt;
            _target.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow;
            _target.A = this.A;
            _target.Nrow = this.Nrow;
            _target.Ncol = this.Ncol;
            _target.SpaH = this.SpaH;
            _target.SpaV = this.SpaV;
            _target.Lev = this.Lev;
            _target.Leh = this.Leh;
            _target.PlateBoltsHT = this.PlateBoltsHT;
            _target.PlateBoltsVertSlot = this.PlateBoltsVertSlot;
            _target.BeamPlateBoltsHT = this.BeamPlateBoltsHT;
            _target.BeamPlateBoltsVertSlot = this.BeamPlateBoltsVertSlot;
            _target.Weld = this.Weld;
            _target.WeldSize = this.WeldSize;

            // Loads goes last, after the base data and all the scalar properties.
            this.CopySpreadsheetsTo(_target);
            
        }

        /// <summary>
        /// Calls base.ResetToDefaults rather than this.ResetToDefaults, which is overridden to call
        /// back into this method and would recurse. With these values, IDs 5, 26, 30, 35 and 37
        /// start inactive: slip is off, PosC is CenterLocated, Ncol is 1 and both hole types are
        /// Standard.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            this.ShearedEdges = false;
            this.ThreadsIncludedInShearPlane = true;
            this.ConsiderSlipResistanceAtBeam = false;
            this.ContactSurfaceClass = SurfaceClass.ClassA;
            this.BeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.BeamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.SkewAngle = 0;
            this.slopeAngle = 0;
            // Quantities are built from persistence strings with explicit units, such as "10 mm",
            // not from raw doubles.
            this.ConnEcc = Quantity.ParsePersistenceString("0 mm");
            this.Setback = Quantity.ParsePersistenceString("10 mm");
            this.BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            this.Rotation = SectionRotationAngle.Angle_0;
            this.dc1 = Quantity.ParsePersistenceString("0 mm");
            this.ct = Quantity.ParsePersistenceString("0 mm");
            this.dc2 = Quantity.ParsePersistenceString("0 mm");
            this.cb = Quantity.ParsePersistenceString("0 mm");
            this.SupportSection = this.mDatabase.Sections.DefaultI.Name;
            this.SupportPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.ColumnEnd = false;
            this.SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            this.plateTp = Quantity.ParsePersistenceString("10 mm");
            this.PlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.PosC = ConnectionPosition.CenterLocated;
            // The default bolt and weld names, like the section and material names, come from the
            // database instance given to the constructor.
            this.Bolt = this.mDatabase.Bolts.Default.Name;
            this.DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
            this.A = Quantity.ParsePersistenceString("55 mm");
            this.Nrow = 2;
            this.Ncol = 1;
            this.SpaH = Quantity.ParsePersistenceString("60 mm");
            this.SpaV = Quantity.ParsePersistenceString("70 mm");
            this.Lev = Quantity.ParsePersistenceString("40 mm");
            this.Leh = Quantity.ParsePersistenceString("50 mm");
            this.PlateBoltsHT = HoleTypes.Standard;
            this.PlateBoltsVertSlot = SlotDirection.Vertical;
            this.BeamPlateBoltsHT = HoleTypes.Standard;
            this.BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            this.Weld = this.mDatabase.Welds.Default.Name;
            this.WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        /// <summary>
        /// Only re-runs the variable defaults. Loads keeps whatever it holds.
        /// </summary>
        public override void ResetToDefaults()
        {
            this.AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The switches below handle IDs 1 to 39. Any other ID falls to their default branch.
        /// </summary>
        protected override int GetDataCount()
        {
            return 40;
        }

       
        /// <summary>
        /// Maps a variable ID to its localised label and returns an empty string for IDs with no
        /// case, such as 0 or 40. Some IDs share a label: 6 and 18 use LABEL_DEP_0000006E, and 7,
        /// 19 and 23 use LABEL_DEP_00000029.
        /// </summary>
        protected override string VariableName(int ID)
        {

            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return CSAStrings.LABEL_DEP_00000015;
                case 3:
                    return CSAStrings.LABEL_DEP_00000016;
                case 4:
                    return CSAStrings.LABEL_JOA_00000002;
                case 5:
                    return CSAStrings.LABEL_DEP_00000018;
                case 6:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 7:
                    return CSAStrings.LABEL_DEP_00000029;
                case 8:
                    return CSAStrings.LABEL_DEP_0000001B;
                case 9:
                    return CSAStrings.LABEL_DEP_0000001C;
                case 10:
                    return CSAStrings.LABEL_DEP_0000001D;
                case 11:
                    return CSAStrings.LABEL_DEP_0000001E;
                case 12:
                    return CSAStrings.LABEL_DEP_0000001F;
                case 13:
                    return CSAStrings.LABEL_SER_00000078;
                case 14:
                    return CSAStrings.LABEL_DEP_00000020;
                case 15:
                    return CSAStrings.LABEL_DEP_00000021;
                case 16:
                    return CSAStrings.LABEL_DEP_00000022;
                case 17:
                    return CSAStrings.LABEL_DEP_00000023;
                case 18:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 19:
                    return CSAStrings.LABEL_DEP_00000029;
                case 20:
                    return CSAStrings.LABEL_DEP_00000026;
                case 21:
                    return CSAStrings.LABEL_DEP_00000027;
                case 22:
                    return CSAStrings.LABEL_DEP_00000150;
                case 23:
                    return CSAStrings.LABEL_DEP_00000029;
                case 24:
                    return CSAStrings.LABEL_DEP_00000151;
                case 25:
                    return CSAStrings.LABEL_DEP_00000030;
                case 26:
                    return CSAStrings.LABEL_DEP_00000107;
                case 27:
                    return CSAStrings.LABEL_DEP_00000152;
                case 28:
                    return CSAStrings.LABEL_DEP_00000153;
                case 29:
                    return CSAStrings.LABEL_DEP_0000014C;
                case 30:
                    return CSAStrings.LABEL_DEP_00000154;
                case 31:
                    return CSAStrings.LABEL_DEP_00000155;
                case 32:
                    return CSAStrings.LABEL_DEP_00000156;
                case 33:
                    return CSAStrings.LABEL_DEP_00000157;
                case 34:
                    return CSAStrings.LABEL_DEP_0000010E;
                case 35:
                    return CSAStrings.LABEL_DEP_0000010F;
                case 36:
                    return CSAStrings.LABEL_DEP_00000037;
                case 37:
                    return CSAStrings.LABEL_DEP_00000038;
                case 38:
                    return CSAStrings.LABEL_DEP_00000045;
                case 39:
                    return CSAStrings.LABEL_DEP_00000158;
                default:
                    return string.Empty;
            }
        }
        
        /// <summary>
        /// Returns the first error code that applies to the variable, or null when it passes. For
        /// each name, the checks run from the cheap blank test, to the database lookup, to the
        /// shape or validity test. An empty BeamSection therefore reports ObjectMustBeAssigned
        /// without a lookup, and an unknown name reports ObjectDoesNotExist before any shape test.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if(string.IsNullOrWhiteSpace(this.BeamSection)) { return ConnectionErrors.ObjectMustBeAssigned; }
                    if (this.mDatabase.Sections[this.BeamSection] == null) {  return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.MatchesShape(this.BeamSection , SectionShapes.I , SectionShapes.I)) { return ConnectionErrors.MustBeISection; }
                    if ((!(Math.Abs(this.SkewAngle) < 1) && !this.MatchesShape(this.BeamSection , SectionShapes.I)) || (!(Math.Abs(this.slopeAngle) < 1) && !this.MatchesShape(this.BeamSection , SectionShapes.I))) { return ConnectionErrors.MustBeIShapedBeamToAllowAngles; }

                    break;
                case 7:
                    if(string.IsNullOrWhiteSpace(this.BeamPlateMaterial)) { return ConnectionErrors.ObjectMustBeAssigned; }
                     if (this.mDatabase.Materials[this.BeamPlateMaterial] == null) { return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.ValidMaterial(this.BeamPlateMaterial)) { return ConnectionErrors.MustBeValidMaterial; }
                    break;
                case 8:
                    // The absolute value is taken, so -61 fails just as 61 does. With the
                    // MathEx.ZERO allowance, exactly 60 passes as long as ZERO is positive.
                    if(!(Math.Abs(this.SkewAngle) < 60 + MathEx.ZERO)) { return ConnectionErrors.MustBeLessThanMaximumAllowed; }
                    break;
                case 9:
                    if(!(Math.Abs(this.slopeAngle) < 45 + MathEx.ZERO)) { return ConnectionErrors.MustBeLessThanMaximumAllowed; }
                    break;
                case 11:
                    // The negated form also rejects NaN, since NaN >= 0 is false, whereas a plain
                    // Setback < 0 test would let NaN through.
                    if(!(this.Setback.ToDouble() >= 0)) { return ConnectionErrors.MustBeGreaterThanOrEqualToZero; }
                    break;
                case 12:
                    if(!this.MatchesShape(this.BeamSection , SectionShapes.I , SectionShapes.I)) { return ConnectionErrors.MustBeISection; }
                    break;
                case 14:
                    if(!(this.dc1.ToDouble() >= 0)) { return ConnectionErrors.MustBeGreaterThanOrEqualToZero; }
                    break;
                case 15:
                    if(!(this.ct.ToDouble() >= 0)) { return ConnectionErrors.MustBeGreaterThanOrEqualToZero; }
                    break;
                case 16:
                    if(!(this.dc2.ToDouble() >= 0)) { return ConnectionErrors.MustBeGreaterThanOrEqualToZero; }
                    break;
                case 17:
                    if(!(this.cb.ToDouble() >= 0)) { return ConnectionErrors.MustBeGreaterThanOrEqualToZero; }
                    break;
                case 18:
                    if(string.IsNullOrWhiteSpace(this.SupportSection)) { return ConnectionErrors.ObjectMustBeAssigned; }
                    if (this.mDatabase.Sections[this.SupportSection] == null) {  return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.MatchesShape(this.SupportSection , SectionShapes.I , SectionShapes.HSS_RECT , SectionShapes.HSS_CIRC)) { return ConnectionErrors.MustBeValid_I_RECT_CIRC; }
                    break;
                case 19:
                    if(string.IsNullOrWhiteSpace(this.SupportPlateMaterial)) { return ConnectionErrors.ObjectMustBeAssigned; }
                     if (this.mDatabase.Materials[this.SupportPlateMaterial] == null) { return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.ValidMaterial(this.SupportPlateMaterial)) { return ConnectionErrors.MustBeValidMaterial; }
                    break;

                case 22:
                    if(!(this.plateTp.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;
                case 23:
                    if(string.IsNullOrWhiteSpace(this.PlateMaterial)) { return ConnectionErrors.ObjectMustBeAssigned; }
                     if (this.mDatabase.Materials[this.PlateMaterial] == null) { return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.ValidMaterial(this.PlateMaterial)) { return ConnectionErrors.MustBeValidMaterial; }
                    break;
                case 25:
                    if(string.IsNullOrWhiteSpace(this.Bolt)) { return ConnectionErrors.ObjectMustBeAssigned; }
                     if (this.mDatabase.Bolts[this.Bolt] == null) { return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.ValidBolt(this.Bolt)) { return ConnectionErrors.MustBeValidBolt; }
                    break;
                case 26:
                    // Delegates to TopRowDistanceValidForBeamGeometry, passing the beam section
                    // name and the top cope depth, Lev and top-row distance as doubles.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble())) { return ConnectionErrors.TopBoltRowDistanceNotAdequateToBeamGeometry; }
                    break;
                case 27:
                    if(!(this.A.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;
                case 28:
                    // Nrow of 1 returns MustBeInt1OrMore here; 2 or more passes.
                    if(!(this.Nrow > 1)) { return ConnectionErrors.MustBeInt1OrMore; }
                    break;
                case 29:
                    if(!(this.Ncol > 0)) { return ConnectionErrors.MustBeInt1OrMore; }
                    break;
                case 30:
                    if(!(this.SpaH.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;
                case 31:
                    if(!(this.SpaV.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;
                case 32:
                    if(!(this.Lev.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;
                case 33:
                    if(!(this.Leh.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;
                case 38:
                    if(string.IsNullOrWhiteSpace(this.Weld)) { return ConnectionErrors.ObjectMustBeAssigned; }
                     if (this.mDatabase.Welds[this.Weld] == null) { return ConnectionErrors.ObjectDoesNotExist; }
                    if (!this.ValidWelds(this.Weld)) { return ConnectionErrors.MustBeValidWeld; }
                    break;
                case 39:
                    if(!(this.WeldSize.ToDouble() > 0)) { return ConnectionErrors.MustBeGreaterThanZero; }
                    break;

            }

            // Reached for every ID without a case and for every case whose checks all pass.
            return null;
        }
        
        
        /// <summary>
        /// Decides which variables take part in comparison, read-back and screen lookup. IDs not
        /// listed defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {

                case 5:
                    return this.ConsiderSlipResistanceAtBeam;
                case 8:
                    return this.MatchesShape(this.BeamSection , SectionShapes.I);
                case 9:
                    return this.MatchesShape(this.BeamSection , SectionShapes.I);
                case 12:
                    // BeamFlangePosition is never active for this connection.
                    return false;
                case 13:
                    return this.MatchesShape(this.BeamSection , SectionShapes.I);
                case 20:
                    return this.MatchesShape(this.SupportSection , SectionShapes.I);
                case 21:
                    return this.MatchesShape(this.SupportSection , SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(this.SupportSection);

                case 26:
                    return this.PosC == ConnectionPosition.TopLocated;

                case 30:
                    // Horizontal spacing matters only with two or more bolt columns.
                    return this.Ncol > 1;
                case 35:
                    return this.PlateBoltsHT == HoleTypes.ShortSlot || this.PlateBoltsHT == HoleTypes.LongSlot;
                case 37:
                    return this.BeamPlateBoltsHT == HoleTypes.ShortSlot || this.BeamPlateBoltsHT == HoleTypes.LongSlot;

                default:
                    return base.IsActive(ID);
            }
        }



        /// <summary>
        /// Returns false for anything that is not a SinglePlateBCF, and otherwise compares the
        /// active variables one by one, stopping at the first difference. ID 1 is not compared, so
        /// two connections that differ only in Loads count as equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is SinglePlateBCF))
            {
                return false;
            }

            SinglePlateBCF Target = Other as SinglePlateBCF;

            // Activity is judged from this instance, not from Other. If the two differ in a
            // controlling value such as PosC, the result depends on which side the call is made
            // from.
            if (this.IsActive(2) && Target.ShearedEdges != this.ShearedEdges) { return false; }
            if (this.IsActive(3) && Target.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) { return false; }
            if (this.IsActive(4) && Target.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam) { return false; }
            if (this.IsActive(5) && Target.ContactSurfaceClass != this.ContactSurfaceClass) { return false; }
            // Names are compared ordinally and ignore case, so "W310x39" and "w310x39" count as
            // the same section.
            if (this.IsActive(6) && !Target.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (this.IsActive(7) && !Target.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            // Angles are compared within MathEx.ZERO, while the Quantity properties below use the
            // Quantity != operator.
            if (this.IsActive(8) && Math.Abs(Target.SkewAngle - this.SkewAngle) > MathEx.ZERO) { return false; }
            if (this.IsActive(9) && Math.Abs(Target.slopeAngle - this.slopeAngle) > MathEx.ZERO) { return false; }
            if (this.IsActive(10) && Target.ConnEcc != this.ConnEcc) { return false; }
            if (this.IsActive(11) && Target.Setback != this.Setback) { return false; }
            if (this.IsActive(12) && Target.BeamFlangePosition != this.BeamFlangePosition) { return false; }
            if (this.IsActive(13) && Target.Rotation != this.Rotation) { return false; }
            if (this.IsActive(14) && Target.dc1 != this.dc1) { return false; }
            if (this.IsActive(15) && Target.ct != this.ct) { return false; }
            if (this.IsActive(16) && Target.dc2 != this.dc2) { return false; }
            if (this.IsActive(17) && Target.cb != this.cb) { return false; }
            if (this.IsActive(18) && !Target.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (this.IsActive(19) && !Target.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (this.IsActive(20) && Target.ColumnEnd != this.ColumnEnd) { return false; }
            if (this.IsActive(21) && Target.SupportFlangePosition != this.SupportFlangePosition) { return false; }
            if (this.IsActive(22) && Target.plateTp != this.plateTp) { return false; }
            if (this.IsActive(23) && !Target.PlateMaterial.Equals(this.PlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (this.IsActive(24) && Target.PosC != this.PosC) { return false; }
            if (this.IsActive(25) && !Target.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (this.IsActive(26) && Target.DistBeamTopFirstBoltsRow != this.DistBeamTopFirstBoltsRow) { return false; }
            if (this.IsActive(27) && Target.A != this.A) { return false; }
            if (this.IsActive(28) && Target.Nrow != this.Nrow) { return false; }
            if (this.IsActive(29) && Target.Ncol != this.Ncol) { return false; }
            if (this.IsActive(30) && Target.SpaH != this.SpaH) { return false; }
            if (this.IsActive(31) && Target.SpaV != this.SpaV) { return false; }
            if (this.IsActive(32) && Target.Lev != this.Lev) { return false; }
            if (this.IsActive(33) && Target.Leh != this.Leh) { return false; }
            if (this.IsActive(34) && Target.PlateBoltsHT != this.PlateBoltsHT) { return false; }
            if (this.IsActive(35) && Target.PlateBoltsVertSlot != this.PlateBoltsVertSlot) { return false; }
            if (this.IsActive(36) && Target.BeamPlateBoltsHT != this.BeamPlateBoltsHT) { return false; }
            if (this.IsActive(37) && Target.BeamPlateBoltsVertSlot != this.BeamPlateBoltsVertSlot) { return false; }
            if (this.IsActive(38) && !Target.Weld.Equals(this.Weld, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (this.IsActive(39) && Target.WeldSize != this.WeldSize) { return false; }

            return true;
        }       

        /// <summary>
        /// Pushes the variables into the joint, which must be a SinglePlateJoint because that cast
        /// is not null-checked. The design parameters are written only if they cast to
        /// DesignParametersCSA; otherwise those lines are skipped.
        /// </summary>
        public override void AssingData(Joint Joint , object DesignParameters)
        {
            SinglePlateJoint _Joint = Joint as SinglePlateJoint;
            DesignParametersCSA _DesignParameters = DesignParameters as DesignParametersCSA;

            // These four settings are fixed for this connection type and are not taken from any
            // property.
            _Joint.SinglePlateType =  SinglePlateTypes.Standard; 
            _Joint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.AISC_05; 
            _Joint.IsBeamEndInsideSupport = true;
            _Joint.SupportPositionType = JointType.BeamToColumnFlange; 
            _Joint.SinglePlateLeV = this.Lev.ToDouble();
            _Joint.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow.ToDouble();

            if (_DesignParameters != null) { _DesignParameters.ShearedEdges = this.ShearedEdges; }
            if (_DesignParameters != null) { _DesignParameters.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane; }
            if (_DesignParameters != null) { _DesignParameters.ConsiderSlipResistance = this.ConsiderSlipResistanceAtBeam; }
            if (_DesignParameters != null) { _DesignParameters.ContactSurfaceClass = this.ContactSurfaceClass; }
            // Names are resolved through the same indexers HasError tests against null, so a name
            // that fails there can reach the joint as null.
            _Joint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            _Joint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
            _Joint.SkewAngle = this.SkewAngle;
            _Joint.SlopeAngle = this.slopeAngle;
            _Joint.HorizontalEccentricity = this.ConnEcc.ToDouble();
            _Joint.Setback = this.Setback.ToDouble();
            _Joint.BeamFlangePosition = this.BeamFlangePosition;
            _Joint.Rotation = this.Rotation;
            _Joint.TopCopeDepth = this.dc1.ToDouble();
            _Joint.TopCopeLength = this.ct.ToDouble();
            _Joint.BottomCopeDepth = this.dc2.ToDouble();
            _Joint.BottomCopeLength = this.cb.ToDouble();
            _Joint.SupportSection = this.mDatabase.Sections[this.SupportSection];
            _Joint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
            // ColumnEnd is written in two places: the design parameters, when present, and the
            // joint.
            if(_DesignParameters != null) { _DesignParameters.IsColumnEnd= this.ColumnEnd; }
            _Joint.IsColumnEnd = ColumnEnd;
            _Joint.SupportFlangePosition = this.SupportFlangePosition;
            _Joint.SinglePlateTp = this.plateTp.ToDouble();
            _Joint.Material = this.mDatabase.Materials[this.PlateMaterial];
            _Joint.PosOfConnection = this.PosC;
            _Joint.BoltsPlate = this.mDatabase.Bolts[this.Bolt];
            _Joint.DistanceBoltLineWeldLine = this.A.ToDouble();
            _Joint.SinglePlateNrow = this.Nrow;
            _Joint.SinglePlateNcol = this.Ncol;
            _Joint.SinglePlateSpaH = this.SpaH.ToDouble();
            _Joint.SinglePlateSpaV = this.SpaV.ToDouble();
            _Joint.SinglePlateLeH = this.Leh.ToDouble();
            _Joint.SinglePlateHoleType = this.PlateBoltsHT;
            _Joint.SinglePlateVertSlot = this.PlateBoltsVertSlot;
            _Joint.BeamHoleType = this.BeamPlateBoltsHT;
            _Joint.BeamVertSlot = this.BeamPlateBoltsVertSlot;
            _Joint.SinglePlateWeld = this.mDatabase.Welds[this.Weld];
            _Joint.SinglePlateWeldSize = this.WeldSize.ToDouble();


            // Called last, so the joint sees the complete set of values when it updates.
            _Joint.UpdateData();
            

        }
       

        /// <summary>
        /// Reads the joint's values back into the active variables only. Inactive ones keep their
        /// current values, and the design parameters are not read.
        /// </summary>
        public override void AcquireData(Joint Joint , object DesignParameters)
        {
            SinglePlateJoint _j = Joint as SinglePlateJoint;

            // Names are taken only from non-null joint objects. A null section or material leaves
            // the stored name unchanged.
            if (this.IsActive(6) && _j.BeamSection != null) { this.BeamSection = _j.BeamSection.Name; }
            if (this.IsActive(7) && _j.BeamMaterial != null) { this.BeamPlateMaterial = _j.BeamMaterial.Name; }
            if (this.IsActive(8)) { this.SkewAngle = _j.SkewAngle; }
            if (this.IsActive(9)) { this.slopeAngle = _j.SlopeAngle; }
            // Each double from the joint becomes a Quantity through FromSample, with the current
            // property passed as the sample.
            if (this.IsActive(10)) { this.ConnEcc = Quantity.FromSample(_j.HorizontalEccentricity, this.ConnEcc); }
            if (this.IsActive(11)) { this.Setback = Quantity.FromSample(_j.Setback, this.Setback); }
            if (this.IsActive(12)) { this.BeamFlangePosition = _j.BeamFlangePosition; }
            if (this.IsActive(13)) { this.Rotation = _j.Rotation; }
            if (this.IsActive(14)) { this.dc1 = Quantity.FromSample(_j.TopCopeDepth, this.dc1); }
            if (this.IsActive(15)) { this.ct = Quantity.FromSample(_j.TopCopeLength, this.ct); }
            if (this.IsActive(16)) { this.dc2 = Quantity.FromSample(_j.BottomCopeDepth, this.dc2); }
            if (this.IsActive(17)) { this.cb = Quantity.FromSample(_j.BottomCopeLength, this.cb); }
            if (this.IsActive(18) && _j.SupportSection != null) { this.SupportSection = _j.SupportSection.Name; }
            if (this.IsActive(19) && _j.SupportMaterial != null) { this.SupportPlateMaterial = _j.SupportMaterial.Name; }
            // ColumnEnd (ID 20) is not read back, so it keeps its value even when active.
            if (this.IsActive(21)) { this.SupportFlangePosition = _j.SupportFlangePosition; }
            if (this.IsActive(22)) { this.plateTp = Quantity.FromSample(_j.SinglePlateTp, this.plateTp); }
            if (this.IsActive(23) && _j.Material != null) { this.PlateMaterial = _j.Material.Name; }
            if (this.IsActive(24)) { this.PosC = _j.PosOfConnection; }
            if (this.IsActive(25) && _j.BoltsPlate != null) { this.Bolt = _j.BoltsPlate.Name; }
            if (this.IsActive(26)) { this.DistBeamTopFirstBoltsRow = Quantity.FromSample(_j.DistBeamTopFirstBoltsRow, this.DistBeamTopFirstBoltsRow); }
            if (this.IsActive(27)) { this.A = Quantity.FromSample(_j.DistanceBoltLineWeldLine, this.A); }
            if (this.IsActive(28)) { this.Nrow = _j.SinglePlateNrow; }
            if (this.IsActive(29)) { this.Ncol = _j.SinglePlateNcol; }
            if (this.IsActive(30)) { this.SpaH = Quantity.FromSample(_j.SinglePlateSpaH, this.SpaH); }
            if (this.IsActive(31)) { this.SpaV = Quantity.FromSample(_j.SinglePlateSpaV, this.SpaV); }
            if (this.IsActive(32)) { this.Lev = Quantity.FromSample(_j.SinglePlateLeV, this.Lev); }
            if (this.IsActive(33)) { this.Leh = Quantity.FromSample(_j.SinglePlateLeH, this.Leh); }
            if (this.IsActive(34)) { this.PlateBoltsHT = _j.SinglePlateHoleType; }
            if (this.IsActive(35)) { this.PlateBoltsVertSlot = _j.SinglePlateVertSlot; }
            if (this.IsActive(36)) { this.BeamPlateBoltsHT = _j.BeamHoleType; }
            if (this.IsActive(37)) { this.BeamPlateBoltsVertSlot = _j.BeamVertSlot; }
            if (this.IsActive(38) && _j.SinglePlateWeld != null) { this.Weld = _j.SinglePlateWeld.Name; }
            if (this.IsActive(39)) { this.WeldSize = Quantity.FromSample(_j.SinglePlateWeldSize, this.WeldSize); }

        }

        /// <summary>
        /// The base data is written first, then Loads, then each property under a key equal to its
        /// own name. Load reads the same keys, so renaming a key here requires the same change
        /// there.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            this.Loads.SaveToRepository("Loads", Data);

            Data.Write("ShearedEdges", this.ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            // Enums are stored as their int values, so renumbering an enum's members changes how
            // stored values read back.
            Data.Write("ContactSurfaceClass", (int)this.ContactSurfaceClass);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            Data.Write("SkewAngle", this.SkewAngle);
            Data.Write("slopeAngle", this.slopeAngle);
            // Quantities go through QuantityRepositoryTools instead of Data.Write.
            QuantityRepositoryTools.Write(Data, "ConnEcc", this.ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("Rotation", (int)this.Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", this.dc1);
            QuantityRepositoryTools.Write(Data, "ct", this.ct);
            QuantityRepositoryTools.Write(Data, "dc2", this.dc2);
            QuantityRepositoryTools.Write(Data, "cb", this.cb);
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("ColumnEnd", this.ColumnEnd);
            Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", this.plateTp);
            Data.Write("PlateMaterial", this.PlateMaterial);
            Data.Write("PosC", (int)this.PosC);
            Data.Write("Bolt", this.Bolt);
            QuantityRepositoryTools.Write(Data, "DistBeamTopFirstBoltsRow", this.DistBeamTopFirstBoltsRow);
            QuantityRepositoryTools.Write(Data, "A", this.A);
            Data.Write("Nrow", this.Nrow);
            Data.Write("Ncol", this.Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", this.SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", this.SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
            QuantityRepositoryTools.Write(Data, "Leh", this.Leh);
            Data.Write("PlateBoltsHT", (int)this.PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)this.PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)this.BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)this.BeamPlateBoltsVertSlot);
            Data.Write("Weld", this.Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", this.WeldSize);
        }

        /// <summary>
        /// Each read passes the current value as the fallback. A key missing from the data
        /// therefore leaves the value set by the constructor's defaults or by an earlier load.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            this.Loads.ReadFromRepository(Data, "Loads");

            this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            // The stored int is cast straight back to the enum type.
            this.ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)this.ContactSurfaceClass);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
            this.slopeAngle = Data.Read("slopeAngle", this.slopeAngle);
            this.ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", this.ConnEcc);
            this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
            this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
            this.dc1 = QuantityRepositoryTools.Read(Data, "dc1", this.dc1);
            this.ct = QuantityRepositoryTools.Read(Data, "ct", this.ct);
            this.dc2 = QuantityRepositoryTools.Read(Data, "dc2", this.dc2);
            this.cb = QuantityRepositoryTools.Read(Data, "cb", this.cb);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
            this.plateTp = QuantityRepositoryTools.Read(Data, "plateTp", this.plateTp);
            this.PlateMaterial = Data.Read("PlateMaterial", this.PlateMaterial);
            this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
            this.Bolt = Data.Read("Bolt", this.Bolt);
            this.DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow", this.DistBeamTopFirstBoltsRow);
            this.A = QuantityRepositoryTools.Read(Data, "A", this.A);
            this.Nrow = Data.Read("Nrow", this.Nrow);
            this.Ncol = Data.Read("Ncol", this.Ncol);
            this.SpaH = QuantityRepositoryTools.Read(Data, "SpaH", this.SpaH);
            this.SpaV = QuantityRepositoryTools.Read(Data, "SpaV", this.SpaV);
            this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
            this.Leh = QuantityRepositoryTools.Read(Data, "Leh", this.Leh);
            this.PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)this.PlateBoltsHT);
            this.PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)this.PlateBoltsVertSlot);
            this.BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)this.BeamPlateBoltsHT);
            this.BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)this.BeamPlateBoltsVertSlot);
            this.Weld = Data.Read("Weld", this.Weld);
            this.WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", this.WeldSize);
        }


        /// <summary>
        /// Each helper returns the bool test itself, since comparing with false changes nothing.
        /// The first three select by support shape: I, rectangular HSS or circular HSS.
        /// </summary>
        public bool CSAWebSidePlateBCF_Visible() { return (this.MatchesShape(this.SupportSection, SectionShapes.I)) != false; }
        public bool CSAWebSidePlateRHS_Visible() { return (this.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT)) != false; }
        public bool CSAWebSidePlateCHS_Visible() { return(this.MatchesShape(this.SupportSection, SectionShapes.HSS_CIRC)) != false; }
        /// <summary>
        /// The three cope helpers are mutually exclusive. With dc1 30, ct 80 and dc2 0, only the
        /// top helper is true; with all four above zero, only CnxCopedSupInf is; with the default
        /// zeros, all three are false.
        /// </summary>
        public bool CnxCopedSup_Visible() { return(this.dc1.ToDouble() > 0.0 && this.ct.ToDouble() > 0.0 && !(this.dc2.ToDouble() > 0.0 && this.cb.ToDouble() > 0.0)) != false; }
        public bool CnxCopedInf_Visible() { return(this.dc2.ToDouble() > 0.0 && this.cb.ToDouble() > 0.0 && !(this.dc1.ToDouble() > 0.0 && this.ct.ToDouble() > 0.0)) != false; }
        public bool CnxCopedSupInf_Visible() { return (this.dc1.ToDouble() > 0.0 && this.ct.ToDouble() > 0.0 && this.dc2.ToDouble() > 0.0 && this.cb.ToDouble() > 0.0) != false; }
        /// <summary>
        /// This is the complement of IsActive(26): true unless PosC is TopLocated.
        /// </summary>
        public bool DistFromTopBoltToBeamTopEdge_Visible() { return (this.PosC != ConnectionPosition.TopLocated) != false; }

        /// <summary>
        /// Only Location 0 is supported; any other throws ArgumentException. Each case label is a
        /// screen variable number that maps to a descriptor ID and returns that variable's current
        /// value as a string. For example, 15 maps to ID 6 and returns the BeamSection name.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location != 0)
                throw new ArgumentException();

                switch (VariableName)
                {
                    // Modify a specific variable from a screen

                    // Principal      
                    case 15/*IDs for variable Beam W Shapes -Readonly  */ :
                        // An inactive variable breaks out of the switch and falls through to the
                        // invalid result at the end, instead of throwing.
                        if(!this.IsActive(6)) { break; }
                        return new EditionVariableData(6, this.BeamSection); 
                    case 16/*IDs for variable Beam W Shapes Material Beam-Modificable or new entry*/ :
                        if(!this.IsActive(7)) { break; }
                        return new EditionVariableData(7, this.BeamPlateMaterial); 
                    case 12/*IDs for variable Skew Angle*/ :
                        if(!this.IsActive(8)) { break; }
                        // The angles are doubles, so they are formatted with ToSmartString using
                        // DataType.Length rather than converted through a unit system.
                        return new EditionVariableData(8, this.SkewAngle.ToSmartString(DataType.Length)); 
                    case 13/*IDs for variable Slope Angle */ :
                        if(!this.IsActive(9)) { break; }
                        return new EditionVariableData(9, this.slopeAngle.ToSmartString(DataType.Length)); 
                    case 86/*IDs for variable ConEcc*/ :
                        if(!this.IsActive(10)) { break; }
                        // Quantities are converted with ToUnitSystem before they are formatted.
                        return new EditionVariableData(10, this.ConnEcc.ToUnitSystem().ToSmartString()); 
                    case 14/*IDs for variable Setback */ :
                        if(!this.IsActive(11)) { break; }
                        return new EditionVariableData(11, this.Setback.ToUnitSystem().ToSmartString()); 

                    // Coped Section Group

                    case 18   /*IDs for variable Top Copy Depth*/ :
                        if(!this.IsActive(14)) { break; }
                        return new EditionVariableData(14, this.dc1.ToUnitSystem().ToSmartString()); 
                    case 17/*IDs for variable Top Copy Lengh*/ :
                        if(!this.IsActive(15)) { break; }
                        return new EditionVariableData(15, this.ct.ToUnitSystem().ToSmartString()); 
                    case 20:  /*IDs for variable Bottom Top Copy Depth*/
                        if(!this.IsActive(16)) { break; }
                        return new EditionVariableData(16, this.dc2.ToUnitSystem().ToSmartString()); 
                    case 19/*IDs for variable Bottom Copy Lengh*/ :
                        if(!this.IsActive(17)) { break; }
                        return new EditionVariableData(17, this.cb.ToUnitSystem().ToSmartString()); 

                    //  Support Members Group

                    case 35/*IDs for variable Support W Shapes -Modificable or new entry - Show only when column is Selected */ :
                        if(!this.IsActive(18)) { break; }
                        return new EditionVariableData(18, this.SupportSection); 
                    case 36/*IDs for variable Support end 2 Material - Show only Column is Selected */ :
                        if(!this.IsActive(19)) { break; }
                        return new EditionVariableData(19, this.SupportPlateMaterial); 

                    // Col Group

                    case 50/*IDs for variable Thickness Plate*/ :
                        if(!this.IsActive(22)) { break; }
                        return new EditionVariableData(22, this.plateTp.ToUnitSystem().ToSmartString()); 
                    case 54/*IDs for variable Steel Grade Plates*/ :
                        if(!this.IsActive(23)) { break; }
                        return new EditionVariableData(23, this.PlateMaterial); 
                    case 6/*IDs for variable Bolt list */ :
                        if(!this.IsActive(25)) { break; }
                        return new EditionVariableData(25, this.Bolt); 
                    case 84/*Distancia Parafuso Filete*/ :
                        if(!this.IsActive(27)) { break; }
                        return new EditionVariableData(27, this.A.ToUnitSystem().ToSmartString()); 
                    case 2/*IDs for variable Hor. Spacing*/ :
                        if(!this.IsActive(30)) { break; }
                        return new EditionVariableData(30, this.SpaH.ToUnitSystem().ToSmartString()); 
                    case 1/*IDs for variable Vert. Spacing */ :
                        if(!this.IsActive(31)) { break; }
                        return new EditionVariableData(31, this.SpaV.ToUnitSystem().ToSmartString()); 
                    case 4/*IDs for variable Lev */ :
                        if(!this.IsActive(32)) { break; }
                        return new EditionVariableData(32, this.Lev.ToUnitSystem().ToSmartString()); 
                    case 5/*IDs for variable Leh */ :
                        if(!this.IsActive(33)) { break; }
                        return new EditionVariableData(33, this.Leh.ToUnitSystem().ToSmartString()); 
                    case 9/*IDs for variable Col HoleType */ :
                        if(!this.IsActive(34)) { break; }
                        // Enum values are returned through their Description text, not their
                        // names.
                        return new EditionVariableData(34, this.PlateBoltsHT.Description()); 
                    case 10/*IDs for variable slot oriantation  */ :
                        if(!this.IsActive(35)) { break; }
                        return new EditionVariableData(35, this.PlateBoltsVertSlot.Description()); 
                    case 7/*IDs for variable Beam HoleType */ :
                        if(!this.IsActive(36)) { break; }
                        return new EditionVariableData(36, this.BeamPlateBoltsHT.Description()); 
                    case 8/*IDs for variable slot oriantation  */ :
                        if(!this.IsActive(37)) { break; }
                        return new EditionVariableData(37, this.BeamPlateBoltsVertSlot.Description()); 
                    case 37/*IDs for variable Weld Size  */ :
                        if(!this.IsActive(39)) { break; }
                        return new EditionVariableData(39, this.WeldSize.ToUnitSystem().ToSmartString()); 

                    default:
                        // An unknown screen number throws, whereas a known but inactive one
                        // returns the invalid result.
                        throw new ArgumentException();
                }

            // Reached only from the break in an inactive case.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies geometry from the model joint's beam and column. Each block is skipped when its
        /// member is null, so a missing column leaves the support variables as they were.
        /// ModelJoint must be an IModelJointBeamColumnFlange, because the cast result is used
        /// without a null check.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange _ModelJoint = ModelJoint as IModelJointBeamColumnFlange;

            if (_ModelJoint.Beam != null)
                this.BeamSection = _ModelJoint.Beam.Section;

            if (_ModelJoint.Beam != null)
                this.BeamPlateMaterial = _ModelJoint.Beam.Material;

            if (_ModelJoint.Beam != null)
                SkewAngle = _ModelJoint.Beam.SkewAngle;

            if (_ModelJoint.Beam != null)
                slopeAngle = _ModelJoint.Beam.SlopeAngle;

            if (_ModelJoint.Beam != null)
                Setback = Quantity.FromSample(_ModelJoint.Beam.SetBack, Setback);

            if (_ModelJoint.Beam != null)
                BeamFlangePosition = _ModelJoint.Beam.FlangePosition;

            // The model's rotation angle is converted to a SectionRotationAngle by
            // Func_SectionRotationAngle.
            if (_ModelJoint.Beam != null)
                Rotation = Func_SectionRotationAngle(_ModelJoint.Beam.RotationAngle);

            if (_ModelJoint.Column != null)
                SupportSection = _ModelJoint.Column.Section;

            if (_ModelJoint.Column != null)
                SupportPlateMaterial = _ModelJoint.Column.Material;

            if (_ModelJoint.Column != null)
                ColumnEnd = _ModelJoint.Column.IsTop;

            if (_ModelJoint.Column != null)
                SupportFlangePosition = _ModelJoint.Column.FlangePosition;
        }
       
        /// <summary>
        /// Collects error codes for the model joint, and returns true with an empty Errors array
        /// when there are none. The single check here rejects non-prismatic members, and ModelJoint
        /// must be an IModelJointBeamColumnFlange for it to run.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange _ModelJoint = ModelJoint as IModelJointBeamColumnFlange;
            object _ModelDesignParameters = ModelJoint.DesignParameters;

            List<int> _Errors = new List<int>();
            if (!_ModelJoint.AreMembersPrismatic) { _Errors.Add(ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers); }
                       
             // Errors is assigned on every path and is never null: it is empty when the joint is
             // accepted.
             Errors = _Errors.ToArray();
            return (_Errors.Count == 0);
        }
        #endregion 
    }
    #endregion
}
