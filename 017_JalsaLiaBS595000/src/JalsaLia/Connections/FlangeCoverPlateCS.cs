/*
 * Holds every user input of a flange-plated column splice connection and moves it between the
 * dialog, storage, the design joint and the analytical model. Each property has a dialog ID from 2
 * to 42, and IsActive decides from the current values which IDs matter; EqualData, AcquireData and
 * ObtainEditionVariableData skip the inactive ones. AssingData resolves section, material and bolt
 * names through mDatabase and writes them, with numbers converted to doubles, into a
 * FlangePlateCSJoint, and AcquireData reads design values back. Save and Load store each property
 * under a key equal to its name, with enums stored as ints. AssignModelData and
 * CanAssignModelJoint take member data from a column splice model joint and reject unsuitable
 * ones.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using JalsaLia.LanguageStrings;
using MathExtensions;

namespace JalsaLia.Connections
{
    [Connection("Bentley.BS.FlangeCoverPlateCS", "FCP", "FlangeCoverPlateCS.html", "{3227DB36-7BA5-40B6-BE5C-EBE5E6A2C8B1}")]
    [BSConnection("Moment", "ColumnSplice", "Flange-plated")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(FlangePlateCSJoint), typeof(DesignParametersBS))]
    public partial class FlangeCoverPlateCS : SteelConnection, IFlangeCoverPlateCS, IConnection
    {

        #region Input Data

        /// <summary>
        /// The load table for the connection. The constructor creates it after the defaults, so
        /// AssignDefaultVariablesValue and ResetToDefaults never touch it. It is saved and loaded
        /// under the key "Loads" and copied by CopySpreadsheetsTo, and EqualData does not compare
        /// it.
        /// </summary>
        [Descriptor]
        public LoadsCM3M2Ax Loads { get; private set; }
		/// <summary>
		/// ID 2. IsActive shows it only when at least one side is bolted, and AssingData forwards
		/// it only to the design parameters, not to the joint.
		/// </summary>
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }
		[Descriptor]
		public bool ConsiderStrutAction { get; set; }
		/// <summary>
		/// IDs 4 and 5 are active only while ConsiderStrutAction is true. AssignModelData
		/// overwrites them with the top and bottom column lengths when those members exist.
		/// </summary>
		[Descriptor]
		public Quantity MemberLength1 { get; set; }
		[Descriptor]
		public Quantity MemberLength2 { get; set; }
		/// <summary>
		/// ID 6, active with ConsiderStrutAction. Because it is a double and not a Quantity,
		/// EqualData compares it with a tolerance.
		/// </summary>
		[Descriptor]
		public double EffectiveLengthFactor { get; set; }
		[Descriptor]
		public bool ConsiderStructuralIntegrity { get; set; }
		/// <summary>
		/// ID 8, active only when ConsiderStructuralIntegrity is true.
		/// </summary>
		[Descriptor]
		public Quantity TieForce { get; set; }
		[Descriptor]
		public bool HoleDef { get; set; }
		[Descriptor]
		public bool ShearedEdges { get; set; }
		/// <summary>
		/// ID 11. AssignModelData takes it from the bottom column's setback, and HasError accepts
		/// zero but rejects negative values.
		/// </summary>
		[Descriptor]
		public Quantity Setback { get; set; }
		/// <summary>
		/// Section and material properties hold names, not objects. AssingData resolves them
		/// through mDatabase, and EqualData compares them case-insensitively.
		/// </summary>
		[Descriptor]
		public string TopColumnSection { get; set; }
		[Descriptor]
		public string TopColumnPlateMaterial { get; set; }
		[Descriptor]
		public string BotColumnSection { get; set; }
		[Descriptor]
		public string BotColumnPlateMaterial { get; set; }
		/// <summary>
		/// ID 16. HasError rejects true unless both sides are bolted, and the two _Visible methods
		/// below switch on this value.
		/// </summary>
		[Descriptor]
		public bool HasDoublePlate { get; set; }
		[Descriptor]
		public string TopFPlateMaterial { get; set; }
		/// <summary>
		/// ID 18. AssingData sends it as the single PlateThickness used for both plates.
		/// </summary>
		[Descriptor]
		public Quantity Tp { get; set; }
		/// <summary>
		/// ID 19. This one bolt name sets the joint's BoltsColumn for both sides.
		/// </summary>
		[Descriptor]
		public string TopFPlateBoltsBolt { get; set; }
		/// <summary>
		/// ID 20. It is sent to the joint as ColumnHoleType, and choosing Slotted or OvalSlotted
		/// activates ID 21.
		/// </summary>
		[Descriptor]
		public HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public Quantity TopFPlateL { get; set; }
		[Descriptor]
		public Quantity BotFPlateL { get; set; }
		/// <summary>
		/// ID 24. It is sent to the joint as PlateWidth and is active only when both sides are
		/// welded.
		/// </summary>
		[Descriptor]
		public Quantity B { get; set; }
		/// <summary>
		/// ID 25, the Bolted or Welded choice for the top side, which gates IDs 22 and 26 to 33.
		/// IsActive always reports ID 25 itself as inactive, so EqualData never compares it and
		/// AcquireData never reads it back.
		/// </summary>
		[Descriptor]
		public ConnectionTypes TopFPlateBoltsBolted { get; set; }
		/// <summary>
		/// ID 26. It must be positive, and a value of 1 hides the vertical spacing, ID 28.
		/// </summary>
		[Descriptor]
		public int TopFPlateBoltsNrow { get; set; }
		[Descriptor]
		public Quantity TopFPlateBoltsSpaH { get; set; }
		[Descriptor]
		public Quantity TopFPlateBoltsSpaV { get; set; }
		[Descriptor]
		public Quantity TopFPlateLev { get; set; }
		[Descriptor]
		public Quantity TopFPlateLeh { get; set; }
		[Descriptor]
		public Quantity Topef { get; set; }
		[Descriptor]
		public HoleTypes TopFPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
		/// <summary>
		/// ID 34. It mirrors ID 25 for the bottom side, and IsActive likewise reports it as
		/// inactive.
		/// </summary>
		[Descriptor]
		public ConnectionTypes BotFPlateBoltsBolted { get; set; }
		[Descriptor]
		public int BotFPlateBoltsNrow { get; set; }
		[Descriptor]
		public Quantity BotFPlateBoltsSpaH { get; set; }
		[Descriptor]
		public Quantity BotFPlateBoltsSpaV { get; set; }
		[Descriptor]
		public Quantity BotFPlateLev { get; set; }
		[Descriptor]
		public Quantity BotFPlateLeh { get; set; }
		[Descriptor]
		public Quantity Botef { get; set; }
		/// <summary>
		/// ID 41. Although it has the column-plate name, it is sent to the joint as
		/// BottomPlateHoleType, and a slotted choice activates ID 42.
		/// </summary>
		[Descriptor]
		public HoleTypes BotColumnPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }

        #endregion 

		#region Logic

        /// <summary>
        /// Resolves section, material and bolt names. It is readonly and is assigned in the
        /// constructor before any default is read from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ID">The ID of the connection.</param>
        /// <param name="Database">The IConnectionDatabase.</param>
        public FlangeCoverPlateCS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Must come before the defaults call, which reads the default section, material and
            // bolt names from this field.
            mDatabase = Database;
            // Loads is created only after this call, so the defaults routine runs while Loads is
            // still unset.
            AssignDefaultVariablesValue();
            //sheets / spreadsheets  init
            Loads = new LoadsCM3M2Ax("Loads");
        }

        /// <summary>
        /// Method called from the base class IConnection. Copies all the data from the current instance into the 'Target' connection.
        /// </summary>
        /// <param name="Target">The target connection.</param>     
        public override void CopyDataTo(IConnection Target)
        {
            // The base copies its own state first. The properties below follow, and then Loads.
            base.CopyDataTo(Target);
            
            // Target must implement IFlangeCoverPlateCS. Otherwise the as-cast yields null and the
            // first assignment throws a NullReferenceException.
            var target = Target as IFlangeCoverPlateCS;

            // Every property is assigned whatever IsActive reports, unlike in EqualData and
            // AcquireData, so hidden values are carried over too. Quantity and string values are
            // assigned directly, not rebuilt.
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.ConsiderStrutAction = ConsiderStrutAction;
            target.MemberLength1 = MemberLength1;
            target.MemberLength2 = MemberLength2;
            target.EffectiveLengthFactor = EffectiveLengthFactor;
            target.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            target.TieForce = TieForce;
            target.HoleDef = HoleDef;
            target.ShearedEdges = ShearedEdges;
            target.Setback = Setback;
            target.TopColumnSection = TopColumnSection;
            target.TopColumnPlateMaterial = TopColumnPlateMaterial;
            target.BotColumnSection = BotColumnSection;
            target.BotColumnPlateMaterial = BotColumnPlateMaterial;
            target.HasDoublePlate = HasDoublePlate;
            target.TopFPlateMaterial = TopFPlateMaterial;
            target.Tp = Tp;
            target.TopFPlateBoltsBolt = TopFPlateBoltsBolt;
            target.TopColumnPlateBoltsBoltHT = TopColumnPlateBoltsBoltHT;
            target.TopColumnPlateBoltsBoltVertSlot = TopColumnPlateBoltsBoltVertSlot;
            target.TopFPlateL = TopFPlateL;
            target.BotFPlateL = BotFPlateL;
            target.B = B;
            target.TopFPlateBoltsBolted = TopFPlateBoltsBolted;
            target.TopFPlateBoltsNrow = TopFPlateBoltsNrow;
            target.TopFPlateBoltsSpaH = TopFPlateBoltsSpaH;
            target.TopFPlateBoltsSpaV = TopFPlateBoltsSpaV;
            target.TopFPlateLev = TopFPlateLev;
            target.TopFPlateLeh = TopFPlateLeh;
            target.Topef = Topef;
            target.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            target.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            target.BotFPlateBoltsBolted = BotFPlateBoltsBolted;
            target.BotFPlateBoltsNrow = BotFPlateBoltsNrow;
            target.BotFPlateBoltsSpaH = BotFPlateBoltsSpaH;
            target.BotFPlateBoltsSpaV = BotFPlateBoltsSpaV;
            target.BotFPlateLev = BotFPlateLev;
            target.BotFPlateLeh = BotFPlateLeh;
            target.Botef = Botef;
            target.BotColumnPlateBoltsBoltHT = BotColumnPlateBoltsBoltHT;
            // The last scalar property. The Loads table is copied right after it through
            // CopySpreadsheetsTo.
            target.BotColumnPlateBoltsBoltVertSlot = BotColumnPlateBoltsBoltVertSlot;
            //sheets / spreadsheets  copy data to
            CopySpreadsheetsTo(target);
        }


        /// <summary>
        /// Method called from the base class IConnection. Returns true if the data must be shown on the dialog.
        /// </summary>
        /// <param name="ID">The number of the data.</param>
        /// <returns>True if the data is active.</returns>

        public override bool IsActive(int ID)
        {
            // With the defaults (both sides Bolted, all hole types Standard, 3 rows), IDs 2, 19,
            // 20, 26 to 32 and 35 to 41 are active, while 21, 22 to 24, 33 and 42 are not. IDs
            // without a case here use the base class answer.
            switch (ID)
            {
                case 2:
                    // One bolted side is enough, so only an all-welded splice hides ID 2.
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 4:
                    return ConsiderStrutAction == true;
                case 5:
                    return ConsiderStrutAction == true;
                case 6:
                    return ConsiderStrutAction == true;
                case 8:
                    return ConsiderStructuralIntegrity == true;
                case 19:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 20:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 21:
                    // Needs a bolted side and a Slotted or OvalSlotted column hole type. With
                    // Standard holes, the slot direction stays hidden.
                    return (TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted) && (TopColumnPlateBoltsBoltHT == HoleTypes.Slotted || TopColumnPlateBoltsBoltHT == HoleTypes.OvalSlotted);
                case 22:
                    return TopFPlateBoltsBolted == ConnectionTypes.Welded;
                case 23:
                    return BotFPlateBoltsBolted == ConnectionTypes.Welded;
                case 24:
                    // The shared plate width shows only when both sides are welded. With one side
                    // bolted it stays hidden, even though the welded side's length is shown.
                    return BotFPlateBoltsBolted == ConnectionTypes.Welded && TopFPlateBoltsBolted == ConnectionTypes.Welded;
                case 25:
                    // The top connection type is never reported as active, which also keeps
                    // EqualData and AcquireData from touching it.
                    return false;
                case 26:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 27:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 28:
                    // Vertical spacing needs at least two rows. With one row it is hidden.
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted && TopFPlateBoltsNrow > 1;
                case 29:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 30:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 31:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 32:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 33:
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.Slotted || TopFPlateBoltsBoltHT == HoleTypes.OvalSlotted);
                case 34:
                    return false;
                case 35:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted && BotFPlateBoltsNrow > 1;
                case 38:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 39:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 40:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41:
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 42:
                    // Tests BotColumnPlateBoltsBoltHT, the property that AssingData sends to the
                    // joint as the bottom plate hole type.
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted && (BotColumnPlateBoltsBoltHT == HoleTypes.Slotted || BotColumnPlateBoltsBoltHT == HoleTypes.OvalSlotted);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Method called from the base class IConnection. Returns true if both connections are equal.
        /// </summary>
        /// <param name="Other">the other connection to be compared to.</param>
        /// <returns>True if the connections are equal.</returns>
        public override bool EqualData(CDFConnection Other)
        {
            #region Checks

            // A null Other, or a connection of any other type, gives false, because the is-test
            // fails in both cases.
            if (!(Other is FlangeCoverPlateCS))
                return false;

            var other = Other as FlangeCoverPlateCS;

            // Each field is compared only when IsActive reports it active on this instance, so
            // values hidden here are ignored even if they differ. The result can therefore depend
            // on which of the two instances is asked.
            if (IsActive(2) && other.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(3) && other.ConsiderStrutAction != ConsiderStrutAction)
                return false;
            if (IsActive(4) && other.MemberLength1 != MemberLength1)
                return false;
            if (IsActive(5) && other.MemberLength2 != MemberLength2)
                return false;
            // This double is compared within MathEx.ZERO, not with exact equality.
            if (IsActive(6) && Math.Abs(other.EffectiveLengthFactor - EffectiveLengthFactor) > MathEx.ZERO)
                return false;
            if (IsActive(7) && other.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
                return false;
            if (IsActive(8) && other.TieForce != TieForce)
                return false;
            if (IsActive(9) && other.HoleDef != HoleDef)
                return false;
            if (IsActive(10) && other.ShearedEdges != ShearedEdges)
                return false;
            if (IsActive(11) && other.Setback != Setback)
                return false;
            // Names are compared ordinally and ignoring case, so section names that differ only in
            // letter case count as equal. The other instance's string must be non-null, because
            // Equals is called on it.
            if (IsActive(12) && !other.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && !other.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && !other.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && !other.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(16) && other.HasDoublePlate != HasDoublePlate)
                return false;
            if (IsActive(17) && !other.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && other.Tp != Tp)
                return false;
            if (IsActive(19) && !other.TopFPlateBoltsBolt.Equals(TopFPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(20) && other.TopColumnPlateBoltsBoltHT != TopColumnPlateBoltsBoltHT)
                return false;
            if (IsActive(21) && other.TopColumnPlateBoltsBoltVertSlot != TopColumnPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(22) && other.TopFPlateL != TopFPlateL)
                return false;
            if (IsActive(23) && other.BotFPlateL != BotFPlateL)
                return false;
            if (IsActive(24) && other.B != B)
                return false;
            // IsActive(25) is always false, so the top connection type is never compared here. The
            // same holds for ID 34 below.
            if (IsActive(25) && other.TopFPlateBoltsBolted != TopFPlateBoltsBolted)
                return false;
            if (IsActive(26) && other.TopFPlateBoltsNrow != TopFPlateBoltsNrow)
                return false;
            if (IsActive(27) && other.TopFPlateBoltsSpaH != TopFPlateBoltsSpaH)
                return false;
            if (IsActive(28) && other.TopFPlateBoltsSpaV != TopFPlateBoltsSpaV)
                return false;
            if (IsActive(29) && other.TopFPlateLev != TopFPlateLev)
                return false;
            if (IsActive(30) && other.TopFPlateLeh != TopFPlateLeh)
                return false;
            if (IsActive(31) && other.Topef != Topef)
                return false;
            if (IsActive(32) && other.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT)
                return false;
            if (IsActive(33) && other.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(34) && other.BotFPlateBoltsBolted != BotFPlateBoltsBolted)
                return false;
            if (IsActive(35) && other.BotFPlateBoltsNrow != BotFPlateBoltsNrow)
                return false;
            if (IsActive(36) && other.BotFPlateBoltsSpaH != BotFPlateBoltsSpaH)
                return false;
            if (IsActive(37) && other.BotFPlateBoltsSpaV != BotFPlateBoltsSpaV)
                return false;
            if (IsActive(38) && other.BotFPlateLev != BotFPlateLev)
                return false;
            if (IsActive(39) && other.BotFPlateLeh != BotFPlateLeh)
                return false;
            if (IsActive(40) && other.Botef != Botef)
                return false;
            if (IsActive(41) && other.BotColumnPlateBoltsBoltHT != BotColumnPlateBoltsBoltHT)
                return false;
            if (IsActive(42) && other.BotColumnPlateBoltsBoltVertSlot != BotColumnPlateBoltsBoltVertSlot)
                return false;		

            #endregion Checks

            // Reached only when every active field matched. Loads and the base-class state are not
            // compared here.
            return true;
        }

		/// <summary>
		/// Method called from the base class IConnection. Assigns the data from the connection to the corresponding connection instance.
		/// </summary>
		/// <param name="Joint">The joint to which the connection data will be assigned.</param>
		/// <param name="DesignParameters">The specific joint design parameters instance.</param>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			#region Variables definition
			// Joint must be a FlangePlateCSJoint, because flangejoint is used without a null
			// check. DesignParameters may be absent, since every line that uses parameters checks
			// it for null.
			var flangejoint = Joint as FlangePlateCSJoint;
			var parameters = DesignParameters as DesignParametersBS;

            #endregion Variables definition

            #region Joint assignation
            
			flangejoint.TopColumnConnectionType = this.TopFPlateBoltsBolted;
			flangejoint.BottomColumnConnectionType = this.BotFPlateBoltsBolted;
			// Names are resolved through mDatabase. A missing name is what HasError reports as
			// code 1, and the joint receives whatever the lookup returns.
			flangejoint.TopColumnSection = mDatabase.Sections[TopColumnSection];
			flangejoint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
			// Both sides get two bolt columns whatever the input, because no property feeds these
			// counts.
			flangejoint.BottomColumnPlateNCol = 2;
			flangejoint.TopColumnPlateNCol = 2;
			flangejoint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
			flangejoint.BottomColumnMaterial= mDatabase.Materials[BotColumnPlateMaterial];
			flangejoint.Setback =Setback.ToDouble();;
			// The design options go to the parameters object, not the joint, and are skipped when
			// it is null. They are hole deformation, sheared edges, corrosion, strut action,
			// member lengths, effective length factor, structural integrity and tie force.
			if(parameters!=null)parameters.HoleDeformation = HoleDef;
			if(parameters!=null)parameters.ShearedEdges = ShearedEdges;
			if(parameters!=null)parameters.IsCorrosionExposed = IsCorrosionExposed;
			if(parameters!=null)parameters.ConsiderStrutAction = ConsiderStrutAction;
			if(parameters!=null)parameters.MemberLength1 = MemberLength1.ToDouble();
			if(parameters!=null)parameters.MemberLength2 = MemberLength2.ToDouble();
			if(parameters!=null)parameters.EffectiveLengthFactor = EffectiveLengthFactor;
			if(parameters!=null)parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			if(parameters!=null)parameters.TieForce = TieForce.ToDouble();
			flangejoint.HasDoublePlate = HasDoublePlate;
			// The top-side bolt layout is copied one to one: row count, horizontal and vertical
			// spacing, edge distances and hole data.
			flangejoint.TopColumnPlateNrow = TopFPlateBoltsNrow;
			flangejoint.TopColumnPlateSpaH = TopFPlateBoltsSpaH.ToDouble();
			flangejoint.TopColumnPlateSpaV = TopFPlateBoltsSpaV.ToDouble();
			flangejoint.TopPlateLeV = TopFPlateLev.ToDouble();
			flangejoint.TopPlateLeH = TopFPlateLeh.ToDouble();
			flangejoint.TopLongDistToEdge = Topef.ToDouble();
			flangejoint.TopPlateHoleType = TopFPlateBoltsBoltHT;
			flangejoint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
			flangejoint.BottomColumnPlateNrow = BotFPlateBoltsNrow;
			flangejoint.BottomColumnPlateSpaH = BotFPlateBoltsSpaH.ToDouble();
			flangejoint.BottomColumnPlateSpaV = BotFPlateBoltsSpaV.ToDouble();
			flangejoint.BottomPlateLeV = BotFPlateLev.ToDouble();
			flangejoint.BottomPlateLeH= BotFPlateLeh.ToDouble();
			flangejoint.BottomLongDistToEdge= Botef.ToDouble();
			flangejoint.BottomPlateHoleType= BotColumnPlateBoltsBoltHT;
			flangejoint.BottomPlateVertSlot= BotColumnPlateBoltsBoltVertSlot;
			// A single bolt, taken from TopFPlateBoltsBolt, is used as the column bolt for both
			// sides.
			flangejoint.BoltsColumn= mDatabase.Bolts[TopFPlateBoltsBolt];
			flangejoint.ColumnHoleType= TopColumnPlateBoltsBoltHT;
			flangejoint.ColumnVertSlot= TopColumnPlateBoltsBoltVertSlot;
			// Plate lengths and width are sent to the joint even when bolted sides hide them on
			// the dialog.
			flangejoint.TopPlateLength = TopFPlateL.ToDouble();
			flangejoint.BottomPlateLength = BotFPlateL.ToDouble();
			flangejoint.PlateWidth = B.ToDouble();
			// One thickness and one material, taken from Tp and TopFPlateMaterial, serve both
			// plates.
			flangejoint.PlateThickness = Tp.ToDouble();
			flangejoint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];

			// Packing thickness is always switched on, whatever the input.
			flangejoint.ConsiderPackingThickness = true;
			// Kept last so that it runs after every value above is in place on the joint.
			flangejoint.UpdateData();
			#endregion Joint assignation
		}

		/// <summary>
		/// Method called from the base class IConnection. Takes back the data of the joint into the connection.
		/// </summary>
		/// <param name="Joint">The joint from which the connection data will be taken.</param>
		/// <param name="DesignParameters">The specific joint design parameters instance.</param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Joint must be a FlangePlateCSJoint, because the as-cast result is used without a
			// null check. DesignParameters is not read, so options such as HoleDef and TieForce
			// are never taken back.
			var flangejoint = Joint as FlangePlateCSJoint;

			// Only IDs 11 and up are read back, and each only while it is active, so inactive IDs
			// keep their current value. Each double is turned back into a Quantity with the
			// current property passed as the sample.
			if (IsActive(11))
				Setback = Quantity.FromSample(flangejoint.Setback, Setback);
			// Object-typed results are applied only when non-null, so a missing joint object
			// leaves the stored name unchanged.
			if (IsActive(12) && flangejoint.TopColumnSection != null)
				TopColumnSection = flangejoint.TopColumnSection.Name;
			if (IsActive(13) && flangejoint.TopColumnMaterial != null)
				TopColumnPlateMaterial = flangejoint.TopColumnMaterial.Name;
			if (IsActive(14) && flangejoint.BottomColumnSection != null)
				BotColumnSection = flangejoint.BottomColumnSection.Name;
			if (IsActive(15) && flangejoint.BottomColumnMaterial != null)
				BotColumnPlateMaterial = flangejoint.BottomColumnMaterial.Name;
			if (IsActive(16))
				HasDoublePlate = flangejoint.HasDoublePlate;
			if (IsActive(17) && flangejoint.PlateMaterial != null)
				TopFPlateMaterial = flangejoint.PlateMaterial.Name;
			if (IsActive(18))
				Tp = Quantity.FromSample(flangejoint.PlateThickness, Tp);
			if (IsActive(19) && flangejoint.BoltsColumn != null)
				TopFPlateBoltsBolt = flangejoint.BoltsColumn.Name;
			if (IsActive(20))
				TopColumnPlateBoltsBoltHT = flangejoint.ColumnHoleType;
			if (IsActive(21))
				TopColumnPlateBoltsBoltVertSlot = flangejoint.ColumnVertSlot;
			if (IsActive(22))
				TopFPlateL = Quantity.FromSample(flangejoint.TopPlateLength, TopFPlateL);
			if (IsActive(23))
				BotFPlateL = Quantity.FromSample(flangejoint.BottomPlateLength, BotFPlateL);
			if (IsActive(24))
				B = Quantity.FromSample(flangejoint.PlateWidth, B);
			// Never runs, because IsActive(25) is always false. The ID 34 read below behaves the
			// same way.
			if (IsActive(25))
				TopFPlateBoltsBolted = flangejoint.TopColumnConnectionType;
			if (IsActive(26))
				TopFPlateBoltsNrow = flangejoint.TopColumnPlateNrow;
			if (IsActive(27))
				TopFPlateBoltsSpaH = Quantity.FromSample(flangejoint.TopColumnPlateSpaH, TopFPlateBoltsSpaH);
			if (IsActive(28))
				TopFPlateBoltsSpaV = Quantity.FromSample(flangejoint.TopColumnPlateSpaV, TopFPlateBoltsSpaV);
			if (IsActive(29))
				TopFPlateLev = Quantity.FromSample(flangejoint.TopPlateLeV, TopFPlateLev);
			if (IsActive(30))
				TopFPlateLeh = Quantity.FromSample(flangejoint.TopPlateLeH, TopFPlateLeh);
			if (IsActive(31))
				Topef = Quantity.FromSample(flangejoint.TopLongDistToEdge, Topef);
			if (IsActive(32))
				TopFPlateBoltsBoltHT = flangejoint.TopPlateHoleType;
			if (IsActive(33))
				TopFPlateBoltsBoltVertSlot = flangejoint.TopPlateVertSlot;
			if (IsActive(34))
				BotFPlateBoltsBolted = flangejoint.BottomColumnConnectionType;
			if (IsActive(35))
				BotFPlateBoltsNrow = flangejoint.BottomColumnPlateNrow;
			if (IsActive(36))
				BotFPlateBoltsSpaH = Quantity.FromSample(flangejoint.BottomColumnPlateSpaH, BotFPlateBoltsSpaH);
			if (IsActive(37))
				BotFPlateBoltsSpaV = Quantity.FromSample(flangejoint.BottomColumnPlateSpaV, BotFPlateBoltsSpaV);
			if (IsActive(38))
				BotFPlateLev = Quantity.FromSample(flangejoint.BottomPlateLeV, BotFPlateLev);
			if (IsActive(39))
				BotFPlateLeh = Quantity.FromSample(flangejoint.BottomPlateLeH, BotFPlateLeh);
			if (IsActive(40))
				Botef = Quantity.FromSample(flangejoint.BottomLongDistToEdge, Botef);
			if (IsActive(41))
				BotColumnPlateBoltsBoltHT = flangejoint.BottomPlateHoleType;
			if (IsActive(42))
				BotColumnPlateBoltsBoltVertSlot = flangejoint.BottomPlateVertSlot;
		}

        /// <summary>
        /// Method called from the base class IConnection. Reset the connection to the default values.
        /// </summary>		
        public override void ResetToDefaults()
        {
            // AssignDefaultVariablesValue calls base.ResetToDefaults first, so the base reset
            // still happens. Loads is not reset.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Method called from the base class IConnection. Saves the data of the current connection into the TDesignOptions specific for each connection.
        /// </summary>
        /// <param name="Data">The IData specific for the current connection.</param>
        public override void Save(IData Data)
        {
            #region Data Backup

            // Base data is written first, then Loads under the key "Loads". Every other key is the
            // property name, and Load must use exactly the same keys.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
	        Data.Write("IsCorrosionExposed", IsCorrosionExposed);
	        Data.Write("ConsiderStrutAction", ConsiderStrutAction);
	        Data.Write("MemberLength1", MemberLength1);
	        Data.Write("MemberLength2", MemberLength2);
	        Data.Write("EffectiveLengthFactor", EffectiveLengthFactor);
	        Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
	        Data.Write("TieForce", TieForce);
	        Data.Write("HoleDef", HoleDef);
	        Data.Write("ShearedEdges", ShearedEdges);
	        Data.Write("Setback", Setback);
	        Data.Write("TopColumnSection", TopColumnSection);
	        Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
	        Data.Write("BotColumnSection", BotColumnSection);
	        Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
	        Data.Write("HasDoublePlate", HasDoublePlate);
	        Data.Write("TopFPlateMaterial", TopFPlateMaterial);
	        Data.Write("Tp", Tp);
	        Data.Write("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
	        // Enums are stored as their int value, so renumbering HoleTypes, SlotDirection or
	        // ConnectionTypes would change what already-stored data means.
	        Data.Write("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
	        Data.Write("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
	        Data.Write("TopFPlateL", TopFPlateL);
	        Data.Write("BotFPlateL", BotFPlateL);
	        Data.Write("B", B);
	        Data.Write("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
	        Data.Write("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
	        Data.Write("TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
	        Data.Write("TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
	        Data.Write("TopFPlateLev", TopFPlateLev);
	        Data.Write("TopFPlateLeh", TopFPlateLeh);
	        Data.Write("Topef", Topef);
	        Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT); 
	        Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
	        Data.Write("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted); 
	        Data.Write("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
	        Data.Write("BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
	        Data.Write("BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
	        Data.Write("BotFPlateLev", BotFPlateLev);
	        Data.Write("BotFPlateLeh", BotFPlateLeh);
	        Data.Write("Botef", Botef);
	        Data.Write("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
	        Data.Write("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);

            #endregion Data Backup
        }

        /// <summary>
        /// Method called from the base class IConnection. Loads the data of the current connection from the TDesignOptions specific for each connection.
        /// </summary>
        /// <param name="Data">The IData specific for the current connection.</param>
        public override void Load(IData Data)
        {
            #region Data Recovery

            // Reads in the same order as Save. Each Read receives the property's current value as
            // its fallback argument.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
	        IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
	        ConsiderStrutAction = Data.Read("ConsiderStrutAction", ConsiderStrutAction);
	        MemberLength1 = Data.Read("MemberLength1", MemberLength1);
	        MemberLength2 = Data.Read("MemberLength2", MemberLength2);
	        EffectiveLengthFactor = Data.Read("EffectiveLengthFactor", EffectiveLengthFactor);
	        ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
	        TieForce = Data.Read("TieForce", TieForce);
	        HoleDef = Data.Read("HoleDef", HoleDef);
	        ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
	        Setback = Data.Read("Setback", Setback);
	        TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
	        TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
	        BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
	        BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
	        HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
	        TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
	        Tp = Data.Read("Tp", Tp);
	        TopFPlateBoltsBolt = Data.Read("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
	        // The stored int is cast back to the enum. C# accepts any int in such a cast, so a
	        // value outside the defined members passes through unchanged.
	        TopColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
	        TopColumnPlateBoltsBoltVertSlot =  (SlotDirection)Data.Read("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
	        TopFPlateL = Data.Read("TopFPlateL", TopFPlateL);
	        BotFPlateL = Data.Read("BotFPlateL", BotFPlateL);
	        B = Data.Read("B", B);
	        TopFPlateBoltsBolted = (ConnectionTypes)Data.Read("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
	        TopFPlateBoltsNrow = Data.Read("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
	        TopFPlateBoltsSpaH = Data.Read("TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
	        TopFPlateBoltsSpaV = Data.Read("TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
	        TopFPlateLev = Data.Read("TopFPlateLev", TopFPlateLev);
	        TopFPlateLeh = Data.Read("TopFPlateLeh", TopFPlateLeh);
	        Topef = Data.Read("Topef", Topef);
	        TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
	        TopFPlateBoltsBoltVertSlot =  (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
	        BotFPlateBoltsBolted = (ConnectionTypes)Data.Read("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
	        BotFPlateBoltsNrow = Data.Read("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
	        BotFPlateBoltsSpaH = Data.Read("BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
	        BotFPlateBoltsSpaV = Data.Read("BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
	        BotFPlateLev = Data.Read("BotFPlateLev", BotFPlateLev);
	        BotFPlateLeh = Data.Read("BotFPlateLeh", BotFPlateLeh);
	        Botef = Data.Read("Botef", Botef);
	        BotColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
	        BotColumnPlateBoltsBoltVertSlot =  (SlotDirection)Data.Read("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
            #endregion Data Recovery
        }

        /// <summary>
        /// Method called from the base class IConnection. Returns the data that will be placed in the clipboard when copying it.
        /// </summary>
        /// <param name="Location">Represents the location of the data.</param>
        /// <param name="VariableName"></param>
        /// <returns>The variable's data that will be placed in the clipboard.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location picks a group (0, 3 or 4) and VariableName picks a field code within it.
            // The result pairs the dialog ID with the value as text. An inactive field gives an
            // invalid result, and any unknown location or code throws ArgumentException.
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 14:
                            // Quantities are converted to the current unit system and formatted as
                            // text. Enum values go through LanguageReport.Description.
                            if (this.IsActive(11)) return new EditionVariableData(11, this.Setback.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 3:
                    switch (VariableName)
                    {
                        // Group 3 returns top-side values. Group 4 below uses the same codes 35,
                        // 36, 515 and 516 for the bottom counterparts.
                        case 35:
                            if (this.IsActive(12)) return new EditionVariableData(12, this.TopColumnSection);
                            break;
                        case 36:
                            if (this.IsActive(13)) return new EditionVariableData(13, this.TopColumnPlateMaterial);
                            break;
                        case 54:
                            if (this.IsActive(17)) return new EditionVariableData(17, this.TopFPlateMaterial);
                            break;
                        case 517:
                            if (this.IsActive(18)) return new EditionVariableData(18, this.Tp.ToUnitSystem().ToSmartString());
                            break;
                        // In both groups, codes 6, 7 and 8 map to the shared bolt, the top column
                        // hole type and its slot direction.
                        case 6:
                            if (this.IsActive(19)) return new EditionVariableData(19, this.TopFPlateBoltsBolt);
                            break;
                        case 7:
                            if (this.IsActive(20)) return new EditionVariableData(20, LanguageReport.Description(this.TopColumnPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (this.IsActive(21)) return new EditionVariableData(21, LanguageReport.Description(this.TopColumnPlateBoltsBoltVertSlot));
                            break;
                        case 515:
                            // With the default Bolted top side, IsActive(22) is false, so code 515
                            // falls through to the invalid result. With a Welded top side it
                            // returns the top plate length.
                            if (this.IsActive(22)) return new EditionVariableData(22, this.TopFPlateL.ToUnitSystem().ToSmartString());
                            break;
                        case 516:
                            if (this.IsActive(24)) return new EditionVariableData(24, this.B.ToUnitSystem().ToSmartString());
                            break;
                        case 503:
                            if (this.IsActive(27)) return new EditionVariableData(27, this.TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 502:
                            if (this.IsActive(28)) return new EditionVariableData(28, this.TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 506:
                            if (this.IsActive(29)) return new EditionVariableData(29, this.TopFPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 507:
                            if (this.IsActive(30)) return new EditionVariableData(30, this.TopFPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 518:
                            if (this.IsActive(31)) return new EditionVariableData(31, this.Topef.ToUnitSystem().ToSmartString());
                            break;
                        case 511:
                            if (this.IsActive(32)) return new EditionVariableData(32, LanguageReport.Description(this.TopFPlateBoltsBoltHT));
                            break;
                        case 512:
                            if (this.IsActive(33)) return new EditionVariableData(33, LanguageReport.Description(this.TopFPlateBoltsBoltVertSlot));
                            break;

                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 4:
                    switch (VariableName)
                    {
                        case 35:
                            if (this.IsActive(14)) return new EditionVariableData(14, this.BotColumnSection);
                            break;
                        case 36:
                            if (this.IsActive(15)) return new EditionVariableData(15, this.BotColumnPlateMaterial);
                            break;
                        case 517:
                            // Even in the bottom group, thickness, bolt and column hole data come
                            // from the shared top-side properties.
                            if (this.IsActive(18)) return new EditionVariableData(18, this.Tp.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (this.IsActive(19)) return new EditionVariableData(19, this.TopFPlateBoltsBolt);
                            break;
                        case 7:
                            if (this.IsActive(20)) return new EditionVariableData(20, LanguageReport.Description(this.TopColumnPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (this.IsActive(21)) return new EditionVariableData(21, LanguageReport.Description(this.TopColumnPlateBoltsBoltVertSlot));
                            break;
                        case 515:
                            if (this.IsActive(23)) return new EditionVariableData(23, this.BotFPlateL.ToUnitSystem().ToSmartString());
                            break;
                        case 516:
                            if (this.IsActive(24)) return new EditionVariableData(24, this.B.ToUnitSystem().ToSmartString());
                            break;
                        // Neither group has a case that returns ID 26 or ID 35, or either
                        // connection type.
                        case 532:
                            if (this.IsActive(36)) return new EditionVariableData(36, this.BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 531:
                            if (this.IsActive(37)) return new EditionVariableData(37, this.BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 535:
                            if (this.IsActive(38)) return new EditionVariableData(38, this.BotFPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 536:
                            if (this.IsActive(39)) return new EditionVariableData(39, this.BotFPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 547:
                            if (this.IsActive(40)) return new EditionVariableData(40, this.Botef.ToUnitSystem().ToSmartString());
                            break;
                        case 540:
                            if (this.IsActive(41)) return new EditionVariableData(41, LanguageReport.Description(this.BotColumnPlateBoltsBoltHT));
                            break;
                        case 541:
                            if (this.IsActive(42)) return new EditionVariableData(42, LanguageReport.Description(this.BotColumnPlateBoltsBoltVertSlot));
                            break;

                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached when the matched field is inactive.
            return EditionVariableData.CreateAsInvalid();
        }



        /// <summary>
        /// <br>Method called from the CheckingServices (check solution dialog or tree-view).</br>
        /// Represents a controller for UI and checking services. 
        /// </summary>               
        /// <param name="ModelJoint">Model joint.</param>
        /// <param name="ModelDesignParameters">Model design parameters.</param>
        /// <param name="Conversors">The IModelTableConversors interchanging variables with the database.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointColumnSplice, because the as-cast result is used
            // without a null check. Each value is taken only when its column exists, and the
            // current value is kept otherwise.
            IModelJointColumnSplice connSupport = ModelJoint as IModelJointColumnSplice;
            if (connSupport.TopColumn != null)
                MemberLength1 = Quantity.FromSample(connSupport.TopColumn.Length, MemberLength1);
            if (connSupport.BottomColumn != null)
                MemberLength2 = Quantity.FromSample(connSupport.BottomColumn.Length, MemberLength2);
            // Setback comes only from the bottom column.
            if (connSupport.BottomColumn != null)
                Setback = Quantity.FromSample(connSupport.BottomColumn.SetBack, Setback);
            if (connSupport.TopColumn != null)
                TopColumnSection = connSupport.TopColumn.Section;
            if (connSupport.TopColumn != null)
                TopColumnPlateMaterial = connSupport.TopColumn.Material;
            if (connSupport.BottomColumn != null)
                BotColumnSection = connSupport.BottomColumn.Section;
            if (connSupport.BottomColumn != null)
                BotColumnPlateMaterial = connSupport.BottomColumn.Material;
        } 


        /// <summary>
        /// Returns true when HasDoublePlate is set. The next method returns the opposite, so
        /// exactly one of the two is true.
        /// </summary>
        public bool CnxFlangeCoverPlateCSBoltedDoublePlate_Visible()
        {
            return HasDoublePlate == true;
        }	
        
        public bool CnxFlangeCoverPlateCSBolted_Visible()
        {
            return HasDoublePlate == false;
        }	

        /// <summary>
        /// True only for a bolted side. The two NCol methods test the top and bottom connection
        /// types separately.
        /// </summary>
        public bool TopColumnPlateNCol_Visible()
        {
            return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool BottomColumnPlateNCol_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        #endregion 

        #region Compatibility

        /// <summary>
        /// Collects every failing condition instead of stopping at the first. Errors is always
        /// assigned, possibly empty, and the result is true only when it is empty. For example, a
        /// prismatic, symmetric splice that is not fixed gives Errors [28] and a result of false.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must be non-null and a column splice model joint, because it is
            // dereferenced just below and columnSplice is used without a null check.
            IModelJointColumnSplice columnSplice = ModelJoint as IModelJointColumnSplice;
            IModelJointDesignSupportBeamBS supportDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamBS;

            List<int> errors = new List<int>();

            if (!columnSplice.AreMembersPrismatic) errors.Add(22);
	        if (!columnSplice.IsFixed) errors.Add(28);
	        if (!columnSplice.AreSymmetricFlangesMembers) errors.Add(29);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion
    }
}
