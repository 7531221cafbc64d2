/*
 * Declares the row types WebPlateDesign uses to build report tables for web splice plates under
 * LRFD, along with a small result struct and two private enums. Each row struct tags its
 * properties with DataTableColumn: the first argument fixes the column's position, the second its
 * header and the third a type. DesignLoadDetails and FatigueLoadDetails take all their values by
 * position through one constructor and expose them as plain get/set pairs over private fields.
 * Nothing is computed here, so every stress, force and range is whatever the caller stores.
 * ServiceLoadDetailsLRFD8 is partial and here contributes columns 19 to 34.
 */
using System;

using ConnectionDesignFramework.Reports;

using SteelFrameConnectionElements.Design;

using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
  internal partial class WebPlateDesign : IDesignReport
  {
    #region ServiceLoadsLRFD7ReportRecords struct

    private partial struct ServiceLoadDetailsLRFD8
    {
      /// <summary>
      /// Columns 19 to 21 keep the positive, negative and maximum Hw values side by side. The
      /// struct does not derive the maximum from the other two, so the caller must fill it.
      /// </summary>
      [DataTableColumn(19, "Positive Hw", typeof(double))]
      public double Hw_pos { get; set; }

      [DataTableColumn(20, "Negative Hw", typeof(double))]
      public double Hw_neg { get; set; }

      [DataTableColumn(21, "Max Hw", typeof(double))]
      public double Hw_max { get; set; }

      /// <summary>
      /// Web shear force is likewise stored as positive, negative and governing values in columns
      /// 22 to 24, and each is set independently.
      /// </summary>
      [DataTableColumn(22, "Positive Web Shear Force", typeof(double))]
      public double VuPos { get; set; }

      [DataTableColumn(23, "Negative Web Shear Force", typeof(double))]
      public double VuNeg { get; set; }

      [DataTableColumn(24, "Web Shear Force", typeof(double))]
      public double Vu { get; set; }

      [DataTableColumn(25, "Service II R", typeof(double))]
      public double R_SER_II { get; set; }

      /// <summary>
      /// Columns 26 and 27 record two totals for the bolts: factored shear resistance and slip
      /// resistance.
      /// </summary>
      [DataTableColumn(26, "Total RrBoltShearResistance", typeof(double))]
      public double TotalRr_BoltShearResistance { get; set; }

      [DataTableColumn(27, "Total Slip Bolt Resistance", typeof(double))]
      public double TotalRn_SlipResBolt { get; set; }

      /// <summary>
      /// Columns 28 to 33 come in threes (left member, right member, then the combined value),
      /// first for Vsv and then for the web Vsv, all labelled for the TUB case.
      /// </summary>
      [DataTableColumn(28, "Vsv TUB Left Member", typeof(double))]
      public double Vsv_LeftMemberTUB { get; set; }

      [DataTableColumn(29, "Vsv TUB Right Member", typeof(double))]
      public double Vsv_RightMemberTUB { get; set; }

      [DataTableColumn(30, "Vsv TUB", typeof(double))]
      public double Vsv { get; set; }

      [DataTableColumn(31, "Vsv TUB Web Left Member", typeof(double))]
      public double VsvWeb_LeftMemberTUB { get; set; }

      [DataTableColumn(32, "Vsv TUB Web Right Member", typeof(double))]
      public double VsvWeb_RightMemberTUB { get; set; }

      [DataTableColumn(33, "Vsv Web TUB", typeof(double))]
      public double VsvWeb { get; set; }

      /// <summary>
      /// Stored as a boolean column 34. The struct itself does not clear the TUB values when this
      /// is false.
      /// </summary>
      [DataTableColumn(34, "Is TUB Girder", typeof(bool))]
      public bool IsTubGirder { get; set; }
    }

    #endregion

    #region DesignLoadsLRFD7ReportRecords struct

    /// <summary>
    /// One row per design load: load identity, flexure sign, four flange stresses, two
    /// controlling-flange flags, and the Rh, Alpha, Fcf, Rcf, fncf, Muw, Huw, Vn, Vuw and Muv
    /// values, in columns 0 to 18 in that order.
    /// </summary>
    private struct DesignLoadDetails
    {
      /// <summary>
      /// Arguments map by position onto the fields, so callers must pass them in column order. The
      /// positive argument feeds TypeOfFlexure, cfs feeds ControllingFlangeSide and cf feeds
      /// ControllingFlange.
      /// </summary>
      public DesignLoadDetails(int ID, string descr, bool positive, double f_cf, double f_ocf, double f_ncf, double f_oncf, bool cfs,
                               bool cf, double Rh, double alpha, double Fcf, double Rcf, double fncf, double Muw, double Huw, double Vn,
                               double Vuw, double Muv)
      {
        this.mLoadID = ID;
        this.mDescription = descr;
        this.mPositive = positive;
        this.mf_cf = f_cf;
        this.mf_ocf = f_ocf;
        this.mf_ncf = f_ncf;
        this.mf_oncf = f_oncf;
        this.mControllingFlangeSide = cfs;
        this.mControllingFlange = cf;
        this.mRh = Rh;
        this.mAlpha = alpha;
        this.mFcf = Fcf;
        this.mRcf = Rcf;
        this.mfncf = fncf;
        this.mMuw = Muw;
        this.mHuw = Huw;
        this.mVn = Vn;
        this.mVuw = Vuw;
        this.mMuv = Muv;
      }

      [DataTableColumn(0, "Load ID", typeof(Int32))]
      public int LoadID
      {
        get { return this.mLoadID; }
        set { this.mLoadID = value; }
      }

      /// <summary>
      /// Unlike the other columns, the third argument here names the AASHTOStrings class rather
      /// than a value type.
      /// </summary>
      [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
      public String Description
      {
        get { return this.mDescription; }
        set { this.mDescription = value; }
      }

      /// <summary>
      /// Returns the positive flag passed to the constructor, so true means the row was built with
      /// positive set.
      /// </summary>
      [DataTableColumn(2, "Type Of Flexure", typeof(bool))]
      public bool TypeOfFlexure
      {
        get { return this.mPositive; }
        set { this.mPositive = value; }
      }

      [DataTableColumn(3, "Flange Stress (Contr. Flange)", typeof(bool))]
      public double f_cf
      {
        get { return this.mf_cf; }
        set { this.mf_cf = value; }
      }

      [DataTableColumn(4, "Flange Stress (Opp. to Contr. Flange)", typeof(bool))]
      public double f_ocf
      {
        get { return this.mf_ocf; }
        set { this.mf_ocf = value; }
      }

      /// <summary>
      /// f_ncf in column 5 and fncf in column 13 are separate values with separate backing fields;
      /// their names differ only by an underscore.
      /// </summary>
      [DataTableColumn(5, "Flange Stress (Non-Contr. Flange)", typeof(bool))]
      public double f_ncf
      {
        get { return this.mf_ncf; }
        set { this.mf_ncf = value; }
      }

      [DataTableColumn(6, "Flange Stress (Opp. to Non-Contr. Flange)", typeof(bool))]
      public double f_oncf
      {
        get { return this.mf_oncf; }
        set { this.mf_oncf = value; }
      }

      /// <summary>
      /// These are two independent flags, one from the cfs argument and one from cf, and neither is
      /// derived from the stresses.
      /// </summary>
      [DataTableColumn(7, "Controlling Flange Side", typeof(bool))]
      public bool ControllingFlangeSide
      {
        get { return this.mControllingFlangeSide; }
        set { this.mControllingFlangeSide = value; }
      }

      [DataTableColumn(8, "Controlling Flange", typeof(bool))]
      public bool ControllingFlange
      {
        get { return this.mControllingFlange; }
        set { this.mControllingFlange = value; }
      }

      [DataTableColumn(9, "Rh", typeof(double))]
      public double Rh
      {
        get { return this.mRh; }
        set { this.mRh = value; }
      }

      [DataTableColumn(10, "Alpha", typeof(double))]
      public double Alpha
      {
        get { return this.mAlpha; }
        set { this.mAlpha = value; }
      }

      [DataTableColumn(11, "Fcf", typeof(double))]
      public double Fcf
      {
        get { return this.mFcf; }
        set { this.mFcf = value; }
      }

      [DataTableColumn(12, "Rcf", typeof(double))]
      public double Rcf
      {
        get { return this.mRcf; }
        set { this.mRcf = value; }
      }

      [DataTableColumn(13, "fncf", typeof(double))]
      public double fncf
      {
        get { return this.mfncf; }
        set { this.mfncf = value; }
      }

      [DataTableColumn(14, "Muw", typeof(double))]
      public double Muw
      {
        get { return this.mMuw; }
        set { this.mMuw = value; }
      }

      [DataTableColumn(15, "Huw", typeof(double))]
      public double Huw
      {
        get { return this.mHuw; }
        set { this.mHuw = value; }
      }

      [DataTableColumn(16, "Vn", typeof(double))]
      public double Vn
      {
        get { return this.mVn; }
        set { this.mVn = value; }
      }

      [DataTableColumn(17, "Vuw", typeof(double))]
      public double Vuw
      {
        get { return this.mVuw; }
        set { this.mVuw = value; }
      }

      [DataTableColumn(18, "Muv", typeof(double))]
      public double Muv
      {
        get { return this.mMuv; }
        set { this.mMuv = value; }
      }

      /// <summary>
      /// Backing fields for the properties above. A default DesignLoadDetails leaves Description
      /// null and every number at 0.
      /// </summary>
      private int mLoadID;
      private String mDescription;
      private bool mPositive;
      private double mf_cf;
      private double mf_ocf;
      private double mf_ncf;
      private double mf_oncf;
      private bool mControllingFlangeSide;
      private bool mControllingFlange;
      private double mRh;
      private double mAlpha;
      private double mFcf;
      private double mRcf;
      private double mfncf;
      private double mMuw;
      private double mHuw;
      private double mVn;
      private double mVuw;
      private double mMuv;
    };

    #endregion

    #region FatigueLoadsLRFD7ReportRecords struct

    /// <summary>
    /// One fatigue row per load, per side (Left) and per flange location (Top). It holds live-load
    /// positive and negative values for vertical bending, the normal stresses they produce, shear,
    /// additional vertical bending and its normal stresses, followed by a normal stress range.
    /// </summary>
    private struct FatigueLoadDetails
    {
      /// <summary>
      /// The fifteen arguments map one to one onto the fields in column order 0 to 14.
      /// </summary>
      public FatigueLoadDetails(int ID, string descr, bool Left, bool top, double VertBendPos, double VertBendNeg, double NormalStressFromVertBendPos, double NormalStressFromVertBendNeg, double ShearPos, double ShearNeg, double AddlVertBendPos, double AddlVertBendNeg, double NormalStressFromAddlVertBendPos, double NormalStressFromAddlVertBendNeg, double NormalStressRange)
      {
        this.mLoadID = ID;
        this.mDescription = descr;
        this.mLeft = Left;
        this.mTop = top;
        this.mVertBendPos = VertBendPos;
        this.mVertBendNeg = VertBendNeg;
        this.mNormalStressFromVertBendPos = NormalStressFromVertBendPos;
        this.mNormalStressFromVertBendNeg = NormalStressFromVertBendNeg;
        this.mShearPos = ShearPos;
        this.mShearNeg = ShearNeg;
        this.mAddlVertBendPos = AddlVertBendPos;
        this.mAddlVertBendNeg = AddlVertBendNeg;
        this.mNormalStressFromAddlVertBendPos = NormalStressFromAddlVertBendPos;
        this.mNormalStressFromAddlVertBendNeg = NormalStressFromAddlVertBendNeg;
        this.mNormalStressRange = NormalStressRange;
      }
      [DataTableColumn(0, "Load ID", typeof(Int32))]
      public int LoadID
      {
        get { return this.mLoadID; }
        set { this.mLoadID = value; }
      }

      [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
      public String Description
      {
        get { return this.mDescription; }
        set { this.mDescription = value; }
      }

      [DataTableColumn(2, "Left", typeof(bool))]
      public bool Left
      {
        get { return this.mLeft; }
        set { this.mLeft = value; }
      }

      /// <summary>
      /// The column is headed Location but holds the Top flag, so the report shows a boolean for
      /// the flange position.
      /// </summary>
      [DataTableColumn(3, "Location", typeof(bool))]
      public bool Top
      {
        get { return this.mTop; }
        set { this.mTop = value; }
      }

      /// <summary>
      /// Positive and negative live-load results always sit in adjacent columns, positive first,
      /// across columns 4 to 13.
      /// </summary>
      [DataTableColumn(4, "Vert. Bending, +LL", typeof(double))]
      public double VertBendPos
      {
        get { return this.mVertBendPos; }
        set { this.mVertBendPos = value; }
      }

      [DataTableColumn(5, "Vert. Bending, -LL", typeof(double))]
      public double VertBendNeg
      {
        get { return this.mVertBendNeg; }
        set { this.mVertBendNeg = value; }
      }

      [DataTableColumn(6, "Normal Stress From Vert. Bend. +LL", typeof(double))]
      public double NormalStressFromVertBendPos
      {
        get { return this.mNormalStressFromVertBendPos; }
        set { this.mNormalStressFromVertBendPos = value; }
      }

      [DataTableColumn(7, "Normal Stress From Vert. Bend. -LL", typeof(double))]
      public double NormalStressFromVertBendNeg
      {
        get { return this.mNormalStressFromVertBendNeg; }
        set { this.mNormalStressFromVertBendNeg = value; }
      }

      [DataTableColumn(8, "Shear, +LL", typeof(double))]
      public double ShearPos
      {
        get { return this.mShearPos; }
        set { this.mShearPos = value; }
      }

      [DataTableColumn(9, "Shear, -LL", typeof(double))]
      public double ShearNeg
      {
        get { return this.mShearNeg; }
        set { this.mShearNeg = value; }
      }

      [DataTableColumn(10, "Addl. Vert. Bending, +LL", typeof(double))]
      public double AddlVertBendPos
      {
        get { return this.mAddlVertBendPos; }
        set { this.mAddlVertBendPos = value; }
      }

      [DataTableColumn(11, "Addl. Vert. Bending, -LL", typeof(double))]
      public double AddlVertBendNeg
      {
        get { return this.mAddlVertBendNeg; }
        set { this.mAddlVertBendNeg = value; }
      }

      [DataTableColumn(12, "Normal Stress From Addl. Vert. Bending, +LL", typeof(double))]
      public double NormalStressFromAddlVertBendPos
      {
        get { return this.mNormalStressFromAddlVertBendPos; }
        set { this.mNormalStressFromAddlVertBendPos = value; }
      }

      [DataTableColumn(13, "Normal Stress From Addl. Vert. Bending, -LL", typeof(double))]
      public double NormalStressFromAddlVertBendNeg
      {
        get { return this.mNormalStressFromAddlVertBendNeg; }
        set { this.mNormalStressFromAddlVertBendNeg = value; }
      }

      /// <summary>
      /// Stored as given; this struct does not recompute it from the positive and negative
      /// stresses.
      /// </summary>
      [DataTableColumn(14, "Normal Stress Range", typeof(double))]
      public double NormalStressRange
      {
        get { return this.mNormalStressRange; }
        set { this.mNormalStressRange = value; }
      }

      private int mLoadID;
      private String mDescription;
      private bool mLeft;
      private bool mTop;
      private double mVertBendPos;
      private double mVertBendNeg;
      private double mNormalStressFromVertBendPos;
      private double mNormalStressFromVertBendNeg;
      private double mShearPos;
      private double mShearNeg;
      private double mAddlVertBendPos;
      private double mAddlVertBendNeg;
      private double mNormalStressFromAddlVertBendPos;
      private double mNormalStressFromAddlVertBendNeg;
      private double mNormalStressRange;
    };
    #endregion

    #region StrengthDesignForces struct

    public struct StrengthDesignForcesLRFD8
    {
      public double R_STR_I { get; set; }

      public double Vr { get; set; }
    }

    #endregion StrengthDesignForces struct

    /// <summary>
    /// Explicit values 0 to 2 keep each location's integer fixed even if the members are reordered.
    /// </summary>
    private enum PlateLocation
    {
      Outer = 0,
      Flange = 1,
      Inner = 2
    }

    /// <summary>
    /// Explicit values keep the left side at 0 and the right side at 1.
    /// </summary>
    private enum SideOfBeam
    {
      LeftSide = 0,
      RightSide = 1
    }
  }
}
