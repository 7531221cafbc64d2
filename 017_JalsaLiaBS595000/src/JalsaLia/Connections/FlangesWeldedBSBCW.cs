using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Implementation of the BS welded flanges beam to column web connection.
    /// </summary>
    [Connection("Bentley.BS.FlangesWeldedBSBCW", "FW", "FlangesWeldedBSBCW.html", "{1F5674E6-F3A1-4CA1-BEEA-FB9DFDC2F598}")]
    [BSConnection("Moment", "BeamToColumnWeb", "Flanges welded")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(DWJoint), typeof(DesignParametersBS))]
    public class FlangesWeldedBSBCW : SteelConnection, IFlangesWeldedBSBCW, IConnection
    {
    /// <summary>
    /// Connection database given to the constructor. It supplies the default names and resolves
    /// stored section, material and weld names into objects for validation and for the design
    /// joint.
    /// </summary>
    readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copy all spreadsheets data to the given connection.
    /// </summary>
    /// <param name="Target">The connection where the spreadsheets will be copied.</param>
    private void CopySpreadsheetsTo(IFlangesWeldedBSBCW Target)
    {
        // Only the Loads set is copied here; CopyDataTo copies the scalar inputs and then calls
        // this as its last step.
        this.Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Restores every input property, starting with the base defaults. Names come from the database
    /// defaults, and lengths are parsed from persistence strings, such as "10 mm" for the setback
    /// and "20 mm" for the extension plate. Loads is not touched, so a reset keeps the entered load
    /// data. It reads mDatabase, so it must not run before that field is set.
    /// </summary>
    private void AssignDefaultVariablesValue() {
      base.ResetToDefaults();
      this.BeamSection = mDatabase.Sections.DefaultI.Name;
      this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.SlopeAngle = 0D;
      this.ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      this.Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
      this.SupportSection = mDatabase.Sections.DefaultI.Name;
      this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.IsColumnEnd = false;
      this.ExtensionPlateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("20 mm");
      this.ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.ExtensionPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      this.WeldColumnWeb = mDatabase.Welds.Default.Name;
      this.WeldColumnWebSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      this.BottomExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.BottomExtensionPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      this.BottomWeldColumnWeb = mDatabase.Welds.Default.Name;
      this.BottomWeldColumnWebSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
    }

    /// <summary>
    /// Get the number of inputs.
    /// </summary>
    protected override int GetDataCount() {
      // Input count reported to the framework; the ID-based methods in this class use IDs 1 to 19,
      // which lie within it.
      return 20;
    }

    /// <summary>
    /// Get the variable name for a given ID.
    /// </summary>
    /// <param name="ID">The variable ID.</param>
    protected override string VariableName(int ID) {
      // Maps a variable ID to its localized label; an ID with no case, such as 0 or 20, gives an
      // empty string.
      switch (ID) {
        case 1: return BSStrings.LABEL_SCR_0000000C;
        case 2: return BSStrings.LABEL_SCR_00000011;
        case 3: return BSStrings.LABEL_SCR_00000012;
        case 4: return BSStrings.LABEL_SCR_0000000F;
        case 5: return BSStrings.LABEL_SCR_00000112;
        case 6: return BSStrings.LABEL_SCR_00000058;
        case 7: return BSStrings.LABEL_SCR_0000005D;
        case 8: return BSStrings.LABEL_SCR_0000005E;
        case 9: return BSStrings.LABEL_SCR_0000005F;
        case 10: return BSStrings.LABEL_SCR_0000009E;
        case 11: return BSStrings.LABEL_SCR_0000009F;
        case 12: return BSStrings.LABEL_SCR_00000113;
        case 13: return BSStrings.LABEL_SCR_00000114;
        case 14: return BSStrings.LABEL_SCR_00000115;
        case 15: return BSStrings.LABEL_SCR_00000116;
        case 16: return BSStrings.LABEL_SCR_00000117;
        case 17: return BSStrings.LABEL_SCR_00000118;
        case 18: return BSStrings.LABEL_SCR_00000119;
        case 19: return BSStrings.LABEL_SCR_0000011A;
        default: return string.Empty;
      }
    }
    
    /// <summary>
    /// Determines whether there is problem with a specific variable ID.
    /// </summary>
    /// <returns>
    /// Returns the error code for the given variable ID, or null if there is no error.
    /// </returns>
    /// <param name="ID">The variable ID.</param>
    protected override int? HasError(int ID) {
      // Returns the code of the first failed check for the given ID, or null when every check
      // passes. Name inputs are checked in a fixed order: a blank or whitespace name gives 0, a
      // name the database does not resolve gives 1, and then a shape, material or weld check gives
      // 8, 19 or 20. For example, a BeamSection of "  " returns 0 before any lookup is made. IDs
      // with no case, such as 1, 5 and 9, never report an error.
      switch (ID) {
        case 2:
          if (string.IsNullOrWhiteSpace(this.BeamSection))
            return 0;
          if (mDatabase.Sections[this.BeamSection] == null)
            return 1;
          if (!base.MatchesShape(this.BeamSection, SectionShapes.I))
            return 8;
          break;
        case 3:
          if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
            return 0;
          if (mDatabase.Materials[this.BeamPlateMaterial] == null)
            return 1;
          if (!base.ValidMaterial(this.BeamPlateMaterial))
            return 19;
          break;
        case 4:
          if (!base.MatchesShape(this.SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
            return 4;
          if (!base.IsAngleLessThan(this.SlopeAngle, 45))
            return 2;
          break;
        case 6:
          // The comparison is negated, so a NaN setback also returns 5, because every comparison
          // with NaN is false. Zero is allowed here, unlike the thickness and weld sizes below,
          // which must be strictly positive.
          if (!(this.Setback.ToDouble() >= 0D))
            return 5;
          break;
        case 7:
          if (string.IsNullOrWhiteSpace(this.SupportSection))
            return 0;
          if (mDatabase.Sections[this.SupportSection] == null)
            return 1;
          if (!base.MatchesShape(this.SupportSection, SectionShapes.I))
            return 8;
          break;
        case 8:
          if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
            return 0;
          if (mDatabase.Materials[this.SupportPlateMaterial] == null)
            return 1;
          if (!base.ValidMaterial(this.SupportPlateMaterial))
            return 19;
          break;
        case 10:
          // A thickness of 0 mm fails with 6, and so does NaN, because of the negated strict
          // comparison.
          if (!(this.ExtensionPlateTp.ToDouble() > 0D))
            return 6;
          break;
        case 11:
          if (string.IsNullOrWhiteSpace(this.ExtensionPlateMaterial))
            return 0;
          if (mDatabase.Materials[this.ExtensionPlateMaterial] == null)
            return 1;
          if (!base.ValidMaterial(this.ExtensionPlateMaterial))
            return 19;
          break;
        case 12:
          // The four weld name IDs (12, 14, 16, 18) run the same three checks in the same order
          // and end with base.ValidWelds, which gives 20.
          if (string.IsNullOrWhiteSpace(this.ExtensionPlateWeldsWeld))
            return 0;
          if (mDatabase.Welds[this.ExtensionPlateWeldsWeld] == null)
            return 1;
          if (!base.ValidWelds(this.ExtensionPlateWeldsWeld))
            return 20;
          break;
        case 13:
          if (!(this.ExtensionPlateWeldsWeldSize.ToDouble() > 0D))
            return 6;
          break;
        case 14:
          if (string.IsNullOrWhiteSpace(this.WeldColumnWeb))
            return 0;
          if (mDatabase.Welds[this.WeldColumnWeb] == null)
            return 1;
          if (!base.ValidWelds(this.WeldColumnWeb))
            return 20;
          break;
        case 15:
          if (!(this.WeldColumnWebSize.ToDouble() > 0D))
            return 6;
          break;
        case 16:
          if (string.IsNullOrWhiteSpace(this.BottomExtensionPlateWeldsWeld))
            return 0;
          if (mDatabase.Welds[this.BottomExtensionPlateWeldsWeld] == null)
            return 1;
          if (!base.ValidWelds(this.BottomExtensionPlateWeldsWeld))
            return 20;
          break;
        case 17:
          if (!(this.BottomExtensionPlateWeldsWeldSize.ToDouble() > 0D))
            return 6;
          break;
        case 18:
          if (string.IsNullOrWhiteSpace(this.BottomWeldColumnWeb))
            return 0;
          if (mDatabase.Welds[this.BottomWeldColumnWeb] == null)
            return 1;
          if (!base.ValidWelds(this.BottomWeldColumnWeb))
            return 20;
          break;
        case 19:
          if (!(this.BottomWeldColumnWebSize.ToDouble() > 0D))
            return 6;
          break;
      }
      return null;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FlangesWeldedBSBCW"/> class.
    /// </summary>
    /// <param name="ID">The connection ID.</param>
    /// <param name="Database">The database used.</param>
    public FlangesWeldedBSBCW(Guid ID,IConnectionDatabase Database) : base(ID, Database) {
      // Assigned before the defaults because AssignDefaultVariablesValue reads every default name
      // from mDatabase.
      this.mDatabase = Database;
      this.AssignDefaultVariablesValue();
      // Loads is created after the defaults. Its setter is private and the reset path never
      // replaces it, so this is the only place it is assigned.
      this.Loads = new LoadsM3Ax("Loads");
    }

    /// <summary>
    /// Copy the variables data to the given target.
    /// </summary>
    /// <param name="Target">The object where the variables will be copied.</param>
    public override void CopyDataTo(IConnection Target) {
      // Copies the base data first. Target must implement IFlangesWeldedBSBCW; otherwise the
      // as-cast gives null and the assignments below throw NullReferenceException.
      base.CopyDataTo(Target);
      
      IFlangesWeldedBSBCW newTarget = Target as IFlangesWeldedBSBCW;
      newTarget.BeamSection = this.BeamSection;
      newTarget.BeamPlateMaterial = this.BeamPlateMaterial;
      newTarget.SlopeAngle = this.SlopeAngle;
      newTarget.ConnEccHrz = this.ConnEccHrz;
      newTarget.Setback = this.Setback;
      newTarget.SupportSection = this.SupportSection;
      newTarget.SupportPlateMaterial = this.SupportPlateMaterial;
      newTarget.IsColumnEnd = this.IsColumnEnd;
      newTarget.ExtensionPlateTp = this.ExtensionPlateTp;
      newTarget.ExtensionPlateMaterial = this.ExtensionPlateMaterial;
      newTarget.ExtensionPlateWeldsWeld = this.ExtensionPlateWeldsWeld;
      newTarget.ExtensionPlateWeldsWeldSize = this.ExtensionPlateWeldsWeldSize;
      newTarget.WeldColumnWeb = this.WeldColumnWeb;
      newTarget.WeldColumnWebSize = this.WeldColumnWebSize;
      newTarget.BottomExtensionPlateWeldsWeld = this.BottomExtensionPlateWeldsWeld;
      newTarget.BottomExtensionPlateWeldsWeldSize = this.BottomExtensionPlateWeldsWeldSize;
      newTarget.BottomWeldColumnWeb = this.BottomWeldColumnWeb;
      newTarget.BottomWeldColumnWebSize = this.BottomWeldColumnWebSize;

      // Loads goes last, through CopySpreadsheetsTo, into the target's own Loads object.
      this.CopySpreadsheetsTo(newTarget);
    }


    /// <summary>
    /// Determines whether the variable of the given ID should be editable.
    /// </summary>
    /// <param name="ID">The variable ID.</param>
    public override bool IsActive(int ID) {
      switch (ID) {
        case 5:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 9:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 10:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 11:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 12:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 13:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 14:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 15:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 16:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 17:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 18:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
        case 19:
          return base.MatchesShape(this.SupportSection, SectionShapes.I);
      }
      return base.IsActive(ID);
    }

    /// <summary>
    /// Determines whether the given connection holds the same data as this one.
    /// </summary>
    /// <param name="Other">The connection.</param>
    public override bool EqualData(CDFConnection Other) {
      // Compares only the inputs whose ID is active on this instance, so with a hollow support two
      // connections that differ only in plate or weld data count as equal. Names are compared
      // ignoring case, the slope within MathEx.ZERO, and quantities and the flag with !=. Loads is
      // not compared.
      if (!(Other is FlangesWeldedBSBCW)) return false;
      FlangesWeldedBSBCW other = Other as FlangesWeldedBSBCW;
      // The ordinal case-insensitive comparison treats "abc" and "ABC" as the same name, matching
      // the case-insensitive way names are looked up elsewhere.
      if (this.IsActive(2) && !other.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(3) && !other.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) 
        return false;
      // A tolerance is used instead of exact equality, so two angles that differ only by rounding
      // still count as equal.
      if (this.IsActive(4) && Math.Abs(other.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) 
        return false;
      if (this.IsActive(5) && (other.ConnEccHrz != this.ConnEccHrz)) return false;
      if (this.IsActive(6) && (other.Setback != this.Setback)) return false;
      if (this.IsActive(7) && !other.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(8) && !other.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(9) && (other.IsColumnEnd != this.IsColumnEnd)) return false;
      if (this.IsActive(10) && (other.ExtensionPlateTp != this.ExtensionPlateTp)) return false;
      if (this.IsActive(11) && !other.ExtensionPlateMaterial.Equals(this.ExtensionPlateMaterial, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(12) && !other.ExtensionPlateWeldsWeld.Equals(this.ExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(13) && (other.ExtensionPlateWeldsWeldSize != this.ExtensionPlateWeldsWeldSize)) return false;
      if (this.IsActive(14) && !other.WeldColumnWeb.Equals(this.WeldColumnWeb, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(15) && (other.WeldColumnWebSize != this.WeldColumnWebSize)) return false;
      if (this.IsActive(16) && !other.BottomExtensionPlateWeldsWeld.Equals(this.BottomExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(17) && (other.BottomExtensionPlateWeldsWeldSize != this.BottomExtensionPlateWeldsWeldSize)) return false;
      if (this.IsActive(18) && !other.BottomWeldColumnWeb.Equals(this.BottomWeldColumnWeb, StringComparison.OrdinalIgnoreCase)) 
        return false;
      if (this.IsActive(19) && (other.BottomWeldColumnWebSize != this.BottomWeldColumnWebSize)) return false;
      return true;
    }

    /// <summary>
    /// Assigns the design data to given joint.
    /// </summary>
    /// <param name="Joint">Device that has all the design parameters to design the given connection.</param>
    /// <param name="DesignParameters">The design parameters data coming from the model.</param>
    public override void AssingData(Joint Joint,object DesignParameters) {
      // Fills the design joint from the stored inputs. Joint must be a DWJoint. DesignParameters
      // may be null or of another type, and the guard below then skips it.
      DWJoint newJoint = Joint as DWJoint;
      DesignParametersBS designParameters = DesignParameters as DesignParametersBS;
			
      newJoint.SupportPositionType = JointType.BeamToColumnWeb;
      // Names are resolved through the database indexers; HasError gives code 1 when an indexer
      // returns null for a name.
      newJoint.SupportSection = mDatabase.Sections[SupportSection];
      newJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      newJoint.BeamSection = mDatabase.Sections[BeamSection];
      newJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      // The weld types are fixed by this connection rather than being inputs: fillet on the beam
      // web, full penetration on the flanges.
      newJoint.BeamWebWeldType = WeldTypeDraw.Fillet;
      newJoint.BeamFlangeWeldType = WeldTypeDraw.FullPenetration;
      newJoint.SlopeAngle = SlopeAngle;
      newJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();

      // IsColumnEnd is also pushed into the design parameters, but only when they are
      // DesignParametersBS.
      if(designParameters != null) designParameters.IsColumnEnd = this.IsColumnEnd;

      newJoint.IsColumnEnd = IsColumnEnd;
      newJoint.Setback = Setback.ToDouble();
      newJoint.ExtentionPlateThickness = ExtensionPlateTp.ToDouble();
      newJoint.Material = mDatabase.Materials[ExtensionPlateMaterial];
      newJoint.ExtentionWeld = mDatabase.Welds[ExtensionPlateWeldsWeld];
      newJoint.ExtentionWeldSize = ExtensionPlateWeldsWeldSize.ToDouble();
      newJoint.ExtentionWeldColumnWeb = mDatabase.Welds[WeldColumnWeb];
      newJoint.ExtentionWeldColumnWebSize = WeldColumnWebSize.ToDouble();
      newJoint.BottomExtentionWeld = mDatabase.Welds[BottomExtensionPlateWeldsWeld];
      newJoint.BottomExtentionWeldSize = BottomExtensionPlateWeldsWeldSize.ToDouble();
      newJoint.BottomExtentionWeldColumnWeb = mDatabase.Welds[BottomWeldColumnWeb];
      newJoint.BottomExtentionWeldColumnWebSize = BottomWeldColumnWebSize.ToDouble();
      // Standard weld access holes are always considered for this connection.
      newJoint.ConsiderStandardWeldAccessHoles = true;

      // Runs after every field is set, so the joint works from the complete set of inputs.
      newJoint.UpdateData();
    }

    /// <summary>
    /// Gets the variables data from the given structural joint, that are also the result of the design.
    /// </summary>
    /// <param name="Joint">The connection design data.</param>
    /// <param name="DesignParameters">The design parameters' data.</param>
    public override void AcquireData(Joint Joint,object DesignParameters) {
      // Reads design results back into the inputs, for active IDs only; with a hollow support, the
      // plate and weld values stay as they were. An object result is copied by name only when it
      // is non-null, otherwise the current name is kept. Numeric results go through
      // Quantity.FromSample, with the current value as the sample. IsColumnEnd, ID 9, is never
      // read back.
      DWJoint designJoint = Joint as DWJoint;

      if(this.IsActive(2) && (designJoint.BeamSection != null))
        this.BeamSection = designJoint.BeamSection.Name;
      if(this.IsActive(3) && (designJoint.BeamMaterial != null))
        this.BeamPlateMaterial = designJoint.BeamMaterial.Name;
      // SlopeAngle is a double, so no null check is needed before copying it.
      if (this.IsActive(4)) this.SlopeAngle = designJoint.SlopeAngle;
      if (this.IsActive(5)) this.ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(designJoint.HorizontalEccentricity, this.ConnEccHrz);
      if (this.IsActive(6)) this.Setback = Bentley.Structural.Units.Quantity.FromSample(designJoint.Setback, this.Setback);
      if(this.IsActive(7) && (designJoint.SupportSection != null))
        this.SupportSection = designJoint.SupportSection.Name;
      if(this.IsActive(8) && (designJoint.SupportMaterial != null))
        this.SupportPlateMaterial = designJoint.SupportMaterial.Name;
      // Example: if the design returns a thickness of 25, it is wrapped with FromSample using the
      // current ExtensionPlateTp as the sample.
      if (this.IsActive(10)) this.ExtensionPlateTp = Bentley.Structural.Units.Quantity.FromSample(designJoint.ExtentionPlateThickness, this.ExtensionPlateTp);
      if(this.IsActive(11) && (designJoint.Material != null))
        this.ExtensionPlateMaterial = designJoint.Material.Name;
      if(this.IsActive(12) && (designJoint.ExtentionWeld != null))
        this.ExtensionPlateWeldsWeld = designJoint.ExtentionWeld.Name;
      if (this.IsActive(13)) this.ExtensionPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(designJoint.ExtentionWeldSize, this.ExtensionPlateWeldsWeldSize);
      if(this.IsActive(14) && (designJoint.ExtentionWeldColumnWeb != null))
        this.WeldColumnWeb = designJoint.ExtentionWeldColumnWeb.Name;
      if (this.IsActive(15)) this.WeldColumnWebSize = Bentley.Structural.Units.Quantity.FromSample(designJoint.ExtentionWeldColumnWebSize, this.WeldColumnWebSize);
      if(this.IsActive(16) && (designJoint.BottomExtentionWeld != null))
        this.BottomExtensionPlateWeldsWeld = designJoint.BottomExtentionWeld.Name;
      if (this.IsActive(17)) this.BottomExtensionPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(designJoint.BottomExtentionWeldSize, this.BottomExtensionPlateWeldsWeldSize);
      if(this.IsActive(18) && (designJoint.BottomExtentionWeldColumnWeb != null))
        this.BottomWeldColumnWeb = designJoint.BottomExtentionWeldColumnWeb.Name;
      if (this.IsActive(19)) this.BottomWeldColumnWebSize = Bentley.Structural.Units.Quantity.FromSample(designJoint.BottomExtentionWeldColumnWebSize, this.BottomWeldColumnWebSize);
    }



    /// <summary>
    /// Reset the whole set of data of this connection to the default values.
    /// </summary>
    public override void ResetToDefaults() {
      // Resets only the inputs, through AssignDefaultVariablesValue, which first runs
      // base.ResetToDefaults. Loads keeps its data.
      this.AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Save the connection data to the repository.
    /// </summary>
    /// <param name="Data">The data repository.</param>
    public override void Save(IData Data) {
      // Every key written here must match the key read in Load. Quantities go through
      // QuantityRepositoryTools and other values through Data.Write; Loads is stored under
      // "Loads".
      base.Save(Data);

      this.Loads.SaveToRepository("Loads", Data);
      Data.Write("BeamSection", this.BeamSection);
      Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
      Data.Write("SlopeAngle", this.SlopeAngle);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);

      QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
      Data.Write("SupportSection", this.SupportSection);
      Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
      Data.Write("IsColumnEnd", this.IsColumnEnd);
      QuantityRepositoryTools.Write(Data, "ExtensionPlateTp", this.ExtensionPlateTp);
      Data.Write("ExtensionPlateMaterial", this.ExtensionPlateMaterial);
      Data.Write("ExtensionPlateWeldsWeld", this.ExtensionPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "ExtensionPlateWeldsWeldSize", this.ExtensionPlateWeldsWeldSize);
      Data.Write("WeldColumnWeb", this.WeldColumnWeb);
      QuantityRepositoryTools.Write(Data, "WeldColumnWebSize", this.WeldColumnWebSize);
      Data.Write("BottomExtensionPlateWeldsWeld", this.BottomExtensionPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "BottomExtensionPlateWeldsWeldSize", this.BottomExtensionPlateWeldsWeldSize);
      Data.Write("BottomWeldColumnWeb", this.BottomWeldColumnWeb);
      QuantityRepositoryTools.Write(Data, "BottomWeldColumnWebSize", this.BottomWeldColumnWebSize);
    }

    /// <summary>
    /// Load the connection data from the repository.
    /// </summary>
    /// <param name="Data">The repository.</param>
    public override void Load(IData Data) {
      // Mirrors Save key for key, after the base data. Each read gets the current value as its
      // fallback argument, so Load should run on an instance that already holds defaults.
      base.Load(Data);

      this.Loads.ReadFromRepository(Data, "Loads");
      this.BeamSection = Data.Read("BeamSection", this.BeamSection);
      this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
      this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
      this.ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);

      this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
      this.SupportSection = Data.Read("SupportSection", this.SupportSection);
      this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
      this.IsColumnEnd = Data.Read("IsColumnEnd", this.IsColumnEnd);
      this.ExtensionPlateTp = QuantityRepositoryTools.Read(Data, "ExtensionPlateTp", this.ExtensionPlateTp);
      this.ExtensionPlateMaterial = Data.Read("ExtensionPlateMaterial", this.ExtensionPlateMaterial);
      this.ExtensionPlateWeldsWeld = Data.Read("ExtensionPlateWeldsWeld", this.ExtensionPlateWeldsWeld);
      this.ExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "ExtensionPlateWeldsWeldSize", this.ExtensionPlateWeldsWeldSize);
      this.WeldColumnWeb = Data.Read("WeldColumnWeb", this.WeldColumnWeb);
      this.WeldColumnWebSize = QuantityRepositoryTools.Read(Data, "WeldColumnWebSize", this.WeldColumnWebSize);
      this.BottomExtensionPlateWeldsWeld = Data.Read("BottomExtensionPlateWeldsWeld", this.BottomExtensionPlateWeldsWeld);
      this.BottomExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BottomExtensionPlateWeldsWeldSize", this.BottomExtensionPlateWeldsWeldSize);
      this.BottomWeldColumnWeb = Data.Read("BottomWeldColumnWeb", this.BottomWeldColumnWeb);
      this.BottomWeldColumnWebSize = QuantityRepositoryTools.Read(Data, "BottomWeldColumnWebSize", this.BottomWeldColumnWebSize);


    }

    /// <summary>
    /// Gets the variable data used to edit the value.
    /// </summary>
    /// <param name="Location">The location in the set of data.</param>
    /// <param name="VariableName">The constant that represents the variable name.</param>
    public override EditionVariableData ObtainEditionVariableData(int Location,int VariableName) {
      // Only location 0 is supported, and any other location throws ArgumentException.
      // VariableName is a framework constant mapped to a variable ID; for example, 13 maps to ID
      // 4, the slope shown as an angle, and 86 maps to ID 5. An inactive ID gives an invalid
      // result, and an unknown constant throws.
      if (Location==0) {
        switch (VariableName) {                
          case 15:
            if (this.IsActive(2))
              return new EditionVariableData(2,this.BeamSection, null, null);
            else break;
          case 16:
            if (this.IsActive(3))
              return new EditionVariableData(3,this.BeamPlateMaterial, null, null);
            else break;
          case 13:
            if (this.IsActive(4))
              return new EditionVariableData(4,SlopeAngle.ToSmartString(DataType.Angle), null, null);
            else break;
          case 86:
            if (this.IsActive(5))
              return new EditionVariableData(5,this.ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
            else break;
          case 14:
            if (this.IsActive(6))
              return new EditionVariableData(6,this.Setback.ToUnitSystem().ToSmartString(), null, null);
            else break;
          case 35:
            if (this.IsActive(7))
              return new EditionVariableData(7,this.SupportSection, null, null);
            else break;
          case 36:
            if (this.IsActive(8))
              return new EditionVariableData(8,this.SupportPlateMaterial, null, null);
            else break;
          case 63:
            if (this.IsActive(10))
              return new EditionVariableData(10,this.ExtensionPlateTp.ToUnitSystem().ToSmartString(), null, null);
            else break;
          case 560:
            if (this.IsActive(13))
              return new EditionVariableData(13,this.ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            else break;
          case 570:
            if (this.IsActive(17))
              return new EditionVariableData(17,this.BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            else break;
          default:
            throw new ArgumentException();
        }
        // Reached only through the break of a case whose ID is inactive.
        return EditionVariableData.CreateAsInvalid();
      }
      else
        throw new ArgumentException();
    }

    /// <summary>
    /// Assign the values of the model data to the given connection.
    /// </summary>
    /// <param name="ModelJoint">The model joint.</param>
    /// <param name="ModelDesignParameters">The model design parameters.</param>
    /// <param name="Conversors">The model conversors.</param>
    public override void AssignModelData(object ModelJoint,object ModelDesignParameters,IModelTableConversors Conversors) {
      // Copies beam and column data from the model joint, which must implement
      // IModelJointBeamColumnWeb. Beam fields are set only when Beam is non-null, and column
      // fields only when Column is non-null. ConnEccHrz and all plate and weld inputs keep their
      // current values.
      IModelJointBeamColumnWeb modelJoint = ModelJoint as IModelJointBeamColumnWeb;

      if(modelJoint.Beam != null) this.BeamSection = modelJoint.Beam.Section;
      if(modelJoint.Beam != null) this.BeamPlateMaterial = modelJoint.Beam.Material;
      if(modelJoint.Beam != null) this.SlopeAngle = modelJoint.Beam.SlopeAngle;
      // The model setback is wrapped with FromSample, using the current Setback as the sample.
      if(modelJoint.Beam != null) this.Setback = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Beam.SetBack, this.Setback);
      if(modelJoint.Column != null) this.SupportSection = modelJoint.Column.Section;
      if(modelJoint.Column != null) this.SupportPlateMaterial = modelJoint.Column.Material;
      // IsColumnEnd comes from whether the column is at its top.
      if (modelJoint.Column != null) this.IsColumnEnd = modelJoint.Column.IsTop;
    }


    /// <summary>
    /// Determines whether one could edit the data of the flange of the support when the section is a hollow pipe
    /// </summary>
    public bool cnxDWeldedFlangesFlangeHss_Visible() {
      // True only for a rectangular hollow support, which is the case where IsActive turns IDs 5
      // and 9 to 19 off.
      return base.MatchesShape(this.SupportSection, SectionShapes.HSS_RECT);
    }

    /// <summary>
    /// Shows the description only for an I-shaped support, the same condition IsActive uses for IDs
    /// 5 and 9 to 19.
    /// </summary>
    public bool Description_Visible() {
      return base.MatchesShape(this.SupportSection, SectionShapes.I);
    }

    /// <summary>
    /// Determines whether it is possible to assign model data joint to this connection
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
      // Gathers every failed check instead of stopping at the first, and Errors is always
      // assigned. It returns true only when the list is empty. For example, a non-prismatic joint
      // that is not fixed gives Errors {22, 28} and false.
      IModelJointBeamColumnWeb modelJoint = ModelJoint as IModelJointBeamColumnWeb; 
      var designParameters = ModelJoint.DesignParameters;

      List<int> errors = new List<int>();
      if (!modelJoint.AreMembersPrismatic)
        errors.Add(22);
      // The skew check is skipped when the joint has no beam.
      if (modelJoint.Beam != null && modelJoint.Beam.HasSkewAngle)
        errors.Add(23);
      if (!modelJoint.IsFixed)
        errors.Add(28);
      if (!modelJoint.AreSymmetricFlangesMembers)
        errors.Add(29);

      Errors = errors.ToArray();
      if (errors.Count == 0) return true;
      else return false;
    }

		#region Descriptors

		/// <summary>
		/// Gets or sets the values of Loads.
		/// </summary>
		[Descriptor()]
		public LoadsM3Ax Loads {
      // Only the constructor assigns this; copying, resetting and loading all work on the existing
      // object.
      get;
      private set;
		}

		/// <summary>
		/// Gets or sets the values of BeamSection.
		/// </summary>
		[Descriptor()]
		public string BeamSection {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of BeamPlateMaterial.
		/// </summary>
		[Descriptor()]
		public string BeamPlateMaterial {
			// ID 3. A material name checked by base.ValidMaterial.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of SlopeAngle.
		/// </summary>
		[Descriptor()]
		public double SlopeAngle {
			// ID 4. Compared within MathEx.ZERO and edited as an angle string.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of ConnEccHrz.
		/// </summary>
		[Descriptor()]
		public Quantity ConnEccHrz {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of Setback.
		/// </summary>
		[Descriptor()]
		public Quantity Setback {
			// ID 6. May be zero but not negative; it is set both from the model beam and from
			// design results.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of SupportSection.
		/// </summary>
		[Descriptor()]
		public string SupportSection {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of SupportPlateMaterial.
		/// </summary>
		[Descriptor()]
		public string SupportPlateMaterial {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of IsColumnEnd.
		/// </summary>
		[Descriptor()]
		public bool IsColumnEnd {
			// ID 9. Set from the model column and passed to the joint and the design parameters,
			// but never read back from the design.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of ExtensionPlateTp.
		/// </summary>
		[Descriptor()]
		public Quantity ExtensionPlateTp {
			// ID 10. Must be strictly positive and defaults to 20 mm.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of ExtensionPlateMaterial.
		/// </summary>
		[Descriptor()]
		public string ExtensionPlateMaterial {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of ExtensionPlateWeldsWeld.
		/// </summary>
		[Descriptor()]
		public string ExtensionPlateWeldsWeld {
			// ID 12. The weld name for the top extension plate; its size is ID 13.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of ExtensionPlateWeldsWeldSize.
		/// </summary>
		[Descriptor()]
		public Quantity ExtensionPlateWeldsWeldSize {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of WeldColumnWeb.
		/// </summary>
		[Descriptor()]
		public string WeldColumnWeb {
			// ID 14. The weld name to the column web; its size is ID 15.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of WeldColumnWebSize.
		/// </summary>
		[Descriptor()]
		public Quantity WeldColumnWebSize {
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of BottomExtensionPlateWeldsWeld.
		/// </summary>
		[Descriptor()]
		public string BottomExtensionPlateWeldsWeld {
			// ID 16. The bottom extension plate weld name; its size is ID 17.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of BottomExtensionPlateWeldsWeldSize.
		/// </summary>
		[Descriptor()]
		public Quantity BottomExtensionPlateWeldsWeldSize {
			// ID 17. The only bottom weld size exposed for editing, through constant 570.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of BottomWeldColumnWeb.
		/// </summary>
		[Descriptor()]
		public string BottomWeldColumnWeb {
			// ID 18. The bottom weld name to the column web; its size is ID 19.
			get; set;
		}

		/// <summary>
		/// Gets or sets the values of BottomWeldColumnWebSize.
		/// </summary>
		[Descriptor()]
		public Quantity BottomWeldColumnWebSize {
			// ID 19. Must be strictly positive, defaults to 6 mm and is saved under its own
			// property name.
			get; set;
		}
		#endregion

	}
}
