/*
 * Configures a braced gusset joint with a column and up to two beams, one on the left and one on
 * the right, exposing each setting as a public property. Per-position beam data sits in two
 * dictionaries keyed by BeamPosition, and the beam properties pass a fixed position into shared
 * getter and setter helpers. AdjustGeometry runs the base adjustment first and then copes every
 * beam position. ModifyGussetPlateVertexes first joins the gusset plates of paired K braces, then,
 * in manual geometry mode only, rewrites the corner vertexes of both plates on each K side from
 * one shared vertex array. The brace, gusset plate and connector properties mostly hide same-named
 * base members and read and write straight through to them, so the stored value lives in the base
 * class.
 */
using ConnectionDesignFramework.Database;
using XYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Joint;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Members;
using System;
using TSupport = SteelFrameConnectionElements.Members.TSupport;
using TBeam = SteelFrameConnectionElements.Members.TBeam;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
   public abstract partial class GussetBeamBracesJoint : GussetJointDXF
   {
      /// <summary>
      /// Beam objects keyed by side. It is created with MissingValueOption.ReturnDefaultValue,
      /// which decides what a read returns for a position that was never stored.
      /// </summary>
      private readonly EnumDictionary<BeamPosition, TBeam> m_beams = new EnumDictionary<BeamPosition, TBeam>(MissingValueOption.ReturnDefaultValue);
      /// <summary>
      /// Per-side flags that record whether a beam is present. The same missing-value option
      /// applies, so reads for a side that was never set depend on that option rather than on an
      /// explicit entry.
      /// </summary>
      private readonly EnumDictionary<BeamPosition, bool> m_hasBeams = new EnumDictionary<BeamPosition, bool>(MissingValueOption.ReturnDefaultValue);

      /// <summary>
      /// Builds the column and seismic data objects that the ColumnOrientation and
      /// SeismicDesignData properties rely on. Those properties read through these references, so
      /// they must exist before any caller touches them.
      /// </summary>
      public GussetBeamBracesJoint()
      {
         m_column = new TSupport();
         // Multiplying by GlobalUnitSystem.Length.In gives ten inches in the unit system's
         // internal length unit, whatever that unit is, instead of a raw number.
         m_column.DrawingLength = 10.0 * GlobalUnitSystem.Length.In;
         // Only this constructor assigns the seismic data object, and SeismicDesignData has no
         // setter, so callers change the joint's seismic settings by mutating this one instance.
         m_seismicDesignData = new TGussetJointSeismicDesignData();
      }

        /// <summary>
        /// Returns the instance created in the constructor, not a copy, so changes made through the
        /// returned object act on the joint itself.
        /// </summary>
        public TGussetJointSeismicDesignData SeismicDesignData
        {
            get { return m_seismicDesignData; }
        }

        /// <summary>
        /// The base adjustment runs first, so coping for each beam works on the geometry that the
        /// base step has already settled. Reversing the order would cope against stale positions.
        /// </summary>
        public override void AdjustGeometry()
      {
         base.AdjustGeometry();

         // Enum.GetValues covers every BeamPosition value, so coping is requested for each side
         // whether or not HasRightBeam or HasLeftBeam is set. Any check for a missing beam belongs
         // inside AdjustBeamCoped.
         foreach(BeamPosition eachBeamPosition in Enum.GetValues(typeof(BeamPosition)))
         {
            AdjustBeamCoped(eachBeamPosition);
         }
      }

      /// <summary>
      /// Two passes edit gusset plate vertex arrays in place. The first pass touches only index 1
      /// and the manual pass touches only indexes 0 and 4, so neither pass overwrites what the
      /// other wrote.
      /// </summary>
      protected void ModifyGussetPlateVertexes()
      {
         foreach (BracePosition eachBracePosition in Enum.GetValues(typeof(BracePosition)))
         {
            if (IsKBrace(eachBracePosition))
            {
               // Index 1 of a K brace's plate takes the value of index 2 on the plate of the brace
               // that GetOppositeGussetPlateIndex names. When two K braces name each other, A gets
               // B's index 2 and B gets A's index 2. Because the loop reads only index 2 and
               // writes only index 1, the result does not depend on which brace the loop visits
               // first.
               GetBrace(eachBracePosition).GussetPlate.Vertexes[1] = GetBrace(GetOppositeGussetPlateIndex(eachBracePosition)).GussetPlate.Vertexes[2];
            }
         }
         
          // This block runs only when the manual geometry method is active. In that mode the
          // corners at index 0 and index 4 of each plate on a K side come from the array returned
          // by GetKBraceVertexes, which needs at least six entries because index 5 is read.
          if (ManualGeometry.IsManualMethod())
          {
              if (IsKSide(BeamPosition.Right))
              {
                  // On the right side the upper plate takes entry 0 at its index 0 and entry 5 at
                  // its index 4, and the lower plate takes them the other way round. So upper
                  // index 0 equals lower index 4, and upper index 4 equals lower index 0.
                  XYZ.xyz[] braceVertexes = GetKBraceVertexes(BeamPosition.Right);
                  GetBrace(BracePosition.UpperRight).GussetPlate.Vertexes[0] = braceVertexes[0];
                  GetBrace(BracePosition.UpperRight).GussetPlate.Vertexes[4] = braceVertexes[5];
                  GetBrace(BracePosition.LowerRight).GussetPlate.Vertexes[4] = braceVertexes[0];
                  GetBrace(BracePosition.LowerRight).GussetPlate.Vertexes[0] = braceVertexes[5];
              }

              if (IsKSide(BeamPosition.Left))
              {
                  // The left side uses the mirror of the right: the upper plate takes entry 5 at
                  // index 0 and entry 0 at index 4. The pairing between plates still holds, with
                  // upper index 0 equal to lower index 4.
                  XYZ.xyz[] braceVertexes = GetKBraceVertexes(BeamPosition.Left);
                  GetBrace(BracePosition.UpperLeft).GussetPlate.Vertexes[0] = braceVertexes[5];
                  GetBrace(BracePosition.UpperLeft).GussetPlate.Vertexes[4] = braceVertexes[0];
                  GetBrace(BracePosition.LowerLeft).GussetPlate.Vertexes[4] = braceVertexes[5];
                  GetBrace(BracePosition.LowerLeft).GussetPlate.Vertexes[0] = braceVertexes[0];
              }
          }
      }

        /// <summary>
        /// The full-depth connector override on the right side is considered only while a right
        /// beam is present, and this reads the same flag that HasRightBeam exposes.
        /// </summary>
        protected override bool ConsiderOverrideForFullDepthConnectorsAtRightSide()
        {
            return HasRightBeam;
        }

        /// <summary>
        /// This mirrors the right-side check and follows HasLeftBeam.
        /// </summary>
        protected override bool ConsiderOverrideForFullDepthConnectorsAtLeftSide()
        {
            return HasLeftBeam;
        }



        #region Beam

        /// <summary>
        /// These four brace flags pass reads and writes straight to the base class, so no state for
        /// them is kept in this class.
        /// </summary>
        public bool HasUpperRightBrace { get => base.HasUpperRightBrace; set => base.HasUpperRightBrace = value; }
        public bool HasUpperLeftBrace { get => base.HasUpperLeftBrace; set => base.HasUpperLeftBrace = value; }
        public bool HasLowerLeftBrace { get => base.HasLowerLeftBrace; set => base.HasLowerLeftBrace = value; }
        public bool HasLowerRightBrace { get => base.HasLowerRightBrace; set => base.HasLowerRightBrace = value; }

        /// <summary>
        /// This is a plain stored flag. Nothing in these members reads it, so it has no effect on
        /// the geometry steps here.
        /// </summary>
        public bool HasRestraint
        {
            get
            {
                return m_hasRestraint;
            }
            set
            {
                m_hasRestraint = value;
            }
        }

        /// <summary>
        /// Column section reads and writes go through the GetColumnSection and SetColumnSection
        /// helpers rather than a field, so any work those helpers do runs on every access.
        /// </summary>
        public Section ColumnSection 
        { 
            get
            {
               return GetColumnSection();
            }

            set
            {
                SetColumnSection(value);
            }
        }

        /// <summary>
        /// Column material works the same way, through the GetColumnMaterial and SetColumnMaterial
        /// helpers.
        /// </summary>
        public Material ColumnMaterial
        {
            get
            {
               return GetColumnMaterial();
            }

            set
            {
                SetColumnMaterial(value);
            }
        }

        /// <summary>
        /// Maps the column's PositionType onto two orientations. BeamToColumnWeb reads as
        /// Transversal and BeamToColumnFlange reads as Longitudinal. For example, setting
        /// Transversal stores BeamToColumnWeb, and reading it back returns Transversal.
        /// </summary>
        public SupportOrientation ColumnOrientation
        {
            get
            {
               switch(m_column.PositionType)
               {
                  case JointType.BeamToColumnWeb:
                     return SupportOrientation.Transversal;
                  case JointType.BeamToColumnFlange:
                     return SupportOrientation.Longitudinal;
               }

               // Any PositionType other than the two handled above reads as Longitudinal, so a
               // column of another joint type reports the flange orientation.
               return SupportOrientation.Longitudinal;
            }

            set
            {
                // An orientation value outside these two cases leaves PositionType unchanged, so
                // the value the setter was given is not what a later read returns.
                switch (value)
                {
                    case SupportOrientation.Longitudinal:
                        m_column.PositionType = JointType.BeamToColumnFlange;
                        break;

                    case SupportOrientation.Transversal:
                        m_column.PositionType = JointType.BeamToColumnWeb;
                        break;
                }
            }
        }

      /// <summary>
      /// This is a stored flag with no side effects when it is set.
      /// </summary>
      public bool AlignBeams
      {
         get
         {
            return m_alignBeams;
         }

         set
         {
            m_alignBeams = value;
         }
      }

      /// <summary>
      /// Presence of a right beam goes through GetHasBeam and SetHasBeam with BeamPosition.Right.
      /// The right-side full-depth connector override reads this same value.
      /// </summary>
      public bool HasRightBeam
      {
         get
         {
            return GetHasBeam(BeamPosition.Right);
         }

         set
         {
            SetHasBeam(BeamPosition.Right, value);
         }
      }

      /// <summary>
      /// This is the left-side counterpart, keyed by BeamPosition.Left, and it controls the
      /// left-side full-depth connector override.
      /// </summary>
      public bool HasLeftBeam
      {
         get
         {
            return GetHasBeam(BeamPosition.Left);
         }

         set
         {
            SetHasBeam(BeamPosition.Left, value);
         }
      }

      #endregion

      #region Brace Gusset Plate

        /// <summary>
        /// Each brace position has three hiding properties here: Platet, material and setback to
        /// the column. Each reads and writes the same-named base member, so the base member stays
        /// the single stored copy and code typed as the base sees the same values.
        /// </summary>
        public new double UpperRightBraceGussetPlatet { get => base.UpperRightBraceGussetPlatet; set => base.UpperRightBraceGussetPlatet = value; }
        public new Material UpperRightBraceGussetPlateMaterial { get => base.UpperRightBraceGussetPlateMaterial; set => base.UpperRightBraceGussetPlateMaterial = value; }
        public new double UpperRightBraceGussetPlateSetBackToColumn { get => base.UpperRightBraceGussetPlateSetBackToColumn; set => base.UpperRightBraceGussetPlateSetBackToColumn = value; }

        /// <summary>
        /// Upper left uses the same three-value pattern as upper right.
        /// </summary>
        public new double UpperLeftBraceGussetPlatet { get => base.UpperLeftBraceGussetPlatet; set => base.UpperLeftBraceGussetPlatet = value; }
        public new Material UpperLeftBraceGussetPlateMaterial { get => base.UpperLeftBraceGussetPlateMaterial; set => base.UpperLeftBraceGussetPlateMaterial = value; }
        public new double UpperLeftBraceGussetPlateSetBackToColumn { get => base.UpperLeftBraceGussetPlateSetBackToColumn; set => base.UpperLeftBraceGussetPlateSetBackToColumn = value; }

        /// <summary>
        /// Lower left uses the same three-value pattern.
        /// </summary>
        public new double LowerLeftBraceGussetPlatet { get => base.LowerLeftBraceGussetPlatet; set => base.LowerLeftBraceGussetPlatet = value; }
        public new Material LowerLeftBraceGussetPlateMaterial { get => base.LowerLeftBraceGussetPlateMaterial; set => base.LowerLeftBraceGussetPlateMaterial = value; }
        public new double LowerLeftBraceGussetPlateSetBackToColumn { get => base.LowerLeftBraceGussetPlateSetBackToColumn; set => base.LowerLeftBraceGussetPlateSetBackToColumn = value; }        

        /// <summary>
        /// Lower right uses the same three-value pattern.
        /// </summary>
        public new double LowerRightBraceGussetPlatet { get => base.LowerRightBraceGussetPlatet; set => base.LowerRightBraceGussetPlatet = value; }
        public new Material LowerRightBraceGussetPlateMaterial { get => base.LowerRightBraceGussetPlateMaterial; set => base.LowerRightBraceGussetPlateMaterial = value; }
        public new double LowerRightBraceGussetPlateSetBackToColumn { get => base.LowerRightBraceGussetPlateSetBackToColumn; set => base.LowerRightBraceGussetPlateSetBackToColumn = value; }

        #endregion

        #region Beam

        /// <summary>
        /// Every right beam property fixes BeamPosition.Right and passes it to a helper shared with
        /// the left side. A change to a helper therefore affects both sides at once.
        /// </summary>
        public Section RightBeamSection
      {
         get
         {
            return GetBeamSection(BeamPosition.Right);
         }

         set
         {
            SetBeamSection(BeamPosition.Right, value);
         }
      }

      public Material RightBeamMaterial
      {
         get
         {
            return GetBeamMaterial(BeamPosition.Right);
         }

         set
         {
            SetBeamMaterial(BeamPosition.Right, value);
         }
      }

      /// <summary>
      /// Setback is stored per position by SetBeamSetback and read back by GetBeamSetback with the
      /// same key.
      /// </summary>
      public double RightBeamSetback
      {
         get
         {
            return GetBeamSetback(BeamPosition.Right);
         }

         set
         {
            SetBeamSetback(BeamPosition.Right, value);
         }
      }
      
      /// <summary>
      /// The four coping values dc1, ct, dc2 and cb for the right beam each use their own
      /// per-position getter and setter.
      /// </summary>
      public double RightBeamCopeddc1
      {
         get
         {
            return GetCopeddc1(BeamPosition.Right);
         }

         set
         {
            SetCopeddc1(BeamPosition.Right, value);
         }
      }

      public double RightBeamCopedct
      {
         get
         {
            return GetCopedct(BeamPosition.Right);
         }

         set
         {
            SetCopedct(BeamPosition.Right, value);
         }
      }

      public double RightBeamCopeddc2
      {
         get
         {
            return GetCopeddc2(BeamPosition.Right);
         }

         set
         {
            SetCopeddc2(BeamPosition.Right, value);
         }
      }

      public double RightBeamCopedcb
      {
         get
         {
            return GetCopedcb(BeamPosition.Right);
         }

         set
         {
            SetCopedcb(BeamPosition.Right, value);
         }
      }

      /// <summary>
      /// The left beam block mirrors the right one with BeamPosition.Left, so a property added to
      /// one side needs a matching entry on the other to keep them symmetric.
      /// </summary>
      public Section LeftBeamSection
      {
         get
         {
            return GetBeamSection(BeamPosition.Left);
         }

         set
         {
            SetBeamSection(BeamPosition.Left, value);
         }
      }
      
      public Material LeftBeamMaterial
      {
         get
         {
            return GetBeamMaterial(BeamPosition.Left);
         }

         set
         {
            SetBeamMaterial(BeamPosition.Left, value);
         }
      }

      public double LeftBeamSetback
      {
         get
         {
            return GetBeamSetback(BeamPosition.Left);
         }

         set
         {
            SetBeamSetback(BeamPosition.Left, value);
         }
      }

      /// <summary>
      /// These are the left beam coping values, handled the same way as on the right.
      /// </summary>
      public double LeftBeamCopeddc1
      {
         get
         {
            return GetCopeddc1(BeamPosition.Left);
         }

         set
         {
            SetCopeddc1(BeamPosition.Left, value);
         }
      }

      public double LeftBeamCopedct
      {
         get
         {
            return GetCopedct(BeamPosition.Left);
         }

         set
         {
            SetCopedct(BeamPosition.Left, value);
         }
      }

      public double LeftBeamCopeddc2
      {
         get
         {
            return GetCopeddc2(BeamPosition.Left);
         }

         set
         {
            SetCopeddc2(BeamPosition.Left, value);
         }
      }

      public double LeftBeamCopedcb
      {
         get
         {
            return GetCopedcb(BeamPosition.Left);
         }

         set
         {
            SetCopedcb(BeamPosition.Left, value);
         }
      }

      #endregion

      #region Upper Right Brace Connectors

        /// <summary>
        /// The upper right beam connector settings begin with the connector type, followed by
        /// groups for clip angles, single plate and direct welding. Every property forwards to the
        /// same-named base member.
        /// </summary>
        public new GussetConnectorType UpperRightConnectorBeamType { get => base.UpperRightConnectorBeamType; set => base.UpperRightConnectorBeamType = value; }

        public new Section UpperRightConnectorBeamClipAnglesSection { get => base.UpperRightConnectorBeamClipAnglesSection; set => base.UpperRightConnectorBeamClipAnglesSection = value; }
        public Material UpperRightConnectorBeamClipAnglesMaterial { get => base.UpperRightConnectorBeamClipAnglesMaterial; set => base.UpperRightConnectorBeamClipAnglesMaterial = value; }
        public bool UpperRightConnectorBeamClipAnglesLongSideOnSupport { get => base.UpperRightConnectorBeamClipAnglesLongSideOnSupport; set => base.UpperRightConnectorBeamClipAnglesLongSideOnSupport = value; }
        public new double UpperRightConnectorBeamClipAnglesEccentricity { get => base.UpperRightConnectorBeamClipAnglesEccentricity; set => base.UpperRightConnectorBeamClipAnglesEccentricity = value; }
        public ConnectionTypes UpperRightConnectorBeamConnectorWeldedToSupport { get => base.UpperRightConnectorBeamConnectorWeldedToSupport; set => base.UpperRightConnectorBeamConnectorWeldedToSupport = value; }
        public double UpperRightConnectorBeamClipAnglesGage { get => base.UpperRightConnectorBeamClipAnglesGage; set => base.UpperRightConnectorBeamClipAnglesGage = value; }
        /// <summary>
        /// Bolt row and column counts, spacing and edge distances are kept separately for the
        /// support leg here and the beam leg further down.
        /// </summary>
        public new int UpperRightConnectorBeamClipAnglesSupportNrow { get => base.UpperRightConnectorBeamClipAnglesSupportNrow; set => base.UpperRightConnectorBeamClipAnglesSupportNrow = value; }
        public new int UpperRightConnectorBeamClipAnglesSupportNcol { get => base.UpperRightConnectorBeamClipAnglesSupportNcol; set => base.UpperRightConnectorBeamClipAnglesSupportNcol = value; }
        public new double UpperRightConnectorBeamClipAnglesSupportSpaH { get => base.UpperRightConnectorBeamClipAnglesSupportSpaH; set => base.UpperRightConnectorBeamClipAnglesSupportSpaH = value; }
        public new double UpperRightConnectorBeamClipAnglesSupportSpaV { get => base.UpperRightConnectorBeamClipAnglesSupportSpaV; set => base.UpperRightConnectorBeamClipAnglesSupportSpaV = value; }
        public new double UpperRightConnectorBeamClipAnglesSupportLeH { get => base.UpperRightConnectorBeamClipAnglesSupportLeH; set => base.UpperRightConnectorBeamClipAnglesSupportLeH = value; }
        public new double UpperRightConnectorBeamClipAnglesSupportLeV { get => base.UpperRightConnectorBeamClipAnglesSupportLeV; set => base.UpperRightConnectorBeamClipAnglesSupportLeV = value; }
        public new Bolt UpperRightConnectorBeamClipAnglesSupportBolt { get => base.UpperRightConnectorBeamClipAnglesSupportBolt; set => base.UpperRightConnectorBeamClipAnglesSupportBolt = value; }
        public new HoleTypes UpperRightConnectorBeamClipAnglesSupportHoleType { get => base.UpperRightConnectorBeamClipAnglesSupportHoleType; set => base.UpperRightConnectorBeamClipAnglesSupportHoleType = value; }
        public new SlotDirection UpperRightConnectorBeamClipAnglesSupportVertSlot { get => base.UpperRightConnectorBeamClipAnglesSupportVertSlot; set => base.UpperRightConnectorBeamClipAnglesSupportVertSlot = value; }
        public new Weld UpperRightConnectorBeamClipAnglesSupportWeld { get => base.UpperRightConnectorBeamClipAnglesSupportWeld; set => base.UpperRightConnectorBeamClipAnglesSupportWeld = value; }
        public new int UpperRightConnectorBeamClipAnglesSupportWeldD { get => base.UpperRightConnectorBeamClipAnglesSupportWeldD; set => base.UpperRightConnectorBeamClipAnglesSupportWeldD = value; }
        public new double UpperRightConnectorBeamClipAnglesSupportWeldSize { get => base.UpperRightConnectorBeamClipAnglesSupportWeldSize; set => base.UpperRightConnectorBeamClipAnglesSupportWeldSize = value; }
        public new ConnectionTypes UpperRightConnectorBeamClipAnglesWeldedToBeam { get => base.UpperRightConnectorBeamClipAnglesWeldedToBeam; set => base.UpperRightConnectorBeamClipAnglesWeldedToBeam = value; }
        /// <summary>
        /// These are the beam-leg counterparts of the support-leg bolt pattern, weld and hole
        /// settings above.
        /// </summary>
        public new int UpperRightConnectorBeamClipAnglesBeamNrow { get => base.UpperRightConnectorBeamClipAnglesBeamNrow; set => base.UpperRightConnectorBeamClipAnglesBeamNrow = value; }
        public new int UpperRightConnectorBeamClipAnglesBeamNcol { get => base.UpperRightConnectorBeamClipAnglesBeamNcol; set => base.UpperRightConnectorBeamClipAnglesBeamNcol = value; }
        public new double UpperRightConnectorBeamClipAnglesBeamSpaH { get => base.UpperRightConnectorBeamClipAnglesBeamSpaH; set => base.UpperRightConnectorBeamClipAnglesBeamSpaH = value; }
        public new double UpperRightConnectorBeamClipAnglesBeamSpaV { get => base.UpperRightConnectorBeamClipAnglesBeamSpaV; set => base.UpperRightConnectorBeamClipAnglesBeamSpaV = value; }
        public new double UpperRightConnectorBeamClipAnglesBeamLeH { get => base.UpperRightConnectorBeamClipAnglesBeamLeH; set => base.UpperRightConnectorBeamClipAnglesBeamLeH = value; }
        public new double UpperRightConnectorBeamClipAnglesBeamLeV { get => base.UpperRightConnectorBeamClipAnglesBeamLeV; set => base.UpperRightConnectorBeamClipAnglesBeamLeV = value; }
        public new Bolt UpperRightConnectorBeamClipAnglesBeamBolt { get => base.UpperRightConnectorBeamClipAnglesBeamBolt; set => base.UpperRightConnectorBeamClipAnglesBeamBolt = value; }
        public new HoleTypes UpperRightConnectorBeamClipAnglesBeamHoleType { get => base.UpperRightConnectorBeamClipAnglesBeamHoleType; set => base.UpperRightConnectorBeamClipAnglesBeamHoleType = value; }
        public new SlotDirection UpperRightConnectorBeamClipAnglesBeamVertSlot { get => base.UpperRightConnectorBeamClipAnglesBeamVertSlot; set => base.UpperRightConnectorBeamClipAnglesBeamVertSlot = value; }
        public new Weld UpperRightConnectorBeamClipAnglesBeamWeld { get => base.UpperRightConnectorBeamClipAnglesBeamWeld; set => base.UpperRightConnectorBeamClipAnglesBeamWeld = value; }
        public new int UpperRightConnectorBeamClipAnglesBeamWeldD { get => base.UpperRightConnectorBeamClipAnglesBeamWeldD; set => base.UpperRightConnectorBeamClipAnglesBeamWeldD = value; }
        public new double UpperRightConnectorBeamClipAnglesBeamWeldSize { get => base.UpperRightConnectorBeamClipAnglesBeamWeldSize; set => base.UpperRightConnectorBeamClipAnglesBeamWeldSize = value; }

        /// <summary>
        /// The clip angle length is followed by the single plate group, with its own plate values,
        /// bolt pattern and support weld.
        /// </summary>
        public new double UpperRightConnectorBeamClipAnglesLength { get => base.UpperRightConnectorBeamClipAnglesLength; set => base.UpperRightConnectorBeamClipAnglesLength = value; }
        public new double UpperRightConnectorBeamSinglePlatetp { get => base.UpperRightConnectorBeamSinglePlatetp; set => base.UpperRightConnectorBeamSinglePlatetp = value; }
        public new Material UpperRightConnectorBeamSinglePlateMaterial { get => base.UpperRightConnectorBeamSinglePlateMaterial; set => base.UpperRightConnectorBeamSinglePlateMaterial = value; }
        public new int UpperRightConnectorBeamSinglePlateBeamNrow { get => base.UpperRightConnectorBeamSinglePlateBeamNrow; set => base.UpperRightConnectorBeamSinglePlateBeamNrow = value; }
        public new int UpperRightConnectorBeamSinglePlateBeamNcol { get => base.UpperRightConnectorBeamSinglePlateBeamNcol; set => base.UpperRightConnectorBeamSinglePlateBeamNcol = value; }
        public new double UpperRightConnectorBeamSinglePlateBeamSpaH { get => base.UpperRightConnectorBeamSinglePlateBeamSpaH; set => base.UpperRightConnectorBeamSinglePlateBeamSpaH = value; }
        public new double UpperRightConnectorBeamSinglePlateBeamSpaV { get => base.UpperRightConnectorBeamSinglePlateBeamSpaV; set => base.UpperRightConnectorBeamSinglePlateBeamSpaV = value; }
        public new double UpperRightConnectorBeamSinglePlateBeamLeV { get => base.UpperRightConnectorBeamSinglePlateBeamLeV; set => base.UpperRightConnectorBeamSinglePlateBeamLeV = value; }
        public new double UpperRightConnectorBeamSinglePlateBeamLeH { get => base.UpperRightConnectorBeamSinglePlateBeamLeH; set => base.UpperRightConnectorBeamSinglePlateBeamLeH = value; }
        public new double UpperRightConnectorBeamSinglePlatea { get => base.UpperRightConnectorBeamSinglePlatea; set => base.UpperRightConnectorBeamSinglePlatea = value; }
        public new Bolt UpperRightConnectorBeamSinglePlateBeamBolt { get => base.UpperRightConnectorBeamSinglePlateBeamBolt; set => base.UpperRightConnectorBeamSinglePlateBeamBolt = value; }
        public new HoleTypes UpperRightConnectorBeamSinglePlateBeamHoleType { get => base.UpperRightConnectorBeamSinglePlateBeamHoleType; set => base.UpperRightConnectorBeamSinglePlateBeamHoleType = value; }
        public new SlotDirection UpperRightConnectorBeamSinglePlateBeamVertSlot { get => base.UpperRightConnectorBeamSinglePlateBeamVertSlot; set => base.UpperRightConnectorBeamSinglePlateBeamVertSlot = value; }
        public new Weld UpperRightConnectorBeamSinglePlateSupportWeld { get => base.UpperRightConnectorBeamSinglePlateSupportWeld; set => base.UpperRightConnectorBeamSinglePlateSupportWeld = value; }
        public new int UpperRightConnectorBeamSinglePlateSupportWeldD { get => base.UpperRightConnectorBeamSinglePlateSupportWeldD; set => base.UpperRightConnectorBeamSinglePlateSupportWeldD = value; }
        public new double UpperRightConnectorBeamSinglePlateSupportWeldSize { get => base.UpperRightConnectorBeamSinglePlateSupportWeldSize; set => base.UpperRightConnectorBeamSinglePlateSupportWeldSize = value; }
        public double UpperRightConnectorBeamSinglePlateEccentricity { get => base.UpperRightConnectorBeamSinglePlateEccentricity; set => base.UpperRightConnectorBeamSinglePlateEccentricity = value; }
        /// <summary>
        /// These welds apply when the beam is welded directly, and they are also stored in the base
        /// class.
        /// </summary>
        public Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld { get => base.UpperRightConnectorBeamDirectlyWeldedBeamWeld; set => base.UpperRightConnectorBeamDirectlyWeldedBeamWeld = value; }
        public new int UpperRightConnectorBeamDirectlyWeldedBeamWeldD { get => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldD; set => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldD = value; }
        public new double UpperRightConnectorBeamDirectlyWeldedBeamWeldSize { get => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize; set => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize = value; }

        #endregion

        #region Right Connector Column
        /// <summary>
        /// The upper right column connector settings are laid out like the beam connector ones,
        /// with a type and clip angle values, and they likewise forward to base members.
        /// </summary>
        public new GussetConnectorType UpperRightConnectorColumnType { get => base.UpperRightConnectorColumnType; set => base.UpperRightConnectorColumnType = value; }

        public new Section UpperRightConnectorColumnClipAnglesSection { get => base.UpperRightConnectorColumnClipAnglesSection; set => base.UpperRightConnectorColumnClipAnglesSection = value; }
        public new Material UpperRightConnectorColumnClipAnglesMaterial { get => base.UpperRightConnectorColumnClipAnglesMaterial; set => base.UpperRightConnectorColumnClipAnglesMaterial = value; }
        public new bool UpperRightConnectorColumnClipAnglesLongSideOnSupport { get => base.UpperRightConnectorColumnClipAnglesLongSideOnSupport; set => base.UpperRightConnectorColumnClipAnglesLongSideOnSupport = value; }
        public new double UpperRightConnectorColumnClipAnglesEccentricity { get => base.UpperRightConnectorColumnClipAnglesEccentricity; set => base.UpperRightConnectorColumnClipAnglesEccentricity = value; }
        public new ConnectionTypes UpperRightConnectorColumnConnectorWeldedToSupport { get => base.UpperRightConnectorColumnConnectorWeldedToSupport; set => base.UpperRightConnectorColumnConnectorWeldedToSupport = value; }
        public new double UpperRightConnectorColumnClipAnglesGage { get => base.UpperRightConnectorColumnClipAnglesGage; set => base.UpperRightConnectorColumnClipAnglesGage = value; }
        public new int UpperRightConnectorColumnClipAnglesSupportNrow { get => base.UpperRightConnectorColumnClipAnglesSupportNrow; set => base.UpperRightConnectorColumnClipAnglesSupportNrow = value; }
        public new int UpperRightConnectorColumnClipAnglesSupportNcol { get => base.UpperRightConnectorColumnClipAnglesSupportNcol; set => base.UpperRightConnectorColumnClipAnglesSupportNcol = value; }
        public new double UpperRightConnectorColumnClipAnglesSupportSpaH { get => base.UpperRightConnectorColumnClipAnglesSupportSpaH; set => base.UpperRightConnectorColumnClipAnglesSupportSpaH = value; }
        public new double UpperRightConnectorColumnClipAnglesSupportSpaV { get => base.UpperRightConnectorColumnClipAnglesSupportSpaV; set => base.UpperRightConnectorColumnClipAnglesSupportSpaV = value; }
        public new double UpperRightConnectorColumnClipAnglesSupportLeH { get => base.UpperRightConnectorColumnClipAnglesSupportLeH; set => base.UpperRightConnectorColumnClipAnglesSupportLeH = value; }
        public new double UpperRightConnectorColumnClipAnglesSupportLeV { get => base.UpperRightConnectorColumnClipAnglesSupportLeV; set => base.UpperRightConnectorColumnClipAnglesSupportLeV = value; }
        public new Bolt UpperRightConnectorColumnClipAnglesSupportBolt { get => base.UpperRightConnectorColumnClipAnglesSupportBolt; set => base.UpperRightConnectorColumnClipAnglesSupportBolt = value; }
        public new HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType { get => base.UpperRightConnectorColumnClipAnglesSupportHoleType; set => base.UpperRightConnectorColumnClipAnglesSupportHoleType = value; }
        public new SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot { get => base.UpperRightConnectorColumnClipAnglesSupportVertSlot; set => base.UpperRightConnectorColumnClipAnglesSupportVertSlot = value; }

        #endregion
    }
}
