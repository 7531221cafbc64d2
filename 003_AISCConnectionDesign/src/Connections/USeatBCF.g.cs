using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;
using General.DataRepository;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using AISCConnectionDesign.LanguageStrings;
using System;
using System.Collections.Generic;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Implementation of AISC Shape Connection: Unstiffened Seated (parallel to Columbn Flange)
	/// </summary>
	[Connection("Bentley.AISC.USeatBCF", "US", "USeatBCF.html", "{BBE32DDB-5357-4872-A5CB-0BFF8B25B93D}")]
	[AISCConnection("Shear", "BeamToColumnFlange", "Unstiffened Seated")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(UnstiffenedSeatedJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersAISC))]
	public class USeatBCF : SteelConnectionElements.SteelConnection, IUSeatBCF
	{ 

		#region Input Variables

		#region External Loads
		/// <summary>
		/// Gets the Loads Laoding Conditions and Load Groups
		/// </summary>
		[Descriptor()]
		public LoadsV2 Loads { get; private set; }
			
		#endregion

		#region Design Code
		/// <summary>
		/// Gets or sets the design code AISC_16_LRFD AISC_16_ASD AISC_15_LRFD AISC_15_ASD AISC_09_LRFD AISC_09_ASD
		/// </summary>
		[Descriptor()]
		public AISCDesignCode DesignCode { get; set; }

		/// <summary>
		/// Corrosive Exposure
		/// </summary>
		[Descriptor()]
		public bool IsCorrosionExposed { get; set; }

		/// <summary>
		/// Minimize hole deformations?
		/// </summary>
		[Descriptor()]
		public bool HoleDef { get; set; }

		/// <summary>
		/// Holes in sheared edges?
		/// </summary>
		[Descriptor()]
		public bool ShearedEdges { get; set; }

		/// <summary>
		/// Gets or sets the Beam - Section
		/// </summary>
		[Descriptor()]
		public string BeamSection { get; set; }

		/// <summary>
		/// Gets or sets the Beam - Plate Material
		/// </summary>
		[Descriptor()]
		public string BeamPlateMaterial { get; set; }
		
		/// <summary>
		/// Connection eccentricity, horizontal
		/// </summary>
		[Descriptor()]
		public Quantity ConnEccHrz { get; set; }

		/// <summary>
		/// Beam to Support Setback
		/// </summary>
		[Descriptor()]
		public Quantity Setback { get; set; }
		#endregion

		#region Support Description
		/// <summary>
		/// Gets or sets the Support - Section
		/// </summary>
		[Descriptor()]
		public string SupportSection { get; set; }

		/// <summary>
		/// Gets or sets the Support - Plate Material
		/// </summary>
		[Descriptor()]
		public string SupportPlateMaterial { get; set; }
		#endregion

		#region Seat Angle Description
		/// <summary>
		/// Gets or sets the Angle - Seat Angle
		/// </summary>
		[Descriptor()]
		public string SeatAngle { get; set; }

		/// <summary>
		/// Gets or sets the Angle - Angle Material
		/// </summary>
		[Descriptor()]
		public string SeatPlateMaterial { get; set; }

		/// <summary>
		/// Short side on the beam?
		/// </summary>
		[Descriptor()]
		public bool SeatShortSideOnBeam { get; set; }

		/// <summary>
		/// Angle length
		/// </summary>
		[Descriptor()]
		public Quantity SeatC { get; set; }
		#endregion

		#region Seat Angle Bolts to Beam
		/// <summary>
		/// Seat Angle Bolts to Beam
		/// </summary>
		[Descriptor()]
		public ConnectionTypes SeatBoltsbeamBolted { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Bolt
		/// </summary>
		[Descriptor()]
		public string SeatBoltsbeamBolt { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Columns
		/// </summary>
		[Descriptor()]
		public int SeatBoltsbeamNcol { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Spacing
		/// </summary>
		[Descriptor()]
		public Quantity SeatBoltsbeamSpah { get; set; }
		#endregion

		#region Seat Angle Welds to Beam
		/// <summary>
		/// Gets or sets the Welds - Weld
		/// </summary>
		[Descriptor()]
		public string SeatWeldsbeamWeld { get; set; }

		/// <summary>
		/// Gets or sets the Welds - Weld Size (D)
		/// </summary>
		[Descriptor()]
		public int SeatWeldsbeamWeldD { get; set; }
		#endregion

		#region Seat Angle Bolts to Support
		/// <summary>
		/// Seat Angle Bolts to Support
		/// </summary>
		[Descriptor()]
		public ConnectionTypes SeatPlateBoltsBolted { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Bolt
		/// </summary>
		[Descriptor()]
		public string SeatPlateBoltsBolt { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Rows
		/// </summary>
		[Descriptor()]
		public int Nrow { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Columns
		/// </summary>
		[Descriptor()]
		public int SeatPlateBoltsNcol { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Spacing
		/// </summary>
		[Descriptor()]
		public Quantity SeatPlateBoltsSpah { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - lev
		/// </summary>
		[Descriptor()]
		public Quantity Leh { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Spav
		/// </summary>
		[Descriptor()]
		public Quantity Spav { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Lev
		/// </summary>
		[Descriptor()]
		public Quantity Lev { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Hole Type
		/// </summary>
		[Descriptor()]
		public HoleTypes SeatPlateBoltHT { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Vert.
		/// </summary>
		[Descriptor()]
		public SlotDirection SeatPlateBoltVertSlot { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Hole Type
		/// </summary>
		[Descriptor()]
		public HoleTypes SupportPlateBoltHT { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Vert.
		/// </summary>
		[Descriptor()]
		public SlotDirection SupportPlateBoltVertSlot { get; set; }
		#endregion

		#region Seat Angle Welds to Support
		/// <summary>
		/// Gets or sets the Welds - Weld
		/// </summary>
		[Descriptor()]
		public string SeatPlateWeldsWeld { get; set; }

		/// <summary>
		/// Gets or sets the Welds - Weld Size (D)
		/// </summary>
		[Descriptor()]
		public int SeatPlateWeldsWeldD { get; set; }
		#endregion

		#region Top Angle
		/// <summary>
		/// Location of the Angle
		/// </summary>
		[Descriptor()]
		public AngleLocation TopAngleLocation { get; set; }

		/// <summary>
		/// Gets or sets the Angle - Top Angle
		/// </summary>
		[Descriptor()]
		public string TopAngle { get; set; }

		/// <summary>
		/// Gets or sets the Angle - Angle Material
		/// </summary>
		[Descriptor()]
		public string TopPlateMaterial { get; set; }

		/// <summary>
		/// Angle length
		/// </summary>
		[Descriptor()]
		public Quantity TopC { get; set; }

		/// <summary>
		/// Short side on the beam?
		/// </summary>
		[Descriptor()]
		public bool TopShortSideOnBeam { get; set; }
		#endregion

		#region Top Angle Bolts to Beam
		/// <summary>
		/// Top Angle Bolts to Bean Bolted
		/// </summary>
		[Descriptor()]
		public ConnectionTypes TopBoltsbeamBolted { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Bolt
		/// </summary>
		[Descriptor()]
		public string TopBoltsbeamBolt { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Columns
		/// </summary>
		[Descriptor()]
		public int TopBoltsbeamNcol { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Spacing
		/// </summary>
		[Descriptor()]
		public Quantity TopBoltsbeamSpah { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Lev
		/// </summary>
		[Descriptor()]
		public Quantity TopBeamLeh { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Lev
		/// </summary>
		[Descriptor()]
		public Quantity TopLev { get; set; }
		#endregion

		#region Top Angle Welds to Beam
		/// <summary>
		/// Gets or sets the Welds - Weld
		/// </summary>
		[Descriptor()]
		public string TopWeldsbeam { get; set; }

		/// <summary>
		/// Gets or sets the Welds - Weld Size (D)
		/// </summary>
		[Descriptor()]
		public int TopWeldsbeamWeldD { get; set; }
		#endregion

		#region Top Angle Bolts to Support
		/// <summary>
		/// Top Angle Bolts to Bean Bolted
		/// </summary>
		[Descriptor()]
		public ConnectionTypes TopPlateBoltsBolted { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Bolt
		/// </summary>
		[Descriptor()]
		public string TopPlateBoltsBolt { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Columns
		/// </summary>
		[Descriptor()]
		public int TopPlateBoltsNcol { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Spacing
		/// </summary>
		[Descriptor()]
		public Quantity TopPlateBoltsSpah { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - lev
		/// </summary>
		[Descriptor()]
		public Quantity TopPlateLeh { get; set; }

		/// <summary>
		/// Gets or sets the Bolts - Lev
		/// </summary>
		[Descriptor()]
		public Quantity TopPlateLeV { get; set; }
		#endregion

		#region Top Angle Welds to Support
		/// <summary>
		/// Gets or sets the Welds - Weld
		/// </summary>
		[Descriptor()]
		public string TopPlateWeldsWeld { get; set; }

		/// <summary>
		/// Gets or sets the Welds - Weld Size (D)
		/// </summary>
		[Descriptor()]
		public int TopPlateWeldsWeldD { get; set; }
		#endregion
		#endregion

        #region Private Methods
        private readonly IConnectionDatabase mDatabase;
		private void CopySpreadsheetsTo(IUSeatBCF Target)
		{
			this.Loads.CopyDataTo(Target.Loads);
		}

		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();
			DesignCode=AISCDesignCode.AISC_16_LRFD;
			IsCorrosionExposed=false;
			HoleDef=true;
			ShearedEdges=false;
			BeamSection=this.mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial=this.mDatabase.Materials.DefaultSteel.Name;
			ConnEccHrz=Quantity.ParsePersistenceString("0 in");
			Setback=Quantity.ParsePersistenceString("0.5 in");
			SupportSection=this.mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial=this.mDatabase.Materials.DefaultSteel.Name;
			SeatAngle=this.mDatabase.Sections.DefaultL.Name;
			SeatPlateMaterial=this.mDatabase.Materials.DefaultSteel.Name;
			SeatShortSideOnBeam=true;
			SeatC=Quantity.ParsePersistenceString("8 in");
			SeatBoltsbeamBolted=SteelFrameConnectionElements.ConnectionTypes.Bolted;
			SeatBoltsbeamBolt=this.mDatabase.Bolts.Default.Name;
			SeatBoltsbeamNcol=2;
			SeatBoltsbeamSpah=Quantity.ParsePersistenceString("3.0 in");
			SeatWeldsbeamWeld=this.mDatabase.Welds.Default.Name;
			SeatWeldsbeamWeldD=2;
			SeatPlateBoltsBolted=SteelFrameConnectionElements.ConnectionTypes.Welded;
			SeatPlateBoltsBolt=this.mDatabase.Bolts.Default.Name;
			Nrow=1;
			SeatPlateBoltsNcol=2;
			SeatPlateBoltsSpah=Quantity.ParsePersistenceString("5.5 in");
			Leh=Quantity.ParsePersistenceString("1.5 in");
			Spav=Quantity.ParsePersistenceString("3 in");
			Lev=Quantity.ParsePersistenceString("1.5 in");
			SeatPlateBoltHT=SteelFrameConnectionElements.HoleTypes.Standard;
			SeatPlateBoltVertSlot=SteelFrameConnectionElements.SlotDirection.Perpendicular;
			SupportPlateBoltHT=SteelFrameConnectionElements.HoleTypes.Standard;
			SupportPlateBoltVertSlot=SteelFrameConnectionElements.SlotDirection.Perpendicular;
			SeatPlateWeldsWeld=this.mDatabase.Welds.Default.Name;
			SeatPlateWeldsWeldD=2;
			TopAngleLocation=AngleLocation.SupportFlange;
			TopAngle=this.mDatabase.Sections.DefaultL.Name;
			TopPlateMaterial=this.mDatabase.Materials.DefaultSteel.Name;
			TopC=Quantity.ParsePersistenceString("4 in");
			TopShortSideOnBeam=true;
			TopBoltsbeamBolted=SteelFrameConnectionElements.ConnectionTypes.Bolted;
			TopBoltsbeamBolt=this.mDatabase.Bolts.Default.Name;
			TopBoltsbeamNcol=2;
			TopBoltsbeamSpah=Quantity.ParsePersistenceString("3.0 in");
			TopBeamLeh=Quantity.ParsePersistenceString("1.5 in");
			TopLev=Quantity.ParsePersistenceString("1.5 in");
			TopWeldsbeam=this.mDatabase.Welds.Default.Name;
			TopWeldsbeamWeldD=2;
			TopPlateBoltsBolted=SteelFrameConnectionElements.ConnectionTypes.Welded;
			TopPlateBoltsBolt=this.mDatabase.Bolts.Default.Name;
			TopPlateBoltsNcol=2;
			TopPlateBoltsSpah=Quantity.ParsePersistenceString("3.0 in");
			TopPlateLeh=Quantity.ParsePersistenceString("1.5 in");
			TopPlateLeV=Quantity.ParsePersistenceString("1.5 in");
			TopPlateWeldsWeld=this.mDatabase.Welds.Default.Name;
			TopPlateWeldsWeldD=2;
		}

        #endregion

		#region Override Methods
		protected override int GetDataCount()
		{
			return 57;
		}

		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1:return AISCStrings.LABEL_SCR_00000014;
				case 2:return AISCStrings.LABEL_SCR_00000018;
				case 3:return AISCStrings.LABEL_SCR_0000006A;
				case 4:return AISCStrings.LABEL_SCR_0000006B;
				case 5:return AISCStrings.LABEL_SCR_0000006C;
				case 6:return AISCStrings.LABEL_SCR_0000006D;
				case 7:return AISCStrings.LABEL_SCR_0000006E;
				case 8:return AISCStrings.LABEL_SCR_00000070;
				case 9:return AISCStrings.LABEL_SCR_00000071;
				case 10:return AISCStrings.LABEL_SCR_00000076;
				case 11:return AISCStrings.LABEL_SCR_00000077;
				case 12:return AISCStrings.LABEL_SCR_00000247;
				case 13:return AISCStrings.LABEL_SCR_00000248;
				case 14:return AISCStrings.LABEL_SCR_000000C1;
				case 15:return AISCStrings.LABEL_SCR_00000249;
				case 16:return AISCStrings.LABEL_SCR_00000030;
				case 17:return AISCStrings.LABEL_SCR_0000007F;
				case 18:return AISCStrings.LABEL_SCR_00000080;
				case 19:return AISCStrings.LABEL_SCR_00000082;
				case 20:return AISCStrings.LABEL_SCR_0000008D;
				case 21:return AISCStrings.LABEL_SCR_0000008E;
				case 22:return AISCStrings.LABEL_SCR_00000030;
				case 23:return AISCStrings.LABEL_SCR_0000007F;
				case 24:return AISCStrings.LABEL_SCR_00000081;
				case 25:return AISCStrings.LABEL_SCR_00000080;
				case 26:return AISCStrings.LABEL_SCR_00000082;
				case 27:return AISCStrings.LABEL_SCR_00000085;
				case 28:return AISCStrings.LABEL_SCR_00000083;
				case 29:return AISCStrings.LABEL_SCR_00000084;
				case 30:return AISCStrings.LABEL_SCR_000000C6;
				case 31:return AISCStrings.LABEL_SCR_000000C7;
				case 32:return AISCStrings.LABEL_SCR_00000091;
				case 33:return AISCStrings.LABEL_SCR_00000092;
				case 34:return AISCStrings.LABEL_SCR_00000093;
				case 35:return AISCStrings.LABEL_SCR_00000094;
				case 36:return AISCStrings.LABEL_SCR_0000023F;
				case 37:return AISCStrings.LABEL_SCR_00000240;
				case 38:return AISCStrings.LABEL_SCR_00000241;
				case 39:return AISCStrings.LABEL_SCR_00000242;
				case 40:return AISCStrings.LABEL_SCR_000000C1;
				case 41:return AISCStrings.LABEL_SCR_00000030;
				case 42:return AISCStrings.LABEL_SCR_0000007F;
				case 43:return AISCStrings.LABEL_SCR_00000080;
				case 44:return AISCStrings.LABEL_SCR_00000082;
				case 45:return AISCStrings.LABEL_SCR_000000DA;
				case 46:return AISCStrings.LABEL_SCR_000000D9;
				case 47:return AISCStrings.LABEL_SCR_0000008D;
				case 48:return AISCStrings.LABEL_SCR_000000C8;
				case 49:return AISCStrings.LABEL_SCR_00000030;
				case 50:return AISCStrings.LABEL_SCR_0000007F;
				case 51:return AISCStrings.LABEL_SCR_00000080;
				case 52:return AISCStrings.LABEL_SCR_00000082;
				case 53:return AISCStrings.LABEL_SCR_00000085;
				case 54:return AISCStrings.LABEL_SCR_00000084;
				case 55:return AISCStrings.LABEL_SCR_00000093;
				case 56:return AISCStrings.LABEL_SCR_0000023E;
				default:return string.Empty;
			}
		}

		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 6:
					if(string.IsNullOrWhiteSpace(BeamSection))
						return 56;
					if(this.mDatabase.Sections[BeamSection] == null)
						return 55;
					else if(!MatchesShape(BeamSection,SectionShapes.I))
						return 33;
					break;
				case 7:
					if(string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 56;
					if(this.mDatabase.Materials[BeamPlateMaterial] == null)
						return 55;
					else if(!ValidMaterial(BeamPlateMaterial))
						return 45;
					break;
				case 9:if(!(Setback.ToDouble() >= 0.0)) return 26; break;
				case 10:
					if(string.IsNullOrWhiteSpace(SupportSection))
						return 56;
					if(this.mDatabase.Sections[SupportSection] == null)
						return 55;
					else if(!MatchesShape(SupportSection,SectionShapes.I,SectionShapes.HSS))
						return 32;
					break;
				case 11:
					if(string.IsNullOrWhiteSpace(SupportPlateMaterial))
						return 56;
					if(this.mDatabase.Materials[SupportPlateMaterial] == null)
						return 55;
					else if(!ValidMaterial(SupportPlateMaterial))
						return 45;
					break;
				case 12:
					if(string.IsNullOrWhiteSpace(SeatAngle))
						return 56;
					if(this.mDatabase.Sections[SeatAngle] == null)
						return 55;
					else if(!ValidSection(SeatAngle))
						return 46;
					break;
				case 13:
					if(string.IsNullOrWhiteSpace(SeatPlateMaterial))
						return 56;
					if(this.mDatabase.Materials[SeatPlateMaterial] == null)
						return 55;
					else if(!ValidMaterial(SeatPlateMaterial))
						return 45;
					break;
				case 15:if(!(SeatC.ToDouble() > 0.0)) return 27; break;
				case 17:
					if(string.IsNullOrWhiteSpace(SeatBoltsbeamBolt))
						return 56;
					if(this.mDatabase.Bolts[SeatBoltsbeamBolt] == null)
						return 55;
					else if(!ValidBolt(SeatBoltsbeamBolt))
						return 37;
					break;
				case 19:if(!(SeatBoltsbeamSpah.ToDouble() > 0.0)) return 27; break;
				case 20:
					if(string.IsNullOrWhiteSpace(SeatWeldsbeamWeld))
						return 56;
					if(this.mDatabase.Welds[SeatWeldsbeamWeld] == null)
						return 55;
					else if(!ValidWelds(SeatWeldsbeamWeld))
						return 47;
					break;
				case 21:if(!(SeatWeldsbeamWeldD > 0)) return 27; break;
				case 22:if(!(MatchesShape(SupportSection,SectionShapes.HSS) && SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded) && !MatchesShape(SupportSection,SectionShapes.I)) return 49;  break;
				case 23:
					if(string.IsNullOrWhiteSpace(SeatPlateBoltsBolt))
						return 56;
					if(this.mDatabase.Bolts[SeatPlateBoltsBolt] == null)
						return 55;
					else if(!ValidBolt(SeatPlateBoltsBolt))
						return 37;
					break;
				case 24:if(!(Nrow > 0)) return 27; break;
				case 26:if(!(SeatPlateBoltsSpah.ToDouble() > 0.0)) return 27; break;
				case 27:if(!(Leh.ToDouble() > 0.0)) return 27; break;
				case 28:if(!(Spav.ToDouble() > 0.0)) return 27; break;
				case 29:if(!(Lev.ToDouble() > 0.0)) return 27; break;
				case 34:
					if(string.IsNullOrWhiteSpace(SeatPlateWeldsWeld))
						return 56;
					if(this.mDatabase.Welds[SeatPlateWeldsWeld] == null)
						return 55;
					else if(!ValidWelds(SeatPlateWeldsWeld))
						return 47;
					break;
				case 35:if(!(SeatPlateWeldsWeldD > 0)) return 27; break;
				case 37:
					if(string.IsNullOrWhiteSpace(TopAngle))
						return 56;
					if(this.mDatabase.Sections[TopAngle] == null)
						return 55;
					else if(!ValidSection(TopAngle))
						return 46;
					break;
				case 38:
					if(string.IsNullOrWhiteSpace(TopPlateMaterial))
						return 56;
					if(this.mDatabase.Materials[TopPlateMaterial] == null)
						return 55;
					else if(!ValidMaterial(TopPlateMaterial))
						return 45;
					break;
				case 39:if(!(TopC.ToDouble() > 0.0)) return 27; break;
				case 42:
					if(string.IsNullOrWhiteSpace(TopBoltsbeamBolt))
						return 56;
					if(this.mDatabase.Bolts[TopBoltsbeamBolt] == null)
						return 55;
					else if(!ValidBolt(TopBoltsbeamBolt))
						return 37;
					break;
				case 43:if(!(TopBoltsbeamNcol >= 2)) return 31; break;
				case 44:if(!(TopBoltsbeamSpah.ToDouble() > 0.0)) return 27; break;
				case 45:if(!(TopBeamLeh.ToDouble() > 0.0)) return 27; break;
				case 46:if(!(TopLev.ToDouble() > 0.0)) return 27; break;
				case 47:
					if(string.IsNullOrWhiteSpace(TopWeldsbeam))
						return 56;
					if(this.mDatabase.Welds[TopWeldsbeam] == null)
						return 55;
					else if(!ValidWelds(TopWeldsbeam))
						return 47;
					break;
				case 48:if(!(TopWeldsbeamWeldD > 0)) return 27; break;
				case 49:if(!(MatchesShape(SupportSection,SectionShapes.HSS) && TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded) && !MatchesShape(SupportSection,SectionShapes.I)) return 49;  break;
				case 50:
					if(string.IsNullOrWhiteSpace(TopPlateBoltsBolt))
						return 56;
					if(this.mDatabase.Bolts[TopPlateBoltsBolt] == null)
						return 55;
					else if(!ValidBolt(TopPlateBoltsBolt))
						return 37;
					break;
				case 51:if(!(TopPlateBoltsNcol >= 2)) return 31; break;
				case 52:if(!(TopPlateBoltsSpah.ToDouble() > 0.0)) return 27; break;
				case 53:if(!(TopPlateLeh.ToDouble() > 0.0)) return 27; break;
				case 54:if(!(TopPlateLeV.ToDouble() > 0.0)) return 27; break;
				case 55:
					if(string.IsNullOrWhiteSpace(TopPlateWeldsWeld))
						return 56;
					if(this.mDatabase.Welds[TopPlateWeldsWeld] == null)
						return 55;
					else if(!ValidWelds(TopPlateWeldsWeld))
						return 47;
					break;
				case 56:if(!(TopPlateWeldsWeldD > 0)) return 27; break;
			}
			return null;
		}
        #endregion

        #region Constructor 
		public USeatBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			this.mDatabase = Database;
			AssignDefaultVariablesValue();
			this.Loads = new LoadsV2("Loads");
		}
        #endregion

		#region Public Methods
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			IUSeatBCF T = Target as IUSeatBCF;
			T.DesignCode=DesignCode;
			T.IsCorrosionExposed=IsCorrosionExposed;
			T.HoleDef=HoleDef;
			T.ShearedEdges=ShearedEdges;
			T.BeamSection=BeamSection;
			T.BeamPlateMaterial=BeamPlateMaterial;
			T.ConnEccHrz=ConnEccHrz;
			T.Setback=Setback;
			T.SupportSection=SupportSection;
			T.SupportPlateMaterial=SupportPlateMaterial;
			T.SeatAngle=SeatAngle;
			T.SeatPlateMaterial=SeatPlateMaterial;
			T.SeatShortSideOnBeam=SeatShortSideOnBeam;
			T.SeatC=SeatC;
			T.SeatBoltsbeamBolted=SeatBoltsbeamBolted;
			T.SeatBoltsbeamBolt=SeatBoltsbeamBolt;
			T.SeatBoltsbeamNcol=SeatBoltsbeamNcol;
			T.SeatBoltsbeamSpah=SeatBoltsbeamSpah;
			T.SeatWeldsbeamWeld=SeatWeldsbeamWeld;
			T.SeatWeldsbeamWeldD=SeatWeldsbeamWeldD;
			T.SeatPlateBoltsBolted=SeatPlateBoltsBolted;
			T.SeatPlateBoltsBolt=SeatPlateBoltsBolt;
			T.Nrow=Nrow;
			T.SeatPlateBoltsNcol=SeatPlateBoltsNcol;
			T.SeatPlateBoltsSpah=SeatPlateBoltsSpah;
			T.Leh=Leh;
			T.Spav=Spav;
			T.Lev=Lev;
			T.SeatPlateBoltHT=SeatPlateBoltHT;
			T.SeatPlateBoltVertSlot=SeatPlateBoltVertSlot;
			T.SupportPlateBoltHT=SupportPlateBoltHT;
			T.SupportPlateBoltVertSlot=SupportPlateBoltVertSlot;
			T.SeatPlateWeldsWeld=SeatPlateWeldsWeld;
			T.SeatPlateWeldsWeldD=SeatPlateWeldsWeldD;
			T.TopAngleLocation=TopAngleLocation;
			T.TopAngle=TopAngle;
			T.TopPlateMaterial=TopPlateMaterial;
			T.TopC=TopC;
			T.TopShortSideOnBeam=TopShortSideOnBeam;
			T.TopBoltsbeamBolted=TopBoltsbeamBolted;
			T.TopBoltsbeamBolt=TopBoltsbeamBolt;
			T.TopBoltsbeamNcol=TopBoltsbeamNcol;
			T.TopBoltsbeamSpah=TopBoltsbeamSpah;
			T.TopBeamLeh=TopBeamLeh;
			T.TopLev=TopLev;
			T.TopWeldsbeam=TopWeldsbeam;
			T.TopWeldsbeamWeldD=TopWeldsbeamWeldD;
			T.TopPlateBoltsBolted=TopPlateBoltsBolted;
			T.TopPlateBoltsBolt=TopPlateBoltsBolt;
			T.TopPlateBoltsNcol=TopPlateBoltsNcol;
			T.TopPlateBoltsSpah=TopPlateBoltsSpah;
			T.TopPlateLeh=TopPlateLeh;
			T.TopPlateLeV=TopPlateLeV;
			T.TopPlateWeldsWeld=TopPlateWeldsWeld;
			T.TopPlateWeldsWeldD=TopPlateWeldsWeldD;
			CopySpreadsheetsTo(T);
		}
		
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 3:return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted || TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 8:return MatchesShape(SupportSection,SectionShapes.I);
				case 15:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 17:return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 18:return  SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ;
				case 19:return  SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 20:return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 21:return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 23:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 24:return  SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 25:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 26:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 27:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 28:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && Nrow > 1;
				case 29:return  SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ;
				case 30:return  SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ;
				case 31:return  SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SeatPlateBoltHT==SteelFrameConnectionElements.HoleTypes.Oversize || SeatPlateBoltHT==SteelFrameConnectionElements.HoleTypes.ShortSlot);
				case 32:return  SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ;
				case 33:return  SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SupportPlateBoltHT==SteelFrameConnectionElements.HoleTypes.Oversize || SupportPlateBoltHT==SteelFrameConnectionElements.HoleTypes.ShortSlot);
				case 34:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 35:return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 39:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded || TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 42:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 43:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 44:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 45:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 46:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 47:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 48:return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 50:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 51:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 52:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 53:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 54:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
				case 55:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
				case 56:return TopPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
			}
			return base.IsActive(ID);
		}

		public override bool EqualData(CDFConnection Other)
		{
			if (!(Other is USeatBCF))
					return false;
			USeatBCF O = Other as USeatBCF;
			if(IsActive(2) && !O.DesignCode.Equals(DesignCode))
				return false;
			if(IsActive(3) && !O.IsCorrosionExposed.Equals(IsCorrosionExposed))
				return false;
			if(IsActive(4) && !O.HoleDef.Equals(HoleDef))
				return false;
			if(IsActive(5) && !O.ShearedEdges.Equals(ShearedEdges))
				return false;
			if(IsActive(6) && !O.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(7) && !O.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(8) && O.ConnEccHrz != ConnEccHrz)
				return false;
			if(IsActive(9) && O.Setback != Setback)
				return false;
			if(IsActive(10) && !O.SupportSection.Equals(SupportSection,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(11) && !O.SupportPlateMaterial.Equals(SupportPlateMaterial,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(12) && !O.SeatAngle.Equals(SeatAngle,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(13) && !O.SeatPlateMaterial.Equals(SeatPlateMaterial,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(14) && !O.SeatShortSideOnBeam.Equals(SeatShortSideOnBeam))
				return false;
			if(IsActive(15) && O.SeatC != SeatC)
				return false;
			if(IsActive(16) && !O.SeatBoltsbeamBolted.Equals(SeatBoltsbeamBolted))
				return false;
			if(IsActive(17) && !O.SeatBoltsbeamBolt.Equals(SeatBoltsbeamBolt,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(18) && !O.SeatBoltsbeamNcol.Equals(SeatBoltsbeamNcol))
				return false;
			if(IsActive(19) && O.SeatBoltsbeamSpah != SeatBoltsbeamSpah)
				return false;
			if(IsActive(20) && !O.SeatWeldsbeamWeld.Equals(SeatWeldsbeamWeld,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(21) && !O.SeatWeldsbeamWeldD.Equals(SeatWeldsbeamWeldD))
				return false;
			if(IsActive(22) && !O.SeatPlateBoltsBolted.Equals(SeatPlateBoltsBolted))
				return false;
			if(IsActive(23) && !O.SeatPlateBoltsBolt.Equals(SeatPlateBoltsBolt,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(24) && !O.Nrow.Equals(Nrow))
				return false;
			if(IsActive(25) && !O.SeatPlateBoltsNcol.Equals(SeatPlateBoltsNcol))
				return false;
			if(IsActive(26) && O.SeatPlateBoltsSpah != SeatPlateBoltsSpah)
				return false;
			if(IsActive(27) && O.Leh != Leh)
				return false;
			if(IsActive(28) && O.Spav != Spav)
				return false;
			if(IsActive(29) && O.Lev != Lev)
				return false;
			if(IsActive(30) && !O.SeatPlateBoltHT.Equals(SeatPlateBoltHT))
				return false;
			if(IsActive(31) && !O.SeatPlateBoltVertSlot.Equals(SeatPlateBoltVertSlot))
				return false;
			if(IsActive(32) && !O.SupportPlateBoltHT.Equals(SupportPlateBoltHT))
				return false;
			if(IsActive(33) && !O.SupportPlateBoltVertSlot.Equals(SupportPlateBoltVertSlot))
				return false;
			if(IsActive(34) && !O.SeatPlateWeldsWeld.Equals(SeatPlateWeldsWeld,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(35) && !O.SeatPlateWeldsWeldD.Equals(SeatPlateWeldsWeldD))
				return false;
			if(IsActive(36) && !O.TopAngleLocation.Equals(TopAngleLocation))
				return false;
			if(IsActive(37) && !O.TopAngle.Equals(TopAngle,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(38) && !O.TopPlateMaterial.Equals(TopPlateMaterial,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(39) && O.TopC != TopC)
				return false;
			if(IsActive(40) && !O.TopShortSideOnBeam.Equals(TopShortSideOnBeam))
				return false;
			if(IsActive(41) && !O.TopBoltsbeamBolted.Equals(TopBoltsbeamBolted))
				return false;
			if(IsActive(42) && !O.TopBoltsbeamBolt.Equals(TopBoltsbeamBolt,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(43) && !O.TopBoltsbeamNcol.Equals(TopBoltsbeamNcol))
				return false;
			if(IsActive(44) && O.TopBoltsbeamSpah != TopBoltsbeamSpah)
				return false;
			if(IsActive(45) && O.TopBeamLeh != TopBeamLeh)
				return false;
			if(IsActive(46) && O.TopLev != TopLev)
				return false;
			if(IsActive(47) && !O.TopWeldsbeam.Equals(TopWeldsbeam,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(48) && !O.TopWeldsbeamWeldD.Equals(TopWeldsbeamWeldD))
				return false;
			if(IsActive(49) && !O.TopPlateBoltsBolted.Equals(TopPlateBoltsBolted))
				return false;
			if(IsActive(50) && !O.TopPlateBoltsBolt.Equals(TopPlateBoltsBolt,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(51) && !O.TopPlateBoltsNcol.Equals(TopPlateBoltsNcol))
				return false;
			if(IsActive(52) && O.TopPlateBoltsSpah != TopPlateBoltsSpah)
				return false;
			if(IsActive(53) && O.TopPlateLeh != TopPlateLeh)
				return false;
			if(IsActive(54) && O.TopPlateLeV != TopPlateLeV)
				return false;
			if(IsActive(55) && !O.TopPlateWeldsWeld.Equals(TopPlateWeldsWeld,StringComparison.OrdinalIgnoreCase))
				return false;
			if(IsActive(56) && !O.TopPlateWeldsWeldD.Equals(TopPlateWeldsWeldD))
				return false;
			return true;
		}

		public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			UnstiffenedSeatedJoint joint = Joint as UnstiffenedSeatedJoint;
			ConnectionDesignFramework.Joint.DesignParametersAISC options = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersAISC;
			joint.BeamConnectionType = SeatBoltsbeamBolted;
			joint.SupportSection = this.mDatabase.Sections[SupportSection];
			joint.SupportConnectionType = SeatPlateBoltsBolted;
			joint.TopAngleBeamConnectionType = TopBoltsbeamBolted;
			joint.TopAngleSupportConnectionType = TopPlateBoltsBolted;
			joint.TopAngleShortSideOnBeam = TopShortSideOnBeam;
			joint.ShortSideonBeam = SeatShortSideOnBeam;
			joint.SupportPositionType = JointType.BeamToColumnFlange;
			joint.TopAngleBeamNrow = 1;
			joint.TopAngleSupportNrow = 1;
			joint.SeatAngleBeamNrow = 1;
			joint.BeamSection = this.mDatabase.Sections[BeamSection];
			joint.BeamMaterial = this.mDatabase.Materials[BeamPlateMaterial];
			joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			joint.SupportMaterial = this.mDatabase.Materials[SupportPlateMaterial];
			joint.Setback = Setback.ToDouble();
			if (options != null)
				options.HoleDeformation = HoleDef;
			if (options != null)
				options.ShearedEdges = ShearedEdges;
			if (options != null)
				options.IsCorrosionExposed = IsCorrosionExposed;
			joint.SeatAngleSection = this.mDatabase.Sections[SeatAngle];
			joint.SeatAngleMaterial = this.mDatabase.Materials[SeatPlateMaterial];
			joint.SeatAngleBeamNcol = SeatBoltsbeamNcol;
			joint.SeatAngleBeamSpaH = SeatBoltsbeamSpah.ToDouble();
			joint.BoltsSeatAngleBeam = this.mDatabase.Bolts[SeatBoltsbeamBolt];
			joint.WeldsSeatAngleBeam = this.mDatabase.Welds[SeatWeldsbeamWeld];
			joint.SeatAngleBeamWeldD = SeatWeldsbeamWeldD;
			joint.SeatAngleSupportNrow = Nrow;
			joint.SeatAngleSupportNcol = SeatPlateBoltsNcol;
			joint.SeatAngleSupportSpaH = SeatPlateBoltsSpah.ToDouble();
			joint.SeatAngleSupportLeH = Leh.ToDouble();
			joint.SeatAngleSupportSpaV = Spav.ToDouble();
			joint.SeatAngleSupportLeV = Lev.ToDouble();
			joint.BoltsSeatAngleSupport = this.mDatabase.Bolts[SeatPlateBoltsBolt];
			joint.SeatAngleSupportHoleType = SeatPlateBoltHT;
			joint.SeatAngleSupportVertSlot = SeatPlateBoltVertSlot;
			joint.SupportHoleType = SupportPlateBoltHT;
			joint.SupportVertSlot = SupportPlateBoltVertSlot;
			joint.WeldsSeatAngleSupport = this.mDatabase.Welds[SeatPlateWeldsWeld];
			joint.SeatAngleSupportWeldD = SeatPlateWeldsWeldD;
			joint.SeatAngleLength = SeatC.ToDouble();
			joint.TopAngleBeamNcol = TopBoltsbeamNcol;
			joint.TopAngleBeamSpaH = TopBoltsbeamSpah.ToDouble();
			joint.TopAngleBeamLeH = TopBeamLeh.ToDouble();
			joint.TopAngleBeamLeV = TopLev.ToDouble();
			joint.BoltsTopAngleBeam = this.mDatabase.Bolts[TopBoltsbeamBolt];
			joint.WeldTopAngleBeam = this.mDatabase.Welds[TopWeldsbeam];
			joint.WeldTopAngleBeamD = TopWeldsbeamWeldD;
			joint.TopAngleSupportNcol = TopPlateBoltsNcol;
			joint.TopAngleSupportSpaH = TopPlateBoltsSpah.ToDouble();
			joint.TopAngleSupportLeH = TopPlateLeh.ToDouble();
			joint.TopAngleSupportLeV = TopPlateLeV.ToDouble();
			joint.BoltsTopAngleSupport = this.mDatabase.Bolts[TopPlateBoltsBolt];
			joint.WeldTopAngleSupport = this.mDatabase.Welds[TopPlateWeldsWeld];
			joint.WeldTopAngleSupportD = TopPlateWeldsWeldD;
			joint.TopAngleLocation = TopAngleLocation;
			joint.TopAngleSection = this.mDatabase.Sections[TopAngle];
			joint.TopAngleMaterial = this.mDatabase.Materials[TopPlateMaterial];
			joint.TopAngleLength = TopC.ToDouble();
			if (options != null) options.DesignCode = DesignCode;
			joint.UpdateData();
		}

		public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
		{
			UnstiffenedSeatedJoint joint = Joint as UnstiffenedSeatedJoint;
			if(IsActive(6) && joint.BeamSection!= null) BeamSection = joint.BeamSection.Name;
			if(IsActive(7) && joint.BeamMaterial!= null) BeamPlateMaterial = joint.BeamMaterial.Name;
			if(IsActive(8)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity,ConnEccHrz);
			if(IsActive(9)) Setback = Quantity.FromSample(joint.Setback,Setback);
			if(IsActive(10) && joint.SupportSection!= null) SupportSection = joint.SupportSection.Name;
			if(IsActive(11) && joint.SupportMaterial!= null) SupportPlateMaterial = joint.SupportMaterial.Name;
			if(IsActive(12) && joint.SeatAngleSection!= null) SeatAngle = joint.SeatAngleSection.Name;
			if(IsActive(13) && joint.SeatAngleMaterial!= null) SeatPlateMaterial = joint.SeatAngleMaterial.Name;
			if(IsActive(14)) SeatShortSideOnBeam = joint.ShortSideonBeam;
			if(IsActive(15)) SeatC = Quantity.FromSample(joint.SeatAngleLength , SeatC);
			if(IsActive(16)) SeatBoltsbeamBolted = joint.BeamConnectionType;
			if(IsActive(17) && joint.BoltsSeatAngleBeam!= null) SeatBoltsbeamBolt = joint.BoltsSeatAngleBeam.Name;
			if(IsActive(18)) SeatBoltsbeamNcol = joint.SeatAngleBeamNcol;
			if(IsActive(19)) SeatBoltsbeamSpah = Quantity.FromSample(joint.SeatAngleBeamSpaH , SeatBoltsbeamSpah);
			if(IsActive(20) && joint.WeldsSeatAngleBeam!= null) SeatWeldsbeamWeld = joint.WeldsSeatAngleBeam.Name;
			if(IsActive(21)) SeatWeldsbeamWeldD = joint.SeatAngleBeamWeldD;
			if(IsActive(22)) SeatPlateBoltsBolted = joint.SupportConnectionType;
			if(IsActive(23) && joint.BoltsSeatAngleSupport!= null) SeatPlateBoltsBolt = joint.BoltsSeatAngleSupport.Name;
			if(IsActive(24)) Nrow = joint.SeatAngleSupportNrow;
			if(IsActive(25)) SeatPlateBoltsNcol = joint.SeatAngleSupportNcol;
			if(IsActive(26)) SeatPlateBoltsSpah = Quantity.FromSample(joint.SeatAngleSupportSpaH , SeatPlateBoltsSpah);
			if(IsActive(27)) Leh = Quantity.FromSample(joint.SeatAngleSupportLeH , Leh);
			if(IsActive(28)) Spav = Quantity.FromSample(joint.SeatAngleSupportSpaV , Spav);
			if(IsActive(29)) Lev = Quantity.FromSample(joint.SeatAngleSupportLeV , Lev);
			if(IsActive(30)) SeatPlateBoltHT = joint.SeatAngleSupportHoleType;
			if(IsActive(31)) SeatPlateBoltVertSlot = joint.SeatAngleSupportVertSlot;
			if(IsActive(32)) SupportPlateBoltHT = joint.SupportHoleType;
			if(IsActive(33)) SupportPlateBoltVertSlot = joint.SupportVertSlot;
			if(IsActive(34) && joint.WeldsSeatAngleSupport!= null) SeatPlateWeldsWeld = joint.WeldsSeatAngleSupport.Name;
			if(IsActive(35)) SeatPlateWeldsWeldD = joint.SeatAngleSupportWeldD;
			if(IsActive(36)) TopAngleLocation = joint.TopAngleLocation;
			if(IsActive(37) && joint.TopAngleSection!= null) TopAngle = joint.TopAngleSection.Name;
			if(IsActive(38) && joint.TopAngleMaterial!= null) TopPlateMaterial = joint.TopAngleMaterial.Name;
			if(IsActive(39)) TopC = Quantity.FromSample(joint.TopAngleLength , TopC);
			if(IsActive(40)) TopShortSideOnBeam = joint.TopAngleShortSideOnBeam;
			if(IsActive(41)) TopBoltsbeamBolted = joint.TopAngleBeamConnectionType;
			if(IsActive(42) && joint.BoltsTopAngleBeam!= null) TopBoltsbeamBolt = joint.BoltsTopAngleBeam.Name;
			if(IsActive(43)) TopBoltsbeamNcol = joint.TopAngleBeamNcol;
			if(IsActive(44)) TopBoltsbeamSpah = Quantity.FromSample(joint.TopAngleBeamSpaH , TopBoltsbeamSpah);
			if(IsActive(45)) TopBeamLeh = Quantity.FromSample(joint.TopAngleBeamLeH , TopBeamLeh);
			if(IsActive(46)) TopLev = Quantity.FromSample(joint.TopAngleBeamLeV , TopLev);
			if(IsActive(47) && joint.WeldTopAngleBeam!= null) TopWeldsbeam = joint.WeldTopAngleBeam.Name;
			if(IsActive(48)) TopWeldsbeamWeldD = joint.WeldTopAngleBeamD;
			if(IsActive(49)) TopPlateBoltsBolted = joint.TopAngleSupportConnectionType;
			if(IsActive(50) && joint.BoltsTopAngleSupport!= null) TopPlateBoltsBolt = joint.BoltsTopAngleSupport.Name;
			if(IsActive(51)) TopPlateBoltsNcol = joint.TopAngleSupportNcol;
			if(IsActive(52)) TopPlateBoltsSpah = Quantity.FromSample(joint.TopAngleSupportSpaH , TopPlateBoltsSpah);
			if(IsActive(53)) TopPlateLeh = Quantity.FromSample(joint.TopAngleSupportLeH , TopPlateLeh);
			if(IsActive(54)) TopPlateLeV = Quantity.FromSample(joint.TopAngleSupportLeV , TopPlateLeV);
			if(IsActive(55) && joint.WeldTopAngleSupport!= null) TopPlateWeldsWeld = joint.WeldTopAngleSupport.Name;
			if(IsActive(56)) TopPlateWeldsWeldD = joint.WeldTopAngleSupportD;
		}

		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		public override void Save(IData Data)
		{
			base.Save (Data);
			this.Loads.SaveToRepository("Loads", Data);
			Data.Write("DesignCode",(int)DesignCode);
			Data.Write("IsCorrosionExposed",IsCorrosionExposed);
			Data.Write("HoleDef",HoleDef);
			Data.Write("ShearedEdges",ShearedEdges);
			Data.Write("BeamSection",BeamSection);
			Data.Write("BeamPlateMaterial",BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data,"ConnEccHrz",ConnEccHrz);
			QuantityRepositoryTools.Write(Data,"Setback",Setback);
			Data.Write("SupportSection",SupportSection);
			Data.Write("SupportPlateMaterial",SupportPlateMaterial);
			Data.Write("SeatAngle",SeatAngle);
			Data.Write("SeatPlateMaterial",SeatPlateMaterial);
			Data.Write("SeatShortSideOnBeam",SeatShortSideOnBeam);
			QuantityRepositoryTools.Write(Data,"SeatC",SeatC);
			Data.Write("SeatBoltsbeamBolted",(int)SeatBoltsbeamBolted);
			Data.Write("SeatBoltsbeamBolt",SeatBoltsbeamBolt);
			Data.Write("SeatBoltsbeamNcol",SeatBoltsbeamNcol);
			QuantityRepositoryTools.Write(Data,"SeatBoltsbeamSpah",SeatBoltsbeamSpah);
			Data.Write("SeatWeldsbeamWeld",SeatWeldsbeamWeld);
			Data.Write("SeatWeldsbeamWeldD",SeatWeldsbeamWeldD);
			Data.Write("SeatPlateBoltsBolted",(int)SeatPlateBoltsBolted);
			Data.Write("SeatPlateBoltsBolt",SeatPlateBoltsBolt);
			Data.Write("Nrow",Nrow);
			Data.Write("SeatPlateBoltsNcol",SeatPlateBoltsNcol);
			QuantityRepositoryTools.Write(Data,"SeatPlateBoltsSpah",SeatPlateBoltsSpah);
			QuantityRepositoryTools.Write(Data,"Leh",Leh);
			QuantityRepositoryTools.Write(Data,"Spav",Spav);
			QuantityRepositoryTools.Write(Data,"Lev",Lev);
			Data.Write("SeatPlateBoltHT",(int)SeatPlateBoltHT);
			Data.Write("SeatPlateBoltVertSlot",(int)SeatPlateBoltVertSlot);
			Data.Write("SupportPlateBoltHT",(int)SupportPlateBoltHT);
			Data.Write("SupportPlateBoltVertSlot",(int)SupportPlateBoltVertSlot);
			Data.Write("SeatPlateWeldsWeld",SeatPlateWeldsWeld);
			Data.Write("SeatPlateWeldsWeldD",SeatPlateWeldsWeldD);
			Data.Write("TopAngleLocation",(int)TopAngleLocation);
			Data.Write("TopAngle",TopAngle);
			Data.Write("TopPlateMaterial",TopPlateMaterial);
			QuantityRepositoryTools.Write(Data,"TopC",TopC);
			Data.Write("TopShortSideOnBeam",TopShortSideOnBeam);
			Data.Write("TopBoltsbeamBolted",(int)TopBoltsbeamBolted);
			Data.Write("TopBoltsbeamBolt",TopBoltsbeamBolt);
			Data.Write("TopBoltsbeamNcol",TopBoltsbeamNcol);
			QuantityRepositoryTools.Write(Data,"TopBoltsbeamSpah",TopBoltsbeamSpah);
			QuantityRepositoryTools.Write(Data,"TopBeamLeh",TopBeamLeh);
			QuantityRepositoryTools.Write(Data,"TopLev",TopLev);
			Data.Write("TopWeldsbeam",TopWeldsbeam);
			Data.Write("TopWeldsbeamWeldD",TopWeldsbeamWeldD);
			Data.Write("TopPlateBoltsBolted",(int)TopPlateBoltsBolted);
			Data.Write("TopPlateBoltsBolt",TopPlateBoltsBolt);
			Data.Write("TopPlateBoltsNcol",TopPlateBoltsNcol);
			QuantityRepositoryTools.Write(Data,"TopPlateBoltsSpah",TopPlateBoltsSpah);
			QuantityRepositoryTools.Write(Data,"TopPlateLeh",TopPlateLeh);
			QuantityRepositoryTools.Write(Data,"TopPlateLeV",TopPlateLeV);
			Data.Write("TopPlateWeldsWeld",TopPlateWeldsWeld);
			Data.Write("TopPlateWeldsWeldD",TopPlateWeldsWeldD);
		}
		
		public override void Load(IData Data)
		{
			base.Load (Data);
			this.Loads.ReadFromRepository(Data, "Loads");
			DesignCode=(AISCDesignCode) Data.Read("DesignCode",(int)DesignCode);
			IsCorrosionExposed=Data.Read("IsCorrosionExposed",IsCorrosionExposed);
			HoleDef=Data.Read("HoleDef",HoleDef);
			ShearedEdges=Data.Read("ShearedEdges",ShearedEdges);
			BeamSection=Data.Read("BeamSection",BeamSection);
			BeamPlateMaterial=Data.Read("BeamPlateMaterial",BeamPlateMaterial);
			ConnEccHrz=QuantityRepositoryTools.Read(Data,"ConnEccHrz",ConnEccHrz);
			Setback=QuantityRepositoryTools.Read(Data,"Setback",Setback);
			SupportSection=Data.Read("SupportSection",SupportSection);
			SupportPlateMaterial=Data.Read("SupportPlateMaterial",SupportPlateMaterial);
			SeatAngle=Data.Read("SeatAngle",SeatAngle);
			SeatPlateMaterial=Data.Read("SeatPlateMaterial",SeatPlateMaterial);
			SeatShortSideOnBeam=Data.Read("SeatShortSideOnBeam",SeatShortSideOnBeam);
			SeatC=QuantityRepositoryTools.Read(Data,"SeatC",SeatC);
			SeatBoltsbeamBolted=(ConnectionTypes) Data.Read("SeatBoltsbeamBolted",(int)SeatBoltsbeamBolted);
			SeatBoltsbeamBolt=Data.Read("SeatBoltsbeamBolt",SeatBoltsbeamBolt);
			SeatBoltsbeamNcol=Data.Read("SeatBoltsbeamNcol",SeatBoltsbeamNcol);
			SeatBoltsbeamSpah=QuantityRepositoryTools.Read(Data,"SeatBoltsbeamSpah",SeatBoltsbeamSpah);
			SeatWeldsbeamWeld=Data.Read("SeatWeldsbeamWeld",SeatWeldsbeamWeld);
			SeatWeldsbeamWeldD=Data.Read("SeatWeldsbeamWeldD",SeatWeldsbeamWeldD);
			SeatPlateBoltsBolted=(ConnectionTypes) Data.Read("SeatPlateBoltsBolted",(int)SeatPlateBoltsBolted);
			SeatPlateBoltsBolt=Data.Read("SeatPlateBoltsBolt",SeatPlateBoltsBolt);
			Nrow=Data.Read("Nrow",Nrow);
			SeatPlateBoltsNcol=Data.Read("SeatPlateBoltsNcol",SeatPlateBoltsNcol);
			SeatPlateBoltsSpah=QuantityRepositoryTools.Read(Data,"SeatPlateBoltsSpah",SeatPlateBoltsSpah);
			Leh=QuantityRepositoryTools.Read(Data,"Leh",Leh);
			Spav=QuantityRepositoryTools.Read(Data,"Spav",Spav);
			Lev=QuantityRepositoryTools.Read(Data,"Lev",Lev);
			SeatPlateBoltHT=(HoleTypes) Data.Read("SeatPlateBoltHT",(int)SeatPlateBoltHT);
			SeatPlateBoltVertSlot=(SlotDirection) Data.Read("SeatPlateBoltVertSlot",(int)SeatPlateBoltVertSlot);
			SupportPlateBoltHT=(HoleTypes) Data.Read("SupportPlateBoltHT",(int)SupportPlateBoltHT);
			SupportPlateBoltVertSlot=(SlotDirection) Data.Read("SupportPlateBoltVertSlot",(int)SupportPlateBoltVertSlot);
			SeatPlateWeldsWeld=Data.Read("SeatPlateWeldsWeld",SeatPlateWeldsWeld);
			SeatPlateWeldsWeldD=Data.Read("SeatPlateWeldsWeldD",SeatPlateWeldsWeldD);
			TopAngleLocation=(AngleLocation) Data.Read("TopAngleLocation",(int)TopAngleLocation);
			TopAngle=Data.Read("TopAngle",TopAngle);
			TopPlateMaterial=Data.Read("TopPlateMaterial",TopPlateMaterial);
			TopC=QuantityRepositoryTools.Read(Data,"TopC",TopC);
			TopShortSideOnBeam=Data.Read("TopShortSideOnBeam",TopShortSideOnBeam);
			TopBoltsbeamBolted=(ConnectionTypes) Data.Read("TopBoltsbeamBolted",(int)TopBoltsbeamBolted);
			TopBoltsbeamBolt=Data.Read("TopBoltsbeamBolt",TopBoltsbeamBolt);
			TopBoltsbeamNcol=Data.Read("TopBoltsbeamNcol",TopBoltsbeamNcol);
			TopBoltsbeamSpah=QuantityRepositoryTools.Read(Data,"TopBoltsbeamSpah",TopBoltsbeamSpah);
			TopBeamLeh=QuantityRepositoryTools.Read(Data,"TopBeamLeh",TopBeamLeh);
			TopLev=QuantityRepositoryTools.Read(Data,"TopLev",TopLev);
			TopWeldsbeam=Data.Read("TopWeldsbeam",TopWeldsbeam);
			TopWeldsbeamWeldD=Data.Read("TopWeldsbeamWeldD",TopWeldsbeamWeldD);
			TopPlateBoltsBolted=(SteelFrameConnectionElements.ConnectionTypes) Data.Read("TopPlateBoltsBolted",(int)TopPlateBoltsBolted);
			TopPlateBoltsBolt=Data.Read("TopPlateBoltsBolt",TopPlateBoltsBolt);
			TopPlateBoltsNcol=Data.Read("TopPlateBoltsNcol",TopPlateBoltsNcol);
			TopPlateBoltsSpah=QuantityRepositoryTools.Read(Data,"TopPlateBoltsSpah",TopPlateBoltsSpah);
			TopPlateLeh=QuantityRepositoryTools.Read(Data,"TopPlateLeh",TopPlateLeh);
			TopPlateLeV=QuantityRepositoryTools.Read(Data,"TopPlateLeV",TopPlateLeV);
			TopPlateWeldsWeld=Data.Read("TopPlateWeldsWeld",TopPlateWeldsWeld);
			TopPlateWeldsWeldD=Data.Read("TopPlateWeldsWeldD",TopPlateWeldsWeldD);
		}

		public override EditionVariableData ObtainEditionVariableData(int Location,int VariableName)
		{
			switch (Location)
			{
				case 0: switch(VariableName)
				{
					case 15:if(IsActive(6)) return new EditionVariableData(6,BeamSection,null);break;
					case 16:if(IsActive(7)) return new EditionVariableData(7,BeamPlateMaterial,null);break;
					case 86:if(IsActive(8)) return new EditionVariableData(8,ConnEccHrz.ToUnitSystem().ToSmartString());break;
					case 14:if(IsActive(9)) return new EditionVariableData(9,Setback.ToUnitSystem().ToSmartString());break;
					case 35:if(IsActive(10)) return new EditionVariableData(10,SupportSection,null);break;
					case 36:if(IsActive(11)) return new EditionVariableData(11,SupportPlateMaterial,null);break;
					case 57:if(IsActive(37)) return new EditionVariableData(37,TopAngle,null);break;
					case 54:if(IsActive(38)) return new EditionVariableData(38,TopPlateMaterial,null);break;
					case 58:if(IsActive(39)) return new EditionVariableData(39,TopC.ToUnitSystem().ToSmartString());break;
					case 6:if(IsActive(42)) return new EditionVariableData(42,TopBoltsbeamBolt,null);break;
					case 2:if(IsActive(44)) return new EditionVariableData(44,TopBoltsbeamSpah.ToUnitSystem().ToSmartString());break;
					case 5:if(IsActive(45)) return new EditionVariableData(45,TopBeamLeh.ToUnitSystem().ToSmartString());break;
					case 4:if(IsActive(46)) return new EditionVariableData(46,TopLev.ToUnitSystem().ToSmartString());break;
					case 11:if(IsActive(48)) return new EditionVariableData(48,TopWeldsbeamWeldD.ToString(),null,"/16");break;
					case 30:if(IsActive(50)) return new EditionVariableData(50,TopPlateBoltsBolt,null);break;
					case 26:if(IsActive(52)) return new EditionVariableData(52,TopPlateBoltsSpah.ToUnitSystem().ToSmartString());break;
					case 29:if(IsActive(53)) return new EditionVariableData(53,TopPlateLeh.ToUnitSystem().ToSmartString());break;
					case 28:if(IsActive(54)) return new EditionVariableData(54,TopPlateLeV.ToUnitSystem().ToSmartString());break;
					case 37:if(IsActive(56)) return new EditionVariableData(56,TopPlateWeldsWeldD.ToString(),null,"/16");break;
					default: throw new ArgumentException();
				}break;
				case 4: switch(VariableName)
				{
					case 57:if(IsActive(12)) return new EditionVariableData(12,SeatAngle,null);break;
					case 54:if(IsActive(13)) return new EditionVariableData(13,SeatPlateMaterial,null);break;
					case 58:if(IsActive(15)) return new EditionVariableData(15,SeatC.ToUnitSystem().ToSmartString());break;
					case 6:if(IsActive(17)) return new EditionVariableData(17,SeatBoltsbeamBolt,null);break;
					case 2:if(IsActive(19)) return new EditionVariableData(19,SeatBoltsbeamSpah.ToUnitSystem().ToSmartString());break;
					case 11:if(IsActive(21)) return new EditionVariableData(21,SeatWeldsbeamWeldD.ToString(),null,"/16");break;
					case 30:if(IsActive(23)) return new EditionVariableData(23,SeatPlateBoltsBolt,null);break;
					case 26:if(IsActive(26)) return new EditionVariableData(26,SeatPlateBoltsSpah.ToUnitSystem().ToSmartString());break;
					case 29:if(IsActive(27)) return new EditionVariableData(27,Leh.ToUnitSystem().ToSmartString());break;
					case 25:if(IsActive(28)) return new EditionVariableData(28,Spav.ToUnitSystem().ToSmartString());break;
					case 28:if(IsActive(29)) return new EditionVariableData(29,Lev.ToUnitSystem().ToSmartString());break;
					case 33:if(IsActive(30)) return new EditionVariableData(30,AISCConnectionDesign.LanguageStrings.LanguageReport.Description(SeatPlateBoltHT),null);break;
					case 34:if(IsActive(31)) return new EditionVariableData(31,AISCConnectionDesign.LanguageStrings.LanguageReport.Description(SeatPlateBoltVertSlot),null);break;
					case 31:if(IsActive(32)) return new EditionVariableData(32,AISCConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltHT),null);break;
					case 32:if(IsActive(33)) return new EditionVariableData(33,AISCConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot),null);break;
					case 37:if(IsActive(35)) return new EditionVariableData(35,SeatPlateWeldsWeldD.ToString(),null,"/16");break;
					default: throw new ArgumentException();
				}break;
				default: throw new ArgumentException();
			}
			return EditionVariableData.CreateAsInvalid();
		}

		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			IModelJointBeamColumnFlange joint = ModelJoint as IModelJointBeamColumnFlange;
			IModelJointDesignSupportBeamMomentAISC options = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
			DesignCode= options.DesignCode;
			if(joint.Beam != null) BeamSection= joint.Beam.Section;
			if(joint.Beam != null) BeamPlateMaterial= joint.Beam.Material;
			if(joint.Beam != null) Setback= Quantity.FromSample(joint.Beam.SetBack,Setback);
			if(joint.Column != null) SupportSection= joint.Column.Section;
			if(joint.Column != null) SupportPlateMaterial= joint.Column.Material;
		}

		#endregion

		#region Visible methods
		public bool CnxSeatedUnstB_Visible()
		{
			return MatchesShape(SupportSection,SectionShapes.I) && SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
		}

		public bool CnxSeatedUnstWHss_Visible()
		{
			return SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && MatchesShape(SupportSection,SectionShapes.HSS);
		}

		public bool CnxSeatedUnstW_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && !(SeatPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
		}

		public bool SeatAngleBeamNrow_Visible()
		{
			return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
		}

		public bool SeatAngleBeamLeH_Visible()
		{
			return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
		}

		public bool SeatAngleBeamLeV_Visible()
		{
			return SeatBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
		}

		public bool TopAngleBeamNrow_Visible()
		{
			return TopBoltsbeamBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
		}
		#endregion

		#region Check Joint Methods
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointBeamColumnFlange joint = ModelJoint as IModelJointBeamColumnFlange;
			IModelJointDesignSupportBeamMomentAISC options = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
			List<int> errors = new List<int>();
			if(!joint.AreMembersPrismatic)	errors.Add(16);
			if(joint.Beam != null && joint.Beam.HasAngles)	errors.Add(11);
			if(!joint.AreSymmetricFlangesMembers)	errors.Add(66);
			Errors = errors.ToArray();
			return errors.Count == 0;
		}
		#endregion
	}
}
