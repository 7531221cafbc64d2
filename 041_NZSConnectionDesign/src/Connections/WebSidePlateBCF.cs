/*
 * Holds the inputs for a single-plate shear connection between a beam and a column flange, and
 * moves them between saved data, a design joint and a building model. The constructor fills every
 * property with defaults from the connection database, Save and Load store them by name, and
 * CopyDataTo and EqualData clone and compare them. Numbered IDs tie each property to a label in
 * VariableName, a check in HasError and a rule in IsActive. EqualData, AcquireData and
 * ObtainEditionVariableData all skip properties that IsActive reports as off. AssingData pushes
 * the values into a SinglePlateJoint and its NZS design parameters, AcquireData reads joint values
 * back, and AssignModelData takes beam, column and seismic inputs from a model joint.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using Bentley.Structural.Units;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;



namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the model-joint and design-parameter interfaces that
    /// AssignModelData and CanAssignModelJoint cast their arguments to. The Design attribute names
    /// the SinglePlateJoint and DesignParametersNZS types that AssingData and AcquireData cast
    /// theirs to, so each attribute must stay in step with those casts.
    /// </summary>
    [Connection("Bentley.NZS.WebSidePlateBCF", "WebSP", "NZSFinPlateBCF.html", "{1623BEEA-5B25-4560-A524-6622572196AB}")]
    [NZSConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersNZS))]


    public class WebSidePlateBCF : SteelConnection, IWebSidePlateBCF
    {
        /// <summary>
        /// Connection database passed to the constructor. It supplies default names in
        /// AssignDefaultVariablesValue, is looked up by name in HasError to check that sections,
        /// materials, bolts and welds exist, and turns those names into objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;


        /// <summary>
        /// Copies only the Loads collection, through its own CopyDataTo. It runs as the last step
        /// of CopyDataTo, after every scalar input has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
            
        }

        /// <summary>
        /// Sets every descriptor except Loads to its starting value. It calls base.ResetToDefaults
        /// directly rather than the virtual ResetToDefaults, which this class overrides to call
        /// back here, so the call does not recurse. The database lookups need mDatabase, so this
        /// must run after the constructor assigns it. The defaults give 2 rows by 1 column of
        /// bolts, which leaves SpaH (ID 35) inactive, and PosC of ColumnWeb leaves ID 31 inactive.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            SeismicProvisions = false;
            MinimumDesignActions = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            // This value only takes part in comparison and editing once
            // ConsiderSlipResistanceAtBeam is true, because IsActive hides ID 6 otherwise.
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            slopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Left;
            Rotation = SectionRotationAngle.Angle_0;
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            GravityDesignShear = Quantity.ParsePersistenceString("0 kn");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Left;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;
            PosC = ConnectionPosition.ColumnWeb;
            Bolt = mDatabase.Bolts.Default.Name;
            DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
            A = Quantity.ParsePersistenceString("55 mm");
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("60 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

		/// <summary>
		/// Reports 45 data slots. VariableName names IDs 1 to 44 and returns an empty string for
		/// any other ID, including 0, so this count and the switch cases must change together when
		/// a descriptor is added.
		/// </summary>
		protected override int GetDataCount()
        {
            return 45;
        }

        /// <summary>
        /// Maps a descriptor ID to its localized label. Some IDs share a label string: 8 and 22 use
        /// one, and 9, 23 and 27 use another, so a label alone does not identify a property.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
					return NZSStrings.LABEL_CAR_00000001;
                case 2:
					return NZSStrings.LABEL_CAR_00000008;
                case 3:
					return NZSStrings.LABEL_CAR_00000190;
                case 4:
					return NZSStrings.LABEL_CAR_00000004;
                case 5:
					return NZSStrings.LABEL_CAR_00000005;
                case 6:
					return NZSStrings.LABEL_CAR_00000006;
                case 7:
					return NZSStrings.LABEL_CAR_00000007;
                case 8:
					return NZSStrings.LABEL_CAR_0000005F;
                case 9:
					return NZSStrings.LABEL_CAR_0000001A;
                case 10:
					return NZSStrings.LABEL_CAR_000000A4;
                case 11:
					return NZSStrings.LABEL_CAR_0000000C;
                case 12:
					return NZSStrings.LABEL_CAR_0000000D;
                case 13:
					return NZSStrings.LABEL_CAR_0000000E;
                case 14:
					return NZSStrings.LABEL_CAR_0000000F;
                case 15:
					return NZSStrings.LABEL_CAR_00000010;
                case 16:
					return NZSStrings.LABEL_SER_0000007C;
                case 17:
					return NZSStrings.LABEL_CAR_00000011;
                case 18:
					return NZSStrings.LABEL_CAR_00000012;
                case 19:
					return NZSStrings.LABEL_CAR_00000013;
                case 20:
					return NZSStrings.LABEL_CAR_00000014;
                case 21:
					return NZSStrings.LABEL_CAR_00000009;
                case 22:
					return NZSStrings.LABEL_CAR_0000005F;
                case 23:
					return NZSStrings.LABEL_CAR_0000001A;
                case 24:
					return NZSStrings.LABEL_CAR_00000017;
                case 25:
					return NZSStrings.LABEL_CAR_00000018;
                case 26:
					return NZSStrings.LABEL_CAR_00000138;
                case 27:
					return NZSStrings.LABEL_CAR_0000001A;
                case 28:
					return NZSStrings.LABEL_CAR_000000A7;
                case 29:
					return NZSStrings.LABEL_CAR_0000013B;
                case 30:
					return NZSStrings.LABEL_CAR_00000021;
                case 31:
					return NZSStrings.LABEL_CAR_0000001F;
                case 32:
					return NZSStrings.LABEL_CAR_00000168;
                case 33:
					return NZSStrings.LABEL_CAR_00000169;
                case 34:
					return NZSStrings.LABEL_CAR_0000016A;
                case 35:
					return NZSStrings.LABEL_CAR_00000024;
                case 36:
					return NZSStrings.LABEL_CAR_00000025;
                case 37:
					return NZSStrings.LABEL_CAR_00000026;
                case 38:
					return NZSStrings.LABEL_CAR_00000027;
                case 39:
					return NZSStrings.LABEL_CAR_000000FA;
                case 40:
					return NZSStrings.LABEL_CAR_000000FB;
                case 41:
					return NZSStrings.LABEL_CAR_00000028;
                case 42:
					return NZSStrings.LABEL_CAR_00000029;
                case 43:
					return NZSStrings.LABEL_CAR_00000032;
                case 44:
					return NZSStrings.LABEL_CAR_0000016B;
            }

            return String.Empty;
        }

		/// <summary>
		/// Validates one descriptor and returns an error code, or null when the value passes or the
		/// ID has no check. Name-based IDs follow the same ladder: a blank or whitespace name gives
		/// 0, a name missing from the database gives 1, and a found item of the wrong kind gives a
		/// code specific to that ID. Tests run in order and the first failure wins, so an empty
		/// BeamSection reports 0 and never reaches the shape or angle tests.
		/// </summary>
		protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8:
					if (string.IsNullOrWhiteSpace(BeamSection))
	                    return 0;
	                else if (mDatabase.Sections[BeamSection] == null)
						return 1;
					else if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
						return 46;
					else if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1.0) ||
					         !((Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(slopeAngle) < 1.0))
						return 47;
					break;
                case 9:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
	                    return 0;
	                else if (mDatabase.Materials[BeamPlateMaterial] == null)
						return 1;
					else if (!ValidMaterial(BeamPlateMaterial))
						return 4;
					break;
                // Member length must be strictly positive. The negated comparison also rejects
                // NaN, since any comparison with NaN is false.
                case 10:
					    if (!(MemberLength1.ToDouble() > 0))
						return 5;
					break;
                // Both limits add a MathEx.ZERO tolerance, so a skew of exactly 60 or a slope of
                // exactly 45 is accepted, while a skew of 61 returns 6. Skew and slope report the
                // same code, 6.
                case 11:
					if (!(Math.Abs(SkewAngle) < (60.0 + MathEx.ZERO)))
						return 6;
					break;
                case 12:
					if (!(Math.Abs(slopeAngle) < (45.0 + MathEx.ZERO)))
						return 6;
					break;

                // Setback here, and below it the values dc1, ct, dc2, cb and GravityDesignShear,
                // may be zero but not negative; each one returns 7 when negative.
                case 14:
					if (!(Setback.ToDouble() >= 0))
						return 7;
					break;
                // IsActive reports ID 15 as inactive in every case, so EqualData and AcquireData
                // do not use it. This check still returns 2 for a non-I beam when it is asked.
                case 15:
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 2;
					break;
                case 17:
					if (!(dc1.ToDouble() >= 0))
						return 7;
					break;
                case 18:
					if (!(ct.ToDouble() >= 0))
						return 7;
					break;
                case 19:
					if (!(dc2.ToDouble() >= 0))
						return 7;
					break;
                case 20:
					if (!(cb.ToDouble() >= 0))
						return 7;
					break;
                case 21:
					if (!(GravityDesignShear.ToDouble() >= 0))
						return 7;
					break;
                // The support must be an I, rectangular hollow or circular hollow section, the
                // same three shapes the support visibility methods further down test for.
                case 22:
					if (string.IsNullOrWhiteSpace(SupportSection))
	                    return 0;
	                else if (mDatabase.Sections[SupportSection] == null)
						return 1;
					else if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
						return 8;
					break;
                case 23:
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
	                    return 0;
	                else if (mDatabase.Materials[SupportPlateMaterial] == null)
						return 1;
					else if (!ValidMaterial(SupportPlateMaterial))
						return 4;
					break;
                case 26:
					if (!(plateTp.ToDouble() > 0))
						return 5;
					break;
                case 27:
					if (string.IsNullOrWhiteSpace(PlateMaterial))
	                    return 0;
	                else if (mDatabase.Materials[PlateMaterial] == null)
						return 1;
					else if (!ValidMaterial(PlateMaterial))
						return 4;
					break;
                // The bolt follows the same name ladder as sections and materials, with 10 for a
                // bolt that ValidBolt rejects.
                case 30:
					if (string.IsNullOrWhiteSpace(Bolt))
	                    return 0;
	                else if (mDatabase.Bolts[Bolt] == null)
						return 1;
					else if (!ValidBolt(Bolt))
						return 10;
					break;
                // Tests the first-row distance against the beam section, the top cope depth dc1
                // and Lev together. Changing any of those can raise 37 on ID 31 even when
                // DistBeamTopFirstBoltsRow itself has not changed.
                case 31:
					if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble()))
						return 37;
					break;

                case 32:
					if (!(A.ToDouble() > 0))
						return 5;
					break;
                // At least two bolt rows are required, so an Nrow of 1 fails with 11, while a
                // single column (Ncol of 1) passes the next check.
                case 33:
					if (!(Nrow > 1))
						return 11;
					break;
                case 34:
					if (!(Ncol > 0))
						return 11;
					break;
                // Spacings and edge distances must be above zero. HasError does not consult
                // IsActive, so SpaH is checked even when a single column hides it.
                case 35:
					if (!(SpaH.ToDouble() > 0))
						return 5;
					break;
                case 36:
					if (!(SpaV.ToDouble() > 0))
						return 5;
					break;
                case 37:
					if (!(Lev.ToDouble() > 0))
						return 5;
					break;
                case 38:
					if (!(Leh.ToDouble() > 0))
						return 5;
					break;
                // The weld follows the same name ladder, with 9 for a weld that ValidWelds
                // rejects.
                case 43:
					if (string.IsNullOrWhiteSpace(Weld))
	                    return 0;
	                else if (mDatabase.Welds[Weld] == null)
						return 1;
					else if (!ValidWelds(Weld))
						return 9;
					break;
                case 44:
					if (!(WeldSize.ToDouble() > 0))
						return 5;
					break;

			}

            // IDs with no case always reach this point and are never flagged. These are 2 to 7,
            // ConnEcc (13), Rotation (16), ColumnEnd (24), SupportFlangePosition (25), PlateType
            // (28), PosC (29) and the hole settings (39 to 42).
            return null;
        }

        /// <summary>
        /// Stores the database before assigning defaults, because the defaults read the default
        /// section, material, bolt and weld names from it. Loads is created last, and
        /// ResetToDefaults never touches it.
        /// </summary>
        public WebSidePlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies every descriptor onto Target after the base copy, then copies Loads. Target must
        /// implement IWebSidePlateBCF: otherwise the as cast yields null and the first assignment
        /// throws. Unlike EqualData, it copies every property whether or not IsActive reports it as
        /// on.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var TargetWebSidePlateBCF = Target as IWebSidePlateBCF;

            TargetWebSidePlateBCF.SeismicProvisions = SeismicProvisions;
            TargetWebSidePlateBCF.MinimumDesignActions = MinimumDesignActions;
            TargetWebSidePlateBCF.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            TargetWebSidePlateBCF.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            TargetWebSidePlateBCF.FrictionCoefficient = FrictionCoefficient;
            TargetWebSidePlateBCF.WeldCategory = WeldCategory;
            TargetWebSidePlateBCF.BeamSection = BeamSection;
            TargetWebSidePlateBCF.BeamPlateMaterial = BeamPlateMaterial;
            TargetWebSidePlateBCF.MemberLength1 = MemberLength1;
            TargetWebSidePlateBCF.SkewAngle = SkewAngle;
            TargetWebSidePlateBCF.slopeAngle = slopeAngle;
            TargetWebSidePlateBCF.ConnEcc = ConnEcc;
            TargetWebSidePlateBCF.Setback = Setback;
            TargetWebSidePlateBCF.BeamFlangePosition = BeamFlangePosition;
            TargetWebSidePlateBCF.Rotation = Rotation;
            TargetWebSidePlateBCF.dc1 = dc1;
            TargetWebSidePlateBCF.ct = ct;
            TargetWebSidePlateBCF.dc2 = dc2;
            TargetWebSidePlateBCF.cb = cb;
            TargetWebSidePlateBCF.GravityDesignShear = GravityDesignShear;
            TargetWebSidePlateBCF.SupportSection = SupportSection;
            TargetWebSidePlateBCF.SupportPlateMaterial = SupportPlateMaterial;
            TargetWebSidePlateBCF.ColumnEnd = ColumnEnd;
            TargetWebSidePlateBCF.SupportFlangePosition = SupportFlangePosition;
            TargetWebSidePlateBCF.plateTp = plateTp;
            TargetWebSidePlateBCF.PlateMaterial = PlateMaterial;
            TargetWebSidePlateBCF.PlateType = PlateType;
            TargetWebSidePlateBCF.PosC = PosC;
            TargetWebSidePlateBCF.Bolt = Bolt;
            TargetWebSidePlateBCF.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow;
            TargetWebSidePlateBCF.A = A;
            TargetWebSidePlateBCF.Nrow = Nrow;
            TargetWebSidePlateBCF.Ncol = Ncol;
            TargetWebSidePlateBCF.SpaH = SpaH;
            TargetWebSidePlateBCF.SpaV = SpaV;
            TargetWebSidePlateBCF.Lev = Lev;
            TargetWebSidePlateBCF.Leh = Leh;
            TargetWebSidePlateBCF.PlateBoltsHT = PlateBoltsHT;
            TargetWebSidePlateBCF.PlateBoltsVertSlot = PlateBoltsVertSlot;
            TargetWebSidePlateBCF.BeamPlateBoltsHT = BeamPlateBoltsHT;
            TargetWebSidePlateBCF.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            TargetWebSidePlateBCF.Weld = Weld;
            TargetWebSidePlateBCF.WeldSize = WeldSize;

            

			CopySpreadsheetsTo(TargetWebSidePlateBCF);
        }

        /// <summary>
        /// Decides which descriptors currently apply; IDs with no case here defer to the base
        /// class. The answers depend on other inputs, so changing BeamSection, SupportSection,
        /// PosC, Ncol or a hole type can switch other IDs on or off. That in turn changes what
        /// EqualData compares, what AcquireData reads back and what ObtainEditionVariableData
        /// returns.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The friction coefficient applies only when slip resistance at the beam is
                // considered.
                case 6:
					return ConsiderSlipResistanceAtBeam;
                case 11:
					return MatchesShape(BeamSection, SectionShapes.I);
                case 12:
					return MatchesShape(BeamSection, SectionShapes.I);
                // BeamFlangePosition is off in every case.
                case 15:
					return false;
                case 16:
					return MatchesShape(BeamSection, SectionShapes.C);
                // GravityDesignShear applies only while seismic provisions are on.
                case 21:
					return SeismicProvisions;
                case 24:
					return MatchesShape(SupportSection, SectionShapes.I);
                case 25:
					return MatchesShape(SupportSection, SectionShapes.I) &&
					        !IsBuiltUpSectionSymmetric(SupportSection);
                // DistBeamTopFirstBoltsRow applies only when PosC is BeamWeb, so the default
                // ColumnWeb leaves it off. DistFromTopBoltToBeamTopEdge_Visible uses the opposite
                // test.
                case 31:
					return PosC == ConnectionPosition.BeamWeb;
                // Horizontal spacing needs a second column: an Ncol of 1 turns it off and an Ncol
                // of 2 turns it on.
                case 35:
					return Ncol > 1;
                // A slot direction applies only to the two slotted hole types, SSLV and SSLH: the
                // plate's at ID 40 and the beam's at ID 42.
                case 40:
					return PlateBoltsHT == HoleTypes.SSLV || PlateBoltsHT == HoleTypes.SSLH;
                case 42:
					return BeamPlateBoltsHT == HoleTypes.SSLV || BeamPlateBoltsHT == HoleTypes.SSLH;

            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares only the descriptors that are active on this instance, so two connections that
        /// differ only in an inactive field count as equal. For example, with slip resistance off
        /// on both sides, friction coefficients of 0.48 and 0.60 do not make them differ. Doubles
        /// are compared within MathEx.ZERO, names case-insensitively by ordinal rules, and Quantity
        /// values with !=. Loads and base-class data are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any object that is not a WebSidePlateBCF is unequal, which also ensures the
            // following cast is not null.
            if (!(Other is WebSidePlateBCF))
	            return false;

	        var TargetWebSidePlateBCF = Other as WebSidePlateBCF;


            // IDs 2 to 5 and 7 have no case in the IsActive override, so whether they are compared
            // depends on the base class.
            if (IsActive(2) && TargetWebSidePlateBCF.SeismicProvisions != SeismicProvisions)
				return false;
            if (IsActive(3) && TargetWebSidePlateBCF.MinimumDesignActions != MinimumDesignActions)
				return false;
            if (IsActive(4) && TargetWebSidePlateBCF.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
				return false;
            if (IsActive(5) && TargetWebSidePlateBCF.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
				return false;
            if (IsActive(6) && Math.Abs(TargetWebSidePlateBCF.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO)
				return false;
            if (IsActive(7) && TargetWebSidePlateBCF.WeldCategory != WeldCategory)
				return false;
            if (IsActive(8) && !TargetWebSidePlateBCF.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(9) && !TargetWebSidePlateBCF.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(10) && TargetWebSidePlateBCF.MemberLength1 != MemberLength1)
				return false;
            if (IsActive(11) && Math.Abs(TargetWebSidePlateBCF.SkewAngle - SkewAngle) > MathEx.ZERO)
				return false;
            if (IsActive(12) && Math.Abs(TargetWebSidePlateBCF.slopeAngle - slopeAngle) > MathEx.ZERO)
				return false;
            if (IsActive(13) && TargetWebSidePlateBCF.ConnEcc != ConnEcc)
				return false;
            if (IsActive(14) && TargetWebSidePlateBCF.Setback != Setback)
				return false;
            if (IsActive(15) && TargetWebSidePlateBCF.BeamFlangePosition != BeamFlangePosition)
				return false;
            if (IsActive(16) && TargetWebSidePlateBCF.Rotation != Rotation)
				return false;
            if (IsActive(17) && TargetWebSidePlateBCF.dc1 != dc1)
				return false;
            if (IsActive(18) && TargetWebSidePlateBCF.ct != ct)
				return false;
            if (IsActive(19) && TargetWebSidePlateBCF.dc2 != dc2)
				return false;
            if (IsActive(20) && TargetWebSidePlateBCF.cb != cb)
				return false;
            if (IsActive(21) && TargetWebSidePlateBCF.GravityDesignShear != GravityDesignShear)
				return false;
            if (IsActive(22) && !TargetWebSidePlateBCF.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(23) && !TargetWebSidePlateBCF.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(24) && TargetWebSidePlateBCF.ColumnEnd != ColumnEnd)
				return false;
            if (IsActive(25) && TargetWebSidePlateBCF.SupportFlangePosition != SupportFlangePosition)
				return false;
            if (IsActive(26) && TargetWebSidePlateBCF.plateTp != plateTp)
				return false;
            if (IsActive(27) && !TargetWebSidePlateBCF.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(28) && TargetWebSidePlateBCF.PlateType != PlateType)
				return false;
            if (IsActive(29) && TargetWebSidePlateBCF.PosC != PosC)
				return false;
            if (IsActive(30) && !TargetWebSidePlateBCF.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(31) && TargetWebSidePlateBCF.DistBeamTopFirstBoltsRow != DistBeamTopFirstBoltsRow)
				return false;
            if (IsActive(32) && TargetWebSidePlateBCF.A != A)
				return false;
            if (IsActive(33) && TargetWebSidePlateBCF.Nrow != Nrow)
				return false;
            if (IsActive(34) && TargetWebSidePlateBCF.Ncol != Ncol)
				return false;
            if (IsActive(35) && TargetWebSidePlateBCF.SpaH != SpaH)
				return false;
            if (IsActive(36) && TargetWebSidePlateBCF.SpaV != SpaV)
				return false;
            if (IsActive(37) && TargetWebSidePlateBCF.Lev != Lev)
				return false;
            if (IsActive(38) && TargetWebSidePlateBCF.Leh != Leh)
				return false;
            if (IsActive(39) && TargetWebSidePlateBCF.PlateBoltsHT != PlateBoltsHT)
				return false;
            if (IsActive(40) && TargetWebSidePlateBCF.PlateBoltsVertSlot != PlateBoltsVertSlot)
				return false;
            if (IsActive(41) && TargetWebSidePlateBCF.BeamPlateBoltsHT != BeamPlateBoltsHT)
				return false;
            if (IsActive(42) && TargetWebSidePlateBCF.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
				return false;
            if (IsActive(43) && !TargetWebSidePlateBCF.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
				return false;
            if (IsActive(44) && TargetWebSidePlateBCF.WeldSize != WeldSize)
				return false;

            return true;
        }

        /// <summary>
        /// Writes the inputs into the SinglePlateJoint and, when present, the NZS design
        /// parameters. Joint must be a SinglePlateJoint. DesignParameters may be null or of another
        /// type, in which case every design-parameter write is skipped. Names are resolved through
        /// mDatabase at the time of the call, and UpdateData runs once every field has been set.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var TargetSinglePlateJoint = Joint as SinglePlateJoint;
            var TargetDesignParametersNZS = DesignParameters as DesignParametersNZS;

            // These four settings are fixed for this connection rather than taken from any
            // descriptor: the standard plate type, the current eccentricity method, a beam end
            // inside the support, and the beam-to-column-flange position.
            TargetSinglePlateJoint.SinglePlateType = SinglePlateTypes.Standard;
            TargetSinglePlateJoint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.EccentricityMethodCurrent;
            TargetSinglePlateJoint.IsBeamEndInsideSupport = true;
            TargetSinglePlateJoint.SupportPositionType = JointType.BeamToColumnFlange;

            TargetSinglePlateJoint.SinglePlateLeV = Lev.ToDouble();
            TargetSinglePlateJoint.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow.ToDouble();
            // Each design-parameter write has its own guard because the as cast leaves the
            // variable null when DesignParameters is not a DesignParametersNZS.
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.SeismicProvisions = SeismicProvisions;
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.MinimumDesignActions = MinimumDesignActions;
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.FrictionCoefficient = FrictionCoefficient;
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.WeldCategory = WeldCategory;
            // A name missing from the database yields null here, the same condition that HasError
            // reports as code 1.
            TargetSinglePlateJoint.BeamSection = mDatabase.Sections[BeamSection];

            TargetSinglePlateJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.MemberLength1 = MemberLength1.ToDouble();
            TargetSinglePlateJoint.SkewAngle = SkewAngle;
            TargetSinglePlateJoint.SlopeAngle = slopeAngle;
            // ConnEcc becomes the joint's HorizontalEccentricity, and AcquireData reads it back
            // from there.
            TargetSinglePlateJoint.HorizontalEccentricity = ConnEcc.ToDouble();
            TargetSinglePlateJoint.Setback = Setback.ToDouble();
            TargetSinglePlateJoint.BeamFlangePosition = BeamFlangePosition;
            TargetSinglePlateJoint.Rotation = Rotation;

            // dc1, ct, dc2 and cb become the top and bottom cope depths and lengths. The cope
            // visibility methods below test the same four values for being above zero.
            TargetSinglePlateJoint.TopCopeDepth = dc1.ToDouble();
            TargetSinglePlateJoint.TopCopeLength = ct.ToDouble();
            TargetSinglePlateJoint.BottomCopeDepth = dc2.ToDouble();
            TargetSinglePlateJoint.BottomCopeLength = cb.ToDouble();
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.GravityDesignShear = GravityDesignShear.ToDouble();

            TargetSinglePlateJoint.SupportSection = mDatabase.Sections[SupportSection];
            TargetSinglePlateJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // ColumnEnd goes to both the design parameters and the joint; the joint copy is
            // written even when the design parameters are missing.
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.IsColumnEnd = ColumnEnd;
			TargetSinglePlateJoint.IsColumnEnd = ColumnEnd;
			TargetSinglePlateJoint.SupportFlangePosition = SupportFlangePosition;

            TargetSinglePlateJoint.SinglePlateTp = plateTp.ToDouble();
            TargetSinglePlateJoint.Material = mDatabase.Materials[PlateMaterial];
            TargetSinglePlateJoint.SinglePlateComponentType = PlateType;

            TargetSinglePlateJoint.PosOfConnection = PosC;

            TargetSinglePlateJoint.BoltsPlate = mDatabase.Bolts[Bolt];
            // A is sent to the joint as the distance from the bolt line to the weld line.
            TargetSinglePlateJoint.DistanceBoltLineWeldLine = A.ToDouble();
            TargetSinglePlateJoint.SinglePlateNrow = Nrow;
            TargetSinglePlateJoint.SinglePlateNcol = Ncol;
            TargetSinglePlateJoint.SinglePlateSpaH = SpaH.ToDouble();
            TargetSinglePlateJoint.SinglePlateSpaV = SpaV.ToDouble();
            TargetSinglePlateJoint.SinglePlateLeH = Leh.ToDouble();
            TargetSinglePlateJoint.SinglePlateHoleType = PlateBoltsHT;
            TargetSinglePlateJoint.SinglePlateVertSlot = PlateBoltsVertSlot;
            TargetSinglePlateJoint.BeamHoleType = BeamPlateBoltsHT;
            TargetSinglePlateJoint.BeamVertSlot = BeamPlateBoltsVertSlot;

            TargetSinglePlateJoint.SinglePlateWeld = mDatabase.Welds[Weld];

            TargetSinglePlateJoint.SinglePlateWeldSize = WeldSize.ToDouble();

            // The edge type is always Sheared whenever design parameters are present.
            if (TargetDesignParametersNZS != null)
                TargetDesignParametersNZS.EdgeType = ElementEdgeType.Sheared;

            // Runs last so that the joint works from the full set of values just assigned.
            TargetSinglePlateJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from a SinglePlateJoint, but only for descriptors that IsActive
        /// reports as on, so an inactive value keeps its current setting. Section, material, bolt
        /// and weld names are taken only when the joint holds an object, so a null leaves the
        /// stored name unchanged. Quantities are rebuilt with Quantity.FromSample, passing the
        /// current value as the sample. The design-parameter flags, MemberLength1,
        /// GravityDesignShear and ColumnEnd are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var TargetSinglePlateJoint = Joint as SinglePlateJoint;

            if (IsActive(8) && TargetSinglePlateJoint.BeamSection != null)
                BeamSection = TargetSinglePlateJoint.BeamSection.Name;

            if (IsActive(9) && TargetSinglePlateJoint.BeamMaterial != null)
                BeamPlateMaterial = TargetSinglePlateJoint.BeamMaterial.Name;

            if (IsActive(11))
                SkewAngle = TargetSinglePlateJoint.SkewAngle;

            if (IsActive(12))
                slopeAngle = TargetSinglePlateJoint.SlopeAngle;

            if (IsActive(13))
                ConnEcc = Quantity.FromSample(TargetSinglePlateJoint.HorizontalEccentricity, ConnEcc);

            if (IsActive(14))
                Setback = Quantity.FromSample(TargetSinglePlateJoint.Setback, Setback);

            if (IsActive(15))
                BeamFlangePosition = TargetSinglePlateJoint.BeamFlangePosition;

            if (IsActive(16))
                Rotation = TargetSinglePlateJoint.Rotation;

            if (IsActive(17))
                dc1 = Quantity.FromSample(TargetSinglePlateJoint.TopCopeDepth, dc1);

            if (IsActive(18))
                ct = Quantity.FromSample(TargetSinglePlateJoint.TopCopeLength, ct);

            if (IsActive(19))
                dc2 = Quantity.FromSample(TargetSinglePlateJoint.BottomCopeDepth, dc2);

            if (IsActive(20))
                cb = Quantity.FromSample(TargetSinglePlateJoint.BottomCopeLength, cb);

            if (IsActive(22) && TargetSinglePlateJoint.SupportSection != null)
                SupportSection = TargetSinglePlateJoint.SupportSection.Name;

            if (IsActive(23) && TargetSinglePlateJoint.SupportMaterial != null)
                SupportPlateMaterial = TargetSinglePlateJoint.SupportMaterial.Name;

            if (IsActive(25))
                SupportFlangePosition = TargetSinglePlateJoint.SupportFlangePosition;

            if (IsActive(26))
                plateTp = Quantity.FromSample(TargetSinglePlateJoint.SinglePlateTp, plateTp);

            if (IsActive(27) && TargetSinglePlateJoint.Material != null)
                PlateMaterial = TargetSinglePlateJoint.Material.Name;

            if (IsActive(28))
                PlateType = TargetSinglePlateJoint.SinglePlateComponentType;

            // PosC is read before ID 31 is tested, so a joint that reports BeamWeb makes the
            // first-row distance active and read in the same pass. In the same way Ncol is read
            // before SpaH, each hole type before its slot direction, and BeamSection before the
            // skew and slope tests.
            if (IsActive(29))
                PosC = TargetSinglePlateJoint.PosOfConnection;

            if (IsActive(30) && TargetSinglePlateJoint.BoltsPlate != null)
                Bolt = TargetSinglePlateJoint.BoltsPlate.Name;

            if (IsActive(31))
                DistBeamTopFirstBoltsRow = Quantity.FromSample(TargetSinglePlateJoint.DistBeamTopFirstBoltsRow, DistBeamTopFirstBoltsRow);

            if (IsActive(32))
                A = Quantity.FromSample(TargetSinglePlateJoint.DistanceBoltLineWeldLine, A);

            if (IsActive(33))
                Nrow = TargetSinglePlateJoint.SinglePlateNrow;

            if (IsActive(34))
                Ncol = TargetSinglePlateJoint.SinglePlateNcol;

            if (IsActive(35))
                SpaH = Quantity.FromSample(TargetSinglePlateJoint.SinglePlateSpaH, SpaH);

            if (IsActive(36))
                SpaV = Quantity.FromSample(TargetSinglePlateJoint.SinglePlateSpaV, SpaV);

            if (IsActive(37))
                Lev = Quantity.FromSample(TargetSinglePlateJoint.SinglePlateLeV, Lev);

            if (IsActive(38))
                Leh = Quantity.FromSample(TargetSinglePlateJoint.SinglePlateLeH, Leh);

            if (IsActive(39))
                PlateBoltsHT = TargetSinglePlateJoint.SinglePlateHoleType;

            if (IsActive(40))
                PlateBoltsVertSlot = TargetSinglePlateJoint.SinglePlateVertSlot;

            if (IsActive(41))
                BeamPlateBoltsHT = TargetSinglePlateJoint.BeamHoleType;

            if (IsActive(42))
                BeamPlateBoltsVertSlot = TargetSinglePlateJoint.BeamVertSlot;

            if (IsActive(43) && TargetSinglePlateJoint.SinglePlateWeld != null)
                Weld = TargetSinglePlateJoint.SinglePlateWeld.Name;

            if (IsActive(44))
                WeldSize = Quantity.FromSample(TargetSinglePlateJoint.SinglePlateWeldSize, WeldSize);
        }

        /// <summary>
        /// Restores defaults through AssignDefaultVariablesValue, which also runs
        /// base.ResetToDefaults; Loads is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }


        /// <summary>
        /// Writes the base data, then Loads under the key Loads, then each descriptor under a key
        /// equal to its property name. Enums are stored as ints and Quantities go through
        /// QuantityRepositoryTools. Load must use the same keys and types, otherwise a renamed key
        /// falls back to the current value when read.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);


            Loads.SaveToRepository("Loads", Data);
            
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("MinimumDesignActions", MinimumDesignActions);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("WeldCategory", (int) WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int) BeamFlangePosition);
            Data.Write("Rotation", (int) Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            QuantityRepositoryTools.Write(Data, "GravityDesignShear", GravityDesignShear);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int) SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PlateType", (int) PlateType);
            Data.Write("PosC", (int) PosC);
            Data.Write("Bolt", Bolt);
            QuantityRepositoryTools.Write(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
            QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("PlateBoltsHT", (int) PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int) PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int) BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int) BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Reads in the same order Save writes. Each read passes the current value as its fallback,
        /// so a key absent from older data keeps the constructor default. Stored ints are cast
        /// straight back to their enum types.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
                    
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            FrictionCoefficient = Data.Read("FrictionCoefficient", (double) FrictionCoefficient);
            WeldCategory = (WeldingCategory) Data.Read("WeldCategory", (int) WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double) SkewAngle);
            slopeAngle = Data.Read("slopeAngle", (double) slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("BeamFlangePosition", (int) BeamFlangePosition);
            Rotation = (SectionRotationAngle) Data.Read("Rotation", (int) Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            GravityDesignShear = QuantityRepositoryTools.Read(Data, "GravityDesignShear", GravityDesignShear);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition) Data.Read("SupportFlangePosition",
                (int) SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PlateType = (PlateComponentType) Data.Read("PlateType", (int) PlateType);
            PosC = (ConnectionPosition) Data.Read("PosC", (int) PosC);
            Bolt = Data.Read("Bolt", Bolt);
            DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow",
                DistBeamTopFirstBoltsRow);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            PlateBoltsHT = (HoleTypes) Data.Read("PlateBoltsHT", (int) PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection) Data.Read("PlateBoltsVertSlot", (int) PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes) Data.Read("BeamPlateBoltsHT", (int) BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot =
                (SlotDirection) Data.Read("BeamPlateBoltsVertSlot", (int) BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }


        /// <summary>
        /// Returns the current value of one editable variable as display text. Only Location 0 is
        /// handled, and any other location throws ArgumentException. VariableName uses its own
        /// numbering, mapped onto descriptor IDs; for example 86 maps to ConnEcc (13) and 2 to SpaH
        /// (35). An unknown VariableName throws, while a known one whose descriptor is inactive
        /// breaks out to the invalid result, so asking for 2 with an Ncol of 1 returns it.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: if (!IsActive(8))  break; else return new EditionVariableData(8, BeamSection);
                    case 16: if (!IsActive(9))  break; else return new EditionVariableData(9, BeamPlateMaterial);
                    // SkewAngle and slopeAngle are plain doubles formatted directly. The Quantity
                    // values below are first converted to the unit system.
                    case 12: if (!IsActive(11)) break; else return new EditionVariableData(11, SkewAngle.ToSmartString());
                    case 13: if (!IsActive(12)) break; else return new EditionVariableData(12, slopeAngle.ToSmartString());
                    case 86: if (!IsActive(13)) break; else return new EditionVariableData(13, ConnEcc.ToUnitSystem().ToSmartString());
                    case 14: if (!IsActive(14)) break; else return new EditionVariableData(14, Setback.ToUnitSystem().ToSmartString());
                    case 18: if (!IsActive(17)) break; else return new EditionVariableData(17, dc1.ToUnitSystem().ToSmartString());
                    case 17: if (!IsActive(18)) break; else return new EditionVariableData(18, ct.ToUnitSystem().ToSmartString());
                    case 20: if (!IsActive(19)) break; else return new EditionVariableData(19, dc2.ToUnitSystem().ToSmartString());
                    case 19: if (!IsActive(20)) break; else return new EditionVariableData(20, cb.ToUnitSystem().ToSmartString());
                    case 35: if (!IsActive(22)) break; else return new EditionVariableData(22, SupportSection);
                    case 36: if (!IsActive(23)) break; else return new EditionVariableData(23, SupportPlateMaterial);
                    case 50: if (!IsActive(26)) break; else return new EditionVariableData(26, plateTp.ToUnitSystem().ToSmartString());
                    case 54: if (!IsActive(27)) break; else return new EditionVariableData(27, PlateMaterial);
                    case 6: if (!IsActive(30)) break; else return new EditionVariableData(30, Bolt);
                    case 84: if (!IsActive(32)) break; else return new EditionVariableData(32, A.ToUnitSystem().ToSmartString());
                    case 2: if (!IsActive(35)) break; else return new EditionVariableData(35, SpaH.ToUnitSystem().ToSmartString());
                    case 1: if (!IsActive(36)) break; else return new EditionVariableData(36, SpaV.ToUnitSystem().ToSmartString());
                    case 4: if (!IsActive(37)) break; else return new EditionVariableData(37, Lev.ToUnitSystem().ToSmartString());
                    case 5: if (!IsActive(38)) break; else return new EditionVariableData(38, Leh.ToUnitSystem().ToSmartString());
                    // Hole types and slot directions return their enum Description text rather
                    // than the stored number.
                    case 9: if (!IsActive(39)) break; else return new EditionVariableData(39, PlateBoltsHT.Description());
                    case 10: if (!IsActive(40)) break; else return new EditionVariableData(40, PlateBoltsVertSlot.Description());
                    case 7: if (!IsActive(41)) break; else return new EditionVariableData(41, BeamPlateBoltsHT.Description());
                    case 8: if (!IsActive(42)) break; else return new EditionVariableData(42, BeamPlateBoltsVertSlot.Description());
                    case 37: if (!IsActive(44)) break; else return new EditionVariableData(44, WeldSize.ToUnitSystem().ToSmartString());

                    default: throw new ArgumentException();
                }                
            }
            else
              throw new ArgumentException();

            return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
        }


        /// <summary>
        /// Fills inputs from a building-model joint. SeismicProvisions and GravityDesignShear come
        /// from the design parameters every time. Beam section, material, length, skew, slope,
        /// setback, flange position and rotation change only when a beam is present, and support
        /// section, material, ColumnEnd (from IsTop) and flange position only when a column is
        /// present. Both arguments must be of the cast types, because the results are dereferenced
        /// without a null test.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var TargetModelJointBeamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;
            var TargetModelJointDesignSupportBeamNZS = ModelDesignParameters as IModelJointDesignSupportBeamNZS;

            SeismicProvisions = TargetModelJointDesignSupportBeamNZS.ConsiderSeismicProvisions;

            //	logic mapping_1
            if (TargetModelJointBeamColumnFlange.Beam != null)
BeamSection = TargetModelJointBeamColumnFlange.Beam.Section;

            //	logic mapping_2
            if (TargetModelJointBeamColumnFlange.Beam != null)
BeamPlateMaterial = TargetModelJointBeamColumnFlange.Beam.Material;

            //	logic mapping_3
            if (TargetModelJointBeamColumnFlange.Beam != null)
MemberLength1 = Quantity.FromSample(TargetModelJointBeamColumnFlange.Beam.Length, MemberLength1);

            //	logic mapping_4
            if (TargetModelJointBeamColumnFlange.Beam != null)
SkewAngle = TargetModelJointBeamColumnFlange.Beam.SkewAngle;

            //	logic mapping_5
            if (TargetModelJointBeamColumnFlange.Beam != null)
slopeAngle = TargetModelJointBeamColumnFlange.Beam.SlopeAngle;

            //	logic mapping_6
            if (TargetModelJointBeamColumnFlange.Beam != null)
Setback = Quantity.FromSample(TargetModelJointBeamColumnFlange.Beam.SetBack, Setback);

            //	logic mapping_7
            if (TargetModelJointBeamColumnFlange.Beam != null)
BeamFlangePosition = TargetModelJointBeamColumnFlange.Beam.FlangePosition;

            //	logic mapping_8
            if (TargetModelJointBeamColumnFlange.Beam != null)
Rotation = Func_SectionRotationAngle(TargetModelJointBeamColumnFlange.Beam.RotationAngle);

            //	logic mapping_9
            GravityDesignShear = Quantity.FromSample(TargetModelJointDesignSupportBeamNZS.ShearBetweenPlasticHingesAtBeam, GravityDesignShear);

            //	logic mapping_10
            if (TargetModelJointBeamColumnFlange.Column != null)
SupportSection = TargetModelJointBeamColumnFlange.Column.Section;

            //	logic mapping_11
            if (TargetModelJointBeamColumnFlange.Column != null)
SupportPlateMaterial = TargetModelJointBeamColumnFlange.Column.Material;

            //	logic mapping_12
            if (TargetModelJointBeamColumnFlange.Column != null)
ColumnEnd = TargetModelJointBeamColumnFlange.Column.IsTop;

            //	logic mapping_13
            if (TargetModelJointBeamColumnFlange.Column != null)
SupportFlangePosition = TargetModelJointBeamColumnFlange.Column.FlangePosition;

        }

        /// <summary>
        /// Each of these three returns true for one support shape: I, rectangular hollow or
        /// circular hollow. These are the shapes HasError accepts for ID 22.
        /// </summary>
        public bool NZSWebSidePlateBCF_Visible()
        {
            return(MatchesShape(SupportSection, SectionShapes.I));
        }
			
        public bool NZSWebSidePlateRHS_Visible()
        {
            return(MatchesShape(SupportSection, SectionShapes.HSS_RECT));
        }
			
        public bool NZSWebSidePlateCHS_Visible()
        {
            return(MatchesShape(SupportSection, SectionShapes.HSS_CIRC));
        }
			
        /// <summary>
        /// True for a cope at the top only: dc1 and ct are both above zero, and dc2 and cb are not
        /// both above zero. With dc1 of 30, ct of 100, dc2 of 30 and cb of 0 the bottom pair is
        /// incomplete, so this returns true and ASDoubleCoped_Visible returns false.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            return((dc1.ToDouble() > 0)
					&&(ct.ToDouble() > 0)
					&&!((dc2.ToDouble() > 0)
					&&(cb.ToDouble() > 0)));
        }
			
        /// <summary>
        /// The bottom-pair mirror of the method above. The three cope methods never overlap, and
        /// all return false when neither pair is complete, as with the all-zero defaults.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            return((dc2.ToDouble() > 0)
					&&(cb.ToDouble() > 0)
					&&!((dc1.ToDouble() > 0)
					&&(ct.ToDouble() > 0)));
        }
			
        /// <summary>
        /// True only when both cope pairs have every value above zero.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            return((dc1.ToDouble() > 0)
					&&(ct.ToDouble() > 0)
					&&(dc2.ToDouble() > 0)
					&&(cb.ToDouble() > 0));
        }
			
        /// <summary>
        /// True whenever PosC is not BeamWeb, the reverse of the IsActive test for ID 31.
        /// </summary>
        public bool DistFromTopBoltToBeamTopEdge_Visible()
        {
            return((ConnectionPosition.BeamWeb != PosC));
        }

        /// <summary>
        /// Accepts a model joint unless its members are not prismatic, which adds error 13. Errors
        /// is always assigned and is empty on success. ModelJoint must be an
        /// IModelJointBeamColumnFlange, since the cast result is used without a null test.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange TargetModelJointBeamColumn = ModelJoint as IModelJointBeamColumnFlange;

            IModelJointDesignSupportBeamNZS TargetModelJointDesignBeamNZS = ModelJoint.DesignParameters as IModelJointDesignSupportBeamNZS;

            var errors = new List<int>();

            if (!TargetModelJointBeamColumn.AreMembersPrismatic)
                errors.Add(13);

            Errors = errors.ToArray();

            return (errors.Count == 0);
        }

        #region DESCRIPTOR Definitions
        /// <summary>
        /// Created in the constructor and assigned nowhere else. Save, Load and CopyDataTo handle
        /// it apart from the other descriptors, and EqualData ignores it.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }


        /// <summary>
        /// The descriptors from SeismicProvisions to WeldSize carry IDs 2 to 44 in declaration
        /// order in VariableName, HasError, IsActive and EqualData. The switches hard-code these
        /// numbers, so a new property needs its own ID in each switch and in GetDataCount.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        [Descriptor]
        public bool MinimumDesignActions { get; set; }
        
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        /// <summary>
        /// Compared within MathEx.ZERO in EqualData; used only while ID 6 is active.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }

        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

		/// <summary>
		/// Stored as a database name. HasError checks that it resolves through mDatabase, and
		/// AssingData turns it into the section object.
		/// </summary>
		[Descriptor]
        public string BeamSection { get; set; }

		[Descriptor]
        public string BeamPlateMaterial { get; set; }

        [Descriptor]
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// A plain double rather than a Quantity. HasError caps its magnitude at 60 for any beam
        /// and at 1.0 for a non-I beam.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        [Descriptor]
        public double slopeAngle { get; set; }

        [Descriptor]
        public Quantity ConnEcc { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Sent to the joint as TopCopeDepth; it also feeds the first-row distance check for ID 31.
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
        public Quantity GravityDesignShear { get; set; }

		[Descriptor]
        public string SupportSection { get; set; }

		[Descriptor]
        public string SupportPlateMaterial { get; set; }
        
        [Descriptor]
	    public bool ColumnEnd { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Sent to the joint as SinglePlateTp and must be above zero.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }

		[Descriptor]
        public string PlateMaterial { get; set; }

        [Descriptor]
	    public PlateComponentType PlateType { get; set; }

        /// <summary>
        /// Controls ID 31: only BeamWeb makes the first-row distance active.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

		[Descriptor]
        public string Bolt { get; set; }

        [Descriptor]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }

        /// <summary>
        /// Sent to the joint as DistanceBoltLineWeldLine and must be above zero.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }

        /// <summary>
        /// HasError requires at least 2.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Must be at least 1; any value above 1 makes SpaH active.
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
        /// A value of SSLV or SSLH makes PlateBoltsVertSlot active.
        /// </summary>
        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }

        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }

        /// <summary>
        /// A value of SSLV or SSLH makes BeamPlateBoltsVertSlot active.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }

        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

		[Descriptor]
        public string Weld { get; set; }

        /// <summary>
        /// Must be above zero; the default is 8 mm.
        /// </summary>
        [Descriptor]
        public Quantity WeldSize { get; set; }



        #endregion

    }
}
