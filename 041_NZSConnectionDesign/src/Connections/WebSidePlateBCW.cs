/*
 * Holds the editable inputs of a single bolted plate shear connection between a beam and a column
 * web, and moves them between the user interface, storage, the model and the design joint. Every
 * input has an integer ID from 1 to 46, and VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData all use that same numbering. The constructor stores
 * the section, material, bolt and weld database, assigns defaults and creates Loads. AssingData
 * writes every value into a SinglePlateJoint and DesignParametersNZS and then calls UpdateData;
 * AcquireData reads back only the IDs that IsActive reports active. Save and Load use one key per
 * property, and Load falls back to the current value for a missing key.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names SinglePlateJoint and DesignParametersNZS, the types AssingData
    /// and AcquireData cast their arguments to. The Model attribute names IModelJointBeamColumnWeb,
    /// the type AssignModelData and CanAssignModelJoint cast to, so these attributes must change
    /// together with those casts.
    /// </summary>
    [Connection("Bentley.NZS.WebSidePlateBCW", "WebSP", "NZSFinPlateBW.html", "{1623BEEA-5B25-4560-A524-6622572196AB}")]
    [NZSConnection("Shear", "BeamToColumnWeb", "Single plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersNZS))]
    public class WebSidePlateBCW : SteelConnection, IWebSidePlateBCW
    {
        #region Fields

        /// <summary>
        /// Turns stored names into section, material, bolt and weld objects in AssingData and
        /// supplies the default names. HasError returns code 1 when a name cannot be found in it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Copy

        /// <summary>
        /// Called last by CopyDataTo, so the target's loads are copied after every scalar input.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion

        /// <summary>
        /// Shared by the constructor and ResetToDefaults. It reads mDatabase, so mDatabase must be
        /// assigned before the first call. Loads is not set here; the constructor creates it after
        /// this method returns.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version by name, so ResetToDefaults in this class, which calls this
            // method, does not recurse.
            base.ResetToDefaults();            

            MinimumDesignActions = false;
            ThreadsIncludedInShearPlane = true;

            OppositeConnection = false;
            // Lengths are parsed from persistence strings that carry their unit, so each default
            // keeps that unit until something overwrites it.
            OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            ConsiderSlipResistanceAtBeam = false;
            // EqualData only compares this value when IsActive(7) is true, which needs
            // ConsiderSlipResistanceAtBeam to be true.
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;

            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            slopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            IsBeamEndInsideSupport = true;
            StiffenPlate = false;
            BeamFlangePosition = BuiltUpIFlangePosition.Centered;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero, so none of the ASSingleCopedSup,
            // ASSingleCopedInf or ASDoubleCoped visibility methods returns true until cope values
            // above zero are entered.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");


            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Centered;


            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;
            PosC = ConnectionPosition.CenterLocated;
            Bolt = mDatabase.Bolts.Default.Name;
            // HasError checks this value for ID 33 through TopRowDistanceValidForBeamGeometry,
            // together with the beam section, dc1 and Lev.
            DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
            A = Quantity.ParsePersistenceString("55 mm");
            // Two rows meets the Nrow > 1 rule of HasError ID 35. One column meets the Ncol > 0
            // rule of ID 36, and with Ncol at 1 IsActive hides SpaH (ID 37).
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

        #region Variables

        /// <summary>
        /// Created once in the constructor and never replaced. Save and Load handle it under the
        /// key "Loads", and CopySpreadsheetsTo copies it.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }

        /// <summary>
        /// ID 2. AssingData writes it into DesignParametersNZS only, so AcquireData never reads it
        /// back.
        /// </summary>
        [Descriptor]
        public bool MinimumDesignActions { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// ID 4. Hidden when the support is a rectangular hollow section, and it also gates ID 5
        /// (OppositeShearConnectionLength).
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public Quantity OppositeShearConnectionLength { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// IDs 9 to 23 are beam inputs. This name is looked up in mDatabase.Sections when data is
        /// sent to the joint.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// ID 11. It goes only to DesignParametersNZS.MemberLength1 and is not read back by
        /// AcquireData.
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// ID 12. HasError accepts an absolute value up to 60, with a MathEx.ZERO tolerance.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// ID 13. HasError accepts an absolute value up to 45, with a MathEx.ZERO tolerance.
        /// </summary>
        [Descriptor]
        public double slopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEcc { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }
        [Descriptor]
        public bool StiffenPlate { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// IDs 20 to 23 go to the joint as TopCopeDepth (dc1), TopCopeLength (ct), BottomCopeDepth
        /// (dc2) and BottomCopeLength (cb). Each must be zero or more.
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
        /// IDs 24 to 27 are support inputs. HasError accepts I, rectangular hollow and circular
        /// hollow support sections.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// ID 26. It is written to both the design parameters and the joint, but AcquireData does
        /// not read it back.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }


        /// <summary>
        /// ID 28. It goes to SinglePlateTp and must be greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }
        [Descriptor]
        public string PlateMaterial { get; set; }
        [Descriptor]
        public PlateComponentType PlateType { get; set; }
        /// <summary>
        /// When this equals ConnectionPosition.BeamWeb, ID 33 (DistBeamTopFirstBoltsRow) becomes
        /// active and DistFromTopBoltToBeamTopEdge_Visible returns false.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }
        /// <summary>
        /// ID 34. It goes to the joint as DistanceBoltLineWeldLine.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public int Ncol { get; set; }
        /// <summary>
        /// IDs 37 to 40 go to the joint as SinglePlateSpaH, SinglePlateSpaV, SinglePlateLeH and
        /// SinglePlateLeV. Each must be greater than zero.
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
        /// IDs 41 to 44. Each slot direction (42, 44) is active only when its hole type is
        /// OversizedStandard or StandardSlot.
        /// </summary>
        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }
        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        [Descriptor]
        public string Weld { get; set; }
        [Descriptor]
        public Quantity WeldSize { get; set; }

        #endregion

        #region Methods Override

        /// <summary>
        /// The count goes with the ID numbering shared by the switch statements below, so adding or
        /// renumbering an input means changing every one of them.
        /// </summary>
        protected override int GetDataCount()
        {
            return 47;
        }

        /// <summary>
        /// Returns the display label for an input ID. Some labels are reused across groups: the
        /// section label serves IDs 9 and 24, and the material label serves IDs 10, 25 and 29.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                /* Generals Data */
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000190;
                case 3: return NZSStrings.LABEL_CAR_00000004;
                case 4: return NZSStrings.LABEL_CAR_00000045;

                case 5: return NZSStrings.LABEL_CAR_00000100;

                /* Beam */
                case 6: return NZSStrings.LABEL_CAR_00000005;
                case 7: return NZSStrings.LABEL_CAR_00000006;
                case 8: return NZSStrings.LABEL_CAR_00000007;
                case 9: return NZSStrings.LABEL_CAR_0000005F;
                case 10: return NZSStrings.LABEL_CAR_0000001A;
                case 11: return NZSStrings.LABEL_CAR_000000A4;
                case 12: return NZSStrings.LABEL_CAR_0000000C;
                case 13: return NZSStrings.LABEL_CAR_0000000D;
                case 14: return NZSStrings.LABEL_CAR_0000000E;
                case 15: return NZSStrings.LABEL_CAR_0000000F;
                case 16: return NZSStrings.LABEL_CAR_00000170;
                case 17: return NZSStrings.LABEL_CAR_00000171;
                case 18: return NZSStrings.LABEL_CAR_00000010;
                case 19: return NZSStrings.LABEL_SER_0000007C;
                case 20: return NZSStrings.LABEL_CAR_00000011;
                case 21: return NZSStrings.LABEL_CAR_00000012;
                case 22: return NZSStrings.LABEL_CAR_00000013;
                case 23: return NZSStrings.LABEL_CAR_00000014;

                /* Support */
                case 24: return NZSStrings.LABEL_CAR_0000005F;
                case 25: return NZSStrings.LABEL_CAR_0000001A;
                case 26: return NZSStrings.LABEL_CAR_00000017;
                case 27: return NZSStrings.LABEL_CAR_00000018;
                case 28: return NZSStrings.LABEL_CAR_00000138;
                
                /* Plate */
                case 29: return NZSStrings.LABEL_CAR_0000001A;
                case 30: return NZSStrings.LABEL_CAR_000000A7;
                case 31: return NZSStrings.LABEL_CAR_0000013B;

                /* Bolts and Welds */
                case 32: return NZSStrings.LABEL_CAR_00000021;
                case 33: return NZSStrings.LABEL_CAR_0000001F;
                case 34: return NZSStrings.LABEL_CAR_00000168;
                case 35: return NZSStrings.LABEL_CAR_00000169;
                case 36: return NZSStrings.LABEL_CAR_0000016A;
                case 37: return NZSStrings.LABEL_CAR_00000024;
                case 38: return NZSStrings.LABEL_CAR_00000025;
                case 39: return NZSStrings.LABEL_CAR_00000026;
                case 40: return NZSStrings.LABEL_CAR_00000027;
                case 41: return NZSStrings.LABEL_CAR_000000FA;
                case 42: return NZSStrings.LABEL_CAR_000000FB;
                case 43: return NZSStrings.LABEL_CAR_00000028;
                case 44: return NZSStrings.LABEL_CAR_00000029;
                case 45: return NZSStrings.LABEL_CAR_00000032;
                case 46: return NZSStrings.LABEL_CAR_0000016B;

                // Any ID without a case, such as zero or a negative number, gets an empty label.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the input is acceptable or has no check, otherwise an error code.
        /// Codes seen here: 0 blank name, 1 name not in database, 2 beam not I, 4 invalid material,
        /// 5 not greater than zero, 6 angle out of range, 7 negative, 8 support shape, 9 weld, 10
        /// bolt, 11 count, 37 top distance, 46 and 47 beam shape or angles. Within a case the
        /// checks run in order, so the first failure decides the code.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                /* Beam */
                case 9:
                    if (string.IsNullOrWhiteSpace(this.BeamSection))
                        return 0;
                    if (this.mDatabase.Sections[this.BeamSection] == null)
                        return 1;
                    // A section that exists but fails this shape test stops here with 46, before
                    // the angle test below runs.
                    if (!base.MatchesShape(this.BeamSection, SectionShapes.I, SectionShapes.I))
                        return 46;
                    if (((!(Math.Abs(this.SkewAngle) > MathEx.ZERO) || !base.MatchesShape(this.BeamSection, SectionShapes.I)) && !(Math.Abs(this.SkewAngle) < 1)) ||
                        ((!(Math.Abs(this.slopeAngle) > MathEx.ZERO) || !base.MatchesShape(this.BeamSection, SectionShapes.I)) && !(Math.Abs(this.slopeAngle) < 1)))
                        return 47;
                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                        return 0;
                    if (this.mDatabase.Materials[this.BeamPlateMaterial] == null)
                        return 1;  
                    if (!base.ValidMaterial(this.BeamPlateMaterial))
                        return 4;
                    break;

                case 11:
                    // The form !(x > 0) also rejects NaN, because every comparison with NaN is
                    // false.
                    if (!(this.MemberLength1.ToDouble() > 0))
                        return 5;
                    break;

                case 12:
                    // Adding MathEx.ZERO lets exactly 60 pass. For example, 60 passes and 60.1
                    // returns 6.
                    if (!(Math.Abs(this.SkewAngle) < 60 + MathEx.ZERO))
                        return 6;
                    break;

                case 13:
                    if (!(Math.Abs(slopeAngle) < 45 + MathEx.ZERO))
                        return 6;
                    break;

                case 15:
                    if (!(this.Setback.ToDouble() >= 0))
                        return 7;
                    break;

                // This check still runs even though IsActive(18) always returns false.
                case 18: // Beam Flange Position
                    if (!base.MatchesShape(this.BeamSection, SectionShapes.I))
                        return 2;
                    break;

                case 20:
                    if (!(this.dc1.ToDouble() >= 0))
                        return 7;
                    break;

                case 21:
                    if (!(this.ct.ToDouble() >= 0))
                        return 7;
                    break;

                case 22:
                    if (!(this.dc2.ToDouble() >= 0))
                        return 7;
                    break;

                case 23:
                    if (!(this.cb.ToDouble() >= 0))
                        return 7;
                    break;

                /* Support */
                case 24:
                    if (string.IsNullOrWhiteSpace(this.SupportSection))
                        return 0;
                    if (this.mDatabase.Sections[this.SupportSection] == null)
                        return 1;
                    if (!base.MatchesShape(this.SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 8;
                    break;

                case 25:
                    if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                        return 0;
                    if (this.mDatabase.Materials[this.SupportPlateMaterial] == null)
                        return 1;
                    if (!base.ValidMaterial(this.SupportPlateMaterial))
                        return 4;
                    break;
                                   
                /* Plates */
                case 28:
                    if (!(this.plateTp.ToDouble() > 0))
                        return 5;
                    break;
                    
                case 29:
                    if (string.IsNullOrWhiteSpace(this.PlateMaterial))
                        return 0;
                    if (this.mDatabase.Materials[this.PlateMaterial] == null)
                        return 1;
                    if (!base.ValidMaterial(this.PlateMaterial))
                        return 4;
                    break;


                /* Bolts and Welds */
                case 32:
                    if (string.IsNullOrWhiteSpace(this.Bolt))
                        return 0;
                    if (this.mDatabase.Bolts[this.Bolt] == null)
                        return 1;
                    if (!base.ValidBolt(this.Bolt))
                        return 10;
                    break;

                case 33: //Top Distance
                    // Combines the beam section, the top cope depth dc1, the vertical edge
                    // distance Lev and the distance to the first bolt row into one geometric test.
                    if (!base.TopRowDistanceValidForBeamGeometry(this.BeamSection, this.dc1.ToDouble(), this.Lev.ToDouble(), this.DistBeamTopFirstBoltsRow.ToDouble()))
                        return 37;
                    break;

                case 34:
                    if (!(this.A.ToDouble() > 0))
                        return 5;
                    break;

                case 35:
                    // At least two bolt rows are needed; a single row returns 11.
                    if (Nrow <= 1)
                        return 11;
                    break;

                case 36:
                    if (Ncol <= 0)
                        return 11;
                    break;

                case 37:
                    if (!(this.SpaH.ToDouble() > 0))
                        return 5;
                    break;

                case 38:
                    if (!(this.SpaV.ToDouble() > 0))
                        return 5;
                    break;

                case 39:
                    if (!(this.Lev.ToDouble() > 0))
                        return 5;
                    break;

                case 40:
                    if (!(this.Leh.ToDouble() > 0))
                        return 5;
                    break;

                case 45:
                    if (string.IsNullOrWhiteSpace(this.Weld))
                        return 0;
                    if (this.mDatabase.Welds[this.Weld] == null)
                        return 1;
                    if (!base.ValidWelds(this.Weld))
                        return 9;
                    break;

                case 46:
                    if (!(this.WeldSize.ToDouble() > 0))
                        return 5;
                    break;
            }

            // Reached by every ID without a failing check, including IDs 1 to 8, 14, 16, 17, 19,
            // 26, 27, 30, 31 and 41 to 44, which have no case at all.
            return null;
        }

        #endregion

        /// <summary>
        /// The base constructor runs first. mDatabase has to be set before
        /// AssignDefaultVariablesValue, which dereferences it for default names; swapping these two
        /// lines would throw a NullReferenceException.
        /// </summary>
        public WebSidePlateBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            // Created after the defaults, so a later ResetToDefaults call leaves the existing
            // Loads object as it is.
            this.Loads = new LoadsV2AxOpV2("Loads");
        }

        #region Methods - Copy

        /// <summary>
        /// The base class copies its own state first, then every input of this class is copied by
        /// property assignment.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
           
            // If Target does not implement IWebSidePlateBCW, j is null and the first assignment
            // below throws a NullReferenceException.
            IWebSidePlateBCW j = Target as IWebSidePlateBCW;

            j.MinimumDesignActions = this.MinimumDesignActions;
            j.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;

            j.OppositeConnection = this.OppositeConnection;
            j.OppositeShearConnectionLength = this.OppositeShearConnectionLength;
            j.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            j.FrictionCoefficient = this.FrictionCoefficient;
            j.WeldCategory = this.WeldCategory;

            j.BeamSection = this.BeamSection;
            j.BeamPlateMaterial = this.BeamPlateMaterial;
            j.MemberLength1 = this.MemberLength1;
            j.SkewAngle = this.SkewAngle;
            j.slopeAngle = this.slopeAngle;
            j.ConnEcc = this.ConnEcc;
            j.Setback = this.Setback;
            j.IsBeamEndInsideSupport = this.IsBeamEndInsideSupport;
            j.StiffenPlate = this.StiffenPlate;
            j.BeamFlangePosition = this.BeamFlangePosition;
            j.Rotation = this.Rotation;
            j.dc1 = this.dc1;
            j.ct = this.ct;
            j.dc2 = this.dc2;
            j.cb = this.cb;

            j.SupportSection = this.SupportSection;
            j.SupportPlateMaterial = this.SupportPlateMaterial;
            j.ColumnEnd = this.ColumnEnd;
            j.SupportFlangePosition = this.SupportFlangePosition;


            j.plateTp = this.plateTp;
            j.PlateMaterial = this.PlateMaterial;
            j.PlateType = this.PlateType;
            j.PosC = this.PosC;
            j.Bolt = this.Bolt;
            j.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow;
            j.A = this.A;
            j.Nrow = this.Nrow;
            j.Ncol = this.Ncol;
            j.SpaH = this.SpaH;
            j.SpaV = this.SpaV;
            j.Lev = this.Lev;
            j.Leh = this.Leh;
            j.PlateBoltsHT = this.PlateBoltsHT;
            j.PlateBoltsVertSlot = this.PlateBoltsVertSlot;
            j.BeamPlateBoltsHT = this.BeamPlateBoltsHT;
            j.BeamPlateBoltsVertSlot = this.BeamPlateBoltsVertSlot;

            j.Weld = this.Weld;
            j.WeldSize = this.WeldSize;

            CopySpreadsheetsTo(j);
        }

        #endregion

        #region Methods - Visibility

        /// <summary>
        /// Decides whether an input ID is shown or relevant. The same answer gates comparison in
        /// EqualData, read-back in AcquireData and report values in ObtainEditionVariableData. IDs
        /// without a case here go to the base implementation.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4:
                    // Opposite-connection options (IDs 4 and 5) do not apply to a rectangular
                    // hollow support, and ID 5 also needs OppositeConnection to be true.
                    return !base.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);

                case 5:
                    return this.OppositeConnection && !base.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);

                case 7:
                    return this.ConsiderSlipResistanceAtBeam == true;

                case 12:
                    return base.MatchesShape(this.BeamSection, SectionShapes.I);
                case 13:
                    return base.MatchesShape(this.BeamSection, SectionShapes.I);

                case 16:
                    return base.MatchesShape(this.SupportSection, SectionShapes.I);

                case 17:
                    return this.IsBeamEndInsideSupport == false && base.MatchesShape(this.SupportSection, SectionShapes.I);
                    
                // IDs 18 and 27 are always inactive, so EqualData never compares the flange
                // positions and AcquireData never overwrites them.
                case 18:
                    return false;

                case 19:
                    return base.MatchesShape(this.BeamSection, SectionShapes.I);
                case 26:
                    return base.MatchesShape(this.SupportSection, SectionShapes.I);

                case 27:
                    return false;

                /* Bolts and Welds */
                case 33:
                    // The top-distance input applies only when the connection sits at the beam
                    // web.
                    return this.PosC == ConnectionPosition.BeamWeb;

                case 37:
                    // Horizontal spacing matters only with two or more bolt columns.
                    return this.Ncol > 1;

                case 42:
                    return this.PlateBoltsHT == HoleTypes.OversizedStandard || this.PlateBoltsHT == HoleTypes.StandardSlot;

                case 44:
                    return this.BeamPlateBoltsHT == HoleTypes.OversizedStandard || this.BeamPlateBoltsHT == HoleTypes.StandardSlot;
            }

            return base.IsActive(ID);
        }

        #endregion

        #region Methods - Comparisions

        /// <summary>
        /// Two connections count as equal when every input active on this instance matches. Strings
        /// are compared ordinally ignoring case, doubles within MathEx.ZERO, and other values with
        /// !=. Inactive inputs are skipped. For example, with Ncol 1 on this instance, SpaH values
        /// of 60 mm and 80 mm do not make the connections unequal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, including null, is never equal.
            if (!(Other is WebSidePlateBCW))
                return false;

            WebSidePlateBCW c = (Other as WebSidePlateBCW);

            // IDs 2, 3, 6 and 8 have no case in this class's IsActive, so the base implementation
            // decides them.
            if (this.IsActive(2) && c.MinimumDesignActions != this.MinimumDesignActions) return false;
            if (this.IsActive(3) && c.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) return false;

            if (this.IsActive(4) && c.OppositeConnection != this.OppositeConnection) return false;
            if (this.IsActive(5) && c.OppositeShearConnectionLength != this.OppositeShearConnectionLength) return false;
            if (this.IsActive(6) && c.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam) return false;
            if (this.IsActive(7) && Math.Abs(c.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO) return false;
            if (this.IsActive(8) && c.WeldCategory != this.WeldCategory) return false;

            if (this.IsActive(9) && !c.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(10) && !c.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(11) && c.MemberLength1 != this.MemberLength1) return false;
            if (this.IsActive(12) && Math.Abs(c.SkewAngle - this.SkewAngle) > MathEx.ZERO) return false;
            if (this.IsActive(13) && Math.Abs(c.slopeAngle - this.slopeAngle) > MathEx.ZERO) return false;
            if (this.IsActive(14) && c.ConnEcc != this.ConnEcc) return false;
            if (this.IsActive(15) && c.Setback != this.Setback) return false;
            if (this.IsActive(16) && c.IsBeamEndInsideSupport != this.IsBeamEndInsideSupport) return false;
            if (this.IsActive(17) && c.StiffenPlate != this.StiffenPlate) return false;
            if (this.IsActive(18) && c.BeamFlangePosition != this.BeamFlangePosition) return false;
            if (this.IsActive(19) && c.Rotation != this.Rotation) return false;
            if (this.IsActive(20) && c.dc1 != this.dc1) return false;
            if (this.IsActive(21) && c.ct != this.ct) return false;
            if (this.IsActive(22) && c.dc2 != this.dc2) return false;
            if (this.IsActive(23) && c.cb != this.cb) return false;

            if (this.IsActive(24) && !c.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(25) && !c.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(26) && c.ColumnEnd != this.ColumnEnd) return false;
            if (this.IsActive(27) && c.SupportFlangePosition != this.SupportFlangePosition) return false;

            if (this.IsActive(28) && c.plateTp != this.plateTp) return false;
            if (this.IsActive(29) && !c.PlateMaterial.Equals(this.PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(30) && c.PlateType != this.PlateType) return false;
            if (this.IsActive(31) && c.PosC != this.PosC) return false;
            if (this.IsActive(32) && !c.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(33) && c.DistBeamTopFirstBoltsRow != this.DistBeamTopFirstBoltsRow) return false;
            if (this.IsActive(34) && c.A != this.A) return false;
            if (this.IsActive(35) && c.Nrow != this.Nrow) return false;
            if (this.IsActive(36) && c.Ncol != this.Ncol) return false;
            if (this.IsActive(37) && c.SpaH != this.SpaH) return false;
            if (this.IsActive(38) && c.SpaV != this.SpaV) return false;
            if (this.IsActive(39) && c.Lev != this.Lev) return false;
            if (this.IsActive(40) && c.Leh != this.Leh) return false;
            if (this.IsActive(41) && c.PlateBoltsHT != this.PlateBoltsHT) return false;
            if (this.IsActive(42) && c.PlateBoltsVertSlot != this.PlateBoltsVertSlot) return false;
            if (this.IsActive(43) && c.BeamPlateBoltsHT != this.BeamPlateBoltsHT) return false;
            if (this.IsActive(44) && c.BeamPlateBoltsVertSlot != this.BeamPlateBoltsVertSlot) return false;

            if (this.IsActive(45) && !c.Weld.Equals(this.Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (this.IsActive(46) && c.WeldSize != this.WeldSize) return false;

            return true;
        }

        #endregion

        #region Methods - Data

        /// <summary>
        /// Sends every input to the design joint, and to the design parameters when they are
        /// present. Joint must be a SinglePlateJoint. DesignParameters may be null or another type,
        /// which is why every write to parameters is guarded. Names are turned into database
        /// objects here, and UpdateData is called only after every field has been set.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            SinglePlateJoint joint = Joint as SinglePlateJoint;
            DesignParametersNZS parameters = DesignParameters as DesignParametersNZS;

            // The plate type, eccentricity method, non-moment behaviour and beam-to-column-web
            // position are fixed for this connection and are not user inputs.
            joint.SinglePlateType = SinglePlateTypes.Standard;

            joint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.MEd_Nsd_Vsd_Included;
            joint.MomentConnection = false;
            joint.SupportPositionType = JointType.BeamToColumnWeb;
            joint.SinglePlateLeV = this.Lev.ToDouble();
            joint.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow.ToDouble();

            if (parameters != null) parameters.MinimumDesignActions = this.MinimumDesignActions;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;

            if (parameters != null)
            {
                parameters.HasOppositeConnectionOnWeb = this.OppositeConnection;
            }
            // The opposite-connection flag goes to both objects; the joint copy is set even when
            // parameters is null.
            joint.HasOppositeBeam = this.OppositeConnection;

            if (parameters != null) parameters.OppositeShearConnectionLength = this.OppositeShearConnectionLength.ToDouble();
            if (parameters != null) parameters.ConsiderSlipResistance = this.ConsiderSlipResistanceAtBeam;
            if (parameters != null) parameters.FrictionCoefficient = this.FrictionCoefficient;
            if (parameters != null) parameters.WeldCategory = this.WeldCategory;

            // The lookup result goes in as returned, so an unknown name gives whatever the
            // database indexer yields for it. HasError ID 9 reports code 1 when that result is
            // null.
            joint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            joint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
            if (parameters != null) parameters.MemberLength1 = this.MemberLength1.ToDouble();
            joint.SkewAngle = this.SkewAngle;
            joint.SlopeAngle = this.slopeAngle;
            joint.HorizontalEccentricity = this.ConnEcc.ToDouble();
            joint.Setback = this.Setback.ToDouble();
            joint.IsBeamEndInsideSupport = this.IsBeamEndInsideSupport;
            joint.StiffenPlate = this.StiffenPlate;
            joint.BeamFlangePosition = this.BeamFlangePosition;
            joint.Rotation = this.Rotation;
            // The short cope names map to explicit joint properties here: dc1/ct are top
            // depth/length and dc2/cb are bottom depth/length.
            joint.TopCopeDepth = this.dc1.ToDouble();
            joint.TopCopeLength = this.ct.ToDouble();
            joint.BottomCopeDepth = this.dc2.ToDouble();
            joint.BottomCopeLength = this.cb.ToDouble();

            joint.SupportSection = this.mDatabase.Sections[this.SupportSection];
            joint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
            if (parameters != null)
            {
                parameters.IsColumnEnd = this.ColumnEnd;
            }
            // ColumnEnd is set on both parameters and joint, like OppositeConnection above.
            joint.IsColumnEnd = this.ColumnEnd;
            joint.SupportFlangePosition = this.SupportFlangePosition;


            joint.SinglePlateTp = this.plateTp.ToDouble();
            joint.Material = this.mDatabase.Materials[this.PlateMaterial];

            joint.SinglePlateComponentType = this.PlateType;
            joint.PosOfConnection = this.PosC;
            joint.BoltsPlate = this.mDatabase.Bolts[this.Bolt];
            // A is the distance between the bolt line and the weld line.
            joint.DistanceBoltLineWeldLine = this.A.ToDouble();
            joint.SinglePlateNrow = this.Nrow;
            joint.SinglePlateNcol = this.Ncol;
            joint.SinglePlateSpaH = this.SpaH.ToDouble();
            joint.SinglePlateSpaV = this.SpaV.ToDouble();
            joint.SinglePlateLeH = this.Leh.ToDouble();
            joint.SinglePlateHoleType = this.PlateBoltsHT;
            joint.SinglePlateVertSlot = this.PlateBoltsVertSlot;

            joint.BeamHoleType = this.BeamPlateBoltsHT;
            joint.BeamVertSlot = this.BeamPlateBoltsVertSlot;

            joint.SinglePlateWeld = this.mDatabase.Welds[this.Weld];
            joint.SinglePlateWeldSize = this.WeldSize.ToDouble();

            // The plate edge type is always set to Sheared; there is no input for it.
            if (parameters != null) parameters.EdgeType = ElementEdgeType.Sheared;

            // Must stay last so the joint recalculates from the complete set of values assigned
            // above.
            joint.UpdateData();
        }

        /// <summary>
        /// Copies joint values back into the inputs, but only for IDs that are active now.
        /// DesignParameters is not read, so the values AssingData wrote only to it (IDs 2 to 8 and
        /// 11) are not brought back, and ID 26 is not read either.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            SinglePlateJoint Parameters = Joint as SinglePlateJoint;

            // A null section or material object on the joint leaves the current name unchanged
            // instead of clearing it.
            if (IsActive(9) && Parameters.BeamSection != null) this.BeamSection = Parameters.BeamSection.Name;
            if (IsActive(10) && Parameters.BeamMaterial != null) this.BeamPlateMaterial = Parameters.BeamMaterial.Name;
            if (IsActive(12)) this.SkewAngle = Parameters.SkewAngle;
            if (IsActive(13)) this.slopeAngle = Parameters.SlopeAngle;
            // The current Quantity is passed as the sample to FromSample along with the joint's
            // plain number, the same pattern AssignModelData uses.
            if (IsActive(14)) this.ConnEcc = Quantity.FromSample(Parameters.HorizontalEccentricity, this.ConnEcc);
            if (IsActive(15)) this.Setback = Quantity.FromSample(Parameters.Setback, this.Setback); 
            if (IsActive(16)) this.IsBeamEndInsideSupport = Parameters.IsBeamEndInsideSupport;
            if (IsActive(17)) this.StiffenPlate = Parameters.StiffenPlate;
            if (IsActive(18)) this.BeamFlangePosition = Parameters.BeamFlangePosition;
            if (IsActive(19)) this.Rotation = Parameters.Rotation;
            if (IsActive(20)) this.dc1 = Quantity.FromSample(Parameters.TopCopeDepth, this.dc1);
            if (IsActive(21)) this.ct = Quantity.FromSample(Parameters.TopCopeLength, this.ct);
            if (IsActive(22)) this.dc2 = Quantity.FromSample(Parameters.BottomCopeDepth, this.dc2);
            if (IsActive(23)) this.cb = Quantity.FromSample(Parameters.BottomCopeLength, this.cb);
            if (IsActive(24) && Parameters.SupportSection != null) this.SupportSection = Parameters.SupportSection.Name;
            if (IsActive(25) && Parameters.SupportMaterial != null) this.SupportPlateMaterial = Parameters.SupportMaterial.Name;
            if (IsActive(27)) this.SupportFlangePosition = Parameters.SupportFlangePosition;
            if (IsActive(28)) this.plateTp = Quantity.FromSample(Parameters.SinglePlateTp, this.plateTp);
            if (IsActive(29) && Parameters.Material != null) this.PlateMaterial = Parameters.Material.Name;
            if (IsActive(30)) this.PlateType = Parameters.SinglePlateComponentType;
            if (IsActive(31)) this.PosC = Parameters.PosOfConnection;
            if (IsActive(32) && Parameters.BoltsPlate != null) this.Bolt = Parameters.BoltsPlate.Name;
            if (IsActive(33)) this.DistBeamTopFirstBoltsRow = Quantity.FromSample(Parameters.DistBeamTopFirstBoltsRow, this.DistBeamTopFirstBoltsRow);
            if (IsActive(34)) this.A = Quantity.FromSample(Parameters.DistanceBoltLineWeldLine, this.A);            
            // Counts are copied without the range checks of HasError, so a joint with one row
            // yields Nrow 1, which HasError ID 35 then reports.
            if (IsActive(35)) this.Nrow = Parameters.SinglePlateNrow; 
            if (IsActive(36)) this.Ncol = Parameters.SinglePlateNcol; 
            if (IsActive(37)) this.SpaH = Quantity.FromSample(Parameters.SinglePlateSpaH, this.SpaH);
            if (IsActive(38)) this.SpaV = Quantity.FromSample(Parameters.SinglePlateSpaV, this.SpaV);
            if (IsActive(39)) this.Lev = Quantity.FromSample(Parameters.SinglePlateLeV, this.Lev);
            if (IsActive(40)) this.Leh = Quantity.FromSample(Parameters.SinglePlateLeH, this.Leh);
            if (IsActive(41)) this.PlateBoltsHT = Parameters.SinglePlateHoleType;
            if (IsActive(42)) this.PlateBoltsVertSlot = Parameters.SinglePlateVertSlot;
            if (IsActive(43)) this.BeamPlateBoltsHT = Parameters.BeamHoleType;
            if (IsActive(44)) this.BeamPlateBoltsVertSlot = Parameters.BeamVertSlot;

            if (IsActive(45) && Parameters.SinglePlateWeld != null) this.Weld = Parameters.SinglePlateWeld.Name;
            if (IsActive(46)) this.WeldSize = Quantity.FromSample(Parameters.SinglePlateWeldSize, this.WeldSize);
        }

        #endregion

        #region Methods - Serialization
        
        /// <summary>
        /// Runs the same routine as construction, which resets the base state through
        /// base.ResetToDefaults before setting this class's values.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Base state is written first, then Loads, then each input under a key equal to its
        /// property name. Enums are written as Int32 and Quantities go through
        /// QuantityRepositoryTools, so Load must read each key with the matching method.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            this.Loads.SaveToRepository("Loads", Data);

            Data.Write("MinimumDesignActions", this.MinimumDesignActions);

             Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);

            Data.Write("OppositeConnection", this.OppositeConnection);
            QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", this.OppositeShearConnectionLength);

            Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", this.FrictionCoefficient);
            Data.Write("WeldCategory", (Int32)this.WeldCategory);

            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", this.MemberLength1);
            Data.Write("SkewAngle", this.SkewAngle);
            Data.Write("slopeAngle", this.slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", this.ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
            Data.Write("IsBeamEndInsideSupport", this.IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", this.StiffenPlate);

            Data.Write("BeamFlangePosition", (Int32)this.BeamFlangePosition);
            Data.Write("Rotation", (Int32)this.Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", this.dc1);
            QuantityRepositoryTools.Write(Data, "ct", this.ct);
            QuantityRepositoryTools.Write(Data, "dc2", this.dc2);
            QuantityRepositoryTools.Write(Data, "cb", this.cb);

            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("ColumnEnd", this.ColumnEnd);
            Data.Write("SupportFlangePosition", (Int32)this.SupportFlangePosition);


            QuantityRepositoryTools.Write(Data, "plateTp", this.plateTp);

            Data.Write("PlateMaterial", this.PlateMaterial);
            Data.Write("PlateType", (Int32)this.PlateType);
            Data.Write("PosC", (Int32)this.PosC);
            Data.Write("Bolt", this.Bolt);
            QuantityRepositoryTools.Write(Data, "DistBeamTopFirstBoltsRow", this.DistBeamTopFirstBoltsRow);
            QuantityRepositoryTools.Write(Data, "A", this.A);
            Data.Write("Nrow", this.Nrow);
            Data.Write("Ncol", this.Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", this.SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", this.SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
            QuantityRepositoryTools.Write(Data, "Leh", this.Leh);

            Data.Write("PlateBoltsHT", (Int32)this.PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (Int32)this.PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (Int32)this.BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (Int32)this.BeamPlateBoltsVertSlot);

            Data.Write("Weld", this.Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", this.WeldSize);

        }

        /// <summary>
        /// Every read passes the current value as the fallback, so a key missing from older data
        /// keeps the value already on the object, normally the default from construction.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Loads reads its own block under "Loads", in the same order Save writes it.
            this.Loads.ReadFromRepository(Data, "Loads");

            this.MinimumDesignActions = Data.Read("MinimumDesignActions", this.MinimumDesignActions);

            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);

            this.OppositeConnection = Data.Read("OppositeConnection", this.OppositeConnection);
            this.OppositeShearConnectionLength = QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", this.OppositeShearConnectionLength);

            this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            this.FrictionCoefficient = Data.Read("FrictionCoefficient", this.FrictionCoefficient);
            // Stored integers are cast straight to the enum; C# accepts any integer in such a
            // cast, including one with no named member.
            this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (Int32)this.WeldCategory);

            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", this.MemberLength1);
            this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
            this.slopeAngle = Data.Read("slopeAngle", this.slopeAngle);
            this.ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", this.ConnEcc);
            this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
            this.IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", this.IsBeamEndInsideSupport);
            this.StiffenPlate = Data.Read("StiffenPlate", this.StiffenPlate);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (Int32)this.BeamFlangePosition);
            this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (Int32)this.Rotation);
            this.dc1 = QuantityRepositoryTools.Read(Data, "dc1", this.dc1);
            this.ct = QuantityRepositoryTools.Read(Data, "ct", this.ct);
            this.dc2 = QuantityRepositoryTools.Read(Data, "dc2", this.dc2);
            this.cb = QuantityRepositoryTools.Read(Data, "cb", this.cb);

            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (Int32)this.SupportFlangePosition);


            this.plateTp = QuantityRepositoryTools.Read(Data, "plateTp", this.plateTp);
            this.PlateMaterial = Data.Read("PlateMaterial", this.PlateMaterial);

            this.PlateType = (PlateComponentType)Data.Read("PlateType", (Int32)this.PlateType);
            this.PosC = (ConnectionPosition)Data.Read("PosC", (Int32)this.PosC);
            this.Bolt = Data.Read("Bolt", this.Bolt);
            this.DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow", this.DistBeamTopFirstBoltsRow);
            this.A = QuantityRepositoryTools.Read(Data, "A", this.A);
            this.Nrow = Data.Read("Nrow", this.Nrow);
            this.Ncol = Data.Read("Ncol", this.Ncol);
            this.SpaH = QuantityRepositoryTools.Read(Data, "SpaH", this.SpaH);
            this.SpaV = QuantityRepositoryTools.Read(Data, "SpaV", this.SpaV);
            this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
            this.Leh = QuantityRepositoryTools.Read(Data, "Leh", this.Leh);
            this.PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (Int32)this.PlateBoltsHT);
            this.PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (Int32)this.PlateBoltsVertSlot);
            this.BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (Int32)this.BeamPlateBoltsHT);
            this.BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (Int32)this.BeamPlateBoltsVertSlot);

            this.Weld = Data.Read("Weld", this.Weld);
            this.WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", this.WeldSize);
        }

        #endregion

        #region Methods - Report

        /// <summary>
        /// Supplies values for report variables, only for Location 0. The report variable number is
        /// a separate numbering that is mapped to an input ID. For example, report variable 15
        /// returns ID 9 (BeamSection) and 86 returns ID 14 (ConnEcc). An inactive input gives an
        /// invalid entry; an unknown variable number or any other Location throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: return (IsActive(9)) ? new EditionVariableData(9, BeamSection): EditionVariableData.CreateAsInvalid();   
                    case 16: return (IsActive(10)) ? new EditionVariableData(10, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();   
                    // Report numbers 12 and 13 happen to equal their input IDs; most entries
                    // differ, so the case label and the ID must not be confused.
                    case 12: return (IsActive(12)) ? new EditionVariableData(12, SkewAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid();     
                    case 13: return (IsActive(13)) ? new EditionVariableData(13, slopeAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid();     
                    // Quantities are converted to the current unit system before formatting, while
                    // section, material and bolt names are returned as stored.
                    case 86: return (IsActive(14)) ? new EditionVariableData(14, (ConnEcc.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 14: return (IsActive(15)) ? new EditionVariableData(15, (Setback.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 18: return (IsActive(20)) ? new EditionVariableData(20, (dc1.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 17: return (IsActive(21)) ? new EditionVariableData(21, (ct.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 20: return (IsActive(22)) ? new EditionVariableData(22, (dc2.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 19: return (IsActive(23)) ? new EditionVariableData(23, (cb.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 35: return (IsActive(24)) ? new EditionVariableData(24, SupportSection) : EditionVariableData.CreateAsInvalid();     
                    case 36: return (IsActive(25)) ? new EditionVariableData(25, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();     
                    case 50: return (IsActive(28)) ? new EditionVariableData(28, (plateTp.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 54: return (IsActive(29)) ? new EditionVariableData(29, PlateMaterial) : EditionVariableData.CreateAsInvalid();      
                    case 6: return (IsActive(32)) ? new EditionVariableData(32, Bolt) : EditionVariableData.CreateAsInvalid();     
                    case 84: return (IsActive(34)) ? new EditionVariableData(34, (A.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 2: return (IsActive(37)) ? new EditionVariableData(37, (SpaH.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 1: return (IsActive(38)) ? new EditionVariableData(38, (SpaV.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 4: return (IsActive(39)) ? new EditionVariableData(39, (Lev.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 5: return (IsActive(40)) ? new EditionVariableData(40, (Leh.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    // Enum inputs are reported through LanguageReport.Description, not as raw
                    // numbers.
                    case 9: return (IsActive(41)) ? new EditionVariableData(41, LanguageReport.Description(PlateBoltsHT)) : EditionVariableData.CreateAsInvalid();       
                    case 10: return (IsActive(42)) ? new EditionVariableData(42, LanguageReport.Description(PlateBoltsVertSlot)) : EditionVariableData.CreateAsInvalid();       
                    case 7: return (IsActive(43)) ? new EditionVariableData(43, LanguageReport.Description(BeamPlateBoltsHT)) : EditionVariableData.CreateAsInvalid();       
                    case 8: return (IsActive(44)) ? new EditionVariableData(44, LanguageReport.Description(BeamPlateBoltsVertSlot)) : EditionVariableData.CreateAsInvalid();       
                    case 37: return (IsActive(46)) ? new EditionVariableData(46, (WeldSize.ToUnitSystem()).ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    default: throw new ArgumentException();
                }
            }
            throw new ArgumentException();
        }
        #endregion

        #region Methods - Model Range Of Aplications

        /// <summary>
        /// Fills the inputs from a model joint, which must implement IModelJointBeamColumnWeb;
        /// otherwise the cast gives null and the first member access throws. OppositeConnection is
        /// always taken from the model. Beam values change only when model.Beam exists, and support
        /// values only when model.Column exists.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb model = ModelJoint as IModelJointBeamColumnWeb;

            this.OppositeConnection = model.HasOppositeConnection;

            if (model.Beam != null) this.BeamSection = model.Beam.Section;
            if (model.Beam != null) this.BeamPlateMaterial = model.Beam.Material;
            if (model.Beam != null) this.MemberLength1 = Quantity.FromSample(model.Beam.Length, this.MemberLength1);
            if (model.Beam != null) this.SkewAngle = model.Beam.SkewAngle;
            if (model.Beam != null) this.slopeAngle = model.Beam.SlopeAngle;
            if (model.Beam != null) this.Setback = Quantity.FromSample(model.Beam.SetBack, this.Setback);

            if (model.Beam != null) this.BeamFlangePosition = model.Beam.FlangePosition;
            // The model's rotation angle goes through the base helper Func_SectionRotationAngle to
            // become a SectionRotationAngle value.
            if (model.Beam != null) this.Rotation = this.Func_SectionRotationAngle(model.Beam.RotationAngle);

            if (model.Column != null) this.SupportSection = model.Column.Section;
            if (model.Column != null) this.SupportPlateMaterial = model.Column.Material;
            // Whether the column is at its top decides ColumnEnd.
            if (model.Column != null) this.ColumnEnd = model.Column.IsTop;
            if (model.Column != null) this.SupportFlangePosition = model.Column.FlangePosition;
            
        }

        #endregion

        #region Methods - Visibility

        /// <summary>
        /// Each of these three helpers is true for one support shape: I, rectangular hollow or
        /// circular hollow. Those are the three shapes HasError ID 24 accepts.
        /// </summary>
        public bool NZSWebSidePlateBCW_Visible()
        {
            return base.MatchesShape(this.SupportSection, SectionShapes.I);
        }

        public bool NZSWebSidePlateRHS_Visible()
        {
            return base.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);
        }

        public bool NZSWebSidePlateCHS_Visible()
        {
            return base.MatchesShape(this.SupportSection, SectionShapes.HSS_CIRC);
        }
        /// <summary>
        /// True when the top cope is complete (dc1 and ct above zero) and the bottom cope is not.
        /// The else binds to the dc2 test, so dc1 20, ct 50, dc2 0 returns true; dc2 20 with cb 0
        /// also returns true; dc2 20 with cb 40 returns false, because that is a double cope.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            if (dc1.ToDouble() > 0)
                if (ct.ToDouble() > 0)
                    if (dc2.ToDouble() > 0)
                        return cb.ToDouble() <= 0;
                    else
                        return true;
            return false;
        }

        /// <summary>
        /// Mirror of ASSingleCopedSup_Visible: true when dc2 and cb are above zero and the top cope
        /// is incomplete, either with dc1 at zero or less, or with dc1 above zero and ct at zero or
        /// less.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            if (dc2.ToDouble() > 0)
                if (cb.ToDouble() > 0)
                    if (dc1.ToDouble() > 0)
                        return ct.ToDouble() <= 0;
                    else
                        return true;
            return false;
        }

        /// <summary>
        /// True only when all four cope values are above zero, which is exactly the case both
        /// single-cope helpers return false for while their first two tests pass.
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
        /// The opposite of IsActive(33): this helper is true whenever the top-distance input is
        /// hidden.
        /// </summary>
        public bool DistFromTopBoltToBeamTopEdge_Visible()
        {
            return this.PosC != ConnectionPosition.BeamWeb;
        }

        #endregion

        #region Methods - Model InformatioMessages

        /// <summary>
        /// Collects model error codes rather than stopping at the first one, and Errors is always
        /// assigned, even when empty. Code 13 is added when the members are not prismatic, and the
        /// method returns true only when no code was added.
        /// </summary>
        public override Boolean CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb model = ModelJoint as IModelJointBeamColumnWeb;

            System.Collections.Generic.List<Int32> errors = new System.Collections.Generic.List<Int32>();
            if (!model.AreMembersPrismatic)
                errors.Add(13);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }


        #endregion
    }
}
