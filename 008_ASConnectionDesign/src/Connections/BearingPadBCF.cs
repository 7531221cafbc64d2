/*
 * Holds the editable inputs of a bearing-pad connection between a beam and a column flange:
 * section, material, weld and bolt choices are stored as names looked up in the connection
 * database, and sizes are stored as Quantity values. The integer IDs 1 to 30 link VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData, so one ID means the
 * same field in all of them. AssingData resolves the names, writes everything into a
 * BearingPadJoint and then calls UpdateData on it. AcquireData reads the active fields back from
 * the joint. Save and Load persist the same fields under matching string keys.
 */
#region Using directives
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
#endregion

namespace ASConnectionDesign.Connections
{
	/// <summary>
	/// Attributes register this class with the framework, tie it to a model joint of a beam on a
	/// column flange, and tie it to BearingPadJoint with DesignParametersAS. Every other method
	/// casts to these types, so the attributes and the casts must stay in step.
	/// </summary>
	[Connection ("Bentley.AS.BearingPadBCF", "Bpad", "ASBearingPadBCF.html", "{A1606878-66C9-49EF-A820-8AB132BC4CD4}")]
	[ASConnection("Shear", "BeamToColumnFlange", "Bearing pad" )]
	[Model (typeof (IModelJointBeamColumnFlange), typeof (IModelJointDesignSupportBeamAS))]
	[Design(typeof(BearingPadJoint), typeof(DesignParametersAS))]
	public class BearingPadBCF : SteelConnection, IBearingPadBCF
	{
		#region Fields
		/// <summary>
		/// Assigned once in the constructor. Every name-to-object lookup and every default name
		/// goes through this database, so it must be set before AssignDefaultVariablesValue runs.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		#endregion
		#region Private Auxiliary Methods
		/// <summary>
		/// Copies only the load spreadsheets. CopyDataTo calls it after the scalar fields, so the
		/// target receives both.
		/// </summary>
		private void CopySpreadsheetsTo(IBearingPadBCF Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}
		/// <summary>
		/// Shared by the constructor and ResetToDefaults. It never touches Loads: at construction
		/// Loads is still unassigned at this point, and on a reset the existing load data is kept.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// The base defaults are applied first, so the field values below take precedence over
			// anything the base sets.
			base.ResetToDefaults();
			// Default values

			WeldCategory=WeldingCategory.SP;

			// Default names come from the database's own defaults, so the initial section,
			// material, weld and bolt choices follow whatever that database holds.
			BeamSection=mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial=mDatabase.Materials.DefaultSteel.Name;
			// Quantities are built from unit-tagged persistence strings, so each default carries
			// its unit with it rather than being a bare number.
			MemberLength1=Quantity.ParsePersistenceString("5 mt");
			BeamFlangePosition=BuiltUpIFlangePosition.Top;
            
			SupportSection=mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial=mDatabase.Materials.DefaultSteel.Name;
			ColumnEnd=false;
			SupportFlangePosition=BuiltUpIFlangePosition.Left;
            
			EndPlateMaterial=mDatabase.Materials.DefaultSteel.Name;
			EndPlateLength=Quantity.ParsePersistenceString("200 mm");
			EndPlateWidth=Quantity.ParsePersistenceString("150 mm");
			EndPlateThickness=Quantity.ParsePersistenceString("10 mm");
			EndPlateComponentType=PlateComponentType.Plate;
			EndPlateWeld=mDatabase.Welds.Default.Name;
			EndPlateWeldSize=Quantity.ParsePersistenceString("8 mm");
			EndPlateWeldAcrossBeamFlanges=true;
			BeamBottomFlangeToEndPlateTopDistance=Quantity.ParsePersistenceString("150 mm");
			EndPlateBolts=mDatabase.Bolts.Default.Name;
			EndPlateBoltsDistanceToBeamFlange=Quantity.ParsePersistenceString("40 mm");
			EndPlateBoltsSpaH=Quantity.ParsePersistenceString("90 mm");
            
			BearingPadMaterial=mDatabase.Materials.DefaultSteel.Name;
			BearingPadLength=Quantity.ParsePersistenceString("200 mm");
			BearingPadWidth=Quantity.ParsePersistenceString("120 mm");
			BearingPadThickness=Quantity.ParsePersistenceString("10 mm");
			BearingPadComponentType=PlateComponentType.Plate;
			BearingPadWeld=mDatabase.Welds.Default.Name;
			BearingPadWeldSize=Quantity.ParsePersistenceString("8 mm");
			BearingPadWeldAcrossPadBottom=true;
		}
		#endregion
		#region Protected Overrided Methods
		/// <summary>
		/// VariableName answers IDs 1 to 30 and returns string.Empty for any other ID, 0 included.
		/// </summary>
		protected override int GetDataCount()
		{
			return 31;
		}
		/// <summary>
		/// Several IDs share one label string: 3 and 7 use the same section label, and 4, 8, 11 and
		/// 23 use the same material label. 15 and 27 also share a label. The caller has to tell
		/// them apart by ID.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch(ID)
			{
				case 1: return ASStrings.LABEL_SER_0000001E; // Loads
				case 2: return ASStrings.LABEL_SER_00000022; // Weld Category
				case 3: return ASStrings.LABEL_SER_00000076; // Beam Section
				case 4: return ASStrings.LABEL_SER_00000033; // Beam Plate Material
				case 5: return ASStrings.LABEL_SER_000000BD; // Length
				case 6: return ASStrings.LABEL_SER_00000029; // Beam Flange Position
				case 7: return ASStrings.LABEL_SER_00000076; // Support Section
				case 8: return ASStrings.LABEL_SER_00000033; // Support Plate Material
				case 9: return ASStrings.LABEL_SER_00000030; // Column End
				case 10: return ASStrings.LABEL_SER_00000031; // Support Flange Position
				case 11: return ASStrings.LABEL_SER_00000033; // End Plate Material
				case 12: return ASStrings.LABEL_SER_00000208; // End Plate Length
				case 13: return ASStrings.LABEL_SER_00000207; // End Plate Width
				case 14: return ASStrings.LABEL_SER_000001CF; // End Plate Thickness
				case 15: return ASStrings.LABEL_SER_000000C1; // End Plate Component Type
				case 16: return ASStrings.LABEL_SER_00000045; // End Plate Weld
				case 17: return ASStrings.LABEL_SER_000000C4; // End Plate Weld Leg Length
				case 18: return ASStrings.LABEL_SER_000000C5; // End Plate Weld Across Beam Flanges
				case 19: return ASStrings.LABEL_SER_000000C6; // Beam Bottom Flange To End Plate Top Distance
				case 20: return ASStrings.LABEL_SER_0000003A; // End Plate Bolts
				case 21: return ASStrings.LABEL_SER_000000C7; // End Plate Bolts Distance To Beam Flange
				case 22: return ASStrings.LABEL_SER_000000C8; // End Plate Bolts SpaH
				case 23: return ASStrings.LABEL_SER_00000033; // Bearing Pad Material
				case 24: return ASStrings.LABEL_SER_000000BE; // Bearing Pad Length
				case 25: return ASStrings.LABEL_SER_000000BF; // Bearing Pad Width
				case 26: return ASStrings.LABEL_SER_000000C0; // Bearing Pad Thickness
				case 27: return ASStrings.LABEL_SER_000000C1; // Bearing Pad Component Type
				case 28: return ASStrings.LABEL_SER_0000004B; // Bearing Pad Weld
				case 29: return ASStrings.LABEL_SER_000000C2; // Bearing Pad Weld Leg Length
				case 30: return ASStrings.LABEL_SER_000000C3; // Bearing Pad Weld Across Pad Bottom
				default: return string.Empty;
			}
		}
		/// <summary>
		/// Text-name fields follow a fixed order of checks: a blank name returns 0, a name the
		/// database does not find returns 1, and then a field-specific check runs. Quantity fields
		/// return 5 when their value is zero or negative.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch(ID)
			{
				case 3:
				{
					if(string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					if(mDatabase.Sections[BeamSection]==null)
						return 1;
					if(!MatchesShape(BeamSection, SectionShapes.I))
						return 12;
					break;
				}
				case 4:
				{
					if(string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 0;
					if(mDatabase.Materials[BeamPlateMaterial]==null)
						return 1;
					if(!ValidMaterial(BeamPlateMaterial))
						return 4;
					break;
				}
				case 5:
				{
					if(MemberLength1.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 6:
				{
					// Depends only on BeamSection, not on the position value itself: any non-I
					// beam section flags ID 6 with 2.
					if(!MatchesShape(BeamSection, SectionShapes.I))
						return 2;
					break;
				}
				case 7:
				{
					if(string.IsNullOrWhiteSpace(SupportSection))
						return 0;
					if(mDatabase.Sections[SupportSection]==null)
						return 1;
					if(!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS))
						return 30;
					break;
				}
				case 8:
				{
					if(string.IsNullOrWhiteSpace(SupportPlateMaterial))
						return 0;
					if(mDatabase.Materials[SupportPlateMaterial]==null)
						return 1;
					if(!ValidMaterial(SupportPlateMaterial))
						return 4;
					break;
				}
				case 11:
				{
					if(string.IsNullOrWhiteSpace(EndPlateMaterial))
						return 0;
					if(mDatabase.Materials[EndPlateMaterial]==null)
						return 1;
					if(!ValidMaterial(EndPlateMaterial))
						return 4;
					break;
				}
				case 12:
				{
					if(EndPlateLength.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 13:
				{
					if(EndPlateWidth.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 14:
				{
					if(EndPlateThickness.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 16:
				{
					if(string.IsNullOrWhiteSpace(EndPlateWeld))
						return 0;
					if(mDatabase.Welds[EndPlateWeld]==null)
						return 1;
					if(!ValidWelds(EndPlateWeld))
						return 9;
					break;
				}
				case 17:
				{
					if(EndPlateWeldSize.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 19:
				{
					if(BeamBottomFlangeToEndPlateTopDistance.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 20:
				{
					if(string.IsNullOrWhiteSpace(EndPlateBolts))
						return 0;
					if(mDatabase.Bolts[EndPlateBolts]==null)
						return 1;
					if(!ValidBolt(EndPlateBolts))
						return 10;
					break;
				}
				case 21:
				{
					if(EndPlateBoltsDistanceToBeamFlange.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 22:
				{
					if(EndPlateBoltsSpaH.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 23:
				{
					if(string.IsNullOrWhiteSpace(BearingPadMaterial))
						return 0;
					if(mDatabase.Materials[BearingPadMaterial]==null)
						return 1;
					if(!ValidMaterial(BearingPadMaterial))
						return 4;
					break;
				}
				case 24:
				{
					if(BearingPadLength.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 25:
				{
					if(BearingPadWidth.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 26:
				{
					if(BearingPadThickness.ToDouble()<=0.0)
						return 5;
					break;
				}
				case 28:
				{
					if(string.IsNullOrWhiteSpace(BearingPadWeld))
						return 0;
					if(mDatabase.Welds[BearingPadWeld]==null)
						return 1;
					if(!ValidWelds(BearingPadWeld))
						return 9;
					break;
				}
				case 29:
				{
					if(BearingPadWeldSize.ToDouble()<=0.0)
						return 5;
					break;
				}
			}
			// Null means no error. It is also the result for every ID without a case here, such as
			// 2, 9, 10, 15, 18, 27 and 30.
			return null;
		}
		#endregion
		#region Public Overrided Methods - Connection Members
		/// <summary>
		/// mDatabase is set before the defaults run because AssignDefaultVariablesValue reads
		/// default names from it.
		/// </summary>
		public BearingPadBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase=Database;
            
			AssignDefaultVariablesValue();
            // Loads is created after the defaults and is never reassigned, so ResetToDefaults
            // leaves the load data in place.
            Loads=new LoadsV2("Loads");
		}
		/// <summary>
		/// Target is cast with 'as' to the interface. Every field is copied whether or not it is
		/// active, unlike EqualData and AcquireData, which skip inactive IDs.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			IBearingPadBCF Cast=Target as IBearingPadBCF;
			Cast.WeldCategory=WeldCategory;
			Cast.BeamSection=BeamSection;
			Cast.BeamPlateMaterial=BeamPlateMaterial;
			Cast.MemberLength1=MemberLength1;
			Cast.BeamFlangePosition=BeamFlangePosition;
			Cast.SupportSection=SupportSection;
			Cast.SupportPlateMaterial=SupportPlateMaterial;
			Cast.ColumnEnd=ColumnEnd;
			Cast.SupportFlangePosition=SupportFlangePosition;
			Cast.EndPlateMaterial=EndPlateMaterial;
			Cast.EndPlateLength=EndPlateLength;
			Cast.EndPlateWidth=EndPlateWidth;
			Cast.EndPlateThickness=EndPlateThickness;
			Cast.EndPlateComponentType=EndPlateComponentType;
			Cast.EndPlateWeld=EndPlateWeld;
			Cast.EndPlateWeldSize=EndPlateWeldSize;
			Cast.EndPlateWeldAcrossBeamFlanges=EndPlateWeldAcrossBeamFlanges;
			Cast.BeamBottomFlangeToEndPlateTopDistance=BeamBottomFlangeToEndPlateTopDistance;
			Cast.EndPlateBolts=EndPlateBolts;
			Cast.EndPlateBoltsDistanceToBeamFlange=EndPlateBoltsDistanceToBeamFlange;
			Cast.EndPlateBoltsSpaH=EndPlateBoltsSpaH;
			Cast.BearingPadMaterial=BearingPadMaterial;
			Cast.BearingPadLength=BearingPadLength;
			Cast.BearingPadWidth=BearingPadWidth;
			Cast.BearingPadThickness=BearingPadThickness;
			Cast.BearingPadComponentType=BearingPadComponentType;
			Cast.BearingPadWeld=BearingPadWeld;
			Cast.BearingPadWeldSize=BearingPadWeldSize;
			Cast.BearingPadWeldAcrossPadBottom=BearingPadWeldAcrossPadBottom;
			CopySpreadsheetsTo(Cast);
		}
		/// <summary>
		/// Only IDs 6, 9 and 10 are decided here; every other ID keeps the base class answer.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch(ID)
			{
				case 6:
				{
					// ID 6 is never active. As a result EqualData never compares
					// BeamFlangePosition and AcquireData never reads it back, although AssingData
					// still writes it to the joint.
					return false;
				}
				case 9:
				{
					return MatchesShape(SupportSection, SectionShapes.I);
				}
				case 10:
				{
					return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
				}
				default:
				{
					return base.IsActive(ID);
				}
			}
		}
		/// <summary>
		/// Two connections count as equal when every active field matches. An inactive field may
		/// differ without effect, and any object that is not a BearingPadBCF is unequal.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			if(!(Other is BearingPadBCF))
				return false;
			BearingPadBCF Cast=Other as BearingPadBCF;
			if(IsActive(2))
			{
				if(Cast.WeldCategory!=WeldCategory)
					return false;
			}
			if(IsActive(3))
			{
				// Names compare ignoring case, so "W310" and "w310" count as the same section.
				if(!Cast.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(4))
			{
				if(!Cast.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(5))
			{
				// Quantities compare with the Quantity inequality operator rather than through a
				// conversion to double.
				if(Cast.MemberLength1!=MemberLength1)
					return false;
			}
			if(IsActive(6))
			{
				if(Cast.BeamFlangePosition!=BeamFlangePosition)
					return false;
			}
			if(IsActive(7))
			{
				if(!Cast.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(8))
			{
				if(!Cast.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(9))
			{
				if(Cast.ColumnEnd!=ColumnEnd)
					return false;
			}
			if(IsActive(10))
			{
				if(Cast.SupportFlangePosition!=SupportFlangePosition)
					return false;
			}
			if(IsActive(11))
			{
				if(!Cast.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(12))
			{
				if(Cast.EndPlateLength!=EndPlateLength)
					return false;
			}
			if(IsActive(13))
			{
				if(Cast.EndPlateWidth!=EndPlateWidth)
					return false;
			}
			if(IsActive(14))
			{
				if(Cast.EndPlateThickness!=EndPlateThickness)
					return false;
			}
			if(IsActive(15))
			{
				if(Cast.EndPlateComponentType!=EndPlateComponentType)
					return false;
			}
			if(IsActive(16))
			{
				if(!Cast.EndPlateWeld.Equals(EndPlateWeld, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(17))
			{
				if(Cast.EndPlateWeldSize!=EndPlateWeldSize)
					return false;
			}
			if(IsActive(18))
			{
				if(Cast.EndPlateWeldAcrossBeamFlanges!=EndPlateWeldAcrossBeamFlanges)
					return false;
			}
			if(IsActive(19))
			{
				if(Cast.BeamBottomFlangeToEndPlateTopDistance!=BeamBottomFlangeToEndPlateTopDistance)
					return false;
			}
			if(IsActive(20))
			{
				if(!Cast.EndPlateBolts.Equals(EndPlateBolts, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(21))
			{
				if(Cast.EndPlateBoltsDistanceToBeamFlange!=EndPlateBoltsDistanceToBeamFlange)
					return false;
			}
			if(IsActive(22))
			{
				if(Cast.EndPlateBoltsSpaH!=EndPlateBoltsSpaH)
					return false;
			}
			if(IsActive(23))
			{
				if(!Cast.BearingPadMaterial.Equals(BearingPadMaterial, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(24))
			{
				if(Cast.BearingPadLength!=BearingPadLength)
					return false;
			}
			if(IsActive(25))
			{
				if(Cast.BearingPadWidth!=BearingPadWidth)
					return false;
			}
			if(IsActive(26))
			{
				if(Cast.BearingPadThickness!=BearingPadThickness)
					return false;
			}
			if(IsActive(27))
			{
				if(Cast.BearingPadComponentType!=BearingPadComponentType)
					return false;
			}
			if(IsActive(28))
			{
				if(!Cast.BearingPadWeld.Equals(BearingPadWeld, StringComparison.OrdinalIgnoreCase))
					return false;
			}
			if(IsActive(29))
			{
				if(Cast.BearingPadWeldSize!=BearingPadWeldSize)
					return false;
			}
			if(IsActive(30))
			{
				if(Cast.BearingPadWeldAcrossPadBottom!=BearingPadWeldAcrossPadBottom)
					return false;
			}
			return true;
		}
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			BearingPadJoint TypedJoint=Joint as BearingPadJoint;
			DesignParametersAS ASData=DesignParameters as DesignParametersAS;
			// Design parameters are optional. The AS-only values (weld category, member length,
			// column end flag) are written only when the object is a DesignParametersAS, while
			// the joint always receives its own fields.
			if(ASData!=null)
			{
				ASData.WeldCategory=WeldCategory;
			}
			// The indexer is the same lookup HasError uses to report code 1, so a name that failed
			// there is passed here as whatever the indexer returns for it.
			TypedJoint.BeamSection=mDatabase.Sections[BeamSection];
			TypedJoint.BeamMaterial=mDatabase.Materials[BeamPlateMaterial];
			if(ASData!=null)
			{
				ASData.MemberLength1=MemberLength1.ToDouble();
			}
			TypedJoint.BeamFlangePosition=BeamFlangePosition;
			TypedJoint.SupportSection=mDatabase.Sections[SupportSection];
			TypedJoint.SupportMaterial=mDatabase.Materials[SupportPlateMaterial];
			if(ASData!=null)
			{
				ASData.IsColumnEnd=ColumnEnd;
			}
			TypedJoint.ColumnEnd=ColumnEnd;
			TypedJoint.SupportFlangePosition=SupportFlangePosition;
			TypedJoint.EndPlateMaterial=mDatabase.Materials[EndPlateMaterial];
			TypedJoint.EndPlateLength=EndPlateLength.ToDouble();
			TypedJoint.EndPlateWidth=EndPlateWidth.ToDouble();
			TypedJoint.EndPlateThickness=EndPlateThickness.ToDouble();
			TypedJoint.EndPlateComponentType=EndPlateComponentType;
			TypedJoint.EndPlateWeld=mDatabase.Welds[EndPlateWeld];
			TypedJoint.EndPlateWeldSize=EndPlateWeldSize.ToDouble();
			TypedJoint.EndPlateWeldAcrossBeamFlanges=EndPlateWeldAcrossBeamFlanges;
			TypedJoint.BeamBottomFlangeToEndPlateTopDistance=BeamBottomFlangeToEndPlateTopDistance.ToDouble();
			TypedJoint.EndPlateBolts=mDatabase.Bolts[EndPlateBolts];
			TypedJoint.EndPlateBoltsDistanceToBeamFlange=EndPlateBoltsDistanceToBeamFlange.ToDouble();
			TypedJoint.EndPlateBoltsSpaH=EndPlateBoltsSpaH.ToDouble();
			TypedJoint.BearingPadMaterial=mDatabase.Materials[BearingPadMaterial];
			TypedJoint.BearingPadLength=BearingPadLength.ToDouble();
			TypedJoint.BearingPadWidth=BearingPadWidth.ToDouble();
			TypedJoint.BearingPadThickness=BearingPadThickness.ToDouble();
			TypedJoint.BearingPadComponentType=BearingPadComponentType;
			TypedJoint.BearingPadWeld=mDatabase.Welds[BearingPadWeld];
			TypedJoint.BearingPadWeldSize=BearingPadWeldSize.ToDouble();
			TypedJoint.BearingPadWeldAcrossPadBottom=BearingPadWeldAcrossPadBottom;
			// These values are fixed for this connection and have no editable field: the joint is
			// always beam-to-column-flange, with one bolt row of two columns, that is, two bolts.
			TypedJoint.SupportPositionType=JointType.BeamToColumnFlange;
			TypedJoint.EndPlateBoltsNrows=1;
			TypedJoint.EndPlateBoltsNcols=2;
			// Called last so the joint can recompute from the complete set of fields assigned
			// above.
			TypedJoint.UpdateData();
		}
		/// <summary>
		/// Copies design results back into the editable fields, but only for active IDs.
		/// DesignParameters is not read, and IDs 2, 5 and 9 (weld category, member length, column
		/// end) are never pulled back.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			BearingPadJoint TypedJoint=Joint as BearingPadJoint;
			if(IsActive(3))
			{
				// The name is only replaced when the joint holds an object, so a missing section
				// leaves the current name unchanged.
				if(TypedJoint.BeamSection!=null)
					BeamSection=TypedJoint.BeamSection.Name;
			}
			if(IsActive(4))
			{
				if(TypedJoint.BeamMaterial!=null)
					BeamPlateMaterial=TypedJoint.BeamMaterial.Name;
			}
			if(IsActive(6))
				BeamFlangePosition=TypedJoint.BeamFlangePosition;
			if(IsActive(7))
			{
				if(TypedJoint.SupportSection!=null)
					SupportSection=TypedJoint.SupportSection.Name;
			}
			if(IsActive(8))
			{
				if(TypedJoint.SupportMaterial!=null)
					SupportPlateMaterial=TypedJoint.SupportMaterial.Name;
			}
			if(IsActive(10))
				SupportFlangePosition=TypedJoint.SupportFlangePosition;
			if(IsActive(11))
			{
				if(TypedJoint.EndPlateMaterial!=null)
					EndPlateMaterial=TypedJoint.EndPlateMaterial.Name;
			}
			// The joint holds a plain double. FromSample turns it back into a Quantity, with the
			// current field passed as the sample alongside the new value.
			if(IsActive(12))
				EndPlateLength=Quantity.FromSample(TypedJoint.EndPlateLength, EndPlateLength);
			if(IsActive(13))
				EndPlateWidth=Quantity.FromSample(TypedJoint.EndPlateWidth, EndPlateWidth);
			if(IsActive(14))
				EndPlateThickness=Quantity.FromSample(TypedJoint.EndPlateThickness, EndPlateThickness);
			if(IsActive(15))
				EndPlateComponentType=TypedJoint.EndPlateComponentType;
			if(IsActive(16))
			{
				if(TypedJoint.EndPlateWeld!=null)
					EndPlateWeld=TypedJoint.EndPlateWeld.Name;
			}
			if(IsActive(17))
				EndPlateWeldSize=Quantity.FromSample(TypedJoint.EndPlateWeldSize, EndPlateWeldSize);
			if(IsActive(18))
				EndPlateWeldAcrossBeamFlanges=TypedJoint.EndPlateWeldAcrossBeamFlanges;
			if(IsActive(19))
				BeamBottomFlangeToEndPlateTopDistance=Quantity.FromSample(TypedJoint.BeamBottomFlangeToEndPlateTopDistance, BeamBottomFlangeToEndPlateTopDistance);
			if(IsActive(20))
			{
				if(TypedJoint.EndPlateBolts!=null)
					EndPlateBolts=TypedJoint.EndPlateBolts.Name;
			}
			if(IsActive(21))
				EndPlateBoltsDistanceToBeamFlange=Quantity.FromSample(TypedJoint.EndPlateBoltsDistanceToBeamFlange, EndPlateBoltsDistanceToBeamFlange);
			if(IsActive(22))
				EndPlateBoltsSpaH=Quantity.FromSample(TypedJoint.EndPlateBoltsSpaH, EndPlateBoltsSpaH);
			if(IsActive(23))
			{
				if(TypedJoint.BearingPadMaterial!=null)
					BearingPadMaterial=TypedJoint.BearingPadMaterial.Name;
			}
			if(IsActive(24))
				BearingPadLength=Quantity.FromSample(TypedJoint.BearingPadLength, BearingPadLength);
			if(IsActive(25))
				BearingPadWidth=Quantity.FromSample(TypedJoint.BearingPadWidth, BearingPadWidth);
			if(IsActive(26))
				BearingPadThickness=Quantity.FromSample(TypedJoint.BearingPadThickness, BearingPadThickness);
			if(IsActive(27))
				BearingPadComponentType=TypedJoint.BearingPadComponentType;
			if(IsActive(28))
			{
				if(TypedJoint.BearingPadWeld!=null)
					BearingPadWeld=TypedJoint.BearingPadWeld.Name;
			}
			if(IsActive(29))
				BearingPadWeldSize=Quantity.FromSample(TypedJoint.BearingPadWeldSize, BearingPadWeldSize);
			if(IsActive(30))
				BearingPadWeldAcrossPadBottom=TypedJoint.BearingPadWeldAcrossPadBottom;
		}
		/// <summary>
		/// Reapplies the same defaults as the constructor; Loads keeps its data.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		#endregion
		#region Public Overrided Methods - GenericClass
		/// <summary>
		/// Every key written here must be read under the same spelling in Load, or that field will
		/// not round-trip.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			// Enums are stored as their integer values, so reordering WeldingCategory or the other
			// enums would change what saved files mean.
			Data.Write("WeldCategory", (int)WeldCategory);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("EndPlateMaterial", EndPlateMaterial);
			QuantityRepositoryTools.Write(Data, "EndPlateLength", EndPlateLength);
			QuantityRepositoryTools.Write(Data, "EndPlateWidth", EndPlateWidth);
			QuantityRepositoryTools.Write(Data, "EndPlateThickness", EndPlateThickness);
			Data.Write("EndPlateComponentType", (int)EndPlateComponentType);
			Data.Write("EndPlateWeld", EndPlateWeld);
			QuantityRepositoryTools.Write(Data, "EndPlateWeldSize", EndPlateWeldSize);
			Data.Write("EndPlateWeldAcrossBeamFlanges", EndPlateWeldAcrossBeamFlanges);
			QuantityRepositoryTools.Write(Data, "BeamBottomFlangeToEndPlateTopDistance", BeamBottomFlangeToEndPlateTopDistance);
			Data.Write("EndPlateBolts", EndPlateBolts);
			QuantityRepositoryTools.Write(Data, "EndPlateBoltsDistanceToBeamFlange", EndPlateBoltsDistanceToBeamFlange);
			QuantityRepositoryTools.Write(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
			Data.Write("BearingPadMaterial", BearingPadMaterial);
			QuantityRepositoryTools.Write(Data, "BearingPadLength", BearingPadLength);
			QuantityRepositoryTools.Write(Data, "BearingPadWidth", BearingPadWidth);
			QuantityRepositoryTools.Write(Data, "BearingPadThickness", BearingPadThickness);
			Data.Write("BearingPadComponentType", (int)BearingPadComponentType);
			Data.Write("BearingPadWeld", BearingPadWeld);
			QuantityRepositoryTools.Write(Data, "BearingPadWeldSize", BearingPadWeldSize);
			Data.Write("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
		}
		/// <summary>
		/// Each read passes the current value as its second argument, to serve as the default for
		/// that key.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			// The integer read back is cast straight to the enum, mirroring the (int) cast in
			// Save.
			WeldCategory=(WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
			BeamSection=Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial=Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			MemberLength1=QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
			BeamFlangePosition=(BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			SupportSection=Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial=Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			ColumnEnd=Data.Read("ColumnEnd", ColumnEnd);
			SupportFlangePosition=(BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			EndPlateMaterial=Data.Read("EndPlateMaterial", EndPlateMaterial);
			EndPlateLength=QuantityRepositoryTools.Read(Data, "EndPlateLength", EndPlateLength);
			EndPlateWidth=QuantityRepositoryTools.Read(Data, "EndPlateWidth", EndPlateWidth);
			EndPlateThickness=QuantityRepositoryTools.Read(Data, "EndPlateThickness", EndPlateThickness);
			EndPlateComponentType=(PlateComponentType)Data.Read("EndPlateComponentType", (int)EndPlateComponentType);
			EndPlateWeld=Data.Read("EndPlateWeld", EndPlateWeld);
			EndPlateWeldSize=QuantityRepositoryTools.Read(Data, "EndPlateWeldSize", EndPlateWeldSize);
			EndPlateWeldAcrossBeamFlanges=Data.Read("EndPlateWeldAcrossBeamFlanges", EndPlateWeldAcrossBeamFlanges);
			BeamBottomFlangeToEndPlateTopDistance=QuantityRepositoryTools.Read(Data, "BeamBottomFlangeToEndPlateTopDistance", BeamBottomFlangeToEndPlateTopDistance);
			EndPlateBolts=Data.Read("EndPlateBolts", EndPlateBolts);
			EndPlateBoltsDistanceToBeamFlange=QuantityRepositoryTools.Read(Data, "EndPlateBoltsDistanceToBeamFlange", EndPlateBoltsDistanceToBeamFlange);
			EndPlateBoltsSpaH=QuantityRepositoryTools.Read(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
			BearingPadMaterial=Data.Read("BearingPadMaterial", BearingPadMaterial);
			BearingPadLength=QuantityRepositoryTools.Read(Data, "BearingPadLength", BearingPadLength);
			BearingPadWidth=QuantityRepositoryTools.Read(Data, "BearingPadWidth", BearingPadWidth);
			BearingPadThickness=QuantityRepositoryTools.Read(Data, "BearingPadThickness", BearingPadThickness);
			BearingPadComponentType=(PlateComponentType)Data.Read("BearingPadComponentType", (int)BearingPadComponentType);
			BearingPadWeld=Data.Read("BearingPadWeld", BearingPadWeld);
			BearingPadWeldSize=QuantityRepositoryTools.Read(Data, "BearingPadWeldSize", BearingPadWeldSize);
			BearingPadWeldAcrossPadBottom=Data.Read("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
		}
		#endregion
		#region From IEditableConection2
		/// <summary>
		/// Maps editor variable codes to field IDs for location 0 only; any other location throws
		/// ArgumentException. A listed code returns the field's value if its ID is active, with
		/// quantities given as text in the current unit system.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(Int32 Location, Int32 VariableName)
		{
			switch(Location)
			{
				case 0:
				{
					switch(VariableName)
					{
						// Example: code 15 maps to ID 3 and returns the BeamSection name when beam
						// section editing is active.
						case 15:
						{
							if(IsActive(3))
								return new EditionVariableData(3, BeamSection);
							break;
						}
						case 16:
						{
							if(IsActive(4))
								return new EditionVariableData(4, BeamPlateMaterial);
							break;
						}
						case 35:
						{
							if(IsActive(7))
								return new EditionVariableData(7, SupportSection);
							break;
						}
						case 36:
						{
							if(IsActive(8))
								return new EditionVariableData(8, SupportPlateMaterial);
							break;
						}
						case 208:
						{
							if(IsActive(11))
								return new EditionVariableData(11, EndPlateMaterial);
							break;
						}
						case 64:
						{
							if(IsActive(12))
								return new EditionVariableData(12, EndPlateLength.ToUnitSystem().ToSmartString());
							break;
						}
						case 65:
						{
							if(IsActive(13))
								return new EditionVariableData(13, EndPlateWidth.ToUnitSystem().ToSmartString());
							break;
						}
						case 63:
						{
							if(IsActive(14))
								return new EditionVariableData(14, EndPlateThickness.ToUnitSystem().ToSmartString());
							break;
						}
						case 11:
						{
							if(IsActive(17))
								return new EditionVariableData(17, EndPlateWeldSize.ToUnitSystem().ToSmartString());
							break;
						}
						case 4:
						{
							if(IsActive(19))
								return new EditionVariableData(19, BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString());
							break;
						}
						case 6:
						{
							if(IsActive(20))
								return new EditionVariableData(20, EndPlateBolts);
							break;
						}
						case 203:
						{
							if(IsActive(21))
								return new EditionVariableData(21, EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString());
							break;
						}
						case 2:
						{
							if(IsActive(22))
								return new EditionVariableData(22, EndPlateBoltsSpaH.ToUnitSystem().ToSmartString());
							break;
						}
						case 54:
						{
							if(IsActive(23))
								return new EditionVariableData(23, BearingPadMaterial);
							break;
						}
						case 51:
						{
							if(IsActive(24))
								return new EditionVariableData(24, BearingPadLength.ToUnitSystem().ToSmartString());
							break;
						}
						case 52:
						{
							if(IsActive(25))
								return new EditionVariableData(25, BearingPadWidth.ToUnitSystem().ToSmartString());
							break;
						}
						case 50:
						{
							if(IsActive(26))
								return new EditionVariableData(26, BearingPadThickness.ToUnitSystem().ToSmartString());
							break;
						}
						case 37:
						{
							if(IsActive(29))
								return new EditionVariableData(29, BearingPadWeldSize.ToUnitSystem().ToSmartString());
							break;
						}
  						default:
  						{
  							// Any code not listed above, including codes for fields such as weld
  							// category or the weld choices, throws instead of returning an invalid
  							// result.
  							throw new ArgumentException();
  						}
  					}
					break;
				}
				default:
				{
					throw new ArgumentException();
				}
			}
			// Reached only when the code is listed but its ID is inactive: the case breaks out of
			// the inner switch, then out of the outer switch, and ends here.
			return EditionVariableData.CreateAsInvalid();
		}
        #endregion
        #region Implements IModelConnection
        /// <summary>
        /// Fills the beam and column fields from the model joint. The beam values are set only when
        /// Beam is present and the column values only when Column is present, so a missing member
        /// keeps the current values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The cast relies on the Model attribute naming IModelJointBeamColumnFlange as the
            // joint type.
            IModelJointBeamColumnFlange TypedModelJoint=ModelJoint as IModelJointBeamColumnFlange;
            if(TypedModelJoint.Beam!=null)
                BeamSection=TypedModelJoint.Beam.Section;
            if(TypedModelJoint.Beam!=null)
                BeamPlateMaterial=TypedModelJoint.Beam.Material;
            if(TypedModelJoint.Beam!=null)
                MemberLength1=Quantity.FromSample(TypedModelJoint.Beam.Length, MemberLength1);
            if(TypedModelJoint.Beam!=null)
                BeamFlangePosition=TypedModelJoint.Beam.FlangePosition;
            if(TypedModelJoint.Column!=null)
                SupportSection=TypedModelJoint.Column.Section;
            if(TypedModelJoint.Column!=null)
                SupportPlateMaterial=TypedModelJoint.Column.Material;
            if(TypedModelJoint.Column!=null)
                ColumnEnd=TypedModelJoint.Column.IsTop;
            if(TypedModelJoint.Column!=null)
                SupportFlangePosition=TypedModelJoint.Column.FlangePosition;
        }
        #endregion
        #region Visibles
        public bool ASBearingPadBCF_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I);
		}
		public bool ASBearingPadHSS_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.HSS);
		}
		#endregion
		#region Overrided Methods - Connection Members
		/// <summary>
		/// Collects every problem found rather than stopping at the first: 13 when the members are
		/// not prismatic, 15 when the beam carries angles. The result is true only when the list is
		/// empty.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointBeamColumnFlange TypedModelJoint=ModelJoint as IModelJointBeamColumnFlange;
			var TypedDesignParameters=ModelJoint.DesignParameters;
			List<int> ErrorsAsList=new List<int>();
			if(!TypedModelJoint.AreMembersPrismatic)
				ErrorsAsList.Add(13);
			// Beam is checked for null first, so a joint without a beam can still pass.
			if(TypedModelJoint.Beam!=null && TypedModelJoint.Beam.HasAngles)
				ErrorsAsList.Add(15);
			Errors=ErrorsAsList.ToArray();
			return ErrorsAsList.Count==0;
		}
		#endregion
		#region Specific Descriptors
		/// <summary>
		/// Loads has a private setter and is assigned only in the constructor. CopyDataTo, Save and
		/// Load work on its contents rather than replacing it.
		/// </summary>
		[Descriptor()]
		public LoadsV2 Loads { get; private set; }
		[Descriptor()]
		public WeldingCategory WeldCategory { get; set; }
		[Descriptor()]
		public string BeamSection { get; set; }
		[Descriptor()]
		public string BeamPlateMaterial { get; set; }
		[Descriptor()]
		public Quantity MemberLength1 { get; set; }
		[Descriptor()]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		[Descriptor()]
		public string SupportSection { get; set; }
		[Descriptor()]
		public string SupportPlateMaterial { get; set; }
		[Descriptor()]
		public bool ColumnEnd { get; set; }
		[Descriptor()]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		[Descriptor()]
		public string EndPlateMaterial { get; set; }
		[Descriptor()]
		public Quantity EndPlateLength { get; set; }
		[Descriptor()]
		public Quantity EndPlateWidth { get; set; }
		[Descriptor()]
		public Quantity EndPlateThickness { get; set; }
		[Descriptor()]
		public PlateComponentType EndPlateComponentType { get; set; }
		[Descriptor()]
		public string EndPlateWeld { get; set; }
		[Descriptor()]
		public Quantity EndPlateWeldSize { get; set; }
		[Descriptor()]
		public bool EndPlateWeldAcrossBeamFlanges { get; set; }
		[Descriptor()]
		public Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }
		[Descriptor()]
		public string EndPlateBolts { get; set; }
		[Descriptor()]
		public Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }
		[Descriptor()]
		public Quantity EndPlateBoltsSpaH { get; set; }
		[Descriptor()]
		public string BearingPadMaterial { get; set; }
		[Descriptor()]
		public Quantity BearingPadLength { get; set; }
		[Descriptor()]
		public Quantity BearingPadWidth { get; set; }
		[Descriptor()]
		public Quantity BearingPadThickness { get; set; }
		[Descriptor()]
		public PlateComponentType BearingPadComponentType { get; set; }
		[Descriptor()]
		public string BearingPadWeld { get; set; }
		[Descriptor()]
		public Quantity BearingPadWeldSize { get; set; }
		[Descriptor()]
		public bool BearingPadWeldAcrossPadBottom { get; set; }
		#endregion
	}
}
