/*
 * Models a bolted end-plate shear connection from a beam to a column web. It holds the
 * connection's input settings, sets their defaults from the connection database, validates them,
 * and moves them between storage, a design joint and a model joint. AssingData resolves the stored
 * section, material, weld and bolt names through mDatabase, fills a SimpleEndPlateJoint and, when
 * given, a DesignParametersAS, then calls UpdateData. AcquireData reads active values back from
 * that joint. Most per-setting logic is keyed by an integer ID, so a change to what one ID means
 * has to be made in every switch that uses it.
 */
using SteelFrameConnectionElements;
using SteelConnectionElements;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;
using static MathExtensions.MathEx;

namespace ASConnectionDesign.Connections
{
/// <summary>
/// Registers the class with the design framework under an identifier, a short code, a help page and
/// a GUID. The next attributes bind it to the beam-to-column-web model joint and to the
/// SimpleEndPlateJoint / DesignParametersAS design pair, and the last one files it as a shear,
/// beam-to-column-web, end plate connection.
/// </summary>
[ConnectionDesignFramework.Registry.Connection("Bentley.AS.EndPlateBCW", "EP", "ASEndPlateBCW.html", "{ECDC3D02-9F37-4C53-AA3E-8616129A26C7}")]
[ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamAS))]
[ConnectionDesignFramework.Registry.Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersAS))]
[ASConnection("Shear", "BeamToColumnWeb", "End plate")]
public class EndPlateBCW : SteelConnection, IEndPlateBCW
{ 
/// <summary>
/// Set once in the constructor, before defaults are assigned. It is the lookup for every section,
/// material, weld and bolt name held as a string, both for defaults and for turning names into
/// objects in AssingData.
/// </summary>
private readonly IConnectionDatabase mDatabase;
[Descriptor]
public LoadsV2AxOpV2 Loads { get; private set; }
[Descriptor]
public ElementEdgeType EdgeType { get; set; }
[Descriptor]
public bool IsCorrosionExposed { get; set; }
[Descriptor]
public bool ThreadsIncludedInShearPlane { get; set; }
[Descriptor]
public bool OppositeConnection { get; set; }
[Descriptor]
public Quantity OppositeShearConnectionLength { get; set; }
[Descriptor]
public WeldingCategory WeldCategory { get; set; }
[Descriptor]
public string BeamSection { get; set; }
[Descriptor]
public string BeamPlateMaterial { get; set; }
[Descriptor]
public Quantity MemberLength1 { get; set; }
/// <summary>
/// Held as a plain double rather than a Quantity. EqualData therefore compares it with the ZERO
/// tolerance instead of exact equality.
/// </summary>
[Descriptor]
public double SkewAngle { get; set; }
[Descriptor]
public double SlopeAngle { get; set; }
[Descriptor]
public Quantity ConnEccHrz { get; set; }
[Descriptor]
public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
[Descriptor]
public SectionRotationAngle Rotation { get; set; }
/// <summary>
/// AssingData passes Dc1, Ct, Dc2 and Cb on as top cope depth, top cope length, bottom cope depth
/// and bottom cope length. The cope visibility methods at the end of the class combine them.
/// </summary>
[Descriptor]
public Quantity Dc1 { get; set; }
[Descriptor]
public Quantity Ct { get; set; }
[Descriptor]
public Quantity Dc2 { get; set; }
[Descriptor]
public Quantity Cb { get; set; }
[Descriptor]
public string SupportSection { get; set; }
[Descriptor]
public string SupportPlateMaterial { get; set; }
[Descriptor]
public bool ColumnEnd { get; set; }
[Descriptor]
public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
[Descriptor]
public PlateComponentType PlateType { get; set; }
[Descriptor]
public bool FullDepthEndPlate { get; set; }
/// <summary>
/// End plate thickness, passed to the joint as EndPlateThickness. It must be greater than zero.
/// </summary>
[Descriptor]
public Quantity tp { get; set; }
[Descriptor]
public string EndPlateMaterial { get; set; }
[Descriptor]
public Quantity FlushExtensionDistance { get; set; }
/// <summary>
/// When this equals TopLocated, the bolt-to-top-flange distance becomes active and is validated.
/// </summary>
[Descriptor]
public ConnectionPosition PosC { get; set; }
[Descriptor]
public Quantity BoltDistanceToTopBeamFlange { get; set; }
[Descriptor]
public string EndPlateWeldsWeld { get; set; }
[Descriptor]
public Quantity EndPlateWeldsWeldSize { get; set; }
[Descriptor]
public string Bolt { get; set; }
/// <summary>
/// Rows of bolts in the plate-to-support group. Validation rejects fewer than two, and the column
/// count is fixed at two in AssingData.
/// </summary>
[Descriptor]
public int Nrow { get; set; }
[Descriptor]
public Quantity SpaH { get; set; }
[Descriptor]
public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
[Descriptor]
public Quantity SpaV { get; set; }
/// <summary>
/// Lev and Leh reach the joint as the vertical and horizontal bolt edge distances of the support
/// group (EndPlateSupportLeV / LeH).
/// </summary>
[Descriptor]
public Quantity Lev { get; set; }
[Descriptor]
public Quantity Leh { get; set; }
[Descriptor]
public HoleTypes SupportPlateBoltHT { get; set; }
[Descriptor]
public SlotDirection SupportPlateBoltVertSlot { get; set; }
[Descriptor]
public HoleTypes EndPlateBoltHT { get; set; }
[Descriptor]
public SlotDirection EndPlateBoltVertSlot { get; set; }

/// <summary>
/// Load tables are reference objects, so they are copied through their own CopyDataTo rather than
/// by assigning the property, which has no public setter.
/// </summary>
private void CopySpreadsheetsTo(IEndPlateBCW Target)
{
Loads.CopyDataTo(Target.Loads);
}

/// <summary>
/// Calls base.ResetToDefaults rather than ResetToDefaults. The override of ResetToDefaults calls
/// back into this method, so going through virtual dispatch would recurse without end. Loads is not
/// touched here, so a reset keeps the current load table.
/// </summary>
private void AssignDefaultVariablesValue()
{  base.ResetToDefaults(); 
EdgeType = ElementEdgeType.Sheared;
IsCorrosionExposed = false;
ThreadsIncludedInShearPlane = true;
OppositeConnection = false;
OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
WeldCategory = WeldingCategory.SP;
// Name-valued defaults are read from mDatabase, which is why the constructor must set mDatabase
// before calling this method.
BeamSection = mDatabase.Sections.DefaultI.Name;
BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
MemberLength1 = Quantity.ParsePersistenceString("5 mt");
SkewAngle = 0;
SlopeAngle = 0;
ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
Rotation = SectionRotationAngle.Angle_0;
Dc1 = Quantity.ParsePersistenceString("0 mm");
Ct = Quantity.ParsePersistenceString("0 mm");
Dc2 = Quantity.ParsePersistenceString("0 mm");
Cb = Quantity.ParsePersistenceString("0 mm");
SupportSection = mDatabase.Sections.DefaultI.Name;
SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
ColumnEnd = false;
SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
PlateType = PlateComponentType.Plate;
FullDepthEndPlate = false;
// Quantities are built from persistence strings holding a number and a unit, so each default keeps
// its unit alongside its value.
tp = Quantity.ParsePersistenceString("6 mm");
EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
PosC = ConnectionPosition.BottomLocated;
BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
Bolt = mDatabase.Bolts.Default.Name;
// Two rows is also the smallest count HasError accepts.
Nrow = 2;
SpaH = Quantity.ParsePersistenceString("90 mm");
InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
SpaV = Quantity.ParsePersistenceString("70 mm");
Lev = Quantity.ParsePersistenceString("40 mm");
Leh = Quantity.ParsePersistenceString("40 mm");
SupportPlateBoltHT = HoleTypes.Standard;
SupportPlateBoltVertSlot = SlotDirection.Vertical;
EndPlateBoltHT = HoleTypes.Standard;
EndPlateBoltVertSlot = SlotDirection.Vertical;

}

/// <summary>
/// Fixed count handed to the base class. The ID-based switches in this class use IDs up to 43.
/// </summary>
protected override int GetDataCount()
{
return 44;
}

/// <summary>
/// Maps an ID to a localised label resource and returns an empty string for any ID outside the
/// switch. Several IDs share one resource, so a label alone does not identify its setting.
/// </summary>
protected override string VariableName(int ID)
{
switch (ID)
{
case  1:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001E;//Edge Type
case  2:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001F;//Is environment corrosive?
case  3:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000020;//Are threads included in shear plane?
case  4:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000021;//Opposite connection
case  5:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000005C;//Opposite connection length
case  6:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000129;//Weld Category
case  7:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000022;//Beam Section
case  8:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076;//Material
case  9:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033;//Member 1 length
case  10:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000BD;//Skew angle
case  11:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000025;//Slope angle
case  12:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000026;//Horizontal eccentricity
case  13:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000027;//Beam Flange Position
case  14:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000029;//Rotation angle
case  15:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000218;//Dc1
case  16:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002A;//Ct
case  17:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002B;//Dc2
case  18:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002C;//Cb
case  19:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002D;//Support Section
case  20:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076;//Material
case  21:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033;//Member 1 length
case  22:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000030;//At end member
case  23:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000029;//Rotation angle
case  24:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000C1;//Plate type
case  25:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000118;//Full depth end plate
case  26:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000119;//Steel Plate Thickness
case  27:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033;//Material
case  28:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000011A;//Flush extension distance
case  29:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000011B;//End Plate Position
case  30:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000209;//Bolt to Top Beam Flange Distance
case  31:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000045;//Welds
case  32:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000011D;//Size
case  33:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A;//Bolts
case  34:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000011E;//Number of rows
case  35:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000011F;//Horizontal spacing
case  36:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000120;//Distance bolt to inner top beam flange
case  37:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000121;//Vertical Spacing
case  38:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000122;//Vertical Edge Distance
case  39:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000123;//Horizontal Edge Distance
case  40:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000049;//Bolt hole type
case  41:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004A;//Direction
case  42:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000124;//Direction
case  43:
return ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000125;
default:
return string.Empty;
}
}

/// <summary>
/// Returns null when the setting behind the ID passes, or an error code when it fails. The code
/// that follows each return names the failure. Name-valued settings are checked in a fixed order:
/// blank gives 0, a name missing from the database gives 1, and only then is the shape, material,
/// weld or bolt itself tested. Unknown IDs report no error.
/// </summary>
protected override int? HasError(int ID)
{
switch (ID)
{
case  8:
if (string.IsNullOrWhiteSpace(BeamSection)) { return 0; /*empty*/ }
if (mDatabase.Sections[BeamSection]==null){ return 1; /*reference missing*/ }
if (!MatchesShape(BeamSection,SectionShapes.I, SectionShapes.C )){ return 41; /*invalid section type */ }
if (!((Abs(SkewAngle)>ZERO && MatchesShape(BeamSection,SectionShapes.I)) || Abs(SkewAngle)<1) || !((Abs(SlopeAngle)>ZERO && MatchesShape(BeamSection,SectionShapes.I)) || Abs(SlopeAngle)<1)){ return 42; /*invalid beam geometry*/ }
break;
case  9:
if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) { return 0; /*empty*/ }
if (mDatabase.Materials[BeamPlateMaterial]==null){ return 1; /*reference missing*/ }
if (!ValidMaterial(BeamPlateMaterial)) { return 4; /*invalid material */ }
break;
case  10:
// The test is written as "not greater than zero", so zero, negative values and a NaN value all
// return 5.
if (!(MemberLength1.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  11:
// The skew magnitude must stay under 60 plus ZERO, so -59 passes and 61 returns 6. The slope check
// below applies the same rule with a limit of 45.
if (!(Abs(SkewAngle)<60+ZERO)){ return 6; /*invalid angle*/ }
break;
case  12:
if (!(Abs(SlopeAngle)<45+ZERO)){ return 6; /*invalid angle*/ }
break;
case  14:
if (!MatchesShape(BeamSection,SectionShapes.I)){ return 2; /*invalid position */ }
break;
case  16:
// The cope dimensions may be zero, meaning no cope, but not negative. The four cases below reject
// only values under zero.
if (!(Dc1.ToDouble()>=0)){ return 7; /*invalid value*/ }
break;
case  17:
if (!(Ct.ToDouble()>=0)){ return 7; /*invalid value*/ }
break;
case  18:
if (!(Dc2.ToDouble()>=0)){ return 7; /*invalid value*/ }
break;
case  19:
if (!(Cb.ToDouble()>=0)){ return 7; /*invalid value*/ }
break;
case  20:
if (string.IsNullOrWhiteSpace(SupportSection)) { return 0; /*empty*/ }
if (mDatabase.Sections[SupportSection]==null){ return 1; /*reference missing*/ }
if (!MatchesShape(SupportSection,SectionShapes.I)){ return 12; /*invalid section type */ }
break;
case  21:
if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) { return 0; /*empty*/ }
if (mDatabase.Materials[SupportPlateMaterial]==null){ return 1; /*reference missing*/ }
if (!ValidMaterial(SupportPlateMaterial)) { return 4; /*invalid material */ }
break;
case  26:
if (!(tp.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  27:
if (string.IsNullOrWhiteSpace(EndPlateMaterial)) { return 0; /*empty*/ }
if (mDatabase.Materials[EndPlateMaterial]==null){ return 1; /*reference missing*/ }
if (!ValidMaterial(EndPlateMaterial)) { return 4; /*invalid material */ }
break;
case  28:
if (!(FlushExtensionDistance.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  30:
// Checks the top-row bolt position against the beam section, the top cope depth and the vertical
// edge distance. The quantities are passed as raw doubles.
if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), Lev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble())){ return 37; /*invalid bolt location*/ }
break;
case  31:
if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) { return 0; /*empty*/ }
if (mDatabase.Welds[EndPlateWeldsWeld]==null){ return 1; /*reference missing*/ }
if (!ValidWelds(EndPlateWeldsWeld)){ return 9; /*invalid weld*/ }
break;
case  32:
if (!(EndPlateWeldsWeldSize.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  33:
if (string.IsNullOrWhiteSpace(Bolt)) { return 0; /*empty*/ }
if (mDatabase.Bolts[Bolt]==null){ return 1; /*reference missing*/ }
if (!ValidBolt(Bolt)) { return 10; /*invalid bolt */ }
break;
case  34:
// One row returns 18, and two or more rows pass. No upper limit is checked here.
if (Nrow<2){ return 18; /*invalid number of rows*/ }
break;
case  35:
if (!(SpaH.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  36:
if (!(InnerTopBoltBeamFlangeDistance.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  37:
if (!(SpaV.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  38:
if (!(Lev.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
case  39:
if (!(Leh.ToDouble()>0)){ return 5; /*invalid length*/ }
break;
default: break;
}
return null;
}

/// <summary>
/// mDatabase is assigned before AssignDefaultVariablesValue because the defaults look up names in
/// it. Loads is created last, after the defaults.
/// </summary>
public EndPlateBCW(Guid ID, IConnectionDatabase Database): base(ID, Database)
{this.mDatabase = Database;
AssignDefaultVariablesValue();
Loads=new LoadsV2AxOpV2("Loads");
}

/// <summary>
/// Target must implement IEndPlateBCW. The as-cast gives null for any other connection type, and
/// the first assignment then throws.
/// </summary>
public override void CopyDataTo(IConnection Target)
{
base.CopyDataTo(Target);
IEndPlateBCW IEndPlateBCW = Target as IEndPlateBCW;
IEndPlateBCW.EdgeType = EdgeType;
IEndPlateBCW.IsCorrosionExposed = IsCorrosionExposed;
IEndPlateBCW.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
IEndPlateBCW.OppositeConnection = OppositeConnection;
IEndPlateBCW.OppositeShearConnectionLength = OppositeShearConnectionLength;
IEndPlateBCW.WeldCategory = WeldCategory;
IEndPlateBCW.BeamSection = BeamSection;
IEndPlateBCW.BeamPlateMaterial = BeamPlateMaterial;
IEndPlateBCW.MemberLength1 = MemberLength1;
IEndPlateBCW.SkewAngle = SkewAngle;
IEndPlateBCW.SlopeAngle = SlopeAngle;
IEndPlateBCW.ConnEccHrz = ConnEccHrz;
IEndPlateBCW.BeamFlangePosition = BeamFlangePosition;
IEndPlateBCW.Rotation = Rotation;
IEndPlateBCW.Dc1 = Dc1;
IEndPlateBCW.Ct = Ct;
IEndPlateBCW.Dc2 = Dc2;
IEndPlateBCW.Cb = Cb;
IEndPlateBCW.SupportSection = SupportSection;
IEndPlateBCW.SupportPlateMaterial = SupportPlateMaterial;
IEndPlateBCW.ColumnEnd = ColumnEnd;
IEndPlateBCW.SupportFlangePosition = SupportFlangePosition;
IEndPlateBCW.PlateType = PlateType;
IEndPlateBCW.FullDepthEndPlate = FullDepthEndPlate;
IEndPlateBCW.tp = tp;
IEndPlateBCW.EndPlateMaterial = EndPlateMaterial;
IEndPlateBCW.FlushExtensionDistance = FlushExtensionDistance;
IEndPlateBCW.PosC = PosC;
IEndPlateBCW.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
IEndPlateBCW.EndPlateWeldsWeld = EndPlateWeldsWeld;
IEndPlateBCW.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
IEndPlateBCW.Bolt = Bolt;
IEndPlateBCW.Nrow = Nrow;
IEndPlateBCW.SpaH = SpaH;
IEndPlateBCW.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
IEndPlateBCW.SpaV = SpaV;
IEndPlateBCW.Lev = Lev;
IEndPlateBCW.Leh = Leh;
IEndPlateBCW.SupportPlateBoltHT = SupportPlateBoltHT;
IEndPlateBCW.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
IEndPlateBCW.EndPlateBoltHT = EndPlateBoltHT;
IEndPlateBCW.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
// The load table is copied after the scalar settings, through its own copy method.
CopySpreadsheetsTo(IEndPlateBCW);
}

/// <summary>
/// Decides whether the setting with a given ID applies in the current state. The answer gates
/// equality, data acquisition and editing elsewhere in the class. IDs not listed here defer to the
/// base class.
/// </summary>
public override bool IsActive(int ID)
{
switch (ID)
{
case  5:
// The opposite-connection flag and its length (ID 6) apply only when the support is not an HSS.
// The length also needs the flag to be set.
return !MatchesShape(SupportSection,SectionShapes.HSS);
case  6:
return OppositeConnection && !MatchesShape(SupportSection,SectionShapes.HSS);
case  11:
return MatchesShape(BeamSection,SectionShapes.I);
case 12:
return MatchesShape(BeamSection,SectionShapes.I);
case  14:
return false;
case  15:
// ID 15 applies only to C-shaped beams.
return MatchesShape(BeamSection,SectionShapes.C);
case  16:
// The four cope dimensions apply only when the end plate is not full depth.
return !FullDepthEndPlate;
case  17:
return !FullDepthEndPlate;
case  18:
return !FullDepthEndPlate;
case  19:
return !FullDepthEndPlate;
case  23:
return false;
case 25:
return false;
case  28:
// Full-depth plates use the flush extension distance and the inner top bolt distance (ID 36).
// Partial plates instead use the plate position (ID 29) and the vertical edge distance (ID 38).
return FullDepthEndPlate;
case  29:
return !FullDepthEndPlate;
case  30:
// The bolt-to-top-flange distance matters only for a plate positioned at the top.
return PosC == ConnectionPosition.TopLocated;
case  36:
return FullDepthEndPlate;
case  38:
return !FullDepthEndPlate;
case  41:
// Slot direction only matters for oversized or slotted holes.
return SupportPlateBoltHT == HoleTypes.Oversize || SupportPlateBoltHT == HoleTypes.Slotted;
case  43:
// Same rule as ID 41, applied to the end plate's own bolt holes.
return EndPlateBoltHT== HoleTypes.Oversize || EndPlateBoltHT== HoleTypes.Slotted;
default: return base.IsActive(ID);
}
}

/// <summary>
/// Two connections count as equal when every setting that is active on this instance matches.
/// Inactive settings are ignored even if they differ. The active set is judged from this object's
/// state only, and the load table is not compared.
/// </summary>
public override bool EqualData(CDFConnection Other)
{
if (Other is EndPlateBCW==false) return false;
EndPlateBCW AnotherObject = Other as EndPlateBCW;
if (IsActive(2) && AnotherObject.EdgeType != EdgeType) return false;
if (IsActive(3) && AnotherObject.IsCorrosionExposed != IsCorrosionExposed) return false;
if (IsActive(4) && AnotherObject.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
if (IsActive(5) && AnotherObject.OppositeConnection != OppositeConnection) return false;
if (IsActive(6) && AnotherObject.OppositeShearConnectionLength != OppositeShearConnectionLength) return false;
if (IsActive(7) && AnotherObject.WeldCategory != WeldCategory) return false;
// Section, material, weld and bolt names are compared ordinally and without regard to case.
if (IsActive(8) && !AnotherObject.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(9) && !AnotherObject.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(10) && AnotherObject.MemberLength1 != MemberLength1) return false;
// Angles are doubles, so they count as equal when they differ by no more than ZERO.
if (IsActive(11) && Abs(AnotherObject.SkewAngle - SkewAngle) > ZERO) return false;
if (IsActive(12) && Abs(AnotherObject.SlopeAngle - SlopeAngle) > ZERO) return false;
if (IsActive(13) && AnotherObject.ConnEccHrz != ConnEccHrz) return false;
if (IsActive(14) && AnotherObject.BeamFlangePosition != BeamFlangePosition) return false;
if (IsActive(15) && AnotherObject.Rotation != Rotation) return false;
if (IsActive(16) && AnotherObject.Dc1 != Dc1) return false;
if (IsActive(17) && AnotherObject.Ct != Ct) return false;
if (IsActive(18) && AnotherObject.Dc2 != Dc2) return false;
if (IsActive(19) && AnotherObject.Cb != Cb) return false;
if (IsActive(20) && !AnotherObject.SupportSection.Equals(SupportSection,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(21) && !AnotherObject.SupportPlateMaterial.Equals(SupportPlateMaterial,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(22) && AnotherObject.ColumnEnd != ColumnEnd) return false;
if (IsActive(23) && AnotherObject.SupportFlangePosition != SupportFlangePosition) return false;
if (IsActive(24) && AnotherObject.PlateType != PlateType) return false;
if (IsActive(25) && AnotherObject.FullDepthEndPlate != FullDepthEndPlate) return false;
if (IsActive(26) && AnotherObject.tp != tp) return false;
if (IsActive(27) && !AnotherObject.EndPlateMaterial.Equals(EndPlateMaterial,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(28) && AnotherObject.FlushExtensionDistance != FlushExtensionDistance) return false;
if (IsActive(29) && AnotherObject.PosC != PosC) return false;
if (IsActive(30) && AnotherObject.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange) return false;
if (IsActive(31) && !AnotherObject.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(32) && AnotherObject.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
if (IsActive(33) && !AnotherObject.Bolt.Equals(Bolt,StringComparison.OrdinalIgnoreCase) ) return false;
if (IsActive(34) && AnotherObject.Nrow != Nrow) return false;
if (IsActive(35) && AnotherObject.SpaH != SpaH) return false;
if (IsActive(36) && AnotherObject.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
if (IsActive(37) && AnotherObject.SpaV != SpaV) return false;
if (IsActive(38) && AnotherObject.Lev != Lev) return false;
if (IsActive(39) && AnotherObject.Leh != Leh) return false;
if (IsActive(40) && AnotherObject.SupportPlateBoltHT != SupportPlateBoltHT) return false;
if (IsActive(41) && AnotherObject.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
if (IsActive(42) && AnotherObject.EndPlateBoltHT != EndPlateBoltHT) return false;
if (IsActive(43) && AnotherObject.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
return true;
}

/// <summary>
/// Pushes every setting into the design joint. The joint must be a SimpleEndPlateJoint, because its
/// cast is used without a null check. DesignParameters is optional: each write to it is guarded, so
/// a missing or wrongly typed object only skips those values. Names are resolved through mDatabase
/// indexers, which HasError treats as returning null for unknown names.
/// </summary>
public override void AssingData(Joint Joint, object DesignParameters)
{
SimpleEndPlateJoint EndPlate = Joint as SimpleEndPlateJoint;
DesignParametersAS DesignParameters_ = DesignParameters as DesignParametersAS;
if (DesignParameters_!=null) DesignParameters_.EdgeType=EdgeType;
if (DesignParameters_!=null) DesignParameters_.IsCorrosionExposed=IsCorrosionExposed;
if (DesignParameters_!=null) DesignParameters_.ThreadsIncludedInShearPlane=ThreadsIncludedInShearPlane;
if (DesignParameters_!=null) DesignParameters_.HasOppositeConnectionOnWeb=OppositeConnection;
// The opposite-connection flag goes to both targets: to the design parameters as a web-connection
// flag, and to the joint as HasOppositeBeam.
EndPlate.HasOppositeBeam=OppositeConnection;
if (DesignParameters_!=null) DesignParameters_.OppositeShearConnectionLength=OppositeShearConnectionLength.ToDouble();
if (DesignParameters_!=null) DesignParameters_.WeldCategory=WeldCategory;
EndPlate.BeamSection=mDatabase.Sections[BeamSection];
EndPlate.BeamMaterial=mDatabase.Materials[BeamPlateMaterial];
if (DesignParameters_!=null) DesignParameters_.MemberLength1=MemberLength1.ToDouble();
EndPlate.SkewAngle=SkewAngle;
EndPlate.SlopeAngle=SlopeAngle;
EndPlate.HorizontalEccentricity=ConnEccHrz.ToDouble();
EndPlate.BeamFlangePosition=BeamFlangePosition;
EndPlate.Rotation=Rotation;
EndPlate.TopCopeDepth=Dc1.ToDouble();
EndPlate.TopCopeLength=Ct.ToDouble();
EndPlate.BottomCopeDepth=Dc2.ToDouble();
EndPlate.BottomCopeLength=Cb.ToDouble();
EndPlate.SupportSection=mDatabase.Sections[SupportSection];
EndPlate.SupportMaterial=mDatabase.Materials[SupportPlateMaterial];
if (DesignParameters_!=null) DesignParameters_.IsColumnEnd=ColumnEnd;
EndPlate.IsColumnEnd=ColumnEnd;
EndPlate.SupportFlangePosition=SupportFlangePosition;
EndPlate.PlateType=PlateType;
EndPlate.FullDepthEndPlate=FullDepthEndPlate;
EndPlate.EndPlateThickness=tp.ToDouble();
EndPlate.Material=mDatabase.Materials[EndPlateMaterial];
EndPlate.FlushExtensionDistance=FlushExtensionDistance.ToDouble();
EndPlate.PosOfConnection=PosC;
EndPlate.BoltDistanceToTopBeamFlange=BoltDistanceToTopBeamFlange.ToDouble();
EndPlate.WeldBeam=mDatabase.Welds[EndPlateWeldsWeld];
EndPlate.BeamWeldSize=EndPlateWeldsWeldSize.ToDouble();
EndPlate.BoltsSupport=mDatabase.Bolts[Bolt];
EndPlate.EndPlateSupportNrow=Nrow;
EndPlate.EndPlateSupportSpaH=SpaH.ToDouble();
EndPlate.InnerTopBoltBeamFlangeDistance=InnerTopBoltBeamFlangeDistance.ToDouble();
EndPlate.EndPlateSupportSpaV=SpaV.ToDouble();
EndPlate.EndPlateSupportLeV=Lev.ToDouble();
EndPlate.EndPlateSupportLeH=Leh.ToDouble();
EndPlate.SupportHoleType=SupportPlateBoltHT;
EndPlate.SupportVertSlot=SupportPlateBoltVertSlot;
EndPlate.EndPlateSupportHoleType=EndPlateBoltHT;
EndPlate.EndPlateSupportVertSlot=EndPlateBoltVertSlot;
// These values are fixed for this connection type and not user settings: a beam-to-column-web
// joint, two bolt columns, a bolted support connection and bolt-distance positioning.
EndPlate.SupportPositionType=JointType.BeamToColumnWeb;
EndPlate.EndPlateSupportNcol=2;
EndPlate.SupportConnectionType=ConnectionTypes.Bolted;
EndPlate.UseBoltDistanceToLocateAngle=true;
// Called only after every input has been assigned, so the joint works from the complete set of
// values.
EndPlate.UpdateData();

}

/// <summary>
/// Reads values back from a SimpleEndPlateJoint, but only for settings active in the current state.
/// Object-valued fields are copied as names and only when the joint holds an object, so a null
/// leaves the stored name unchanged. Settings sent only to the design parameters in AssingData,
/// such as edge type or weld category, are not read back.
/// </summary>
public override void AcquireData(Joint Joint, object DesignParameters)
{
SimpleEndPlateJoint EndPlate = Joint as SimpleEndPlateJoint;
if (IsActive(8) && EndPlate.BeamSection!=null) BeamSection=EndPlate.BeamSection.Name;
if (IsActive(9) && EndPlate.BeamMaterial!=null) BeamPlateMaterial=EndPlate.BeamMaterial.Name;
if (IsActive(11)) SkewAngle=EndPlate.SkewAngle;
if (IsActive(12)) SlopeAngle=EndPlate.SlopeAngle;
// FromSample takes the current quantity as its second argument when it turns the joint's plain
// double back into a Quantity.
if (IsActive(13)) ConnEccHrz=Quantity.FromSample(EndPlate.HorizontalEccentricity, ConnEccHrz);
if (IsActive(14)) BeamFlangePosition=EndPlate.BeamFlangePosition;
if (IsActive(15)) Rotation=EndPlate.Rotation;
if (IsActive(16)) Dc1=Quantity.FromSample(EndPlate.TopCopeDepth, Dc1);
if (IsActive(17)) Ct=Quantity.FromSample(EndPlate.TopCopeLength, Ct);
if (IsActive(18)) Dc2=Quantity.FromSample(EndPlate.BottomCopeDepth, Dc2);
if (IsActive(19)) Cb=Quantity.FromSample(EndPlate.BottomCopeLength, Cb);
if (IsActive(20) && EndPlate.SupportSection!=null) SupportSection=EndPlate.SupportSection.Name;
if (IsActive(21) && EndPlate.SupportMaterial!=null) SupportPlateMaterial=EndPlate.SupportMaterial.Name;
if (IsActive(23)) SupportFlangePosition=EndPlate.SupportFlangePosition;
// Plate type is read back without an IsActive check, unlike the settings around it.
PlateType=EndPlate.PlateType;
if (IsActive(25)) FullDepthEndPlate=EndPlate.FullDepthEndPlate;
if (IsActive(26)) tp=Quantity.FromSample(EndPlate.EndPlateThickness, tp);
if (IsActive(27) && EndPlate.Material!=null) EndPlateMaterial=EndPlate.Material.Name;
if (IsActive(28)) FlushExtensionDistance=Quantity.FromSample(EndPlate.FlushExtensionDistance, FlushExtensionDistance);
if (IsActive(29)) PosC=EndPlate.PosOfConnection;
if (IsActive(30)) BoltDistanceToTopBeamFlange=Quantity.FromSample(EndPlate.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
if (IsActive(31) && EndPlate.WeldBeam!=null) EndPlateWeldsWeld=EndPlate.WeldBeam.Name;
if (IsActive(32)) EndPlateWeldsWeldSize=Quantity.FromSample(EndPlate.BeamWeldSize, EndPlateWeldsWeldSize);
if (IsActive(33) && EndPlate.BoltsSupport!=null) Bolt=EndPlate.BoltsSupport.Name;
if (IsActive(34)) Nrow=EndPlate.EndPlateSupportNrow;
if (IsActive(35)) SpaH=Quantity.FromSample(EndPlate.EndPlateSupportSpaH, SpaH);
if (IsActive(36)) InnerTopBoltBeamFlangeDistance=Quantity.FromSample(EndPlate.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
if (IsActive(37)) SpaV=Quantity.FromSample(EndPlate.EndPlateSupportSpaV, SpaV);
if (IsActive(38)) Lev=Quantity.FromSample(EndPlate.EndPlateSupportLeV, Lev);
if (IsActive(39)) Leh=Quantity.FromSample(EndPlate.EndPlateSupportLeH, Leh);
if (IsActive(40)) SupportPlateBoltHT=EndPlate.SupportHoleType;
if (IsActive(41)) SupportPlateBoltVertSlot=EndPlate.SupportVertSlot;
if (IsActive(42)) EndPlateBoltHT=EndPlate.EndPlateSupportHoleType;
if (IsActive(43)) EndPlateBoltVertSlot=EndPlate.EndPlateSupportVertSlot;
}

public override void ResetToDefaults() { AssignDefaultVariablesValue(); }

/// <summary>
/// Writes each setting under a key equal to its property name, after the base data and the load
/// table. Enums are stored as integers and quantities go through QuantityRepositoryTools. Load
/// reads the same keys, so a key renamed here must also be renamed there.
/// </summary>
public override void Save(IData Data)
{
base.Save(Data);
Loads.SaveToRepository("Loads", Data);
Data.Write ("EdgeType" ,(int) EdgeType );
Data.Write ("IsCorrosionExposed" ,IsCorrosionExposed );
Data.Write ("ThreadsIncludedInShearPlane" ,ThreadsIncludedInShearPlane );
Data.Write ("OppositeConnection" ,OppositeConnection );
QuantityRepositoryTools.Write(Data,"OppositeShearConnectionLength",OppositeShearConnectionLength);
Data.Write ("WeldCategory" ,(int) WeldCategory );
Data.Write ("BeamSection" ,BeamSection );
Data.Write ("BeamPlateMaterial" ,BeamPlateMaterial );
QuantityRepositoryTools.Write(Data,"MemberLength1",MemberLength1);
Data.Write ("SkewAngle" ,SkewAngle );
Data.Write ("SlopeAngle" ,SlopeAngle );
QuantityRepositoryTools.Write(Data,"ConnEccHrz",ConnEccHrz);
Data.Write ("BeamFlangePosition" ,(int) BeamFlangePosition );
Data.Write ("Rotation" ,(int) Rotation );
QuantityRepositoryTools.Write(Data,"Dc1",Dc1);
QuantityRepositoryTools.Write(Data,"Ct",Ct);
QuantityRepositoryTools.Write(Data,"Dc2",Dc2);
QuantityRepositoryTools.Write(Data,"Cb",Cb);
Data.Write ("SupportSection" ,SupportSection );
Data.Write ("SupportPlateMaterial" ,SupportPlateMaterial );
Data.Write ("ColumnEnd" ,ColumnEnd );
Data.Write ("SupportFlangePosition" ,(int) SupportFlangePosition );
Data.Write ("PlateType" ,(int) PlateType );
Data.Write ("FullDepthEndPlate" ,FullDepthEndPlate );
QuantityRepositoryTools.Write(Data,"tp",tp);
Data.Write ("EndPlateMaterial" ,EndPlateMaterial );
QuantityRepositoryTools.Write(Data,"FlushExtensionDistance",FlushExtensionDistance);
Data.Write ("PosC" ,(int) PosC );
QuantityRepositoryTools.Write(Data,"BoltDistanceToTopBeamFlange",BoltDistanceToTopBeamFlange);
Data.Write ("EndPlateWeldsWeld" ,EndPlateWeldsWeld );
QuantityRepositoryTools.Write(Data,"EndPlateWeldsWeldSize",EndPlateWeldsWeldSize);
Data.Write ("Bolt" ,Bolt );
Data.Write ("Nrow" ,Nrow );
QuantityRepositoryTools.Write(Data,"SpaH",SpaH);
QuantityRepositoryTools.Write(Data,"InnerTopBoltBeamFlangeDistance",InnerTopBoltBeamFlangeDistance);
QuantityRepositoryTools.Write(Data,"SpaV",SpaV);
QuantityRepositoryTools.Write(Data,"Lev",Lev);
QuantityRepositoryTools.Write(Data,"Leh",Leh);
Data.Write ("SupportPlateBoltHT" ,(int) SupportPlateBoltHT );
Data.Write ("SupportPlateBoltVertSlot" ,(int) SupportPlateBoltVertSlot );
Data.Write ("EndPlateBoltHT" ,(int) EndPlateBoltHT );
Data.Write ("EndPlateBoltVertSlot" ,(int) EndPlateBoltVertSlot );
}

/// <summary>
/// Reads the base data and the load table first, then each setting by the key Save used. Every read
/// passes the current value as its second argument, and integers are cast back to their enum types.
/// </summary>
public override void Load(IData Data)
{
base.Load(Data);
Loads.ReadFromRepository(Data,"Loads");
EdgeType =(ElementEdgeType) Data.Read("EdgeType" ,(int) EdgeType );
IsCorrosionExposed =Data.Read("IsCorrosionExposed" ,IsCorrosionExposed );
ThreadsIncludedInShearPlane =Data.Read("ThreadsIncludedInShearPlane" ,ThreadsIncludedInShearPlane );
OppositeConnection =Data.Read("OppositeConnection" ,OppositeConnection );
OppositeShearConnectionLength =QuantityRepositoryTools.Read(Data,"OppositeShearConnectionLength",OppositeShearConnectionLength);
WeldCategory =(WeldingCategory) Data.Read("WeldCategory" ,(int) WeldCategory );
BeamSection =Data.Read("BeamSection" ,BeamSection );
BeamPlateMaterial =Data.Read("BeamPlateMaterial" ,BeamPlateMaterial );
MemberLength1 =QuantityRepositoryTools.Read(Data,"MemberLength1",MemberLength1);
SkewAngle =Data.Read("SkewAngle" ,SkewAngle );
SlopeAngle =Data.Read("SlopeAngle" ,SlopeAngle );
ConnEccHrz =QuantityRepositoryTools.Read(Data,"ConnEccHrz",ConnEccHrz);
BeamFlangePosition =(BuiltUpIFlangePosition) Data.Read("BeamFlangePosition" ,(int) BeamFlangePosition );
Rotation =(SectionRotationAngle) Data.Read("Rotation" ,(int) Rotation );
Dc1 =QuantityRepositoryTools.Read(Data,"Dc1",Dc1);
Ct =QuantityRepositoryTools.Read(Data,"Ct",Ct);
Dc2 =QuantityRepositoryTools.Read(Data,"Dc2",Dc2);
Cb =QuantityRepositoryTools.Read(Data,"Cb",Cb);
SupportSection =Data.Read("SupportSection" ,SupportSection );
SupportPlateMaterial =Data.Read("SupportPlateMaterial" ,SupportPlateMaterial );
ColumnEnd =Data.Read("ColumnEnd" ,ColumnEnd );
SupportFlangePosition =(BuiltUpIFlangePosition) Data.Read("SupportFlangePosition" ,(int) SupportFlangePosition );
PlateType =(PlateComponentType) Data.Read("PlateType" ,(int) PlateType );
FullDepthEndPlate =Data.Read("FullDepthEndPlate" ,FullDepthEndPlate );
tp =QuantityRepositoryTools.Read(Data,"tp",tp);
EndPlateMaterial =Data.Read("EndPlateMaterial" ,EndPlateMaterial );
FlushExtensionDistance =QuantityRepositoryTools.Read(Data,"FlushExtensionDistance",FlushExtensionDistance);
PosC =(ConnectionPosition) Data.Read("PosC" ,(int) PosC );
BoltDistanceToTopBeamFlange =QuantityRepositoryTools.Read(Data,"BoltDistanceToTopBeamFlange",BoltDistanceToTopBeamFlange);
EndPlateWeldsWeld =Data.Read("EndPlateWeldsWeld" ,EndPlateWeldsWeld );
EndPlateWeldsWeldSize =QuantityRepositoryTools.Read(Data,"EndPlateWeldsWeldSize",EndPlateWeldsWeldSize);
Bolt =Data.Read("Bolt" ,Bolt );
Nrow =Data.Read("Nrow" ,Nrow );
SpaH =QuantityRepositoryTools.Read(Data,"SpaH",SpaH);
InnerTopBoltBeamFlangeDistance =QuantityRepositoryTools.Read(Data,"InnerTopBoltBeamFlangeDistance",InnerTopBoltBeamFlangeDistance);
SpaV =QuantityRepositoryTools.Read(Data,"SpaV",SpaV);
Lev =QuantityRepositoryTools.Read(Data,"Lev",Lev);
Leh =QuantityRepositoryTools.Read(Data,"Leh",Leh);
SupportPlateBoltHT =(HoleTypes) Data.Read("SupportPlateBoltHT" ,(int) SupportPlateBoltHT );
SupportPlateBoltVertSlot =(SlotDirection) Data.Read("SupportPlateBoltVertSlot" ,(int) SupportPlateBoltVertSlot );
EndPlateBoltHT =(HoleTypes) Data.Read("EndPlateBoltHT" ,(int) EndPlateBoltHT );
EndPlateBoltVertSlot =(SlotDirection) Data.Read("EndPlateBoltVertSlot" ,(int) EndPlateBoltVertSlot );
}

/// <summary>
/// Only location 0 is supported. VariableName is an external code mapped to an internal setting ID;
/// for example, code 15 returns ID 8 with the beam section name. An active setting returns its
/// current value as display text, and an inactive one falls through to CreateAsInvalid. An unknown
/// location or code throws ArgumentException.
/// </summary>
public override EditionVariableData ObtainEditionVariableData(int Location,int VariableName)
{
switch (Location)
{
case 0:
switch (VariableName)
{
case 15: if (IsActive(8)) return new EditionVariableData(8, BeamSection, null, null); break;
case 16: if (IsActive(9)) return new EditionVariableData(9, BeamPlateMaterial, null, null); break;
case 12: if (IsActive(11)) return new EditionVariableData(11, SkewAngle.ToSmartString(DataType.Angle), null, null); break;
case 13: if (IsActive(12)) return new EditionVariableData(12, SlopeAngle.ToSmartString(DataType.Angle), null, null); break;
// Length quantities are converted to the unit system before being formatted. Angles are formatted
// as angle data, and enums are shown through their language descriptions.
case 86: if (IsActive(13)) return new EditionVariableData(13, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null); break;
case 18: if (IsActive(16)) return new EditionVariableData(16, Dc1.ToUnitSystem().ToSmartString(), null, null); break;
case 17: if (IsActive(17)) return new EditionVariableData(17, Ct.ToUnitSystem().ToSmartString(), null, null); break;
case 20: if (IsActive(18)) return new EditionVariableData(18, Dc2.ToUnitSystem().ToSmartString(), null, null); break;
case 19: if (IsActive(19)) return new EditionVariableData(19, Cb.ToUnitSystem().ToSmartString(), null, null); break;
case 35: if (IsActive(20)) return new EditionVariableData(20, SupportSection, null, null); break;
case 36: if (IsActive(21)) return new EditionVariableData(21, SupportPlateMaterial, null, null); break;
case 50: if (IsActive(26)) return new EditionVariableData(26, tp.ToUnitSystem().ToSmartString(), null, null); break;
case 54: if (IsActive(27)) return new EditionVariableData(27, EndPlateMaterial, null, null); break;
case 95: if (IsActive(28)) return new EditionVariableData(28, FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null); break;
case 11: if (IsActive(32)) return new EditionVariableData(32, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null); break;
case 30: if (IsActive(33)) return new EditionVariableData(33, Bolt, null, null); break;
case 26: if (IsActive(35)) return new EditionVariableData(35, SpaH.ToUnitSystem().ToSmartString(), null, null); break;
case 88: if (IsActive(36)) return new EditionVariableData(36, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null); break;
case 25: if (IsActive(37)) return new EditionVariableData(37, SpaV.ToUnitSystem().ToSmartString(), null, null); break;
case 28: if (IsActive(38)) return new EditionVariableData(38, Lev.ToUnitSystem().ToSmartString(), null, null); break;
case 29: if (IsActive(39)) return new EditionVariableData(39, Leh.ToUnitSystem().ToSmartString(), null, null); break;
case 31: if (IsActive(40)) return new EditionVariableData(40, ASConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltHT), null, null); break;
case 32: if (IsActive(41)) return new EditionVariableData(41, ASConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltVertSlot), null, null); break;
case 33: if (IsActive(42)) return new EditionVariableData(42, ASConnectionDesign.LanguageStrings.LanguageReport.Description(EndPlateBoltHT), null, null); break;
case 34: if (IsActive(43)) return new EditionVariableData(43, ASConnectionDesign.LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot), null, null); break;
default: throw new ArgumentException();
}
break;
default: throw new ArgumentException();
}
return EditionVariableData.CreateAsInvalid();
}

/// <summary>
/// Copies geometry from a beam-to-column-web model joint. ModelJoint must implement that interface,
/// because the opposite-connection flag is read without a null check. Beam and column fields are
/// copied only when the matching member is present, so a missing member leaves the current values.
/// </summary>
public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
{
IModelJointBeamColumnWeb IModelJointBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
OppositeConnection = IModelJointBeamColumnWeb.HasOppositeConnection;
if (IModelJointBeamColumnWeb.Beam!=null) BeamSection = IModelJointBeamColumnWeb.Beam.Section;
if (IModelJointBeamColumnWeb.Beam!=null) BeamPlateMaterial = IModelJointBeamColumnWeb.Beam.Material;
if (IModelJointBeamColumnWeb.Beam!=null) MemberLength1 = Quantity.FromSample(IModelJointBeamColumnWeb.Beam.Length,MemberLength1);
if (IModelJointBeamColumnWeb.Beam!=null) SkewAngle = IModelJointBeamColumnWeb.Beam.SkewAngle;
if (IModelJointBeamColumnWeb.Beam!=null) SlopeAngle = IModelJointBeamColumnWeb.Beam.SlopeAngle;
if (IModelJointBeamColumnWeb.Beam!=null) BeamFlangePosition = IModelJointBeamColumnWeb.Beam.FlangePosition;
// The model's rotation angle is passed through Func_SectionRotationAngle before it is stored in
// Rotation.
if (IModelJointBeamColumnWeb.Beam!=null) Rotation = Func_SectionRotationAngle(IModelJointBeamColumnWeb.Beam.RotationAngle);
if (IModelJointBeamColumnWeb.Column!=null) SupportSection = IModelJointBeamColumnWeb.Column.Section;
if (IModelJointBeamColumnWeb.Column!=null) SupportPlateMaterial = IModelJointBeamColumnWeb.Column.Material;
if (IModelJointBeamColumnWeb.Column!=null) ColumnEnd = IModelJointBeamColumnWeb.Column.IsTop;
if (IModelJointBeamColumnWeb.Column!=null) SupportFlangePosition = IModelJointBeamColumnWeb.Column.FlangePosition;
}

/// <summary>
/// True for a cope at the top only. For example, Dc1 = 30, Ct = 100 and Dc2 = 0 returns true, while
/// adding Dc2 = 30 with Cb = 100 returns false because that is the double-coped case. The three
/// cope methods can never be true at the same time, and a full-depth plate makes all of them false.
/// </summary>
public bool ASSingleCopedSup_Visible()
{
if (Dc1.ToDouble() > 0)
{
if (Ct.ToDouble() > 0)
{
if (!(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0))
{
return !FullDepthEndPlate;
}
}
}
return false;
}

/// <summary>
/// Mirror of the top-only case: the bottom cope depth and length are both positive, the top cope is
/// not, and the plate is not full depth.
/// </summary>
public bool ASSingleCopedInf_Visible()
{
if (Dc2.ToDouble() > 0)
{
if (Cb.ToDouble() > 0)
{
if (!(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0))
{
return !FullDepthEndPlate;
}
}
}
return false;
}

/// <summary>
/// True only when all four cope dimensions are positive and the plate is not full depth.
/// </summary>
public bool ASDoubleCoped_Visible()
{
if (Dc1.ToDouble() > 0)
{
if (Ct.ToDouble() > 0)
{
if (Dc2.ToDouble() > 0)
{
if (Cb.ToDouble() > 0)
{
return !FullDepthEndPlate;
}
}
}
}
return false;
}

/// <summary>
/// Both plate dimension views are shown in every state.
/// </summary>
public bool EndPlateLength_Visible()
{
return true;
}

public bool EndPlateWidth_Visible()
{
return true;
}

/// <summary>
/// Accepts a model joint only when its members are prismatic; otherwise it reports error 13.
/// ModelJoint must implement IModelJointBeamColumnWeb, because that cast is used without a null
/// check. The method returns true exactly when the error list is empty.
/// </summary>
public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
{
IModelJointBeamColumnWeb IModelJointBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
IModelJointDesignSupportBeamAS IModelJointDesignSupportBeamAS = ModelJoint.DesignParameters as IModelJointDesignSupportBeamAS;
List<int> RetErrors = new List<int>();
if (!IModelJointBeamColumnWeb.AreMembersPrismatic) RetErrors.Add(13);
Errors = RetErrors.ToArray();
return (RetErrors.Count == 0);
}
}
}
