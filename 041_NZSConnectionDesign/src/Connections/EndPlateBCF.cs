/*
 * Holds the inputs of an end-plate shear connection from a beam to a column flange, each addressed
 * by an integer ID from 1 to 39 that VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all share. Defaults come from the connection database at construction
 * and on reset, and AssignModelData fills beam and column values from a model joint. AssingData
 * pushes the values into a SimpleEndPlateJoint and a DesignParametersNZS, and AcquireData reads
 * joint results back. IsActive decides which IDs take part in comparison, acquisition and editing,
 * depending on section shapes, connection position and hole types. Save and Load persist every
 * value, plus the Loads table, under string keys.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using NZSConnectionDesign.LanguageStrings;
using General.Core;
using General.Data;
using General.DataRepository;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names SimpleEndPlateJoint and DesignParametersNZS, the types AssingData
    /// and AcquireData cast their arguments to. The Model attribute names
    /// IModelJointBeamColumnFlange, the type AssignModelData and CanAssignModelJoint cast to. If
    /// one side changes without the other, those casts yield null.
    /// </summary>
    [Connection("Bentley.NZS.EndPlateBCF", "EP", "NZSEndPlateBCF.html", "{C51F2CB3-01CF-403D-9300-DC8DFCD01096}")]
    [NZSConnection("Shear", "BeamToColumnFlange", "End plate")]
    [Model(typeof (IModelJointBeamColumnFlange), typeof (IModelJointDesignSupportBeamNZS))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersNZS))]
    public class EndPlateBCF : SteelConnectionElements.SteelConnection, IEndPlateBCF, IConnection
    {
        /// <summary>
        /// Database passed to the constructor. The defaults take their section, material, weld and
        /// bolt names from it, HasError checks that names exist in it, and AssingData turns names
        /// into its objects. It has to be set before AssignDefaultVariablesValue runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Properties

        /// <summary>
        /// Loads table, created once in the constructor and never replaced. CopyDataTo, Save and
        /// Load work on its contents under the name "Loads". ResetToDefaults leaves it alone, and
        /// EqualData does not compare it.
        /// </summary>
        [Descriptor()]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// IDs 2 to 6 are this flag and the next four properties. AssingData sends them only to
        /// DesignParametersNZS, and skips each one when that argument is null. AcquireData never
        /// reads them back, so after a design they keep the values the user set.
        /// </summary>
        [Descriptor()]
        public bool MinimumDesignActions { get; set; }

        [Descriptor()]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor()]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor()]
        public WeldingCategory WeldCategory { get; set; }

        [Descriptor()]
        public string BeamSection { get; set; }

        [Descriptor()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Beam length, ID 9, which must be above zero. It is sent only to the design parameters,
        /// as a double, and AssignModelData fills it from the model beam's Length.
        /// </summary>
        [Descriptor()]
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// Skew angle, ID 10. It is valid while its magnitude stays below 60 plus MathEx.ZERO, and
        /// it is active only when the beam is shape I. ObtainEditionVariableData formats it as an
        /// angle.
        /// </summary>
        [Descriptor()]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Slope angle, ID 11. It follows the same rules as SkewAngle, but with a limit of 45 plus
        /// MathEx.ZERO.
        /// </summary>
        [Descriptor()]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// Horizontal eccentricity, ID 12, sent to the joint as HorizontalEccentricity. HasError
        /// has no rule for it, so any value, negative included, passes.
        /// </summary>
        [Descriptor()]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Beam flange position, ID 13. IsActive always reports ID 13 inactive, so EqualData and
        /// AcquireData skip it, while AssingData and AssignModelData still set it.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Section rotation, ID 14, active only for a CBUILTUP beam. AssignModelData converts the
        /// model beam's RotationAngle through Func_SectionRotationAngle.
        /// </summary>
        [Descriptor()]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Dc1 and Ct become the joint's top cope depth and length, and Dc2 and Cb its bottom cope
        /// depth and length (IDs 15 to 18). Each must be zero or more. The visibility helpers count
        /// a cope as present only when both its depth and its length are above zero.
        /// </summary>
        [Descriptor()]
        public Quantity Dc1 { get; set; }

        [Descriptor()]
        public Quantity Ct { get; set; }

        [Descriptor()]
        public Quantity Dc2 { get; set; }

        [Descriptor()]
        public Quantity Cb { get; set; }

        /// <summary>
        /// Support section name, ID 19. It must be non-blank, found in the database and of shape I.
        /// Its symmetry decides whether SupportFlangePosition (ID 22) is active.
        /// </summary>
        [Descriptor()]
        public string SupportSection { get; set; }

        [Descriptor()]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ColumnEnd, ID 21, comes from the model column's IsTop. AssingData writes it to both the
        /// design parameters and the joint, and AcquireData does not read it back.
        /// </summary>
        [Descriptor()]
        public bool ColumnEnd { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// PlateType, ID 23, is the only value AcquireData copies back without an IsActive check.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.PlateComponentType PlateType { get; set; }

        /// <summary>
        /// End plate thickness, ID 24. It must be above zero and reaches the joint as
        /// EndPlateThickness.
        /// </summary>
        [Descriptor()]
        public Quantity tp { get; set; }

        [Descriptor()]
        public string EndPlateMaterial { get; set; }

        /// <summary>
        /// Connection position, ID 26. BoltDistanceToTopBeamFlange (ID 27) is active only when this
        /// is TopLocated, so the CenterLocated default leaves ID 27 inactive.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Bolt distance to the top beam flange, ID 27. HasError checks it together with
        /// BeamSection, Dc1 and Lev through TopRowDistanceValidForBeamGeometry. AssingData always
        /// sets UseBoltDistanceToLocateAngle on the joint.
        /// </summary>
        [Descriptor()]
        public Quantity BoltDistanceToTopBeamFlange { get; set; }

        [Descriptor()]
        public string EndPlateWeldsWeld { get; set; }

        [Descriptor()]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        [Descriptor()]
        public string Bolt { get; set; }

        /// <summary>
        /// Number of bolt rows, ID 31. It must be at least 2, which is also the default. The column
        /// count is not an input, because AssingData always sends 2.
        /// </summary>
        [Descriptor()]
        public int Nrow { get; set; }

        /// <summary>
        /// SpaH, SpaV, Lev and Leh are IDs 32 to 35. Each must be above zero, and AssingData sends
        /// them to the joint's EndPlateSupportSpaH, SpaV, LeV and LeH.
        /// </summary>
        [Descriptor()]
        public Quantity SpaH { get; set; }

        [Descriptor()]
        public Quantity SpaV { get; set; }

        [Descriptor()]
        public Quantity Lev { get; set; }

        [Descriptor()]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Hole types and slot directions use IDs 36 to 39. A slot direction is active only when
        /// the matching hole type is ShortSlot or LongSlot. With the Standard default, neither
        /// direction is compared, acquired or editable.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltHT { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltVertSlot { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes EndPlateBoltHT { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion

        /// <summary>
        /// Copies the Loads contents into the target's existing Loads object rather than handing
        /// over this instance's object, so the target needs its own Loads already built.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every property except Loads to its default. Names come from the database defaults,
        /// and lengths are parsed from persistence strings. It calls base.ResetToDefaults
        /// explicitly because the virtual ResetToDefaults would dispatch to this class's override,
        /// which calls straight back here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            MinimumDesignActions = false;
            ThreadsIncludedInShearPlane = true;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            WeldCategory = WeldingCategory.SP;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.Left;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.Left;
            PlateType = SteelFrameConnectionElements.PlateComponentType.Plate;
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
            BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupportPlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
            EndPlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            EndPlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
        }

        protected override int GetDataCount()
        {
            // The count is 40, while VariableName has labels only for IDs 1 to 39.
            return 40;
        }

        protected override string VariableName(int ID)
        {
            // Maps each ID from 1 to 39 to a label string. IDs 7 and 19 return the same label, as
            // do IDs 8, 20 and 25, so a label alone does not tell which value is meant.
            switch (ID)
            {
                case 1:

                    return NZSStrings.LABEL_CAR_00000001;
                case 2:

                    return NZSStrings.LABEL_CAR_00000190;
                case 3:

                    return NZSStrings.LABEL_CAR_00000004;
                case 4:

                    return NZSStrings.LABEL_CAR_00000002;
                case 5:

                    return NZSStrings.LABEL_CAR_00000003;
                case 6:

                    return NZSStrings.LABEL_CAR_00000007;
                case 7:
                    return NZSStrings.LABEL_CAR_0000005F;

                case 8:
                    return NZSStrings.LABEL_CAR_0000001A;

                case 9:
                    return NZSStrings.LABEL_CAR_000000A4;

                case 10:

                    return NZSStrings.LABEL_CAR_0000000C;
                case 11:

                    return NZSStrings.LABEL_CAR_0000000D;
                case 12:

                    return NZSStrings.LABEL_CAR_0000000E;
                case 13:

                    return NZSStrings.LABEL_CAR_00000010;
                case 14:

                    return NZSStrings.LABEL_SER_0000007C;
                case 15:

                    return NZSStrings.LABEL_CAR_00000011;
                case 16:

                    return NZSStrings.LABEL_CAR_00000012;
                case 17:

                    return NZSStrings.LABEL_CAR_00000013;
                case 18:

                    return NZSStrings.LABEL_CAR_00000014;
                case 19:

                    return NZSStrings.LABEL_CAR_0000005F;
                case 20:

                    return NZSStrings.LABEL_CAR_0000001A;
                case 21:

                    return NZSStrings.LABEL_CAR_00000017;
                case 22:

                    return NZSStrings.LABEL_CAR_00000018;
                case 23:

                    return NZSStrings.LABEL_CAR_000000A7;
                case 24:

                    return NZSStrings.LABEL_CAR_000000F2;
                case 25:

                    return NZSStrings.LABEL_CAR_0000001A;
                case 26:

                    return NZSStrings.LABEL_CAR_000000F3;
                case 27:

                    return NZSStrings.LABEL_CAR_0000001F;
                case 28:

                    return NZSStrings.LABEL_CAR_0000002C;
                case 29:

                    return NZSStrings.LABEL_CAR_000000F4;
                case 30:

                    return NZSStrings.LABEL_CAR_00000021;
                case 31:

                    return NZSStrings.LABEL_CAR_000000F5;
                case 32:

                    return NZSStrings.LABEL_CAR_000000F6;
                case 33:

                    return NZSStrings.LABEL_CAR_000000F7;
                case 34:

                    return NZSStrings.LABEL_CAR_000000F8;
                case 35:

                    return NZSStrings.LABEL_CAR_000000F9;
                case 36:

                    return NZSStrings.LABEL_CAR_00000030;
                case 37:

                    return NZSStrings.LABEL_CAR_00000031;
                case 38:

                    return NZSStrings.LABEL_CAR_000000FA;
                case 39:

                    return NZSStrings.LABEL_CAR_000000FB;
            }
            // Any ID outside 1 to 39, including 0 and 40, gets an empty label.
            return string.Empty;
        }

        protected override int? HasError(int ID)
        {
            // Returns an error code for the value with the given ID, or null. Within a case the
            // checks run in order and the first failure is returned. For names the order is: blank
            // gives 0, missing from the database gives 1, then the shape, material, weld or bolt
            // check gives its own code.
            switch (ID)
            {
                case 7:

                    if (string.IsNullOrWhiteSpace(this.BeamSection))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Sections[this.BeamSection] == null)
                    {
                        return ((1));
                    }
                    if (!this.MatchesShape(this.BeamSection, new SectionShapes[] { SectionShapes.I, SectionShapes.CBUILTUP }))
                    {
                        return ((46));
                    }
                    if ((!((Math.Abs(this.SkewAngle) > MathEx.ZERO) && this.MatchesShape(this.BeamSection, new SectionShapes[] { SectionShapes.I })) && !(Math.Abs(this.SkewAngle) < 1.0)) || (!((Math.Abs(this.SlopeAngle) > MathEx.ZERO) && this.MatchesShape(this.BeamSection, new SectionShapes[] { SectionShapes.I })) && !(Math.Abs(this.SlopeAngle) < 1.0)))

                    {
                        return ((47));
                    }
                    break;

                case 8:
                    if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Materials[this.BeamPlateMaterial] == null)
                    {
                        return ((1));
                    }
                    if (!this.ValidMaterial(this.BeamPlateMaterial))
                    {
                        return ((4));
                    }
                    break;
                case 9:

                    // Zero fails here, as it does in the other length checks that return 5.
                    if (this.MemberLength1.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
                case 10:

                    // The threshold is 60 plus the tolerance MathEx.ZERO. For example, a magnitude
                    // of 59.9 passes and 61 returns 6. The sign is ignored, so -61 also fails.
                    if (Math.Abs(this.SkewAngle) >= 60.0 + MathEx.ZERO)
                    {
                        return ((6));
                    }
                    break;
                case 11:

                    if (Math.Abs(this.SlopeAngle) >= 45.0 + MathEx.ZERO)
                    {
                        return ((6));
                    }
                    break;
                case 13:

                    // The beam flange position is flagged when the beam is not shape I, even
                    // though IsActive always reports ID 13 inactive.
                    if (!this.MatchesShape(this.BeamSection, new SectionShapes[] { SectionShapes.I }))
                    {
                        return ((2));
                    }
                    break;
                case 15:

                    // Cope depths and lengths may be zero, meaning no cope; only negative values
                    // return 7.
                    if (this.Dc1.ToDouble() < 0.0)
                    {
                        return ((7));
                    }
                    break;
                case 16:

                    if (this.Ct.ToDouble() < 0.0)
                    {
                        return ((7));
                    }
                    break;
                case 17:

                    if (this.Dc2.ToDouble() < 0.0)
                    {
                        return ((7));
                    }
                    break;
                case 18:

                    if (this.Cb.ToDouble() < 0.0)
                    {
                        return ((7));
                    }
                    break;
                case 19:

                    if (string.IsNullOrWhiteSpace(this.SupportSection))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Sections[this.SupportSection] == null)
                    {
                        return ((1));
                    }
                    if (!this.MatchesShape(this.SupportSection, new SectionShapes[] { SectionShapes.I }))
                    {
                        return ((12));
                    }
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Materials[this.SupportPlateMaterial] == null)
                    {
                        return ((1));
                    }
                    if (!this.ValidMaterial(this.SupportPlateMaterial))
                    {
                        return ((4));
                    }
                    break;
                case 24:

                    if (this.tp.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(this.EndPlateMaterial))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Materials[this.EndPlateMaterial] == null)
                    {
                        return ((1));
                    }
                    if (!this.ValidMaterial(this.EndPlateMaterial))
                    {
                        return ((4));
                    }
                    break;
                case 27:

                    // The top-row position is checked against the beam geometry using the top cope
                    // depth Dc1, the vertical edge distance Lev and the bolt distance, all as raw
                    // doubles.
                    if (!this.TopRowDistanceValidForBeamGeometry(this.BeamSection, this.Dc1.ToDouble(), this.Lev.ToDouble(), this.BoltDistanceToTopBeamFlange.ToDouble()))
                    {
                        return ((37));
                    }
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(this.EndPlateWeldsWeld))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Welds[this.EndPlateWeldsWeld] == null)
                    {
                        return ((1));
                    }
                    // A weld that exists in the database can still be rejected by ValidWelds,
                    // giving 9.
                    if (!this.ValidWelds(this.EndPlateWeldsWeld))
                    {
                        return ((9));
                    }
                    break;
                case 29:

                    if (this.EndPlateWeldsWeldSize.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(this.Bolt))
                    {
                        return ((0));
                    }
                    if (this.mDatabase.Bolts[this.Bolt] == null)
                    {
                        return ((1));
                    }
                    if (!this.ValidBolt(this.Bolt))
                    {
                        return ((10));
                    }
                    break;
                case 31:

                    // Nrow values of 0 or 1 return 18; the default of 2 passes.
                    if (this.Nrow < 2)
                    {
                        return ((18));
                    }
                    break;
                case 32:

                    if (this.SpaH.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
                case 33:

                    if (this.SpaV.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
                case 34:

                    if (this.Lev.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
                case 35:

                    if (this.Leh.ToDouble() <= 0.0)
                    {
                        return ((5));
                    }
                    break;
            }
            // Null means the value passed or that the ID has no rule, as for IDs 12, 14, 21 to 23,
            // 26 and 36 to 39.
            return null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must be assigned before the defaults are applied, because
            // AssignDefaultVariablesValue reads the default names through mDatabase.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and ResetToDefaults never recreates it, so the
            // same object lasts for the life of the connection.
            Loads = new LoadsV2Ax("Loads");
        }

        #region IConnection Members

        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first. Target must implement IEndPlateBCF, because the as
            // cast gives null otherwise. Every property is assigned whether it is active or not,
            // unlike EqualData and AcquireData, and Loads contents are copied last.
            base.CopyDataTo(Target);
            var connection = Target as IEndPlateBCF;
            connection.MinimumDesignActions = MinimumDesignActions;
            connection.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            connection.EdgeType = EdgeType;
            connection.IsCorrosionExposed = IsCorrosionExposed;
            connection.WeldCategory = WeldCategory;
            connection.BeamSection = BeamSection;
            connection.BeamPlateMaterial = BeamPlateMaterial;
            connection.MemberLength1 = MemberLength1;
            connection.SkewAngle = SkewAngle;
            connection.SlopeAngle = SlopeAngle;
            connection.ConnEccHrz = ConnEccHrz;
            connection.BeamFlangePosition = BeamFlangePosition;
            connection.Rotation = Rotation;
            connection.Dc1 = Dc1;
            connection.Ct = Ct;
            connection.Dc2 = Dc2;
            connection.Cb = Cb;
            connection.SupportSection = SupportSection;
            connection.SupportPlateMaterial = SupportPlateMaterial;
            connection.ColumnEnd = ColumnEnd;
            connection.SupportFlangePosition = SupportFlangePosition;
            connection.PlateType = PlateType;
            connection.tp = tp;
            connection.EndPlateMaterial = EndPlateMaterial;
            connection.PosC = PosC;
            connection.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            connection.EndPlateWeldsWeld = EndPlateWeldsWeld;
            connection.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            connection.Bolt = Bolt;
            connection.Nrow = Nrow;
            connection.SpaH = SpaH;
            connection.SpaV = SpaV;
            connection.Lev = Lev;
            connection.Leh = Leh;
            connection.SupportPlateBoltHT = SupportPlateBoltHT;
            connection.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            connection.EndPlateBoltHT = EndPlateBoltHT;
            connection.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(connection);
        }

        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 10:
                    {
                        //skew angle, only use for I without rib plates
                        return MatchesShape(BeamSection, SectionShapes.I);
                    }
                case 11:
                    {
                        //slope angle, only use for I without rib plates
                        return MatchesShape(BeamSection, SectionShapes.I);
                    }
                case 13:
                    {
                        // Beam flange position is never active for this connection, whatever the
                        // beam section.
                        return false;
                    }
                case 14:
                    {
                        return MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.CBUILTUP });
                    }
                case 22:
                    {
                        return MatchesShape(SupportSection, SectionShapes.I) && IsBuiltUpSectionSymmetric(SupportSection) == false;
                    }
                case 27:
                    {
                        // The bolt distance to the top flange is used only when the connection is
                        // placed at the top of the beam.
                        return PosC == SteelFrameConnectionElements.ConnectionPosition.TopLocated;
                    }
                case 37:
                    {
                        return SupportPlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || SupportPlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
                    }
                case 39:
                    {
                        return EndPlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || EndPlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
                    }
                default:
                    {
                        return base.IsActive(ID);
                    }
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // Anything that is not an EndPlateBCF is unequal. Otherwise only values whose IDs are
            // active on this instance are compared; the other instance's active flags are not
            // consulted. For example, two connections with CBUILTUP beams that differ only in
            // SkewAngle compare equal, because ID 10 is inactive. ID 1 and Loads are never
            // compared.
            if (!(Other is EndPlateBCF))
            {
                return false;
            }

            var conn = Other as EndPlateBCF;

            if (IsActive(2) && conn.MinimumDesignActions != MinimumDesignActions)
                return false;

            if (IsActive(3) && conn.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;

            if (IsActive(4) && conn.EdgeType != EdgeType)
                return false;

            if (IsActive(5) && conn.IsCorrosionExposed != IsCorrosionExposed)
                return false;

            if (IsActive(6) && conn.WeldCategory != WeldCategory)
                return false;

            // Names are compared ignoring case, so names that differ only in letter case match.
            if (IsActive(7) && !(conn.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(8) && !(conn.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(9) && conn.MemberLength1 != MemberLength1)
                return false;

            // Angles match when they differ by no more than MathEx.ZERO, rather than by exact
            // double equality.
            if (IsActive(10) && (Math.Abs(conn.SkewAngle - SkewAngle) > MathEx.ZERO))
                return false;

            if (IsActive(11) && (Math.Abs(conn.SlopeAngle - SlopeAngle) > MathEx.ZERO))
                return false;

            if (IsActive(12) && conn.ConnEccHrz != ConnEccHrz)
                return false;

            if (IsActive(13) && conn.BeamFlangePosition != BeamFlangePosition)
                return false;

            if (IsActive(14) && conn.Rotation != Rotation)
                return false;

            if (IsActive(15) && conn.Dc1 != Dc1)
                return false;

            if (IsActive(16) && conn.Ct != Ct)
                return false;

            if (IsActive(17) && conn.Dc2 != Dc2)
                return false;

            if (IsActive(18) && conn.Cb != Cb)
                return false;

            if (IsActive(19) && !(conn.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(20) && !(conn.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(21) && conn.ColumnEnd != ColumnEnd)
                return false;

            if (IsActive(22) && conn.SupportFlangePosition != SupportFlangePosition)
                return false;

            if (IsActive(23) && conn.PlateType != PlateType)
                return false;

            if (IsActive(24) && conn.tp != tp)
                return false;

            if (IsActive(25) && !(conn.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(26) && conn.PosC != PosC)
                return false;

            if (IsActive(27) && conn.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)
                return false;

            if (IsActive(28) && !(conn.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(29) && conn.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                return false;

            if (IsActive(30) && !(conn.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)))
                return false;

            if (IsActive(31) && conn.Nrow != Nrow)
                return false;

            if (IsActive(32) && conn.SpaH != SpaH)
                return false;

            if (IsActive(33) && conn.SpaV != SpaV)
                return false;

            if (IsActive(34) && conn.Lev != Lev)
                return false;

            if (IsActive(35) && conn.Leh != Leh)
                return false;

            if (IsActive(36) && conn.SupportPlateBoltHT != SupportPlateBoltHT)
                return false;

            if (IsActive(37) && conn.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot)
                return false;

            if (IsActive(38) && conn.EndPlateBoltHT != EndPlateBoltHT)
                return false;

            if (IsActive(39) && conn.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a SimpleEndPlateJoint, because its properties are set without a null
            // check. DesignParameters may be null or of another type; then only the joint is
            // filled.
            var joint = Joint as SimpleEndPlateJoint;
            

            var parameters = DesignParameters as DesignParametersNZS;

            if (parameters != null) parameters.MinimumDesignActions = MinimumDesignActions;

            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

            if (parameters != null) parameters.EdgeType = EdgeType;

            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;

            if (parameters != null) parameters.WeldCategory = WeldCategory;

            // Names become database objects through the indexers. HasError reports code 1 when
            // these indexers return null for a name.
            joint.BeamSection = mDatabase.Sections[this.BeamSection];
            joint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];

            if (parameters != null) parameters.MemberLength1 = this.MemberLength1.ToDouble();

            joint.SkewAngle = this.SkewAngle;
            joint.SlopeAngle = this.SlopeAngle;
            joint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
            joint.BeamFlangePosition = this.BeamFlangePosition;
            joint.Rotation = this.Rotation;
            joint.TopCopeDepth = this.Dc1.ToDouble();
            joint.TopCopeLength = this.Ct.ToDouble();
            joint.BottomCopeDepth = this.Dc2.ToDouble();
            joint.BottomCopeLength = this.Cb.ToDouble();
            joint.SupportSection = mDatabase.Sections[this.SupportSection];
            joint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            // ColumnEnd is written to both the design parameters and the joint.
            if (parameters != null) parameters.IsColumnEnd = this.ColumnEnd;
            joint.IsColumnEnd = this.ColumnEnd;
            joint.SupportFlangePosition = this.SupportFlangePosition;
            joint.PlateType = this.PlateType;
            joint.EndPlateThickness = this.tp.ToDouble();
            joint.Material = mDatabase.Materials[this.EndPlateMaterial];
            joint.PosOfConnection = this.PosC;
            joint.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange.ToDouble();
            joint.WeldBeam = mDatabase.Welds[this.EndPlateWeldsWeld];
            joint.BeamWeldSize = this.EndPlateWeldsWeldSize.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[this.Bolt];
            joint.EndPlateSupportNrow = this.Nrow;
            joint.EndPlateSupportSpaH = this.SpaH.ToDouble();
            joint.EndPlateSupportSpaV = this.SpaV.ToDouble();
            joint.EndPlateSupportLeV = this.Lev.ToDouble();
            joint.EndPlateSupportLeH = this.Leh.ToDouble();
            joint.SupportHoleType = this.SupportPlateBoltHT;
            joint.SupportVertSlot = this.SupportPlateBoltVertSlot;
            joint.EndPlateSupportHoleType = this.EndPlateBoltHT;
            joint.EndPlateSupportVertSlot = this.EndPlateBoltVertSlot;
            // These joint settings are fixed for this connection and are not user inputs: the
            // support position type, 2 bolt columns, the SemiRigid connection type, use of the
            // bolt distance for location, and a plate that is not full depth.
            joint.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
            joint.EndPlateSupportNcol = 2;
            joint.SupportConnectionType = SteelFrameConnectionElements.ConnectionTypes.SemiRigid;
            joint.UseBoltDistanceToLocateAngle = true;
            joint.FullDepthEndPlate = false;
            // UpdateData is called only after every joint field above has been set.
            joint.UpdateData();
        }

        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Copies joint values back into the inputs, but only for active IDs, so values hidden
            // by IsActive keep what the user entered. Lengths go through Quantity.FromSample with
            // the current property as the sample. DesignParameters is not read, so IDs 2 to 6, 9
            // and 21 never change here.
            var joint = Joint as SimpleEndPlateJoint;

            // A null section, material, weld or bolt on the joint leaves the current name in place
            // instead of clearing it.
            if (IsActive(7) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(8) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(10)) SkewAngle = joint.SkewAngle;
            if (IsActive(11)) SlopeAngle = joint.SlopeAngle;
            if (IsActive(12)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(13)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(14)) Rotation = joint.Rotation;
            if (IsActive(15)) Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(16)) Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(17)) Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(18)) Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(19) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(20) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(22)) SupportFlangePosition = joint.SupportFlangePosition;
            // PlateType is copied back unconditionally.
            PlateType = joint.PlateType;
            if (IsActive(24)) tp = Quantity.FromSample(joint.EndPlateThickness, tp);
            if (IsActive(25) && joint.Material != null) EndPlateMaterial = joint.Material.Name;
            if (IsActive(26)) PosC = joint.PosOfConnection;
            if (IsActive(27)) BoltDistanceToTopBeamFlange = Quantity.FromSample(joint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
            if (IsActive(28) && joint.WeldBeam != null) EndPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(29)) EndPlateWeldsWeldSize = Quantity.FromSample(joint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(30) && joint.BoltsSupport != null) Bolt = joint.BoltsSupport.Name;
            if (IsActive(31)) Nrow = joint.EndPlateSupportNrow;
            if (IsActive(32)) SpaH = Quantity.FromSample(joint.EndPlateSupportSpaH, SpaH);
            if (IsActive(33)) SpaV = Quantity.FromSample(joint.EndPlateSupportSpaV, SpaV);
            if (IsActive(34)) Lev = Quantity.FromSample(joint.EndPlateSupportLeV, Lev);
            if (IsActive(35)) Leh = Quantity.FromSample(joint.EndPlateSupportLeH, Leh);
            if (IsActive(36)) SupportPlateBoltHT = joint.SupportHoleType;
            if (IsActive(37)) SupportPlateBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(38)) EndPlateBoltHT = joint.EndPlateSupportHoleType;
            if (IsActive(39)) EndPlateBoltVertSlot = joint.EndPlateSupportVertSlot;
        }

        public override void ResetToDefaults()
        {
            // Restores every value except Loads, whose contents are kept.
            AssignDefaultVariablesValue();
        }

        public override void Save(IData Data)
        {
            // The base data is written first, then Loads, then each value under a key spelled like
            // its property. Load reads the same keys, so renaming a key here or there stops older
            // saved data from being read back into that value.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            Data.Write("MinimumDesignActions",this.MinimumDesignActions);

            Data.Write("ThreadsIncludedInShearPlane",this.ThreadsIncludedInShearPlane);

            // Enums are stored as ints, and Load casts them back, so the numeric value of each
            // enum member must stay the same for saved data to reload correctly.
            Data.Write("EdgeType", (int)EdgeType);

            Data.Write("IsCorrosionExposed",this.IsCorrosionExposed);

            Data.Write("WeldCategory", (int)WeldCategory);

            Data.Write("BeamSection",this.BeamSection);

            Data.Write("BeamPlateMaterial",this.BeamPlateMaterial);

            // Quantities go through QuantityRepositoryTools rather than Data.Write, and are read
            // back the same way in Load.
            QuantityRepositoryTools.Write(Data,"MemberLength1",this.MemberLength1);

            Data.Write("SkewAngle",this.SkewAngle);

            Data.Write("SlopeAngle",this.SlopeAngle);

            QuantityRepositoryTools.Write(Data,"ConnEccHrz",this.ConnEccHrz);

            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

            Data.Write("Rotation", (int)Rotation);

            QuantityRepositoryTools.Write(Data,"Dc1",this.Dc1);

            QuantityRepositoryTools.Write(Data,"Ct",this.Ct);

            QuantityRepositoryTools.Write(Data,"Dc2",this.Dc2);

            QuantityRepositoryTools.Write(Data,"Cb",this.Cb);

            Data.Write("SupportSection",this.SupportSection);

            Data.Write("SupportPlateMaterial",this.SupportPlateMaterial);

            Data.Write("ColumnEnd",this.ColumnEnd);

            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);

            Data.Write("PlateType", (int)PlateType);

            QuantityRepositoryTools.Write(Data,"tp",this.tp);

            Data.Write("EndPlateMaterial",this.EndPlateMaterial);

            Data.Write("PosC", (int)PosC);

            QuantityRepositoryTools.Write(Data,"BoltDistanceToTopBeamFlange",this.BoltDistanceToTopBeamFlange);

            Data.Write("EndPlateWeldsWeld",this.EndPlateWeldsWeld);

            QuantityRepositoryTools.Write(Data,"EndPlateWeldsWeldSize",this.EndPlateWeldsWeldSize);

            Data.Write("Bolt",this.Bolt);

            Data.Write("Nrow",this.Nrow);

            QuantityRepositoryTools.Write(Data,"SpaH",this.SpaH);

            QuantityRepositoryTools.Write(Data,"SpaV",this.SpaV);

            QuantityRepositoryTools.Write(Data,"Lev",this.Lev);

            QuantityRepositoryTools.Write(Data,"Leh",this.Leh);

            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);

            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);

            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);

            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);


        }

        public override void Load(IData Data)
        {
            // Mirrors Save with the same keys. Each read passes the current value as its fallback
            // argument, so defaults set in the constructor serve as the fallbacks.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");

            MinimumDesignActions = Data.Read("MinimumDesignActions",this.MinimumDesignActions);

            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane",this.ThreadsIncludedInShearPlane);

            // The int is cast to the enum without a range check, so a stored number with no
            // matching member still becomes an enum value.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);

            IsCorrosionExposed = Data.Read("IsCorrosionExposed",this.IsCorrosionExposed);

            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);

            BeamSection = Data.Read("BeamSection",this.BeamSection);

            BeamPlateMaterial = Data.Read("BeamPlateMaterial",this.BeamPlateMaterial);

            MemberLength1 = QuantityRepositoryTools.Read(Data,"MemberLength1",this.MemberLength1);

            SkewAngle = Data.Read("SkewAngle",SkewAngle);

            SlopeAngle = Data.Read("SlopeAngle",SlopeAngle);

            ConnEccHrz = QuantityRepositoryTools.Read(Data,"ConnEccHrz",this.ConnEccHrz);

            BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);

            Dc1 = QuantityRepositoryTools.Read(Data,"Dc1",this.Dc1);

            Ct = QuantityRepositoryTools.Read(Data,"Ct",this.Ct);

            Dc2 = QuantityRepositoryTools.Read(Data,"Dc2",this.Dc2);

            Cb = QuantityRepositoryTools.Read(Data,"Cb",this.Cb);

            SupportSection = Data.Read("SupportSection",this.SupportSection);

            SupportPlateMaterial = Data.Read("SupportPlateMaterial",this.SupportPlateMaterial);

            ColumnEnd = Data.Read("ColumnEnd",this.ColumnEnd);

            SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);

            PlateType = (SteelFrameConnectionElements.PlateComponentType)Data.Read("PlateType", (int)PlateType);

            tp = QuantityRepositoryTools.Read(Data,"tp",this.tp);

            EndPlateMaterial = Data.Read("EndPlateMaterial",this.EndPlateMaterial);

            PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);

            BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data,"BoltDistanceToTopBeamFlange",this.BoltDistanceToTopBeamFlange);

            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld",this.EndPlateWeldsWeld);

            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data,"EndPlateWeldsWeldSize",this.EndPlateWeldsWeldSize);

            Bolt = Data.Read("Bolt",this.Bolt);

            Nrow = Data.Read("Nrow",this.Nrow);

            SpaH = QuantityRepositoryTools.Read(Data,"SpaH",this.SpaH);

            SpaV = QuantityRepositoryTools.Read(Data,"SpaV",this.SpaV);

            Lev = QuantityRepositoryTools.Read(Data,"Lev",this.Lev);

            Leh = QuantityRepositoryTools.Read(Data,"Leh",this.Leh);

            SupportPlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);

            SupportPlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);

            EndPlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);

            EndPlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);

        }

        #endregion

        #region IEditableConnection Members

        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Returns the display value of one editable input. Only Location 0 is handled, and
            // VariableName uses its own numbering, not the IDs. For example, VariableName 12 maps
            // to ID 10 (skew), 86 to ID 12 and 11 to ID 29. Each EditionVariableData carries the
            // matching ID, a text value and two nulls.
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(7))
                            {
                                return new EditionVariableData(7, BeamSection, null, null);
                            }
                            break;

                        case 16:
                            if (IsActive(8))
                            {
                                return new EditionVariableData(8, BeamPlateMaterial, null, null);
                            }
                            break;

                        case 12:
                            if (IsActive(10))
                            {
                                // Angles are formatted with the Angle data type, while lengths are
                                // first converted with ToUnitSystem before ToSmartString.
                                return new EditionVariableData(10, SkewAngle.ToSmartString(DataType.Angle), null, null);
                            }
                            break;

                        case 13:
                            if (IsActive(11))
                            {
                                return new EditionVariableData(11, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                            }
                            break;

                        case 86:
                            if (IsActive(12))
                            {
                                return new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 18:
                            if (IsActive(15))
                            {
                                return new EditionVariableData(15, Dc1.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 17:
                            if (IsActive(16))
                            {
                                return new EditionVariableData(16, Ct.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 20:
                            if (IsActive(17))
                            {
                                return new EditionVariableData(17, Dc2.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 19:
                            if (IsActive(18))
                            {
                                return new EditionVariableData(18, Cb.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 35:
                            if (IsActive(19))
                            {
                                return new EditionVariableData(19, SupportSection, null, null);
                            }
                            break;

                        case 36:
                            if (IsActive(20))
                            {
                                return new EditionVariableData(20, SupportPlateMaterial, null, null);
                            }
                            break;

                        case 50:
                            if (IsActive(24))
                            {
                                return new EditionVariableData(24, tp.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 54:
                            if (IsActive(25))
                            {
                                return new EditionVariableData(25, EndPlateMaterial, null, null);
                            }
                            break;

                        case 11:
                            if (IsActive(29))
                            {
                                return new EditionVariableData(29, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 30:
                            if (IsActive(30))
                            {
                                return new EditionVariableData(30, Bolt, null, null);
                            }
                            break;

                        case 26:
                            if (IsActive(32))
                            {
                                return new EditionVariableData(32, SpaH.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 25:
                            if (IsActive(33))
                            {
                                return new EditionVariableData(33, SpaV.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 28:
                            if (IsActive(34))
                            {
                                return new EditionVariableData(34, Lev.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 29:
                            if (IsActive(35))
                            {
                                return new EditionVariableData(35, Leh.ToUnitSystem().ToSmartString(), null, null);
                            }
                            break;

                        case 31:
                            if (IsActive(36))
                            {
                                // Enum values are shown through their Description text rather than
                                // their names.
                                return new EditionVariableData(36, SupportPlateBoltHT.Description(), null, null);
                            }
                            break;

                        case 32:
                            if (IsActive(37))
                            {
                                return new EditionVariableData(37, SupportPlateBoltVertSlot.Description(), null, null);
                            }
                            break;

                        case 33:
                            if (IsActive(38))
                            {
                                return new EditionVariableData(38, EndPlateBoltHT.Description(), null, null);
                            }
                            break;

                        case 34:
                            if (IsActive(39))
                            {
                                return new EditionVariableData(39, EndPlateBoltVertSlot.Description(), null, null);
                            }
                            break;

                        default:
                            // A VariableName without a case throws, unlike an inactive value,
                            // which yields an invalid result.
                            throw new ArgumentException();
                    }
                    break;

                default:
                    // Any Location other than 0 throws ArgumentException.
                    throw new ArgumentException();
            }
            // Reached when the requested value is inactive. For example, VariableName 12 with a
            // CBUILTUP beam has ID 10 inactive and returns an invalid result.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion
		
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointBeamColumnFlange. Beam values are filled only when
            // Beam is not null, and column values only when Column is not null. A missing member
            // leaves its inputs as they were.
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;

            if (modelJoint.Beam != null) this.BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) this.BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Beam != null) this.MemberLength1 = Quantity.FromSample(modelJoint.Beam.Length, this.MemberLength1);
            if (modelJoint.Beam != null) this.SkewAngle = modelJoint.Beam.SkewAngle;
            if (modelJoint.Beam != null) this.SlopeAngle = modelJoint.Beam.SlopeAngle;
            if (modelJoint.Beam != null) this.BeamFlangePosition = modelJoint.Beam.FlangePosition;
            // The model's rotation angle is converted to a SectionRotationAngle through
            // Func_SectionRotationAngle.
            if (modelJoint.Beam != null) this.Rotation = Func_SectionRotationAngle(modelJoint.Beam.RotationAngle);
            if (modelJoint.Column != null) this.SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) this.SupportPlateMaterial = modelJoint.Column.Material;
            if (modelJoint.Column != null) this.ColumnEnd = modelJoint.Column.IsTop;
            if (modelJoint.Column != null) this.SupportFlangePosition = modelJoint.Column.FlangePosition;
        }

        public bool ASSingleCopedSup_Visible()
        {
            // Top cope only: Dc1 and Ct are both above zero and the bottom pair is not. For
            // example, Dc1 30, Ct 100 and Dc2 0 shows this one. A depth with a zero length counts
            // as no cope.
            return ((Dc1.ToDouble() > 0.0) && (Ct.ToDouble() > 0.0)) && !((Dc2.ToDouble() > 0.0) && (Cb.ToDouble() > 0.0));
        }

        public bool ASSingleCopedInf_Visible()
        {
            // Bottom cope only, the mirror of the top case. These three checks exclude each other,
            // so at most one of them is true.
            return ((Dc2.ToDouble() > 0.0) && (Cb.ToDouble() > 0.0)) && !((Dc1.ToDouble() > 0.0) && (Ct.ToDouble() > 0.0));
        }

        public bool ASDoubleCoped_Visible()
        {
            // Both copes: all four of Dc1, Ct, Dc2 and Cb are above zero, which also makes both
            // single-cope checks false.
            return ((Dc1.ToDouble() > 0.0) && (Ct.ToDouble() > 0.0)) && ((Dc2.ToDouble() > 0.0) && (Cb.ToDouble() > 0.0));
        }

        public bool EndPlateLength_Visible()
        {
            // The end plate length is always shown, whatever the cope values.
            return true;
        }

        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must be an IModelJointBeamColumnFlange. Code 13 is collected when its
            // members are not prismatic. The result is true, with an empty Errors array, only when
            // no code was added.
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var errors = new System.Collections.Generic.List<int>();
            if (!modelJoint.AreMembersPrismatic) errors.Add(13);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

    }
}
