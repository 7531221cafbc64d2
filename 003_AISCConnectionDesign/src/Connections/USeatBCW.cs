/*
 * Declares the USeatBCW connection class with its registration attributes, its per-instance state
 * and its default values. The constructor stores the database in mDatabase, and only then does it
 * call AssignDefaultVariablesValue, which reads default section, material, bolt and weld names
 * from that database; it then creates Loads. Each variable is an auto-property marked
 * [Descriptor], and the other part of the class validates, compares, copies, saves and transfers
 * these same properties by numeric ID.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using CoreExtensions = General.Core.QuantityExtensions;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
	using QuantityRepositoryTools = General.Core.QuantityRepositoryTools;


	//Publish the connection in the database (attributes)
	[Connection("Bentley.AISC.USeatBCW", "US", "USeatBCW.html", "")]
	[AISCConnection("Shear", "BeamToColumnWeb", "Unstiffened Seated")]
	[Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(UnstiffenedSeatedJoint), typeof(DesignParametersAISC))]
	public partial class USeatBCW : SteelConnectionElements.SteelConnection, IUSeatBCW
	{
		/// <summary>
		/// Set once in the constructor. It is read by the defaults below and by HasError and
		/// AssingData to turn stored names into database objects.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		#region Initialization
		//Constructor
		public USeatBCW(System.Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// Must come before AssignDefaultVariablesValue, which dereferences mDatabase; with the
			// order swapped the field would still be null there.
			mDatabase = Database;//Store thsi to use it during the initialization process

			// Loads is created after the defaults, and AssignDefaultVariablesValue never touches
			// it, so a later ResetToDefaults keeps the same Loads object.
			AssignDefaultVariablesValue();//Set the properties to default values

			//Specific objects associated with variables (e.g. attributes for bolts or strengths)
			//They must define their own save, load, copydata... And must be registered on LoadsManager
			Loads = new LoadsV2("Loads");
		}

		//AssignDefaultVariablesValue: Define values defined in database (dummy in case of no database)
		private void AssignDefaultVariablesValue()
		{
			// The base reset runs first so that the values assigned below are the ones that
			// remain.
			base.ResetToDefaults();

			//Set default values for all variables
			DesignCode = AISCDesignCode.AISC_16_LRFD;
			IsCorrosionExposed = false;
			OppositeConnection = false;
			HoleDef = true;
			ShearedEdges = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Default lengths are written as persistence strings in inches and parsed into
			// Quantity values.
			ConnEccHrz = Quantity.ParsePersistenceString("0 in");
			Setback = Quantity.ParsePersistenceString("0.5 in");
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SeatAngle = mDatabase.Sections.DefaultL.Name;
			SeatPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SeatShortSideOnBeam = true;
			SeatC = Quantity.ParsePersistenceString("8 in");
			// The defaults bolt the seat to the beam and weld it to the support. With these values
			// IsActive shows the seat length (ID 16) and hides the seat-to-support bolt fields,
			// and Nrow of 1 also hides vertical spacing.
			SeatBoltsbeamBolted = ConnectionTypes.Bolted;
			SeatBoltsbeamBolt = mDatabase.Bolts.Default.Name;
			// Two columns is the smallest count that passes the column check in HasError.
			SeatBoltsbeamNcol = 2;
			SeatBoltsbeamSpah = Quantity.ParsePersistenceString("3.0 in");
			SeatWeldsbeamWeld = mDatabase.Welds.Default.Name;
			SeatWeldsbeamWeldD = 2;
			SeatPlateBoltsBolted = ConnectionTypes.Welded;
			SeatPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			Nrow = 1;
			SeatPlateBoltsNcol = 2;
			SeatPlateBoltsSpah = Quantity.ParsePersistenceString("5.5 in");
			Leh = Quantity.ParsePersistenceString("1.5 in");
			Spav = Quantity.ParsePersistenceString("3 in");
			Lev = Quantity.ParsePersistenceString("1.5 in");
			SeatPlateBoltHT = HoleTypes.Standard;
			SeatPlateBoltVertSlot = SlotDirection.Long;
			SupportPlateBoltHT = HoleTypes.Standard;
			SupportPlateBoltVertSlot = SlotDirection.Long;
			SeatPlateWeldsWeld = mDatabase.Welds.Default.Name;
			SeatPlateWeldsWeldD = 2;
			TopAngleLocation = AngleLocation.Hanger;
			TopAngle = mDatabase.Sections.DefaultL.Name;
			TopPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			TopC = Quantity.ParsePersistenceString("4 in");
			TopShortSideOnBeam = true;
			TopBoltsbeamBolted = ConnectionTypes.Bolted;
			TopBoltsbeamBolt = mDatabase.Bolts.Default.Name;
			TopBoltsbeamNcol = 2;
			TopBoltsbeamSpah = Quantity.ParsePersistenceString("3.0 in");
			TopBeamLeh = Quantity.ParsePersistenceString("1.5 in");
			TopLev = Quantity.ParsePersistenceString("1.5 in");
			TopWeldsbeam = mDatabase.Welds.Default.Name;
			TopWeldsbeamWeldD = 2;
			TopPlateBoltsBolted = ConnectionTypes.Welded;
			TopPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			TopPlateBoltsNcol = 2;
			TopPlateBoltsSpah = Quantity.ParsePersistenceString("3.0 in");
			TopPlateLeh = Quantity.ParsePersistenceString("1.5 in");
			TopPlateLeV = Quantity.ParsePersistenceString("1.5 in");
			TopPlateWeldsWeld = mDatabase.Welds.Default.Name;
			TopPlateWeldsWeldD = 2;
		}

		//Copy the specific objects (loads) to the target
		private void CopySpreadsheetsTo(IUSeatBCW Target)
		{
			// Target.Loads must already exist; it receives this instance's loads through
			// LoadsV2.CopyDataTo.
			Loads.CopyDataTo(Target.Loads);
		}
		#endregion
		#region Variables
		/// <summary>
		/// The private setter means Loads is only replaced by the constructor; copying goes through
		/// its own CopyDataTo, and saving uses the key "Loads".
		/// </summary>
		[Descriptor]
		public LoadsV2 Loads { get; private set; }
		[Descriptor]
		public AISCDesignCode DesignCode { get; set; }
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }
		[Descriptor]
		public bool OppositeConnection { get; set; }
		[Descriptor]
		public bool HoleDef { get; set; }
		[Descriptor]
		public bool ShearedEdges { get; set; }
		[Descriptor]
		public string BeamSection { get; set; }
		[Descriptor]
		public string BeamPlateMaterial { get; set; }
		[Descriptor]
		public Quantity ConnEccHrz { get; set; }
		[Descriptor]
		public Quantity Setback { get; set; }
		[Descriptor]
		public string SupportSection { get; set; }
		[Descriptor]
		public string SupportPlateMaterial { get; set; }
		[Descriptor]
		public string SeatAngle { get; set; }
		[Descriptor]
		public string SeatPlateMaterial { get; set; }
		[Descriptor]
		public bool SeatShortSideOnBeam { get; set; }
		[Descriptor]
		public Quantity SeatC { get; set; }
		[Descriptor]
		public ConnectionTypes SeatBoltsbeamBolted { get; set; }
		[Descriptor]
		public string SeatBoltsbeamBolt { get; set; }
		[Descriptor]
		public int SeatBoltsbeamNcol { get; set; }
		[Descriptor]
		public Quantity SeatBoltsbeamSpah { get; set; }
		[Descriptor]
		public string SeatWeldsbeamWeld { get; set; }
		/// <summary>
		/// Weld sizes are plain ints. The dialog shows them with a "/16" suffix, and they are saved
		/// with Data.Write rather than QuantityRepositoryTools.
		/// </summary>
		[Descriptor]
		public int SeatWeldsbeamWeldD { get; set; }
		[Descriptor]
		public ConnectionTypes SeatPlateBoltsBolted { get; set; }
		[Descriptor]
		public string SeatPlateBoltsBolt { get; set; }
		/// <summary>
		/// Row count for the seat-to-support bolts; the other row counts sent to the joint are
		/// fixed at 1 in AssingData.
		/// </summary>
		[Descriptor]
		public int Nrow { get; set; }
		[Descriptor]
		public int SeatPlateBoltsNcol { get; set; }
		[Descriptor]
		public Quantity SeatPlateBoltsSpah { get; set; }
		[Descriptor]
		public Quantity Leh { get; set; }
		[Descriptor]
		public Quantity Spav { get; set; }
		[Descriptor]
		public Quantity Lev { get; set; }
		[Descriptor]
		public HoleTypes SeatPlateBoltHT { get; set; }
		[Descriptor]
		public SlotDirection SeatPlateBoltVertSlot { get; set; }
		[Descriptor]
		public HoleTypes SupportPlateBoltHT { get; set; }
		[Descriptor]
		public SlotDirection SupportPlateBoltVertSlot { get; set; }
		[Descriptor]
		public string SeatPlateWeldsWeld { get; set; }
		[Descriptor]
		public int SeatPlateWeldsWeldD { get; set; }
		[Descriptor]
		public AngleLocation TopAngleLocation { get; set; }
		[Descriptor]
		public string TopAngle { get; set; }
		[Descriptor]
		public string TopPlateMaterial { get; set; }
		[Descriptor]
		public Quantity TopC { get; set; }
		[Descriptor]
		public bool TopShortSideOnBeam { get; set; }
		[Descriptor]
		public ConnectionTypes TopBoltsbeamBolted { get; set; }
		[Descriptor]
		public string TopBoltsbeamBolt { get; set; }
		[Descriptor]
		public int TopBoltsbeamNcol { get; set; }
		[Descriptor]
		public Quantity TopBoltsbeamSpah { get; set; }
		[Descriptor]
		public Quantity TopBeamLeh { get; set; }
		[Descriptor]
		public Quantity TopLev { get; set; }
		[Descriptor]
		public string TopWeldsbeam { get; set; }
		[Descriptor]
		public int TopWeldsbeamWeldD { get; set; }
		[Descriptor]
		public ConnectionTypes TopPlateBoltsBolted { get; set; }
		[Descriptor]
		public string TopPlateBoltsBolt { get; set; }
		[Descriptor]
		public int TopPlateBoltsNcol { get; set; }
		[Descriptor]
		public Quantity TopPlateBoltsSpah { get; set; }
		[Descriptor]
		public Quantity TopPlateLeh { get; set; }
		[Descriptor]
		public Quantity TopPlateLeV { get; set; }
		[Descriptor]
		public string TopPlateWeldsWeld { get; set; }
		[Descriptor]
		public int TopPlateWeldsWeldD { get; set; }
		#endregion
	}
}
