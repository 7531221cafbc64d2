/*
 * Holds the input data of a bolted end plate shear connection from a beam to a column flange, and
 * moves it between the connection framework, the design joint and persistent storage.
 * AssignModelData fills members from a model joint. AssingData pushes the values into a
 * SimpleEndPlateJoint and DesignParametersAS and ends with UpdateData. AcquireData reads the
 * designed values back. Save and Load write and read the same keys. IsActive decides which
 * variables count at all, and EqualData, AcquireData and ObtainEditionVariableData all consult it.
 * HasError checks each variable ID against the database held in mDatabase.
 */
namespace ASConnectionDesign.Connections {
  #region Using directives
  using System;
  using System.Collections.Generic;

  using General.Core;

  using ConnectionDesignFramework.Registry;
  using ConnectionDesignFramework.Framework;
  using ConnectionDesignFramework.Database;
  using ConnectionDesignFramework.Joint;

  using SteelFrameConnectionElements;

  using MathExtensions;
  using Bentley.Structural.Units;

  using LanguageStrings = ASConnectionDesign.LanguageStrings;
  #endregion

  /// <summary>
  /// The framework finds the connection through these attributes. The model attribute pairs it with
  /// a beam to column flange model joint, and the design attribute pairs it with a
  /// SimpleEndPlateJoint and DesignParametersAS, which are the concrete types AssingData and
  /// AcquireData cast to.
  /// </summary>
  [ConnectionDesignFramework.Registry.Connection("Bentley.AS.EndPlateBCF", "EP", "ASEndPlateBCF.html", "{ECDC3D02-9F37-4C53-AA3E-8616129A26C7}")]
  [ASConnection("Shear", "BeamToColumnFlange", "End plate")]
  [ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamAS))]
  [DesignAttribute(typeof(SimpleEndPlateJoint), typeof(DesignParametersAS))]
  public class EndPlateBCF : SteelConnectionElements.SteelConnection, IEndPlateBCF {
    #region Constructors 
    /// <summary>
    /// The database is stored before the defaults are assigned, because AssignDefaultVariablesValue
    /// reads default section, material, weld and bolt names from it. Calling the defaults first
    /// would dereference a null mDatabase.
    /// </summary>
    public EndPlateBCF(Guid ID,
                          ConnectionDesignFramework.Database.IConnectionDatabase Database)
      : base(ID, Database) {

      #region Non-Descriptor variables members
      this.mDatabase = Database;
      // Puts every descriptor variable of this class into a consistent starting state. Loads does
      // not exist yet at this point, so nothing in this class's defaults touches the loads
      // spreadsheet.
      this.AssignDefaultVariablesValue();

      #endregion
      #region Descriptor Variables - Spreadsheet (Loads)
      // Loads has a private setter and is created only here, so the spreadsheet object stays the
      // same for the life of the connection. CopySpreadsheetsTo and Load copy data into it rather
      // than replacing it.
      this.Loads = new LoadsV2Ax("Loads");
      #endregion
    }
    #endregion
    #region Methods 

    /// <summary>
    /// Copies this instance data to the target.
    /// </summary>
    /// <param name="Target">The target.</param>
    public override void CopyDataTo(IConnection Target) {
      // The base class copies its own state first, and then every descriptor of this class is
      // copied across, whether or not it is currently active.
      base.CopyDataTo(Target);

      // Precondition: Target must implement IEndPlateBCF. The result of the cast is used without a
      // null check for every assignment below.
      IEndPlateBCF pTarget = Target as IEndPlateBCF;

      pTarget.EdgeType = this.EdgeType;
      pTarget.IsCorrosionExposed = this.IsCorrosionExposed;
      pTarget.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
      pTarget.WeldCategory = this.WeldCategory;
      pTarget.BeamSection = this.BeamSection;
      pTarget.BeamPlateMaterial = this.BeamPlateMaterial;
      pTarget.MemberLength1 = this.MemberLength1;
      pTarget.SkewAngle = this.SkewAngle;
      pTarget.SlopeAngle = this.SlopeAngle;
      pTarget.ConnEccHrz = this.ConnEccHrz;
      pTarget.BeamFlangePosition = this.BeamFlangePosition;
      pTarget.Rotation = this.Rotation;
      pTarget.Dc1 = this.Dc1;
      pTarget.Ct = this.Ct;
      pTarget.Dc2 = this.Dc2;
      pTarget.Cb = this.Cb;
      pTarget.SupportSection = this.SupportSection;
      pTarget.SupportPlateMaterial = this.SupportPlateMaterial;
      pTarget.ColumnEnd = this.ColumnEnd;
      pTarget.SupportFlangePosition = this.SupportFlangePosition;
      pTarget.PlateType = this.PlateType;
      pTarget.FullDepthEndPlate = this.FullDepthEndPlate;
      pTarget.tp = this.tp;
      pTarget.EndPlateMaterial = this.EndPlateMaterial;
      pTarget.FlushExtensionDistance = this.FlushExtensionDistance;
      pTarget.PosC = this.PosC;
      pTarget.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange;
      pTarget.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
      pTarget.EndPlateWeldsWeldSize = this.EndPlateWeldsWeldSize;
      pTarget.Bolt = this.Bolt;
      pTarget.Nrow = this.Nrow;
      pTarget.SpaH = this.SpaH;
      pTarget.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
      pTarget.SpaV = this.SpaV;
      pTarget.Lev = this.Lev;
      pTarget.Leh = this.Leh;
      pTarget.SupportPlateBoltHT = this.SupportPlateBoltHT;
      pTarget.SupportPlateBoltVertSlot = this.SupportPlateBoltVertSlot;
      pTarget.EndPlateBoltHT = this.EndPlateBoltHT;
      pTarget.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;

      // The loads spreadsheet is copied by data into the target's own Loads object, so the target
      // keeps its instance and the two connections do not share one.
      this.CopySpreadsheetsTo(pTarget);
    }

    /// <summary>
    /// Determines whether the specified variable is active.
    /// </summary>
    /// <param name="ID">The id.</param>
    public override bool IsActive(int ID) {
      // Maps a variable ID (see VariableName) to whether it applies to the current geometry. Any
      // ID not listed here falls through to the base class. EqualData, AcquireData and
      // ObtainEditionVariableData all skip inactive variables, so a change here changes
      // comparison, read-back and display together.
      switch (ID) {
        case 9:
          // Skew and slope angles apply only to I-shaped beams. For a C beam both are inactive,
          // and EqualData and AcquireData ignore them.
          return this.MatchesShape(this.BeamSection, SectionShapes.I);

        case 10:
          return this.MatchesShape(this.BeamSection, SectionShapes.I);

        case 12:
          // BeamFlangePosition is reported inactive whatever the beam section is.
          return (false);

        case 13:
          // Rotation applies only to C-shaped beams, so it and the skew and slope angles are never
          // active at the same time.
          return (this.MatchesShape(this.BeamSection, SectionShapes.C));

        case 14:
          // The four cope values (IDs 14 to 17) apply only to a partial depth plate. Setting
          // FullDepthEndPlate to true hides all four together.
          return (!this.FullDepthEndPlate);

        case 15:
          return (!this.FullDepthEndPlate);

        case 16:
          return (!this.FullDepthEndPlate);

        case 17:
          return (!this.FullDepthEndPlate);

        case 21:
          // Support flange position matters only when the support is I-shaped and the built-up
          // section is not symmetric. For a symmetric support both flanges are alike, so the
          // variable is inactive.
          return (this.MatchesShape(this.SupportSection, SectionShapes.I) && (!this.IsBuiltUpSectionSymmetric(this.SupportSection)));

        case 23:
          // FullDepthEndPlate itself is reported inactive here, although IDs 14 to 17, 26, 27, 34
          // and 36 still switch on its value.
          return false;

        case 26:
          // The flush extension distance (26) and the inner top bolt distance (34) belong to the
          // full depth plate. The connection position (27) and Lev (36) belong to the partial
          // depth plate. Each of these four is active in exactly one of the two plate modes.
          return (this.FullDepthEndPlate);

        case 27:
          return (!this.FullDepthEndPlate);

        case 28:
          // The bolt distance to the top flange can be entered only when the connection position
          // is TopLocated.
          return (this.PosC == ConnectionPosition.TopLocated);

        case 34:
          return (this.FullDepthEndPlate);

        case 36:
          return (!this.FullDepthEndPlate);

        case 39:
          // A slot direction means something only for slotted or oversize holes. With
          // HoleTypes.Standard the support slot direction is inactive, and the same rule holds for
          // the end plate at ID 41.
          return ((this.SupportPlateBoltHT == HoleTypes.Slotted) || (this.SupportPlateBoltHT == HoleTypes.Oversize));

        case 41:
          return ((this.EndPlateBoltHT == HoleTypes.Slotted) || (this.EndPlateBoltHT == HoleTypes.Oversize));

      }
      //
      // Base connection different invalid check.
      //
      return base.IsActive(ID);
    }

    /// <summary>
    /// Determines whether the specified connection has the same data.
    /// </summary>
    /// <param name="Other">The other.</param>
    public override bool EqualData(CDFConnection Other) {
      // A null Other also fails this type test, so the method returns false for null instead of
      // throwing.
      if ((Other is EndPlateBCF) == false) return (false);

      EndPlateBCF pOther = Other as EndPlateBCF;

      // Each variable is compared only when it is active on this instance. Two connections that
      // differ only in inactive values therefore count as equal. Activity is taken from this
      // object, not from Other.
      if (this.IsActive(2/*INT_EdgeType*/)) {
        if (pOther.EdgeType != this.EdgeType) return (false);
      }

      if (this.IsActive(3/*INT_IsCorrosionExposed*/)) {
        if (pOther.IsCorrosionExposed != this.IsCorrosionExposed) return (false);
      }

      if (this.IsActive(4/*INT_ThreadsIncludedInShearPlane*/)) {
        if (pOther.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) return (false);
      }

      if (this.IsActive(5/*INT_WeldCategory*/)) {
        if (pOther.WeldCategory != this.WeldCategory) return (false);
      }

      if (this.IsActive(6/*INT_BeamSection*/)) {
        // Names of sections, materials, welds and bolts are compared ordinally and
        // case-insensitively, so "ABC" and "abc" match. A null name on this instance would make
        // Equals throw, because the call is made on pOther's value with this value as the
        // argument.
        if (!pOther.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(7/*INT_BeamPlateMaterial*/)) {
        if (!pOther.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(8/*INT_MemberLength1*/)) {
        if (pOther.MemberLength1 != this.MemberLength1) return (false);
      }

      if (this.IsActive(9/*INT_SkewAngle*/)) {
        // Angles are doubles, so they count as equal when they differ by no more than MathEx.ZERO.
        // Quantity values below are compared with the plain != operator instead.
        if (Math.Abs(pOther.SkewAngle - this.SkewAngle) > MathEx.ZERO) return (false);
      }

      if (this.IsActive(10/*INT_SlopeAngle*/)) {
        if (Math.Abs(pOther.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) return (false);
      }

      if (this.IsActive(11/*INT_ConnEccHrz*/)) {
        if (pOther.ConnEccHrz != this.ConnEccHrz) return (false);
      }

      if (this.IsActive(12/*INT_BeamFlangePosition*/)) {
        if (pOther.BeamFlangePosition != this.BeamFlangePosition) return (false);
      }

      if (this.IsActive(13/*INT_Rotation*/)) {
        if (pOther.Rotation != this.Rotation) return (false);
      }

      if (this.IsActive(14/*INT_Dc1*/)) {
        if (pOther.Dc1 != this.Dc1) return (false);
      }

      if (this.IsActive(15/*INT_Ct*/)) {
        if (pOther.Ct != this.Ct) return (false);
      }

      if (this.IsActive(16/*INT_Dc2*/)) {
        if (pOther.Dc2 != this.Dc2) return (false);
      }

      if (this.IsActive(17/*INT_Cb*/)) {
        if (pOther.Cb != this.Cb) return (false);
      }

      if (this.IsActive(18/*INT_SupportSection*/)) {
        if (!pOther.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(19/*INT_SupportPlateMaterial*/)) {
        if (!pOther.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(20/*INT_ColumnEnd*/)) {
        if (pOther.ColumnEnd != this.ColumnEnd) return (false);
      }

      if (this.IsActive(21/*INT_SupportFlangePosition*/)) {
        if (pOther.SupportFlangePosition != this.SupportFlangePosition) return (false);
      }

      if (this.IsActive(22/*INT_PlateType*/)) {
        if (pOther.PlateType != this.PlateType) return (false);
      }

      if (this.IsActive(23/*INT_FullDepthEndPlate*/)) {
        if (pOther.FullDepthEndPlate != this.FullDepthEndPlate) return (false);
      }

      if (this.IsActive(24/*INT_tp*/)) {
        if (pOther.tp != this.tp) return (false);
      }

      if (this.IsActive(25/*INT_EndPlateMaterial*/)) {
        if (!pOther.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(26/*INT_FlushExtensionDistance*/)) {
        if (pOther.FlushExtensionDistance != this.FlushExtensionDistance) return (false);
      }

      if (this.IsActive(27/*INT_PosC*/)) {
        if (pOther.PosC != this.PosC) return (false);
      }

      if (this.IsActive(28/*INT_BoltDistanceToTopBeamFlange*/)) {
        if (pOther.BoltDistanceToTopBeamFlange != this.BoltDistanceToTopBeamFlange) return (false);
      }

      if (this.IsActive(29/*INT_EndPlateWeldsWeld*/)) {
        if (!pOther.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(30/*INT_EndPlateWeldsWeldSize*/)) {
        if (pOther.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize) return (false);
      }

      if (this.IsActive(31/*INT_Bolt*/)) {
        if (!pOther.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) return (false);
      }

      if (this.IsActive(32/*INT_Nrow*/)) {
        if (pOther.Nrow != this.Nrow) return (false);
      }

      if (this.IsActive(33/*INT_SpaH*/)) {
        if (pOther.SpaH != this.SpaH) return (false);
      }

      if (this.IsActive(34/*INT_InnerTopBoltBeamFlangeDistance*/)) {
        if (pOther.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance) return (false);
      }

      if (this.IsActive(35/*INT_SpaV*/)) {
        if (pOther.SpaV != this.SpaV) return (false);
      }

      if (this.IsActive(36/*INT_Lev*/)) {
        if (pOther.Lev != this.Lev) return (false);
      }

      if (this.IsActive(37/*INT_Leh*/)) {
        if (pOther.Leh != this.Leh) return (false);
      }

      if (this.IsActive(38/*INT_SupportPlateBoltHT*/)) {
        if (pOther.SupportPlateBoltHT != this.SupportPlateBoltHT) return (false);
      }

      if (this.IsActive(39/*INT_SupportPlateBoltVertSlot*/)) {
        if (pOther.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot) return (false);
      }

      if (this.IsActive(40/*INT_EndPlateBoltHT*/)) {
        if (pOther.EndPlateBoltHT != this.EndPlateBoltHT) return (false);
      }

      if (this.IsActive(41/*INT_EndPlateBoltVertSlot*/)) {
        if (pOther.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot) return (false);
      }

      // Reached only when every active variable matched. The loads spreadsheet is not part of this
      // comparison.
      return (true);
    }

    /// <summary>
    /// Assigns the data to the joint and the extra design parameters.
    /// </summary>
    /// <param name="Joint">The joint.</param>
    /// <param name="DesignParameters">The design parameters.</param>
    public override void AssingData(Joint Joint, Object DesignParameters) {
      // Precondition: Joint must be a SimpleEndPlateJoint, because its members are written below
      // without a null check. DesignParameters may be of another type or null; in that case only
      // the design parameter writes are skipped.
      SimpleEndPlateJoint pSimpleEndPlateJoint = Joint as SimpleEndPlateJoint;
      DesignParametersAS pDesignParametersSimpleEndPlateJoint = DesignParameters as DesignParametersAS;

      // The four design code options and MemberLength1 go only to the design parameters, not to
      // the joint.
      if (pDesignParametersSimpleEndPlateJoint != null) pDesignParametersSimpleEndPlateJoint.EdgeType = this.EdgeType;
      if (pDesignParametersSimpleEndPlateJoint != null) pDesignParametersSimpleEndPlateJoint.IsCorrosionExposed = this.IsCorrosionExposed;
      if (pDesignParametersSimpleEndPlateJoint != null) pDesignParametersSimpleEndPlateJoint.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
      if (pDesignParametersSimpleEndPlateJoint != null) pDesignParametersSimpleEndPlateJoint.WeldCategory = this.WeldCategory;

      // Names are turned into database objects through the indexers. HasError treats a null result
      // from these indexers as "not found", so an unknown name reaches the joint as null.
      pSimpleEndPlateJoint.BeamSection = this.mDatabase.Sections[this.BeamSection];
      pSimpleEndPlateJoint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
      if (pDesignParametersSimpleEndPlateJoint != null) pDesignParametersSimpleEndPlateJoint.MemberLength1 = this.MemberLength1.ToDouble();
      pSimpleEndPlateJoint.SkewAngle = this.SkewAngle;
      pSimpleEndPlateJoint.SlopeAngle = this.SlopeAngle;
      pSimpleEndPlateJoint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
      pSimpleEndPlateJoint.BeamFlangePosition = this.BeamFlangePosition;
      pSimpleEndPlateJoint.Rotation = this.Rotation;
      pSimpleEndPlateJoint.TopCopeDepth = this.Dc1.ToDouble();
      pSimpleEndPlateJoint.TopCopeLength = this.Ct.ToDouble();
      pSimpleEndPlateJoint.BottomCopeDepth = this.Dc2.ToDouble();
      pSimpleEndPlateJoint.BottomCopeLength = this.Cb.ToDouble();
      pSimpleEndPlateJoint.SupportSection = this.mDatabase.Sections[this.SupportSection];
      pSimpleEndPlateJoint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
      // ColumnEnd is written to both the design parameters and the joint, so the two objects agree
      // on whether the column ends at this connection.
      if (pDesignParametersSimpleEndPlateJoint != null) pDesignParametersSimpleEndPlateJoint.IsColumnEnd = this.ColumnEnd;
      pSimpleEndPlateJoint.IsColumnEnd = this.ColumnEnd;
      pSimpleEndPlateJoint.SupportFlangePosition = this.SupportFlangePosition;
      pSimpleEndPlateJoint.PlateType = this.PlateType;
      pSimpleEndPlateJoint.FullDepthEndPlate = this.FullDepthEndPlate;
      pSimpleEndPlateJoint.EndPlateThickness = this.tp.ToDouble();
      pSimpleEndPlateJoint.Material = this.mDatabase.Materials[this.EndPlateMaterial];
      pSimpleEndPlateJoint.FlushExtensionDistance = this.FlushExtensionDistance.ToDouble();
      pSimpleEndPlateJoint.PosOfConnection = this.PosC;
      pSimpleEndPlateJoint.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange.ToDouble();
      pSimpleEndPlateJoint.WeldBeam = this.mDatabase.Welds[this.EndPlateWeldsWeld];
      pSimpleEndPlateJoint.BeamWeldSize = this.EndPlateWeldsWeldSize.ToDouble();
      pSimpleEndPlateJoint.BoltsSupport = this.mDatabase.Bolts[this.Bolt];
      pSimpleEndPlateJoint.EndPlateSupportNrow = this.Nrow;
      pSimpleEndPlateJoint.EndPlateSupportSpaH = this.SpaH.ToDouble();
      pSimpleEndPlateJoint.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance.ToDouble();
      pSimpleEndPlateJoint.EndPlateSupportSpaV = this.SpaV.ToDouble();
      pSimpleEndPlateJoint.EndPlateSupportLeV = this.Lev.ToDouble();
      pSimpleEndPlateJoint.EndPlateSupportLeH = this.Leh.ToDouble();
      pSimpleEndPlateJoint.SupportHoleType = this.SupportPlateBoltHT;
      pSimpleEndPlateJoint.SupportVertSlot = this.SupportPlateBoltVertSlot;
      pSimpleEndPlateJoint.EndPlateSupportHoleType = this.EndPlateBoltHT;
      pSimpleEndPlateJoint.EndPlateSupportVertSlot = this.EndPlateBoltVertSlot;
      //
      // Override asignment
      //
      pSimpleEndPlateJoint.SupportPositionType = JointType.BeamToColumnFlange;
      // These four values are fixed for this connection type and overwrite anything the joint
      // held: a beam to column flange position, two bolt columns, a bolted support connection, and
      // the top bolt row located by distance.
      pSimpleEndPlateJoint.EndPlateSupportNcol = 2;
      pSimpleEndPlateJoint.SupportConnectionType = ConnectionTypes.Bolted;
      pSimpleEndPlateJoint.UseBoltDistanceToLocateAngle = true;

      // Called last, after every input including the fixed overrides has been set, so the joint
      // works from the complete data of this call.
      pSimpleEndPlateJoint.UpdateData();
    }

    /// <summary>
    /// Acquires the data from the joint and the extra design parameters.
    /// </summary>
    /// <param name="Joint">The joint.</param>
    /// <param name="DesignParameters">The design parameters.</param>
    public override void AcquireData(Joint Joint, Object DesignParameters) {
      // Reads values back from the joint after design, for active variables only. MemberLength1,
      // ColumnEnd and the four design code options are never read back. DesignParameters is not
      // read.
      SimpleEndPlateJoint pSimpleEndPlateJoint = Joint as SimpleEndPlateJoint;

      // A name is replaced only when the joint holds a non-null object. An unresolved lookup from
      // AssingData therefore leaves the stored name untouched instead of clearing it.
      if ((IsActive(6/*INT_BeamSection*/)) && (pSimpleEndPlateJoint.BeamSection != null)) {
        this.BeamSection = pSimpleEndPlateJoint.BeamSection.Name;
      }

      if ((IsActive(7/*INT_BeamPlateMaterial*/)) && (pSimpleEndPlateJoint.BeamMaterial != null)) {
        this.BeamPlateMaterial = pSimpleEndPlateJoint.BeamMaterial.Name;
      }

      if (IsActive(9/*INT_SkewAngle*/)) {
        this.SkewAngle = pSimpleEndPlateJoint.SkewAngle;
      }

      if (IsActive(10/*INT_SlopeAngle*/)) {
        this.SlopeAngle = pSimpleEndPlateJoint.SlopeAngle;
      }

      if (IsActive(11/*INT_ConnEccHrz*/)) {
        // The joint's double becomes a Quantity, with the current ConnEccHrz passed as the sample.
        // The same pattern is used for every length read back below.
        this.ConnEccHrz = Quantity.FromSample(pSimpleEndPlateJoint.HorizontalEccentricity, this.ConnEccHrz);
      }

      if (IsActive(12/*INT_BeamFlangePosition*/)) {
        this.BeamFlangePosition = pSimpleEndPlateJoint.BeamFlangePosition;
      }

      if (IsActive(13/*INT_Rotation*/)) {
        this.Rotation = pSimpleEndPlateJoint.Rotation;
      }

      if (IsActive(14/*INT_Dc1*/)) {
        this.Dc1 = Quantity.FromSample(pSimpleEndPlateJoint.TopCopeDepth, this.Dc1);
      }

      if (IsActive(15/*INT_Ct*/)) {
        this.Ct = Quantity.FromSample(pSimpleEndPlateJoint.TopCopeLength, this.Ct);
      }

      if (IsActive(16/*INT_Dc2*/)) {
        this.Dc2 = Quantity.FromSample(pSimpleEndPlateJoint.BottomCopeDepth, this.Dc2);
      }

      if (IsActive(17/*INT_Cb*/)) {
        this.Cb = Quantity.FromSample(pSimpleEndPlateJoint.BottomCopeLength, this.Cb);
      }

      if ((IsActive(18/*INT_SupportSection*/)) && (pSimpleEndPlateJoint.SupportSection != null)) {
        this.SupportSection = pSimpleEndPlateJoint.SupportSection.Name;
      }

      if ((IsActive(19/*INT_SupportPlateMaterial*/)) && (pSimpleEndPlateJoint.SupportMaterial != null)) {
        this.SupportPlateMaterial = pSimpleEndPlateJoint.SupportMaterial.Name;
      }

      if (IsActive(21/*INT_SupportFlangePosition*/)) {
        this.SupportFlangePosition = pSimpleEndPlateJoint.SupportFlangePosition;
      }

      // PlateType is copied with no IsActive test, unlike the other values read back here.
      this.PlateType = pSimpleEndPlateJoint.PlateType;

      if (IsActive(23/*INT_FullDepthEndPlate*/)) {
        this.FullDepthEndPlate = pSimpleEndPlateJoint.FullDepthEndPlate;
      }

      if (IsActive(24/*INT_tp*/)) {
        this.tp = Quantity.FromSample(pSimpleEndPlateJoint.EndPlateThickness, this.tp);
      }

      if ((IsActive(25/*INT_EndPlateMaterial*/)) && (pSimpleEndPlateJoint.Material != null)) {
        this.EndPlateMaterial = pSimpleEndPlateJoint.Material.Name;
      }

      if (IsActive(26/*INT_FlushExtensionDistance*/)) {
        this.FlushExtensionDistance = Quantity.FromSample(pSimpleEndPlateJoint.FlushExtensionDistance, this.FlushExtensionDistance);
      }

      if (IsActive(27/*INT_PosC*/)) {
        this.PosC = pSimpleEndPlateJoint.PosOfConnection;
      }

      if (IsActive(28/*INT_BoltDistanceToTopBeamFlange*/)) {
        this.BoltDistanceToTopBeamFlange = Quantity.FromSample(pSimpleEndPlateJoint.BoltDistanceToTopBeamFlange, this.BoltDistanceToTopBeamFlange);
      }

      if ((IsActive(29/*INT_EndPlateWeldsWeld*/)) && (pSimpleEndPlateJoint.WeldBeam != null)) {
        this.EndPlateWeldsWeld = pSimpleEndPlateJoint.WeldBeam.Name;
      }

      if (IsActive(30/*INT_EndPlateWeldsWeldSize*/)) {
        this.EndPlateWeldsWeldSize = Quantity.FromSample(pSimpleEndPlateJoint.BeamWeldSize, this.EndPlateWeldsWeldSize);
      }

      if ((IsActive(31/*INT_Bolt*/)) && (pSimpleEndPlateJoint.BoltsSupport != null)) {
        this.Bolt = pSimpleEndPlateJoint.BoltsSupport.Name;
      }

      if (IsActive(32/*INT_Nrow*/)) {
        this.Nrow = pSimpleEndPlateJoint.EndPlateSupportNrow;
      }

      if (IsActive(33/*INT_SpaH*/)) {
        this.SpaH = Quantity.FromSample(pSimpleEndPlateJoint.EndPlateSupportSpaH, this.SpaH);
      }

      if (IsActive(34/*INT_InnerTopBoltBeamFlangeDistance*/)) {
        this.InnerTopBoltBeamFlangeDistance = Quantity.FromSample(pSimpleEndPlateJoint.InnerTopBoltBeamFlangeDistance, this.InnerTopBoltBeamFlangeDistance);
      }

      if (IsActive(35/*INT_SpaV*/)) {
        this.SpaV = Quantity.FromSample(pSimpleEndPlateJoint.EndPlateSupportSpaV, this.SpaV);
      }

      if (IsActive(36/*INT_Lev*/)) {
        this.Lev = Quantity.FromSample(pSimpleEndPlateJoint.EndPlateSupportLeV, this.Lev);
      }

      if (IsActive(37/*INT_Leh*/)) {
        this.Leh = Quantity.FromSample(pSimpleEndPlateJoint.EndPlateSupportLeH, this.Leh);
      }

      if (IsActive(38/*INT_SupportPlateBoltHT*/)) {
        this.SupportPlateBoltHT = pSimpleEndPlateJoint.SupportHoleType;
      }

      if (IsActive(39/*INT_SupportPlateBoltVertSlot*/)) {
        this.SupportPlateBoltVertSlot = pSimpleEndPlateJoint.SupportVertSlot;
      }

      if (IsActive(40/*INT_EndPlateBoltHT*/)) {
        this.EndPlateBoltHT = pSimpleEndPlateJoint.EndPlateSupportHoleType;
      }

      if (IsActive(41/*INT_EndPlateBoltVertSlot*/)) {
        this.EndPlateBoltVertSlot = pSimpleEndPlateJoint.EndPlateSupportVertSlot;
      }

    }

    /// <summary>
    /// Resets to defaults.
    /// </summary>
    public override void ResetToDefaults() {
      // Resets only the values that AssignDefaultVariablesValue sets, including the base class
      // reset it calls. Loads is not recreated.
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Saves the data to a repository.
    /// </summary>
    /// <param name="Data">The data.</param>
    public override void Save(General.DataRepository.IData Data) {
      // The base class writes first, then the loads spreadsheet under the key "Loads", then each
      // descriptor. Load reads in the same order with the same keys, so a key renamed here must
      // also be renamed in Load.
      base.Save(Data);
      //
      this.Loads.SaveToRepository("Loads", Data);
      //
      Data.Write("EdgeType", (Int32)(this.EdgeType));
      // Enums above and below are stored as Int32 values. Renumbering any of these enums changes
      // what files saved earlier read back as.
      Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
      Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
      Data.Write("WeldCategory", (Int32)(this.WeldCategory));
      Data.Write("BeamSection", this.BeamSection);
      Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
      QuantityRepositoryTools.Write(Data, "MemberLength1", this.MemberLength1);
      Data.Write("SkewAngle", this.SkewAngle);
      Data.Write("SlopeAngle", this.SlopeAngle);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);
      Data.Write("BeamFlangePosition", (Int32)(this.BeamFlangePosition));
      Data.Write("Rotation", (Int32)(this.Rotation));
      QuantityRepositoryTools.Write(Data, "Dc1", this.Dc1);
      QuantityRepositoryTools.Write(Data, "Ct", this.Ct);
      QuantityRepositoryTools.Write(Data, "Dc2", this.Dc2);
      QuantityRepositoryTools.Write(Data, "Cb", this.Cb);
      Data.Write("SupportSection", this.SupportSection);
      Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
      Data.Write("ColumnEnd", this.ColumnEnd);
      Data.Write("SupportFlangePosition", (Int32)(this.SupportFlangePosition));
      Data.Write("PlateType", (Int32)(this.PlateType));
      Data.Write("FullDepthEndPlate", this.FullDepthEndPlate);
      QuantityRepositoryTools.Write(Data, "tp", this.tp);
      Data.Write("EndPlateMaterial", this.EndPlateMaterial);
      QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", this.FlushExtensionDistance);
      Data.Write("PosC", (Int32)(this.PosC));
      QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", this.BoltDistanceToTopBeamFlange);
      Data.Write("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);
      Data.Write("Bolt", this.Bolt);
      Data.Write("Nrow", this.Nrow);
      QuantityRepositoryTools.Write(Data, "SpaH", this.SpaH);
      QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
      QuantityRepositoryTools.Write(Data, "SpaV", this.SpaV);
      QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
      QuantityRepositoryTools.Write(Data, "Leh", this.Leh);
      Data.Write("SupportPlateBoltHT", (Int32)(this.SupportPlateBoltHT));
      Data.Write("SupportPlateBoltVertSlot", (Int32)(this.SupportPlateBoltVertSlot));
      Data.Write("EndPlateBoltHT", (Int32)(this.EndPlateBoltHT));
      Data.Write("EndPlateBoltVertSlot", (Int32)(this.EndPlateBoltVertSlot));
    }

    /// <summary>
    /// Loads the data from a repository.
    /// </summary>
    /// <param name="Data">The data.</param>
    public override void Load(General.DataRepository.IData Data) {
      // Each Read passes the current value as the fallback. A key missing from the repository
      // therefore leaves the value set in the constructor or by an earlier Load.
      base.Load(Data);
      //
      this.Loads.ReadFromRepository(Data, "Loads");
      //
      this.EdgeType = (ElementEdgeType)Data.Read("EdgeType", (Int32)(this.EdgeType));
      // Booleans, strings, doubles and Int32 values use the matching typed Read overload.
      // Quantities go through QuantityRepositoryTools, which must pair with the
      // QuantityRepositoryTools.Write calls in Save.
      this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
      this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
      this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (Int32)(this.WeldCategory));
      this.BeamSection = Data.Read("BeamSection", this.BeamSection);
      this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
      this.MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", this.MemberLength1);
      // The cast to Double picks the double overload of Read, which matches the double written for
      // this key in Save.
      this.SkewAngle = Data.Read("SkewAngle", (Double)(this.SkewAngle));
      this.SlopeAngle = Data.Read("SlopeAngle", (Double)(this.SlopeAngle));
      this.ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);
      this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (Int32)(this.BeamFlangePosition));
      this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (Int32)(this.Rotation));
      this.Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", this.Dc1);
      this.Ct = QuantityRepositoryTools.Read(Data, "Ct", this.Ct);
      this.Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", this.Dc2);
      this.Cb = QuantityRepositoryTools.Read(Data, "Cb", this.Cb);
      this.SupportSection = Data.Read("SupportSection", this.SupportSection);
      this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
      this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
      this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (Int32)(this.SupportFlangePosition));
      this.PlateType = (PlateComponentType)Data.Read("PlateType", (Int32)(this.PlateType));
      this.FullDepthEndPlate = Data.Read("FullDepthEndPlate", this.FullDepthEndPlate);
      this.tp = QuantityRepositoryTools.Read(Data, "tp", this.tp);
      this.EndPlateMaterial = Data.Read("EndPlateMaterial", this.EndPlateMaterial);
      this.FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", this.FlushExtensionDistance);
      this.PosC = (ConnectionPosition)Data.Read("PosC", (Int32)(this.PosC));
      this.BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", this.BoltDistanceToTopBeamFlange);
      this.EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
      this.EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);
      this.Bolt = Data.Read("Bolt", this.Bolt);
      this.Nrow = Data.Read("Nrow", this.Nrow);
      this.SpaH = QuantityRepositoryTools.Read(Data, "SpaH", this.SpaH);
      this.InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
      this.SpaV = QuantityRepositoryTools.Read(Data, "SpaV", this.SpaV);
      this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
      this.Leh = QuantityRepositoryTools.Read(Data, "Leh", this.Leh);
      this.SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (Int32)(this.SupportPlateBoltHT));
      this.SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (Int32)(this.SupportPlateBoltVertSlot));
      this.EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (Int32)(this.EndPlateBoltHT));
      this.EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (Int32)(this.EndPlateBoltVertSlot));
    }
    /// <summary>
    /// Obtains a structure of the edition variable data.
    /// </summary>
    /// <param name="Location">The location.\n0 => DESIGN_CONTROL.</param>
    /// <param name="VariableName">Name of the variable.</param>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
      // Location 0 is the only location supported. Any other location throws ArgumentException.
      if (Location == 0) {
        // The switch is keyed by design control variable numbers, which differ from this class's
        // variable IDs. For example, number 18 maps to Dc1, ID 14. The value is returned only
        // while that ID is active; otherwise control falls to the invalid result at the end.
        switch (VariableName) {
          case 15:
            if (this.IsActive(/*BeamSection (6)*/6)) {
              return (new EditionVariableData(6, this.BeamSection));
            }
            break;

          case 16:
            if (this.IsActive(/*BeamPlateMaterial (7)*/7)) {
              return (new EditionVariableData(7, this.BeamPlateMaterial));
            }
            break;

          case 12:
            if (this.IsActive(/*SkewAngle (9)*/9)) {
              // Angles are formatted as DataType.Angle. Length quantities below are first
              // converted with ToUnitSystem and then formatted, so the text follows the current
              // unit system rather than the stored unit.
              return (new EditionVariableData(9, this.SkewAngle.ToSmartString(DataType.Angle)));
            }
            break;

          case 13:
            if (this.IsActive(/*SlopeAngle (10)*/10)) {
              return (new EditionVariableData(10, this.SlopeAngle.ToSmartString(DataType.Angle)));
            }
            break;

          case 86:
            if (this.IsActive(/*ConnEccHrz (11)*/11)) {
              // Example: ConnEccHrz is ID 11. While IsActive(11) is true, design control number 86
              // returns its value converted to the current unit system as text.
              return (new EditionVariableData(11, this.ConnEccHrz.ToUnitSystem().ToSmartString()));
            }
            break;

          case 18:
            if (this.IsActive(/*Dc1 (14)*/14)) {
              return (new EditionVariableData(14, this.Dc1.ToUnitSystem().ToSmartString()));
            }
            break;

          case 17:
            if (this.IsActive(/*Ct (15)*/15)) {
              return (new EditionVariableData(15, this.Ct.ToUnitSystem().ToSmartString()));
            }
            break;

          case 20:
            if (this.IsActive(/*Dc2 (16)*/16)) {
              return (new EditionVariableData(16, this.Dc2.ToUnitSystem().ToSmartString()));
            }
            break;

          case 19:
            if (this.IsActive(/*Cb (17)*/17)) {
              return (new EditionVariableData(17, this.Cb.ToUnitSystem().ToSmartString()));
            }
            break;

          case 35:
            if (this.IsActive(/*SupportSection (18)*/18)) {
              return (new EditionVariableData(18, this.SupportSection));
            }
            break;

          case 36:
            if (this.IsActive(/*SupportPlateMaterial (19)*/19)) {
              return (new EditionVariableData(19, this.SupportPlateMaterial));
            }
            break;

          case 50:
            if (this.IsActive(/*tp (24)*/24)) {
              return (new EditionVariableData(24, this.tp.ToUnitSystem().ToSmartString()));
            }
            break;

          case 54:
            if (this.IsActive(/*EndPlateMaterial (25)*/25)) {
              return (new EditionVariableData(25, this.EndPlateMaterial));
            }
            break;

          case 95:
            if (this.IsActive(/*FlushExtensionDistance (26)*/26)) {
              return (new EditionVariableData(26, this.FlushExtensionDistance.ToUnitSystem().ToSmartString()));
            }
            break;

          case 11:
            if (this.IsActive(/*EndPlateWeldsWeldSize (30)*/30)) {
              return (new EditionVariableData(30, this.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()));
            }
            break;

          case 30:
            if (this.IsActive(/*Bolt (31)*/31)) {
              return (new EditionVariableData(31, this.Bolt));
            }
            break;

          case 26:
            if (this.IsActive(/*SpaH (33)*/33)) {
              return (new EditionVariableData(33, this.SpaH.ToUnitSystem().ToSmartString()));
            }
            break;

          case 88:
            if (this.IsActive(/*InnerTopBoltBeamFlangeDistance (34)*/34)) {
              return (new EditionVariableData(34, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString()));
            }
            break;

          case 25:
            if (this.IsActive(/*SpaV (35)*/35)) {
              return (new EditionVariableData(35, this.SpaV.ToUnitSystem().ToSmartString()));
            }
            break;

          case 28:
            if (this.IsActive(/*Lev (36)*/36)) {
              return (new EditionVariableData(36, this.Lev.ToUnitSystem().ToSmartString()));
            }
            break;

          case 29:
            if (this.IsActive(/*Leh (37)*/37)) {
              return (new EditionVariableData(37, this.Leh.ToUnitSystem().ToSmartString()));
            }
            break;

          case 31:
            if (this.IsActive(/*SupportPlateBoltHT (38)*/38)) {
              // Hole types and slot directions are shown as language descriptions, not as raw enum
              // names.
              return (new EditionVariableData(38, LanguageStrings.LanguageReport.Description(this.SupportPlateBoltHT)));
            }
            break;

          case 32:
            if (this.IsActive(/*SupportPlateBoltVertSlot (39)*/39)) {
              return (new EditionVariableData(39, LanguageStrings.LanguageReport.Description(this.SupportPlateBoltVertSlot)));
            }
            break;

          case 33:
            if (this.IsActive(/*EndPlateBoltHT (40)*/40)) {
              return (new EditionVariableData(40, LanguageStrings.LanguageReport.Description(this.EndPlateBoltHT)));
            }
            break;

          case 34:
            if (this.IsActive(/*EndPlateBoltVertSlot (41)*/41)) {
              return (new EditionVariableData(41, LanguageStrings.LanguageReport.Description(this.EndPlateBoltVertSlot)));
            }
            break;

          default:
            // A design control number that is not listed here is treated as a caller error and
            // throws, instead of returning an invalid result.
            throw new ArgumentException();
        }
      } else {
        // Any location other than 0 is rejected in the same way as an unknown variable number.
        throw new ArgumentException();
      }
      // Reached when the number is known but the variable is inactive, for example Dc1 while
      // FullDepthEndPlate is true.
      return (EditionVariableData.CreateAsInvalid());
    }

    /// <summary>
    /// Assigns the model data.
    /// </summary>
    /// <param name="ModelJoint">The model joint.</param>
    /// <param name="ModelDesignParameters">The model design parameters.</param>
    /// <param name="Conversors">The conversors.</param>
    public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors) {
      // Precondition: ModelJoint must be an IModelJointBeamColumnFlange, because the result of the
      // cast is dereferenced without a check.
      ConnectionDesignFramework.Model.IModelJointBeamColumnFlange pModelJointBeamColumnFlange = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;

      // Beam values are copied only when the model joint has a beam, and column values only when
      // it has a column. A missing member leaves this connection's current values unchanged.
      if (pModelJointBeamColumnFlange.Beam != null) this.BeamSection = pModelJointBeamColumnFlange.Beam.Section;
      if (pModelJointBeamColumnFlange.Beam != null) this.BeamPlateMaterial = pModelJointBeamColumnFlange.Beam.Material;
      if (pModelJointBeamColumnFlange.Beam != null) this.MemberLength1 = Quantity.FromSample(pModelJointBeamColumnFlange.Beam.Length, this.MemberLength1);
      if (pModelJointBeamColumnFlange.Beam != null) this.SkewAngle = pModelJointBeamColumnFlange.Beam.SkewAngle;
      if (pModelJointBeamColumnFlange.Beam != null) this.SlopeAngle = pModelJointBeamColumnFlange.Beam.SlopeAngle;
      if (pModelJointBeamColumnFlange.Beam != null) this.BeamFlangePosition = pModelJointBeamColumnFlange.Beam.FlangePosition;
      // The model's rotation angle is turned into a SectionRotationAngle by
      // Func_SectionRotationAngle instead of being assigned directly.
      if (pModelJointBeamColumnFlange.Beam != null) this.Rotation = this.Func_SectionRotationAngle(pModelJointBeamColumnFlange.Beam.RotationAngle);
      // The column supplies the support section, material, flange position, and through IsTop the
      // ColumnEnd flag.
      if (pModelJointBeamColumnFlange.Column != null) this.SupportSection = pModelJointBeamColumnFlange.Column.Section;
      if (pModelJointBeamColumnFlange.Column != null) this.SupportPlateMaterial = pModelJointBeamColumnFlange.Column.Material;
      if (pModelJointBeamColumnFlange.Column != null) this.ColumnEnd = pModelJointBeamColumnFlange.Column.IsTop;
      if (pModelJointBeamColumnFlange.Column != null) this.SupportFlangePosition = pModelJointBeamColumnFlange.Column.FlangePosition;
    }

    #endregion
    #region Logic 
    #region Methods 
    #region Public 
    /// <summary>
    /// True for a single cope at the top: Dc1 and Ct are both positive, the bottom cope is
    /// incomplete, and the plate is partial depth. Example: Dc1 = 50 mm, Ct = 100 mm, Dc2 = 0 gives
    /// true. It gives false once FullDepthEndPlate is set.
    /// </summary>
    public Boolean ASSingleCopedSup_Visible() {

      if (this.Dc1.ToDouble() > 0) {
        if (this.Ct.ToDouble() > 0) {
          // The bottom cope counts as absent when either its depth or its length is zero or
          // negative. This keeps the single and double coped checks mutually exclusive.
          if ((this.Dc2.ToDouble() <= 0) || (this.Cb.ToDouble() <= 0)) {
            return (!this.FullDepthEndPlate);
          }
        }
      }

      return (false);
    }

    /// <summary>
    /// This is the mirror of the top single cope check. Dc2 and Cb must be positive while Dc1 or Ct
    /// is not. Example: Dc1 = 0, Dc2 = 40 mm, Cb = 80 mm gives true for a partial depth plate.
    /// </summary>
    public Boolean ASSingleCopedInf_Visible() {

      if (this.Dc2.ToDouble() > 0) {
        if (this.Cb.ToDouble() > 0) {
          if ((this.Dc1.ToDouble() <= 0) || (this.Ct.ToDouble() <= 0)) {
            return (!this.FullDepthEndPlate);
          }
        }
      }

      return (false);
    }

    /// <summary>
    /// True only when all four cope values are positive and the plate is partial depth. With the
    /// defaults of four zero copes, all three cope checks return false.
    /// </summary>
    public Boolean ASDoubleCoped_Visible() {

      if (this.Dc1.ToDouble() > 0) {
        if (this.Ct.ToDouble() > 0) {
          if (this.Dc2.ToDouble() > 0) {
            if (this.Cb.ToDouble() > 0) {
              return (!this.FullDepthEndPlate);
            }
          }
        }
      }

      return (false);
    }

    /// <summary>
    /// Plate length and width are visible in every configuration.
    /// </summary>
    public Boolean EndPlateLength_Visible() {

      return (true);
    }

    public Boolean EndPlateWidth_Visible() {

      return (true);
    }

    /// <summary>
    /// Determines whether this instance can assign the specified model joint.
    /// </summary>
    /// <param name="ModelJoint">The model joint.</param>
    /// <param name="Errors">The errors.</param>
    public override Boolean CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out Int32[] Errors) {
      // Error codes are gathered in a list. An empty Errors array means the model joint can be
      // assigned, and the return value is true exactly when the list is empty.
      List<Int32> list = new List<Int32>();

      ConnectionDesignFramework.Model.IModelJointBeamColumnFlange pModelJointBeamColumnFlange = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
      DesignParametersAS pModelMemberAS = ModelJoint.DesignParameters as DesignParametersAS;

      // Error 13 is reported when the joint's members are not prismatic. Precondition: ModelJoint
      // must be an IModelJointBeamColumnFlange, since the cast result is used without a null
      // check.
      if (pModelJointBeamColumnFlange.AreMembersPrismatic == false) {
        list.Add(13);
      }

      // Errors is always assigned, even when it is empty, as the out parameter requires.
      Errors = list.ToArray();
      return (list.Count == 0);
    }

    #endregion
    #endregion
    #endregion

    #region Properties
    /// <summary>Load spread sheet definition.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor]
    public LoadsV2Ax Loads { get; private set; }
    /// <summary>
    /// Each Descriptor property below has an ID in VariableName and is handled in CopyDataTo, Save
    /// and Load. Adding a descriptor means updating all of these, plus EqualData and AcquireData
    /// where it applies.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor]
    public ElementEdgeType EdgeType { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Boolean IsCorrosionExposed { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Boolean ThreadsIncludedInShearPlane { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public WeldingCategory WeldCategory { get; set; }

    /// <summary>
    /// Section, material, weld and bolt values are stored as database names, not objects. They are
    /// resolved through mDatabase only when the joint is filled or errors are checked.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public String BeamSection { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public String BeamPlateMaterial { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity MemberLength1 { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Double SkewAngle { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Double SlopeAngle { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity ConnEccHrz { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public SectionRotationAngle Rotation { get; set; }

    /// <summary>
    /// Dc1/Ct and Dc2/Cb are the top and bottom cope depth and length, as AssingData maps them.
    /// Zero means no cope, because the cope visibility checks require positive values.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity Dc1 { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity Ct { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity Dc2 { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity Cb { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public String SupportSection { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public String SupportPlateMaterial { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Boolean ColumnEnd { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    /// <summary>
    /// The vector that determine plate type
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public PlateComponentType PlateType { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Boolean FullDepthEndPlate { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity tp { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public String EndPlateMaterial { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity FlushExtensionDistance { get; set; }

    /// <summary>
    /// PosC selects where the partial depth plate sits. Only TopLocated activates
    /// BoltDistanceToTopBeamFlange (ID 28).
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public ConnectionPosition PosC { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity BoltDistanceToTopBeamFlange { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public String EndPlateWeldsWeld { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity EndPlateWeldsWeldSize { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public String Bolt { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Int32 Nrow { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity SpaH { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity SpaV { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity Lev { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public Quantity Leh { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public HoleTypes SupportPlateBoltHT { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public SlotDirection SupportPlateBoltVertSlot { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public HoleTypes EndPlateBoltHT { get; set; }

    [ConnectionDesignFramework.Registry.Descriptor()]
    public SlotDirection EndPlateBoltVertSlot { get; set; }
    #endregion

    #region Fields 
    #region Non-Descriptor variables members
    /// <summary>
    /// Set once in the constructor and used to resolve names: defaults, AssingData lookups, and the
    /// existence checks in HasError.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;
    #endregion
    #endregion

    #region Internal methods

    /// <summary>
    /// The spreadsheet data is copied into the target's existing Loads, because Loads has no public
    /// setter to replace it.
    /// </summary>
    private void CopySpreadsheetsTo(IEndPlateBCF Target) {
			this.Loads.CopyDataTo(Target.Loads);
		}

    /// <summary>
    /// The base class is reset first and this class's variables are then set, so none of the values
    /// here is overwritten by the base reset.
    /// </summary>
    private void AssignDefaultVariablesValue() {
      //
      //Typical
      //
      base.ResetToDefaults();

      // Design code options start as sheared edges, no corrosion exposure, threads included in the
      // shear plane and weld category SP.
      this.EdgeType = ElementEdgeType.Sheared;
      this.IsCorrosionExposed = false;
      this.ThreadsIncludedInShearPlane = true;
      this.WeldCategory = WeldingCategory.SP;
      // Sections, materials, the weld and the bolt default to the database's own default entries,
      // so the starting names exist in whichever database this instance was built with.
      this.BeamSection = this.mDatabase.Sections.DefaultI.Name;
      this.BeamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      // Lengths are parsed from persistence strings with their unit, so each default keeps the
      // unit written in its string.
      this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
      this.SkewAngle = 0;
      this.SlopeAngle = 0;
      this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
      this.BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
      this.Rotation = SectionRotationAngle.Angle_0;
      this.Dc1 = Quantity.ParsePersistenceString("0 mm");
      this.Ct = Quantity.ParsePersistenceString("0 mm");
      this.Dc2 = Quantity.ParsePersistenceString("0 mm");
      this.Cb = Quantity.ParsePersistenceString("0 mm");
      this.SupportSection = this.mDatabase.Sections.DefaultI.Name;
      this.SupportPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      this.ColumnEnd = false;
      this.SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
      // The partial depth plate at the centre position, with two bolt rows, is the starting layout.
      // The two rows meet the Nrow >= 2 check in HasError.
      this.PlateType = PlateComponentType.Plate;
      this.FullDepthEndPlate = false;
      this.tp = Quantity.ParsePersistenceString("6 mm");
      this.EndPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      this.FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
      this.PosC = ConnectionPosition.CenterLocated;
      this.BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
      this.EndPlateWeldsWeld = this.mDatabase.Welds.Default.Name;
      this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
      this.Bolt = this.mDatabase.Bolts.Default.Name;
      this.Nrow = 2;
      this.SpaH = Quantity.ParsePersistenceString("90 mm");
      this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
      this.SpaV = Quantity.ParsePersistenceString("70 mm");
      this.Lev = Quantity.ParsePersistenceString("40 mm");
      this.Leh = Quantity.ParsePersistenceString("40 mm");
      this.SupportPlateBoltHT = HoleTypes.Standard;
      this.SupportPlateBoltVertSlot = SlotDirection.Vertical;
      this.EndPlateBoltHT = HoleTypes.Standard;
      this.EndPlateBoltVertSlot = SlotDirection.Vertical;
    }

    /// <summary>
    /// VariableName names IDs 1 through 41.
    /// </summary>
    protected override int GetDataCount() {
      return (42);
    }

    /// <summary>
    /// Variables the name.
    /// </summary>
    /// <param name="ID">The id.</param>
    protected override String VariableName(int ID) {
      // Several IDs share one label: the beam and support sections (6 and 18), and the three
      // materials (7, 19 and 25). The label alone does not identify a variable.
      switch (ID) {
        case 1: return LanguageStrings.ASStrings.LABEL_SER_0000001E;
        case 2/*INT_EdgeType*/: return LanguageStrings.ASStrings.LABEL_SER_0000001F;
        case 3/*INT_IsCorrosionExposed*/: return LanguageStrings.ASStrings.LABEL_SER_00000020;
        case 4/*INT_ThreadsIncludedInShearPlane*/: return LanguageStrings.ASStrings.LABEL_SER_00000021;
        case 5/*INT_WeldCategory*/: return LanguageStrings.ASStrings.LABEL_SER_00000022;
        case 6/*INT_BeamSection*/: return LanguageStrings.ASStrings.LABEL_SER_00000076;
        case 7/*INT_BeamPlateMaterial*/: return LanguageStrings.ASStrings.LABEL_SER_00000033;
        case 8/*INT_MemberLength1*/: return LanguageStrings.ASStrings.LABEL_SER_000000BD;
        case 9/*INT_SkewAngle*/: return LanguageStrings.ASStrings.LABEL_SER_00000025;
        case 10/*INT_SlopeAngle*/: return LanguageStrings.ASStrings.LABEL_SER_00000026;
        case 11/*INT_ConnEccHrz*/: return LanguageStrings.ASStrings.LABEL_SER_00000027;
        case 12/*INT_BeamFlangePosition*/: return LanguageStrings.ASStrings.LABEL_SER_00000029;
        case 13/*INT_Rotation*/: return LanguageStrings.ASStrings.LABEL_SER_00000218;
        case 14/*INT_Dc1*/: return LanguageStrings.ASStrings.LABEL_SER_0000002A;
        case 15/*INT_Ct*/: return LanguageStrings.ASStrings.LABEL_SER_0000002B;
        case 16/*INT_Dc2*/: return LanguageStrings.ASStrings.LABEL_SER_0000002C;
        case 17/*INT_Cb*/: return LanguageStrings.ASStrings.LABEL_SER_0000002D;
        case 18/*INT_SupportSection*/: return LanguageStrings.ASStrings.LABEL_SER_00000076;
        case 19/*INT_SupportPlateMaterial*/: return LanguageStrings.ASStrings.LABEL_SER_00000033;
        case 20/*INT_ColumnEnd*/: return LanguageStrings.ASStrings.LABEL_SER_00000030;
        case 21/*INT_SupportFlangePosition*/: return LanguageStrings.ASStrings.LABEL_SER_00000031;
        case 22/*INT_PlateType*/: return LanguageStrings.ASStrings.LABEL_SER_000000C1;
        case 23/*INT_FullDepthEndPlate*/: return LanguageStrings.ASStrings.LABEL_SER_00000118;
        case 24/*INT_tp*/: return LanguageStrings.ASStrings.LABEL_SER_00000119;
        case 25/*INT_EndPlateMaterial*/: return LanguageStrings.ASStrings.LABEL_SER_00000033;
        case 26/*INT_FlushExtensionDistance*/: return LanguageStrings.ASStrings.LABEL_SER_0000011A;
        case 27/*INT_PosC*/: return LanguageStrings.ASStrings.LABEL_SER_0000011B;
        case 28/*INT_BoltDistanceToTopBeamFlange*/: return LanguageStrings.ASStrings.LABEL_SER_00000209;
        case 29/*INT_EndPlateWeldsWeld*/: return LanguageStrings.ASStrings.LABEL_SER_00000045;
        case 30/*INT_EndPlateWeldsWeldSize*/: return LanguageStrings.ASStrings.LABEL_SER_0000011D;
        case 31/*INT_Bolt*/: return LanguageStrings.ASStrings.LABEL_SER_0000003A;
        case 32/*INT_Nrow*/: return LanguageStrings.ASStrings.LABEL_SER_0000011E;
        case 33/*INT_SpaH*/: return LanguageStrings.ASStrings.LABEL_SER_0000011F;
        case 34/*INT_InnerTopBoltBeamFlangeDistance*/: return LanguageStrings.ASStrings.LABEL_SER_00000120;
        case 35/*INT_SpaV*/: return LanguageStrings.ASStrings.LABEL_SER_00000121;
        case 36/*INT_Lev*/: return LanguageStrings.ASStrings.LABEL_SER_00000122;
        case 37/*INT_Leh*/: return LanguageStrings.ASStrings.LABEL_SER_00000123;
        case 38/*INT_SupportPlateBoltHT*/: return LanguageStrings.ASStrings.LABEL_SER_00000049;
        case 39/*INT_SupportPlateBoltVertSlot*/: return LanguageStrings.ASStrings.LABEL_SER_0000004A;
        case 40/*INT_EndPlateBoltHT*/: return LanguageStrings.ASStrings.LABEL_SER_00000124;
        case 41/*INT_EndPlateBoltVertSlot*/: return LanguageStrings.ASStrings.LABEL_SER_00000125;
      }
      // Any ID outside 1 to 41 gets an empty name instead of an exception.
      return (String.Empty);
    }

    /// <summary>
    /// Determines whether the specified variable has error.
    /// </summary>
    /// <param name="ID">The id.</param>
    protected override int? HasError(int ID) {
      // Returns an error code for the variable ID, or null when it has no error or is not checked
      // here. Name variables use a common sequence: 0 for a blank name, 1 for a name the database
      // can't find, then a type-specific code.
      switch (ID) {
        case 6/*INT_BeamSection*/: {
            //BeamSection
            #region BeamSection
            if (String.IsNullOrWhiteSpace(this.BeamSection)) {
              // A blank name is reported before any database lookup, so the indexer is never
              // called with null or whitespace.
              return (0);
            }
            if (this.mDatabase.Sections[this.BeamSection] == null) {
              return (1);
            }
            if (this.MatchesShape(this.BeamSection, SectionShapes.I, SectionShapes.C) == false) {
              return (41);
            }

            if (((!(Math.Abs(this.SkewAngle) > MathEx.ZERO) || (this.MatchesShape(this.BeamSection, SectionShapes.I) == false)) && !(Math.Abs(this.SkewAngle) < 1)) ||
                ((!(Math.Abs(this.SlopeAngle) > MathEx.ZERO) || (this.MatchesShape(this.BeamSection, SectionShapes.I) == false)) && !(Math.Abs(this.SlopeAngle) < 1))) {
              return (42);
            }
            #endregion
            break;
          }
        case 7/*INT_BeamPlateMaterial*/: {
            //BeamPlateMaterial
            #region BeamPlateMaterial
            if (String.IsNullOrWhiteSpace(this.BeamPlateMaterial)) {
              return (0);
            }
            if (this.mDatabase.Materials[this.BeamPlateMaterial] == null) {
              return (1);
            }
            // Code 4 is reported when the material exists in the database but ValidMaterial
            // rejects it for this connection.
            if (this.ValidMaterial(this.BeamPlateMaterial) == false) {
              return (4);
            }
            #endregion
            break;
          }
        case 8/*INT_MemberLength1*/: {
            //MemberLength1
            #region MemberLength1
            if (!(this.MemberLength1.ToDouble() > 0)) {
              // Written as !(x > 0), so zero, negative values and NaN all return code 5. The same
              // form is used for tp, the flush extension, the weld size and the bolt spacings and
              // edge distances below.
              return (5);
            }
            #endregion
            break;
          }
        case 9/*INT_SkewAngle*/: {
            //SkewAngle
            #region SkewAngle
            if (!(Math.Abs(this.SkewAngle) < (60.0 + MathEx.ZERO))) {
              // The skew magnitude must be below 60 plus the tolerance MathEx.ZERO, otherwise 6.
              // The slope check below uses 45 with the same code 6.
              return (6);
            }
            #endregion
            break;
          }
        case 10/*INT_SlopeAngle*/: {
            //SlopeAngle
            #region SlopeAngle
            if (!(Math.Abs(this.SlopeAngle) < (45.0 + MathEx.ZERO))) {
              // This limit applies in both directions, because the slope is compared by its
              // absolute value, so -50 fails just as 50 does.
              return (6);
            }
            #endregion
            break;
          }
        case 12/*INT_BeamFlangePosition*/: {
            //BeamFlangePosition
            #region BeamFlangePosition
            if (this.MatchesShape(this.BeamSection, SectionShapes.I) == false) {
              return (2);
            }
            #endregion
            break;
          }
        case 14/*INT_Dc1*/: {
            //Dc1
            #region Dc1
            if (!(Dc1.ToDouble() >= 0)) {
              // Cope values may be zero, which means no cope. Only negative values or NaN return
              // code 7.
              return (7);
            }
            #endregion
            break;
          }
        case 15/*INT_Ct*/: {
            //Ct
            #region Ct
            if (!(Ct.ToDouble() >= 0)) {
              return (7);
            }
            #endregion
            break;
          }
        case 16/*INT_Dc2*/: {
            //Dc2
            #region Dc2
            if (!(Dc2.ToDouble() >= 0)) {
              return (7);
            }
            #endregion
            break;
          }
        case 17/*INT_Cb*/: {
            //Cb
            #region Cb
            if (!(Cb.ToDouble() >= 0)) {
              return (7);
            }
            #endregion
            break;
          }
        case 18/*INT_SupportSection*/: {
            //SupportSection
            #region SupportSection
            if (String.IsNullOrWhiteSpace(this.SupportSection)) {
              return (0);
            }
            if (this.mDatabase.Sections[this.SupportSection] == null) {
              return (1);
            }
            if (this.MatchesShape(this.SupportSection, SectionShapes.I) == false) {
              return (12);
            }
            #endregion
            break;
          }
        case 19/*INT_SupportPlateMaterial*/: {
            //SupportPlateMaterial
            #region SupportPlateMaterial
            if (String.IsNullOrWhiteSpace(this.SupportPlateMaterial)) {
              return (0);
            }
            if (this.mDatabase.Materials[this.SupportPlateMaterial] == null) {
              return (1);
            }
            if (this.ValidMaterial(this.SupportPlateMaterial) == false) {
              return (4);
            }
            #endregion
            break;
          }
        case 24/*INT_tp*/: {
            //tp
            #region tp
            if (!(this.tp.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 25/*INT_EndPlateMaterial*/: {
            //EndPlateMaterial
            #region EndPlateMaterial
            if (String.IsNullOrWhiteSpace(this.EndPlateMaterial)) {
              return (0);
            }
            if (this.mDatabase.Materials[this.EndPlateMaterial] == null) {
              return (1);
            }
            if (this.ValidMaterial(this.EndPlateMaterial) == false) {
              return (4);
            }
            #endregion
            break;
          }
        case 26/*INT_FlushExtensionDistance*/: {
            //FlushExtensionDistance
            #region FlushExtensionDistance
            if (!(this.FlushExtensionDistance.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 28/*INT_BoltDistanceToTopBeamFlange*/: {
            //BoltDistanceToTopBeamFlange
            #region BoltDistanceToTopBeamFlange
            if (this.TopRowDistanceValidForBeamGeometry(this.BeamSection, Dc1.ToDouble(), Lev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble()) == false) {
              return (37);
            }
            #endregion
            break;
          }
        case 29/*INT_EndPlateWeldsWeld*/: {
            //EndPlateWeldsWeld
            #region EndPlateWeldsWeld
            if (String.IsNullOrWhiteSpace(this.EndPlateWeldsWeld)) {
              return (0);
            }
            if (this.mDatabase.Welds[this.EndPlateWeldsWeld] == null) {
              return (1);
            }
            if (this.ValidWelds(this.EndPlateWeldsWeld) == false) {
              return (9);
            }
            #endregion
            break;
          }
        case 30/*INT_EndPlateWeldsWeldSize*/: {
            //EndPlateWeldsWeldSize
            #region EndPlateWeldsWeldSize
            if (!(this.EndPlateWeldsWeldSize.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 31/*INT_Bolt*/: {
            //Bolt
            #region Bolt
            if (String.IsNullOrWhiteSpace(this.Bolt)) {
              return (0);
            }
            if (this.mDatabase.Bolts[this.Bolt] == null) {
              return (1);
            }
            if (this.ValidBolt(this.Bolt) == false) {
              return (10);
            }
            #endregion
            break;
          }
        case 32/*INT_Nrow*/: {
            //Nrow
            #region Nrow
            if (!(this.Nrow >= 2)) {
              // At least two bolt rows are required. Nrow = 1 or 0 returns 18.
              return (18);
            }
            #endregion
            break;
          }
        case 33/*INT_SpaH*/: {
            //SpaH
            #region SpaH
            if (!(SpaH.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 34/*INT_InnerTopBoltBeamFlangeDistance*/: {
            //InnerTopBoltBeamFlangeDistance
            #region InnerTopBoltBeamFlangeDistance
            if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 35/*INT_SpaV*/: {
            //SpaV
            #region SpaV
            if (!(SpaV.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 36/*INT_Lev*/: {
            //Lev
            #region Lev
            if (!(Lev.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
        case 37/*INT_Leh*/: {
            //Leh
            #region Leh
            if (!(Leh.ToDouble() > 0)) {
              return (5);
            }
            #endregion
            break;
          }
      }
      // Reached for IDs without a check, and for checked IDs whose value passed.
      return (null);
    }
    #endregion
  }
}
