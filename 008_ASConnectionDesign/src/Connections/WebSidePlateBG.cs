/*
 * Defines a single-plate shear connection from a beam web to a girder. Descriptor properties hold
 * the design inputs, and the overrides let the connection framework validate, compare, copy,
 * persist and transfer them. Inputs are identified by integer IDs that VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData all switch on, so one number must
 * mean the same property in every switch. Data enters from a model joint through AssignModelData,
 * goes out to a SinglePlateJoint and DesignParametersAS through AssingData, and comes back from
 * the joint through AcquireData, which updates only inputs that IsActive reports as active.
 * Defaults read names from the connection database kept in mDatabase, and Save and Load use the
 * same keys in the same order.
 */
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ASConnectionDesign.LanguageStrings;
namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Registers the connection with the framework. The Model attribute names
    /// IModelJointGirderBeam, which AssignModelData casts its model joint to. The Design attribute
    /// names SinglePlateJoint and DesignParametersAS, which AssingData casts its arguments to, so
    /// these types must stay in step with those casts.
    /// </summary>
    [Connection("Bentley.AS.WebSidePlateBG", "WebSP", "ASFinPlateBG.html", "{A7F89F6F-AC46-4318-8D3C-62105B4BB427}")]
    [ASConnection("Shear", "BeamToGirder", "Single plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamAS))]
    [ConnectionDesignFramework.Registry.Design(typeof(SinglePlateJoint), typeof(DesignParametersAS))]
    public class WebSidePlateBG : SteelConnection, IWebSidePlateBG
    {
        /// <summary>
        /// Created in the constructor and never replaced, since the setter is private. Save, Load
        /// and CopyDataTo handle it through its own repository and copy methods instead of the
        /// per-field code.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public Quantity OppositeShearConnectionLength { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// Active only when ConsiderSlipResistanceAtBeam is true, so EqualData ignores it while
        /// slip resistance is off. AssingData still passes it to the design parameters in either
        /// case.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// A plain double, not a Quantity, so EqualData compares it within a MathEx.ZERO tolerance
        /// and ObtainEditionVariableData formats it with DataType.Angle. HasError(12) rejects
        /// magnitudes of 60 plus MathEx.ZERO or more.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Handled like SkewAngle, but HasError(13) sets its limit at 45 plus MathEx.ZERO. Its
        /// lowercase name is also its Save and Load key, so a rename must keep that key string.
        /// </summary>
        [Descriptor]
        public double slopeAngle { get; set; }
        /// <summary>
        /// Sent to the joint as HorizontalEccentricity and read back from it, with the current
        /// value passed as the FromSample sample.
        /// </summary>
        [Descriptor]
        public Quantity ConnEcc { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }
        [Descriptor]
        public bool StiffenPlate { get; set; }
        /// <summary>
        /// Alignment of the beam to the girder, passed to the joint as CenteredMembers. Only the
        /// Custom value activates DistTopGirder (ID 19).
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// dc1, ct, dc2 and cb go to the joint as top cope depth, top cope length, bottom cope
        /// depth and bottom cope length. The three cope _Visible methods pick a cope figure from
        /// which of these four are positive.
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
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// Plate thickness, sent as SinglePlateTp. HasError(29) requires it to be above zero.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }
        [Descriptor]
        public string PlateMaterial { get; set; }
        [Descriptor]
        public PlateComponentType PlateType { get; set; }
        /// <summary>
        /// Only TopLocated activates DistBeamTopFirstBoltsRow (ID 34).
        /// DistFromTopBoltToBeamTopEdge_Visible tests the opposite, so IsActive(34) and that flag
        /// are never true together.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }
        /// <summary>
        /// Sent to the joint as DistanceBoltLineWeldLine. HasError(35) requires it to be above
        /// zero.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }
        /// <summary>
        /// HasError(36) rejects any value of 1 or less, so at least two bolt rows are required.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        /// <summary>
        /// With one column, the default, SpaH (ID 38) is inactive and is neither compared nor
        /// acquired.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Hole type for the plate. Oversize or Slotted activates PlateBoltsVertSlot (ID 43), and
        /// BeamPlateBoltsHT drives ID 45 the same way.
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
        /// Stored as a weld name and resolved through mDatabase.Welds in HasError(46) and
        /// AssingData.
        /// </summary>
        [Descriptor]
        public string Weld { get; set; }
        [Descriptor]
        public Quantity WeldSize { get; set; }

        #region Variables
        /// <summary>
        /// Added to every error code that HasError returns. With a base of 0 the offsets are the
        /// codes themselves, so OBLIGATORY_NUMBER_BASE + 5 comes back as 5.
        /// </summary>
        const int OBLIGATORY_NUMBER_BASE = 0;

        #endregion

        /// <summary>
        /// The database must be stored before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads the default section, material, bolt and weld names
        /// from mDatabase.
        /// </summary>
        public WebSidePlateBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults and is not touched by
            // AssignDefaultVariablesValue, so a later ResetToDefaults keeps whatever loads are
            // present.
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// Kept for the lifetime of the connection. It supplies default names, backs the not-found
        /// checks in HasError, and resolves names to database objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Private Methods
        /// <summary>
        /// Copies the Loads object, which is the one piece of state the per-property assignments in
        /// CopyDataTo do not cover. CopyDataTo calls it after those assignments.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);

        }

        /// <summary>
        /// Assigns to all joints variables his default values
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly. ResetToDefaults is overridden to call this method,
            // so calling the override here would recurse without end. The base reset runs first,
            // so the values set below are the ones left in place.
            base.ResetToDefaults();
            //The default piece should be the first in the list.
            this.EdgeType = ElementEdgeType.Sheared;
            this.ThreadsIncludedInShearPlane = true;
            this.OppositeConnection = false;
            // Counts only when OppositeConnection is true, which the line above leaves off, and
            // only when the support is not rectangular HSS.
            this.OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            this.ConsiderSlipResistanceAtBeam = false;
            this.FrictionCoefficient = 0.48;
            this.WeldCategory = WeldingCategory.SP;
            // The default names come from the database's own default entries rather than fixed
            // strings.
            this.BeamSection = mDatabase.Sections.DefaultI.Name;
            this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            this.SkewAngle = 0;
            this.slopeAngle = 0;
            this.ConnEcc = Quantity.ParsePersistenceString("0 mm");
            this.Setback = Quantity.ParsePersistenceString("10 mm");
            this.IsBeamEndInsideSupport = true;
            this.StiffenPlate = false;
            this.centered = SteelFrameConnectionElements.GirderBeamAlignment.Top;
            this.DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            this.BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            this.Rotation = ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0;
            this.dc1 = Quantity.ParsePersistenceString("0 mm");
            this.ct = Quantity.ParsePersistenceString("0 mm");
            this.dc2 = Quantity.ParsePersistenceString("0 mm");
            this.cb = Quantity.ParsePersistenceString("0 mm");
            this.SupportSection = mDatabase.Sections.DefaultI.Name;
            this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            this.plateTp = Quantity.ParsePersistenceString("10 mm");
            this.PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.PlateType = PlateComponentType.Plate;
            // BothSides leaves ID 34 inactive and makes DistFromTopBoltToBeamTopEdge_Visible true.
            this.PosC = SteelFrameConnectionElements.ConnectionPosition.BothSides;
            this.Bolt = mDatabase.Bolts.Default.Name;
            this.DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
            this.A = Quantity.ParsePersistenceString("55 mm");
            // Two rows and one column. Nrow passes HasError(36), and an Ncol of 1 keeps SpaH
            // inactive, so its 60 mm default is not compared or acquired until a second column is
            // added.
            this.Nrow = 2;
            this.Ncol = 1;
            this.SpaH = Quantity.ParsePersistenceString("60 mm");
            this.SpaV = Quantity.ParsePersistenceString("70 mm");
            this.Lev = Quantity.ParsePersistenceString("40 mm");
            this.Leh = Quantity.ParsePersistenceString("50 mm");
            this.PlateBoltsHT = SteelFrameConnectionElements.HoleTypes.Standard;
            // The slot direction only matters once the hole type is oversized or slotted. With standard
            // holes, IDs 43 and 45 are inactive.
            this.PlateBoltsVertSlot = SlotDirection.Vertical;
            this.BeamPlateBoltsHT = SteelFrameConnectionElements.HoleTypes.Standard;
            this.BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            this.Weld = mDatabase.Welds.Default.Name;
            this.WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        #endregion

        #region Abstract methods overrides

        /// <summary>
        /// Returns the total number of variables in the joint
        /// </summary>
        protected override int GetDataCount()
        {
            // VariableName names IDs 1 to 47 and returns String.Empty for any other ID, 0
            // included.
            return 48;
        }

        /// <summary>
        /// Returns the Name of a variable given its ID.
        /// </summary>
        /// <param name="ID">The ID of the variable</param>
        /// <returns>The name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // Labels are localized strings from ASStrings. Several IDs share a label, such as 9
            // and 26, or 10, 27 and 30, so a label alone does not identify an input.
            switch (ID)
            {
                case 1: return ASStrings.LABEL_SER_0000001E;
                case 2: return ASStrings.LABEL_SER_0000001F;
                case 3: return ASStrings.LABEL_SER_00000021;
                case 4: return ASStrings.LABEL_SER_0000005C;
                case 5: return ASStrings.LABEL_SER_00000129;
                case 6: return ASStrings.LABEL_SER_00000202;
                case 7: return ASStrings.LABEL_SER_00000147;
                case 8: return ASStrings.LABEL_SER_00000022;
                case 9: return ASStrings.LABEL_SER_00000076;
                case 10: return ASStrings.LABEL_SER_00000033;
                case 11: return ASStrings.LABEL_SER_000000BD;
                case 12: return ASStrings.LABEL_SER_00000025;
                case 13: return ASStrings.LABEL_SER_00000026;
                case 14: return ASStrings.LABEL_SER_00000027;
                case 15: return ASStrings.LABEL_SER_00000028;
                case 16: return ASStrings.LABEL_SER_0000020A;
                case 17: return ASStrings.LABEL_SER_0000020B;
                case 18: return ASStrings.LABEL_SER_0000005D;
                case 19: return ASStrings.LABEL_SER_0000005E;
                case 20: return ASStrings.LABEL_SER_00000029;
                case 21: return ASStrings.LABEL_SER_00000218;
                case 22: return ASStrings.LABEL_SER_0000002A;
                case 23: return ASStrings.LABEL_SER_0000002B;
                case 24: return ASStrings.LABEL_SER_0000002C;
                case 25: return ASStrings.LABEL_SER_0000002D;
                case 26: return ASStrings.LABEL_SER_00000076;
                case 27: return ASStrings.LABEL_SER_00000033;
                case 28: return ASStrings.LABEL_SER_00000031;
                case 29: return ASStrings.LABEL_SER_000001CF;
                case 30: return ASStrings.LABEL_SER_00000033;
                case 31: return ASStrings.LABEL_SER_000000C1;
                case 32: return ASStrings.LABEL_SER_000001D2;
                case 33: return ASStrings.LABEL_SER_0000003A;
                case 34: return ASStrings.LABEL_SER_00000209;
                case 35: return ASStrings.LABEL_SER_00000213;
                case 36: return ASStrings.LABEL_SER_000001BB;
                case 37: return ASStrings.LABEL_SER_000001BC;
                case 38: return ASStrings.LABEL_SER_0000003D;
                case 39: return ASStrings.LABEL_SER_0000003E;
                case 40: return ASStrings.LABEL_SER_0000003F;
                case 41: return ASStrings.LABEL_SER_00000040;
                case 42: return ASStrings.LABEL_SER_00000124;
                case 43: return ASStrings.LABEL_SER_00000125;
                case 44: return ASStrings.LABEL_SER_00000041;
                case 45: return ASStrings.LABEL_SER_00000042;
                case 46: return ASStrings.LABEL_SER_0000004B;
                case 47: return ASStrings.LABEL_SER_00000205;
                default: return String.Empty;
            }
        }

        /// <summary>
        /// If a variable value has an error it returns the localized error string code.
        /// </summary>
        /// <param name="ID">The ID of the variable to obtain the error</param>
        /// <returns>If the varible has an error an ErrorStringCode, otherwise NoError</returns>
        protected override Nullable<int> HasError(int ID)
        {

            // Only the IDs listed here are checked. Any other ID, and any listed ID that passes
            // its checks, falls through to null, meaning no error. Within a case the checks run in
            // order and the first failure wins, so an empty name returns code 0 before mDatabase
            // is ever indexed with it.
            switch (ID)
            {
                case 9: //BeamSection
                    if (String.IsNullOrWhiteSpace(this.BeamSection))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Sections[this.BeamSection] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!this.MatchesShape(this.BeamSection, SectionShapes.I, SectionShapes.C))
                        return OBLIGATORY_NUMBER_BASE + 41; //Element can not be used for this design.
                    if ((!(Math.Abs(this.SkewAngle) > MathEx.ZERO && this.MatchesShape(this.BeamSection, SectionShapes.I)) && Math.Abs(this.SkewAngle) >= 1) ||
                        (!(Math.Abs(this.slopeAngle) > MathEx.ZERO && this.MatchesShape(this.BeamSection, SectionShapes.I)) && Math.Abs(this.slopeAngle) >= 1))
                        return OBLIGATORY_NUMBER_BASE + 42; //Element can not be used for this design.
                    break;
                case 10: //BeamPlateMaterial
                    if (String.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Materials[this.BeamPlateMaterial] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!ValidMaterial(this.BeamPlateMaterial))
                        return OBLIGATORY_NUMBER_BASE + 4; //Invalid material
                    break;
                case 11: //MemberLength1
                    // Zero and negative lengths both return code 5.
                    if (MemberLength1.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 12: //SkewAngle
                    // The limit is inclusive at 60 plus MathEx.ZERO. A SkewAngle of -61 returns
                    // code 6, and a value of exactly 60 passes whenever MathEx.ZERO is positive.
                    if (Math.Abs(SkewAngle) >= 60 + MathEx.ZERO)
                        return OBLIGATORY_NUMBER_BASE + 6;
                    break;
                case 13: //slopeAngle
                    // Same rule as SkewAngle with a 45 limit: a slopeAngle of 46 or -46 returns
                    // code 6.
                    if (Math.Abs(slopeAngle) >= 45 + MathEx.ZERO)
                        return OBLIGATORY_NUMBER_BASE + 6;
                    break;
                case 15: //Setback
                    // A Setback of zero is allowed; only negative values return code 7.
                    if (Setback.ToDouble() < 0 )
                        return OBLIGATORY_NUMBER_BASE + 7; //Variable can not be negative
                    break;
                case 19: //DistTopGirder
                    if (DistTopGirder.ToDouble() < 0)
                        return OBLIGATORY_NUMBER_BASE + 7; //Variable can not be negative
                    break;
                case 20: //BeamFlangePosition
                    // Non-I beams, including C sections that pass HasError(9), return code 2 here.
                    if (!this.MatchesShape(this.BeamSection, SectionShapes.I))
                        return OBLIGATORY_NUMBER_BASE + 2; //Variable is not used for selected elements
                    break;
                case 22: //dc1
                    if (dc1.ToDouble() < 0)
                        return OBLIGATORY_NUMBER_BASE + 7; //Variable can not be negative
                    break;
                case 23: //ct
                    if (ct.ToDouble() < 0)
                        return OBLIGATORY_NUMBER_BASE + 7; //Variable can not be negative
                    break;
                case 24: //dc2
                    if (dc2.ToDouble() < 0)
                        return OBLIGATORY_NUMBER_BASE + 7; //Variable can not be negative
                    break;
                case 25: //cb
                    if (cb.ToDouble() < 0)
                        return OBLIGATORY_NUMBER_BASE + 7; //Variable can not be negative
                    break;
                case 26: //SupportSection
                    if (String.IsNullOrWhiteSpace(this.SupportSection))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Sections[this.SupportSection] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!this.MatchesShape(this.SupportSection, SectionShapes.I))
                        return OBLIGATORY_NUMBER_BASE + 12; //Variable is not used for selected elements
                    break;
                case 27: //SupportPlateMaterial
                    if (String.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Materials[this.SupportPlateMaterial] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!ValidMaterial(this.SupportPlateMaterial))
                        return OBLIGATORY_NUMBER_BASE + 4; //Invalid material
                    break;
                case 29: //plateTp
                        if(plateTp.ToDouble() <= 0)
                            return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 30: //PlateMaterial
                    if (String.IsNullOrWhiteSpace(this.PlateMaterial))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Materials[this.PlateMaterial] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!ValidMaterial(this.PlateMaterial))
                        return OBLIGATORY_NUMBER_BASE + 4; //Invalid material
                    break;
                case 33: //Bolt
                    if (String.IsNullOrWhiteSpace(this.Bolt))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Bolts[this.Bolt] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!ValidBolt(this.Bolt))
                        return OBLIGATORY_NUMBER_BASE + 10; //Invalid bolt
                    break;
                case 34: //DistBeamTopFirstBoltsRow
                    // The top-row distance is checked against the beam together with the top cope
                    // depth dc1 and the vertical edge distance Lev. An incompatible combination
                    // returns code 37.
                    if (!TopRowDistanceValidForBeamGeometry(this.BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble()))
                        return OBLIGATORY_NUMBER_BASE + 37; //Variable is not compatible with the beam selected
                    break;
                case 35: //A
                    if (A.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 36: //Nrow
                    // Code 11 is returned for 1 as well as for negative values, so Nrow must be 2
                    // or more.
                    if (Nrow <= 1)
                        return OBLIGATORY_NUMBER_BASE + 11; //Variable can not be negative.
                    break;
                case 37: //Ncol
                    // Ncol must be at least 1; zero and negative values return code 11.
                    if (Ncol <= 0)
                        return OBLIGATORY_NUMBER_BASE + 11; //Variable can not be negative.
                    break;
                case 38: //SpaH
                    if (SpaH.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 39: //SpaV
                    if (SpaV.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 40: //Lev
                    if (Lev.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 41: //Leh
                    if (Leh.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
                case 46: //Weld
                    if (String.IsNullOrWhiteSpace(this.Weld))
                        return OBLIGATORY_NUMBER_BASE; //Variable can not be empty
                    if (mDatabase.Welds[this.Weld] == null)
                        return OBLIGATORY_NUMBER_BASE + 1; //Element not found in database .
                    if (!ValidWelds(this.Weld))
                        return OBLIGATORY_NUMBER_BASE + 9; //Invalid weld
                    break;
                case 47: //WeldSize
                    if (WeldSize.ToDouble() <= 0)
                        return OBLIGATORY_NUMBER_BASE + 5; //Value shall be greater than zero.
                    break;
            }
            // Null signals that the input has no error.
            return null;
        }

        #endregion

        #region Methods for External Use

        /// <summary>
        /// Copy data to another variable of the same type
        /// </summary>
        /// <param name="Target">Target variable 
        /// The object type is a IConnection, but it will allways be the same type as the object implementing the method </param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first, then every descriptor property is assigned through the
            // interface, and the Loads object is copied last. A property added to the class must
            // also be added here, in EqualData, Save, Load and the defaults, or copies and saved
            // data will miss it.
            base.CopyDataTo(Target);
            IWebSidePlateBG t = Target as IWebSidePlateBG;
            t.EdgeType = this.EdgeType;
            t.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            t.OppositeConnection = this.OppositeConnection;
            t.OppositeShearConnectionLength = this.OppositeShearConnectionLength;
            t.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            t.FrictionCoefficient = this.FrictionCoefficient;
            t.WeldCategory = this.WeldCategory;
            t.BeamSection = this.BeamSection;
            t.BeamPlateMaterial = this.BeamPlateMaterial;
            t.MemberLength1 = this.MemberLength1;
            t.SkewAngle = this.SkewAngle;
            t.slopeAngle = this.slopeAngle;
            t.ConnEcc = this.ConnEcc;
            t.Setback = this.Setback;
            t.IsBeamEndInsideSupport = this.IsBeamEndInsideSupport;
            t.StiffenPlate = this.StiffenPlate;
            t.centered = this.centered;
            t.DistTopGirder = this.DistTopGirder;
            t.BeamFlangePosition = this.BeamFlangePosition;
            t.Rotation = this.Rotation;
            t.dc1 = this.dc1;
            t.ct = this.ct;
            t.dc2 = this.dc2;
            t.cb = this.cb;
            t.SupportSection = this.SupportSection;
            t.SupportPlateMaterial = this.SupportPlateMaterial;
            t.SupportFlangePosition = this.SupportFlangePosition;
            t.plateTp = this.plateTp;
            t.PlateMaterial = this.PlateMaterial;
            t.PlateType = this.PlateType;
            t.PosC = this.PosC;
            t.Bolt = this.Bolt;
            t.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow;
            t.A = this.A;
            t.Nrow = this.Nrow;
            t.Ncol = this.Ncol;
            t.SpaH = this.SpaH;
            t.SpaV = this.SpaV;
            t.Lev = this.Lev;
            t.Leh = this.Leh;
            t.PlateBoltsHT = this.PlateBoltsHT;
            t.PlateBoltsVertSlot = this.PlateBoltsVertSlot;
            t.BeamPlateBoltsHT = this.BeamPlateBoltsHT;
            t.BeamPlateBoltsVertSlot = this.BeamPlateBoltsVertSlot;
            t.Weld = this.Weld;
            t.WeldSize = this.WeldSize;

            this.CopySpreadsheetsTo(t);
        }

        /// <summary>
        /// Gets if a variable is active in the present data.
        /// </summary>
        /// <param name="ID">The id of the variable to check.</param>
        /// <returns></returns>
        public override bool IsActive(int ID)
        {
            // Reports whether an input applies to the current data. EqualData and AcquireData skip
            // inactive IDs, and ObtainEditionVariableData returns an invalid result for them.
            switch (ID)
            {
                case 4: //OppositeConnection
                    // A rectangular HSS support turns off the opposite-connection input. ID 5 also
                    // needs OppositeConnection to be set.
                    return !this.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);
                case 5: //OppositeShearConnectionLength
                    return this.OppositeConnection && !this.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);
                case 7: //FrictionCoefficient
                    return this.ConsiderSlipResistanceAtBeam;
                case 12: //SkewAngle
                    return this.MatchesShape(this.BeamSection, SectionShapes.I);
                case 13: //slopeAngle 
                    return this.MatchesShape(this.BeamSection, SectionShapes.I);
                case 16: //IsBeamEndInsideSupport
                    return this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 17: //StiffenPlate
                    return !this.IsBeamEndInsideSupport && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 19: //DistTopGirder
                    // The distance from the girder top only applies with custom alignment. With
                    // the default Top alignment it is inactive.
                    return this.centered == GirderBeamAlignment.Custom;
                case 20: //BeamFlangePosition
                    // BeamFlangePosition and SupportFlangePosition (ID 28) are always inactive, so
                    // EqualData never compares them and AcquireData never reads them back.
                    // AssingData and AssignModelData still set them.
                    return false;
                case 21: //Rotation
                    return this.MatchesShape(this.BeamSection, SectionShapes.C);
                case 28: //SupportFlangePosition
                    return false;
                case 34: //DistBeamTopFirstBoltsRow
                    return this.PosC == ConnectionPosition.TopLocated;
                case 38: //SpaH
                    // Horizontal bolt spacing matters only when there is a second column.
                    return Ncol > 1;
                case 43: //PlateBoltsVertSlot
                    return PlateBoltsHT == HoleTypes.Oversize || PlateBoltsHT == HoleTypes.Slotted;
                case 45: //BeamHoleVert
                    return BeamPlateBoltsHT == HoleTypes.Oversize || BeamPlateBoltsHT == HoleTypes.Slotted;
                default: //All the other variables
                    // IDs not listed here, such as 2, 3, 9 and 47, take the base class answer.
                    return base.IsActive(ID);

            }
        }

        /// <summary>
        /// Two connections are equal when every ID active on this instance holds the same value on
        /// the other. Activity is judged from this object's own inputs. Section, material, bolt and
        /// weld names are compared without regard to case. The double angles and the friction
        /// coefficient are compared within MathEx.ZERO, and the remaining values are compared with
        /// !=.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, and null, compares as unequal.
            if (!(Other is WebSidePlateBG))
                return false;
            var o = Other as WebSidePlateBG;
            // IDs are checked in ascending order, and the first difference returns false. No input
            // is compared for ID 1, and Loads is not part of the comparison.
            if (IsActive(2) && o.EdgeType != this.EdgeType)
                return false;
            if (IsActive(3) && o.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)
                return false;
            if (IsActive(4) && o.OppositeConnection != this.OppositeConnection)
                return false;
            if (IsActive(5) && o.OppositeShearConnectionLength != this.OppositeShearConnectionLength)
                return false;
            if (IsActive(6) && o.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam)
                return false;
            // A difference of up to MathEx.ZERO counts as equal. For example, 0.48 and 0.48 plus
            // half of MathEx.ZERO match.
            if (IsActive(7) && Math.Abs(o.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO)
                return false;
            if (IsActive(8) && o.WeldCategory != this.WeldCategory)
                return false;
            if (IsActive(9) && !o.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && !o.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(11) && o.MemberLength1 != this.MemberLength1)
                return false;
            if (IsActive(12) && Math.Abs(o.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(13) && Math.Abs(o.slopeAngle - this.slopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(14) && o.ConnEcc != this.ConnEcc)
                return false;
            if (IsActive(15) && o.Setback != this.Setback)
                return false;
            if (IsActive(16) && o.IsBeamEndInsideSupport != this.IsBeamEndInsideSupport)
                return false;
            if (IsActive(17) && o.StiffenPlate != this.StiffenPlate)
                return false;
            if (IsActive(18) && o.centered != this.centered)
                return false;
            if (IsActive(19) && o.DistTopGirder != this.DistTopGirder)
                return false;
            if (IsActive(20) && o.BeamFlangePosition != this.BeamFlangePosition)
                return false;
            if (IsActive(21) && o.Rotation != this.Rotation)
                return false;
            if (IsActive(22) && o.dc1 != this.dc1)
                return false;
            if (IsActive(23) && o.ct != this.ct)
                return false;
            if (IsActive(24) && o.dc2 != this.dc2)
                return false;
            if (IsActive(25) && o.cb != this.cb)
                return false;
            if (IsActive(26) && !o.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(27) && !o.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(28) && o.SupportFlangePosition != this.SupportFlangePosition)
                return false;
            if (IsActive(29) && o.plateTp != this.plateTp)
                return false;
            if (IsActive(30) && !o.PlateMaterial.Equals(this.PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(31) && o.PlateType != this.PlateType)
                return false;
            if (IsActive(32) && o.PosC != this.PosC)
                return false;
            if (IsActive(33) && !o.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(34) && o.DistBeamTopFirstBoltsRow != this.DistBeamTopFirstBoltsRow)
                return false;
            if (IsActive(35) && o.A != this.A)
                return false;
            if (IsActive(36) && o.Nrow != this.Nrow)
                return false;
            if (IsActive(37) && o.Ncol != this.Ncol)
                return false;
            if (IsActive(38) && o.SpaH != this.SpaH)
                return false;
            if (IsActive(39) && o.SpaV != this.SpaV)
                return false;
            if (IsActive(40) && o.Lev != this.Lev)
                return false;
            if (IsActive(41) && o.Leh != this.Leh)
                return false;
            if (IsActive(42) && o.PlateBoltsHT != this.PlateBoltsHT)
                return false;
            if (IsActive(43) && o.PlateBoltsVertSlot != this.PlateBoltsVertSlot)
                return false;
            if (IsActive(44) && o.BeamPlateBoltsHT != this.BeamPlateBoltsHT)
                return false;
            if (IsActive(45) && o.BeamPlateBoltsVertSlot != this.BeamPlateBoltsVertSlot)
                return false;
            if (IsActive(46) && !o.Weld.Equals(this.Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(47) && o.WeldSize != this.WeldSize)
                return false;
            // Reached only when every active ID matched.
            return true;
        }

        /// <summary>
        /// Assigns the data in the joint to the joint.
        /// </summary>
        /// <param name="Joint">The Joint.</param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Pushes every input into the joint and, when present, into the design parameters,
            // then calls UpdateData once at the end. The casts follow the Design attribute on the
            // class.
            SinglePlateJoint j = Joint as SinglePlateJoint;
            DesignParametersAS dp = DesignParameters as DesignParametersAS;
            // Fixed settings for this connection: a standard single plate, eccentricity coupled
            // with the design criterion, and a beam-to-girder support.
            j.SinglePlateType = SinglePlateTypes.Standard;
            j.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.CoupledWithDesignCriterion;
            j.SupportPositionType = JointType.BeamToGirder;
            j.SinglePlateLeV = this.Lev.ToDouble();
            // Sent even when PosC makes ID 34 inactive.
            j.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow.ToDouble();

            // Design-parameter values are written only when dp is not null. A caller that passes
            // other parameters, or none, still gets the joint fully populated.
            if (dp != null)
                dp.EdgeType = this.EdgeType;
            if (dp != null)
                dp.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            if (dp != null)
                dp.HasOppositeConnectionOnWeb = this.OppositeConnection;
            // The opposite-connection flag goes to both the parameters and the joint's
            // HasOppositeBeam, so the joint receives it even when dp is null.
            j.HasOppositeBeam = this.OppositeConnection;
            if (dp != null)
                dp.OppositeShearConnectionLength = this.OppositeShearConnectionLength.ToDouble();
            if (dp != null)
                dp.ConsiderSlipResistance = this.ConsiderSlipResistanceAtBeam;
            if (dp != null)
                dp.FrictionCoefficient = this.FrictionCoefficient;
            if (dp != null)
                dp.WeldCategory = this.WeldCategory;
            // Names are resolved to database objects here. The joint holds the objects, and
            // AcquireData later reads their Name back.
            j.BeamSection = mDatabase.Sections[this.BeamSection];
            j.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            if (dp != null)
                dp.MemberLength1 = this.MemberLength1.ToDouble();
            j.SkewAngle = this.SkewAngle;
            j.SlopeAngle = this.slopeAngle;
            j.HorizontalEccentricity = this.ConnEcc.ToDouble();
            j.Setback = this.Setback.ToDouble();
            j.IsBeamEndInsideSupport = this.IsBeamEndInsideSupport;
            j.StiffenPlate = this.StiffenPlate;
            j.CenteredMembers = this.centered;
            j.DistTopGirder = this.DistTopGirder.ToDouble();
            j.BeamFlangePosition = this.BeamFlangePosition;
            j.Rotation = this.Rotation;
            j.TopCopeDepth = this.dc1.ToDouble();
            j.TopCopeLength = this.ct.ToDouble();
            j.BottomCopeDepth = this.dc2.ToDouble();
            j.BottomCopeLength = this.cb.ToDouble();
            j.SupportSection = mDatabase.Sections[this.SupportSection];
            j.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            j.SupportFlangePosition = this.SupportFlangePosition;
            j.SinglePlateTp = this.plateTp.ToDouble();
            j.Material = mDatabase.Materials[this.PlateMaterial];
            j.SinglePlateComponentType = this.PlateType;
            j.PosOfConnection = this.PosC;
            j.BoltsPlate = mDatabase.Bolts[this.Bolt];
            j.DistanceBoltLineWeldLine = this.A.ToDouble();
            j.SinglePlateNrow = this.Nrow;
            j.SinglePlateNcol = this.Ncol;
            j.SinglePlateSpaH = this.SpaH.ToDouble();
            j.SinglePlateSpaV = this.SpaV.ToDouble();
            j.SinglePlateLeH = this.Leh.ToDouble();
            j.SinglePlateHoleType = this.PlateBoltsHT;
            j.SinglePlateVertSlot = this.PlateBoltsVertSlot;
            j.BeamHoleType = this.BeamPlateBoltsHT;
            j.BeamVertSlot = this.BeamPlateBoltsVertSlot;
            j.SinglePlateWeld = mDatabase.Welds[this.Weld];
            j.SinglePlateWeldSize = this.WeldSize.ToDouble();
            // Called last so that it sees every value assigned above. Assignments moved below it
            // would not be part of that update.
            j.UpdateData();
        }

        /// <summary>
        /// Obtains the joint data and puts it in the variables
        /// </summary>
        /// <param name="Joint">The joint with the data</param>
        /// <param name="DesignParameters"></param>

        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads values back from the joint into the inputs, but only for IDs that are active
            // at the time of each check, so inactive inputs keep what they had. Database-backed
            // names are copied only when the joint holds an object. Quantity values are rebuilt
            // with FromSample, passing the current value as the sample. Nothing is read from
            // DesignParameters.
            SinglePlateJoint j = Joint as SinglePlateJoint;
            // IsActive reads the current fields, so an input read earlier here affects later
            // checks. The new BeamSection already decides IDs 12, 13 and 21, centered decides 19,
            // PosC decides 34, Ncol decides 38, and the hole types decide 43 and 45.
            // SupportSection is read after IDs 16 and 17, so those two are judged against the
            // support that was set before the call.
            if (IsActive(9) && j.BeamSection != null)
                this.BeamSection = j.BeamSection.Name;
            if (IsActive(10) && j.BeamMaterial != null)
                this.BeamPlateMaterial = j.BeamMaterial.Name;
            if (IsActive(12))
                this.SkewAngle = j.SkewAngle;
            if (IsActive(13))
                this.slopeAngle = j.SlopeAngle;
            if (IsActive(14))
                this.ConnEcc = Quantity.FromSample(j.HorizontalEccentricity, this.ConnEcc);
            if (IsActive(15))
                this.Setback = Quantity.FromSample(j.Setback, this.Setback);
            if (IsActive(16))
                this.IsBeamEndInsideSupport = j.IsBeamEndInsideSupport;
            if (IsActive(17))
                this.StiffenPlate = j.StiffenPlate;
            if (IsActive(18))
                this.centered = j.CenteredMembers;
            if (IsActive(19))
                this.DistTopGirder = Quantity.FromSample(j.DistTopGirder, this.DistTopGirder);
            if (IsActive(20))
                this.BeamFlangePosition = j.BeamFlangePosition;
            if (IsActive(21))
                this.Rotation = j.Rotation;
            if (IsActive(22))
                this.dc1 = Quantity.FromSample(j.TopCopeDepth, this.dc1);
            if (IsActive(23))
                this.ct = Quantity.FromSample(j.TopCopeLength, this.ct);
            if (IsActive(24))
                this.dc2 = Quantity.FromSample(j.BottomCopeDepth, this.dc2);
            if (IsActive(25))
                this.cb = Quantity.FromSample(j.BottomCopeLength, this.cb);
            // Support section and material keep their old names when the joint has no object for
            // them.
            if (IsActive(26) && j.SupportSection != null)
                this.SupportSection = j.SupportSection.Name;
            if (IsActive(27) && j.SupportMaterial != null)
                this.SupportPlateMaterial = j.SupportMaterial.Name;
            if (IsActive(28))
                this.SupportFlangePosition = j.SupportFlangePosition;
            if (IsActive(29))
                this.plateTp = Quantity.FromSample(j.SinglePlateTp, this.plateTp);
            if (IsActive(30) && j.Material != null)
                this.PlateMaterial = j.Material.Name;
            if (IsActive(31))
                this.PlateType = j.SinglePlateComponentType;
            if (IsActive(32))
                this.PosC = j.PosOfConnection;
            if (IsActive(33) && j.BoltsPlate != null)
                this.Bolt = j.BoltsPlate.Name;
            if (IsActive(34))
                this.DistBeamTopFirstBoltsRow = Quantity.FromSample(j.DistBeamTopFirstBoltsRow, this.DistBeamTopFirstBoltsRow);
            if (IsActive(35))
                this.A = Quantity.FromSample(j.DistanceBoltLineWeldLine, this.A);
            if (IsActive(36))
                this.Nrow = j.SinglePlateNrow;
            if (IsActive(37))
                this.Ncol = j.SinglePlateNcol;
            if (IsActive(38))
                this.SpaH = Quantity.FromSample(j.SinglePlateSpaH, this.SpaH);
            if (IsActive(39))
                this.SpaV = Quantity.FromSample(j.SinglePlateSpaV, this.SpaV);
            if (IsActive(40))
                this.Lev = Quantity.FromSample(j.SinglePlateLeV, this.Lev);
            if (IsActive(41))
                this.Leh = Quantity.FromSample(j.SinglePlateLeH, this.Leh);
            if (IsActive(42))
                this.PlateBoltsHT = j.SinglePlateHoleType;
            if (IsActive(43))
                this.PlateBoltsVertSlot = j.SinglePlateVertSlot;
            if (IsActive(44))
                this.BeamPlateBoltsHT = j.BeamHoleType;
            if (IsActive(45))
                this.BeamPlateBoltsVertSlot = j.BeamVertSlot;
            if (IsActive(46) && j.SinglePlateWeld != null)
                this.Weld = j.SinglePlateWeld.Name;
            if (IsActive(47))
                this.WeldSize = Quantity.FromSample(j.SinglePlateWeldSize, this.WeldSize);
        }

        /// <summary>
        /// Assigns the default values to the variables, like in a brand new joint
        /// </summary>
        public override void ResetToDefaults()
        {
            // Restores the descriptor defaults through the same routine the constructor uses.
            AssignDefaultVariablesValue();
        }

        public override void Save(IData Data)
        {
            // Base data is written first, and Load also reads it first. Keys are the property
            // names, and enums are stored as their int values, so renumbering an enum or renaming
            // a key changes how existing saved data is read.
            base.Save(Data);

            // Written under the "Loads" key, which Load reads with its arguments in the opposite
            // order.
            this.Loads.SaveToRepository("Loads", Data);
            Data.Write("EdgeType", (int)this.EdgeType);
            Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            Data.Write("OppositeConnection", this.OppositeConnection);
            // Quantity inputs go through QuantityRepositoryTools instead of Data.Write, and Load
            // reads them back the same way.
            QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", this.OppositeShearConnectionLength);
            Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", this.FrictionCoefficient);
            Data.Write("WeldCategory", (int)this.WeldCategory);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", this.MemberLength1);
            Data.Write("SkewAngle", this.SkewAngle);
            Data.Write("slopeAngle", this.slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", this.ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
            Data.Write("IsBeamEndInsideSupport", this.IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", this.StiffenPlate);
            Data.Write("centered", (int)this.centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", this.DistTopGirder);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("Rotation", (int)this.Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", this.dc1);
            QuantityRepositoryTools.Write(Data, "ct", this.ct);
            QuantityRepositoryTools.Write(Data, "dc2", this.dc2);
            QuantityRepositoryTools.Write(Data, "cb", this.cb);
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", this.plateTp);
            Data.Write("PlateMaterial", this.PlateMaterial);
            Data.Write("PlateType", (int)this.PlateType);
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

        public override void Load(IData Data)
        {
            // Mirrors Save key for key. Each read passes the current value, normally the
            // constructor default, as its second argument.
            base.Load(Data);
            this.Loads.ReadFromRepository(Data, "Loads");
            // Enums are read as int and cast back. A C# cast accepts any int, so the stored number
            // is taken as it is.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)this.EdgeType);
            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            this.OppositeConnection = Data.Read("OppositeConnection", this.OppositeConnection);
            OppositeShearConnectionLength = QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            FrictionCoefficient = Data.Read("FrictionCoefficient", this.FrictionCoefficient);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)this.WeldCategory);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
            this.slopeAngle = Data.Read("slopeAngle", this.slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            this.IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", this.IsBeamEndInsideSupport);
            this.StiffenPlate = Data.Read("StiffenPlate", this.StiffenPlate);
            this.centered = (GirderBeamAlignment)Data.Read("centered", (int)this.centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            this.PlateMaterial = Data.Read("PlateMaterial", this.PlateMaterial);
            this.PlateType = (PlateComponentType)Data.Read("PlateType", (int)this.PlateType);
            this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
            this.Bolt = Data.Read("Bolt", this.Bolt);
            DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            this.Nrow = Data.Read("Nrow", this.Nrow);
            this.Ncol = Data.Read("Ncol", this.Ncol);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            this.PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)this.PlateBoltsHT);
            this.PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)this.PlateBoltsVertSlot);
            this.BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)this.BeamPlateBoltsHT);
            this.BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)this.BeamPlateBoltsVertSlot);
            this.Weld = Data.Read("Weld", this.Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }


        /// <summary>
        /// Maps a variable number in the main data location (Location 0) to this connection's ID
        /// and returns that input's value as display text. Unknown numbers, and any location other
        /// than 0, throw ArgumentException. For example, VariableName 15 returns ID 9 with the
        /// BeamSection name while the beam section is active.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0) //Main Data
            {
                switch (VariableName)
                {
                    // Case labels are the caller's variable numbers, not the IDs used elsewhere.
                    // Each result carries the ID, so 86 maps to ID 14 (ConnEcc) and 6 maps to ID
                    // 33 (Bolt).
                    case 15: //BeamSection OK
                        if (this.IsActive(9)) return new EditionVariableData(9, this.BeamSection, null, null);
                        break;
                    case 16: //BeamPlateMaterial OK
                        if (this.IsActive(10)) return new EditionVariableData(10, this.BeamPlateMaterial, null, null);
                        break;
                    case 12: //SkewAngle OK
                        // Angles are formatted with DataType.Angle, Quantity values are converted
                        // with ToUnitSystem before formatting, and enums use Description().
                        if (this.IsActive(12)) return new EditionVariableData(12, this.SkewAngle.ToSmartString(DataType.Angle), null, null);
                        break;
                    case 13: //slopeAngle OK
                        if (this.IsActive(13)) return new EditionVariableData(13, this.slopeAngle.ToSmartString(DataType.Angle), null, null);
                        break;
                    case 86: //ConnEcc OK
                        if (this.IsActive(14)) return new EditionVariableData(14, this.ConnEcc.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 14: //Setback OK
                        if (this.IsActive(15)) return new EditionVariableData(15, this.Setback.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 18: //dc1 OK
                        if (this.IsActive(22)) return new EditionVariableData(22, this.dc1.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 17: //ct OK
                        if (this.IsActive(23)) return new EditionVariableData(23, this.ct.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 20: //dc2 OK
                        if (this.IsActive(24)) return new EditionVariableData(24, this.dc2.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 19: //cb OK
                        if (this.IsActive(25)) return new EditionVariableData(25, this.cb.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 35: //SupportSection OK
                        if (this.IsActive(26)) return new EditionVariableData(26, this.SupportSection, null, null);
                        break;
                    case 36: //SupportPlateMaterial OK
                        if (this.IsActive(27)) return new EditionVariableData(27, this.SupportPlateMaterial, null, null);
                        break;
                    case 50: //plateTp OK
                        if (this.IsActive(29)) return new EditionVariableData(29, this.plateTp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54: //PlateMaterial OK
                        if (this.IsActive(30)) return new EditionVariableData(30, this.PlateMaterial, null, null);
                        break;
                    case 6: //Bolt OK
                        if (this.IsActive(33)) return new EditionVariableData(33, this.Bolt, null, null);
                        break;
                    case 84: //A OK
                        if (this.IsActive(35)) return new EditionVariableData(35, this.A.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 2: //SpaH OK
                        if (this.IsActive(38)) return new EditionVariableData(38, this.SpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 1: //SpaV OK
                        if (this.IsActive(39)) return new EditionVariableData(39, this.SpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 4: //Lev OK
                        if (this.IsActive(40)) return new EditionVariableData(40, this.Lev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 5: //Leh OK
                        if (this.IsActive(41)) return new EditionVariableData(41, this.Leh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 9: //PlateBoltsHT OK
                        if (this.IsActive(42)) return new EditionVariableData(42, this.PlateBoltsHT.Description(), null, null);
                        break;
                    case 10: //PlateBoltsVertSlot OK
                        if (this.IsActive(43)) return new EditionVariableData(43, this.PlateBoltsVertSlot.Description(), null, null);
                        break;
                    case 7: //BeamHoleSizeTypeO OK
                        if (this.IsActive(44)) return new EditionVariableData(44, this.BeamPlateBoltsHT.Description(), null, null);
                        break;
                    case 8: //BeamHoleVert OK
                        if (this.IsActive(45)) return new EditionVariableData(45, this.BeamPlateBoltsVertSlot.Description(), null, null);
                        break;
                    case 37: //WeldSize OK
                        if (this.IsActive(47)) return new EditionVariableData(47, this.WeldSize.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                throw new ArgumentException();
            }
            // Reached only through a break, which happens when the requested input is inactive.
            return EditionVariableData.CreateAsInvalid();

        }

        /// <summary>
        /// Copies beam and girder data from the model joint. OppositeConnection is set in every
        /// case. Beam and girder fields are set only when that member exists, so a missing member
        /// leaves the earlier values in place.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam mj = ModelJoint as IModelJointGirderBeam;
            this.OppositeConnection = mj.HasOppositeConnection;

            if (mj.Beam != null)
                this.BeamSection = mj.Beam.Section;
            if (mj.Beam != null)
                this.BeamPlateMaterial = mj.Beam.Material;
            if (mj.Beam != null)
                this.MemberLength1 = Quantity.FromSample(mj.Beam.Length, this.MemberLength1);
            if (mj.Beam != null)
                this.SkewAngle = mj.Beam.SkewAngle;
            if (mj.Beam != null)
                this.slopeAngle = mj.Beam.SlopeAngle;
            if (mj.Beam != null)
                this.Setback = Quantity.FromSample(mj.Beam.SetBack, this.Setback);
            if (mj.Beam != null)
                this.BeamFlangePosition = mj.Beam.FlangePosition;
            // The model's rotation angle passes through Func_SectionRotationAngle to become a
            // SectionRotationAngle value.
            if (mj.Beam != null)
                this.Rotation = this.Func_SectionRotationAngle(mj.Beam.RotationAngle);
            if (mj.Girder != null)
                this.SupportSection = mj.Girder.Section;
            if (mj.Girder != null)
                this.SupportPlateMaterial = mj.Girder.Material;
            if (mj.Girder != null)
                this.SupportFlangePosition = mj.Girder.FlangePosition;
        }

        #region Visible methods

        /// <summary>
        /// True only for an I-shaped support, the same shape test that HasError(26) applies.
        /// </summary>
        public bool ASWebSidePlateBG_Visible()
        {
            return this.MatchesShape(this.SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// True when the top cope has a positive depth dc1 and length ct while the bottom cope does
        /// not have both dc2 and cb positive. The three listed cases cover every such bottom
        /// combination. For example, dc1 30 mm, ct 100 mm, dc2 0 and cb 0 gives true, and making
        /// dc2 and cb positive moves the result to ASDoubleCoped_Visible.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            if ((dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() <= 0) ||
                (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() <= 0 && cb.ToDouble() > 0) ||
                (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() <= 0 && cb.ToDouble() <= 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ASSingleCopedInf_Visible()
        {
           
            // True when dc2 and cb are both positive and the top cope is incomplete, meaning dc1
            // is zero or less, or dc1 is positive with ct zero or less. With all four at their 0
            // mm defaults, none of the three cope flags is true.
            if ((dc1.ToDouble() > 0 && ct.ToDouble() <= 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0) ||
                (dc1.ToDouble() <= 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0))
                {
                    return true;
                }
            else
                {
                    return false;
                }
        }

        public bool ASDoubleCoped_Visible()
        {

            // True only when all four cope dimensions are positive. It never overlaps the two
            // single-cope flags, each of which requires one cope to be incomplete.
            if ((dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool DistFromTopBoltToBeamTopEdge_Visible()
        {
            // The complement of IsActive(34): true for every PosC except TopLocated, including the
            // default BothSides.
            return this.PosC != ConnectionPosition.TopLocated;
        }

        #endregion

        #endregion

        #region Model

        /// <summary>
        /// Accepts the model joint only when its members are prismatic. Otherwise error 13 is
        /// collected and the method returns false. Errors is assigned before returning and is empty
        /// on success.
        /// </summary>
        public override Boolean CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var mj = ModelJoint as IModelJointGirderBeam;
            var md = ModelJoint.DesignParameters;
            var errors = new List<int>();
            // Prismatic members are the only condition this method checks.
            if (!mj.AreMembersPrismatic)
                errors.Add(13);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion

    }
}
