/*
 * Holds one set of national annex design parameters: partial safety factors, fastener gamma
 * factors, allowed bolt grades, the bolt-row resistance method, lateral torsional buckling data,
 * bolt preload reduction, buckling curve limits and the alpha cc factor. The constructor fills
 * every group with starting values. Some groups live in private nested classes and are exposed
 * only through framework interfaces. Two string properties turn bolt grades and buckling limits
 * into "a; b" text and back. Only members marked DataMember take part in DataContract
 * serialization.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ENConnectionDesign
{
  [DataContract(Namespace = "ENConection Design Data ver 4")]
  internal class NationalAnnexParameters : INationalAnnexParameters
  {
    /// <summary>
    /// Readonly, so callers can change the factor values but never replace the object behind
    /// PartialSafetyFactorsData.
    /// </summary>
    [DataMember]
    private readonly PartialSafetyFactors m_partialSafetyFactors = new PartialSafetyFactors();

    [DataMember]
    private readonly FastenersGammaFactors m_fastenersGammaFactors = new FastenersGammaFactors();

    public string Description { get; set; }

    /// <summary>
    /// Field initializers have already created the nested objects, so the body can write straight
    /// through the interface properties.
    /// </summary>
    public NationalAnnexParameters()
    {
      PartialSafetyFactorsData.gammaM0 = 1.0;
      PartialSafetyFactorsData.gammaM1 = 1.0;
      PartialSafetyFactorsData.gammaM2 = 1.25;
      PartialSafetyFactorsData.gammaM3 = 1.25;
      PartialSafetyFactorsData.gammaM3Ser = 1.1;
      PartialSafetyFactorsData.gammaM4 = 1.0;
      PartialSafetyFactorsData.gammaM5 = 1.0;
      PartialSafetyFactorsData.gammaM6Ser = 1.0;
      PartialSafetyFactorsData.gammaM7 = 1.1;
      PartialSafetyFactorsData.gammaM2Section = 1.1;
      PartialSafetyFactorsData.gammaMc = 1.5;
      PartialSafetyFactorsData.gammaMu = 1.1;
      PartialSafetyFactorsData.gammaMsre = 1.15;
      PartialSafetyFactorsData.gammaMp = 1.5;

      // Both fastener factors start as the Equation type, and each stored value starts at 1.0.
      FastenersGammaFactorsData.TensionSafetyFactorType = ModificationFactor.Equation;
      FastenersGammaFactorsData.gammaMsTensionValue = 1.0;
      FastenersGammaFactorsData.ShearSafetyFactorType = ModificationFactor.Equation;
      FastenersGammaFactorsData.gammaMsShearValue = 1.0;

      this.AllowedBoltGrades = new BoltGrade[]
      {
        BoltGrade.CLASS_4_6,
        BoltGrade.CLASS_4_8,
        BoltGrade.CLASS_5_6,
        BoltGrade.CLASS_5_8,
        BoltGrade.CLASS_6_8,
        BoltGrade.CLASS_8_8,
        BoltGrade.CLASS_10_9,
      };

      // AllowedBoltGrades, this method, BoltPreloadReductionFactor, AlphaCCFactor and Description
      // carry no DataMember, so only code sets them, not DataContract serialization.
      EffectiveResistancesOfBoltRows = TriangularLimitMethod.Standard;

      LateralTorsionBucklingData.lambda_LT.x1 = 0.4;
      LateralTorsionBucklingData.alphaLTFactorType = ModificationFactor.Table;
      LateralTorsionBucklingData.alpha_LT.x1 = 0.4;
      LateralTorsionBucklingData.alpha_LT.x2 = 0.2;
      LateralTorsionBucklingData.ModificationFactorType = ModificationFactor.Constant;
      LateralTorsionBucklingData.ModificationFactorValue = 1.0;
      LateralTorsionBucklingData.BetaFactor = 0.75;

      BoltPreloadReductionFactor = 1;

      // Two limits, the last being double.MaxValue, which BucklingCurveLimitsStr shows as "INF",
      // giving "2; INF".
      BucklingCurveLimits = new double[] { 2.0, double.MaxValue };
      AlphaCCFactor = 0.85;
    }

    public IPartialSafetyFactors PartialSafetyFactorsData { get { return m_partialSafetyFactors; } }

    [DataContract(Namespace = "ENConection Design Data ver 4")]
    private class PartialSafetyFactors : IPartialSafetyFactors
    {
      [DataMember]
      public double gammaM0 { get; set; }
      [DataMember]
      public double gammaM1 { get; set; }
      [DataMember]
      public double gammaM2 { get; set; }
      [DataMember]
      public double gammaM3 { get; set; }
      [DataMember]
      public double gammaM3Ser { get; set; }
      [DataMember]
      public double gammaM4 { get; set; }
      [DataMember]
      public double gammaM5 { get; set; }
      [DataMember]
      public double gammaM6Ser { get; set; }
      [DataMember]
      public double gammaM7 { get; set; }
      [DataMember]
      public double gammaM2Section { get; set; }
      [DataMember]
      public double gammaMc { get; set; }
      [DataMember]
      public double gammaMu { get; set; }
      [DataMember]
      public double gammaMsre { get; set; }
      [DataMember]
      public double gammaMp { get; set; }
    }

    public IFastenersGammaFactors FastenersGammaFactorsData { get { return m_fastenersGammaFactors; } }

    [DataContract(Namespace = "ENConection Design Data ver 4")]
    private class FastenersGammaFactors : IFastenersGammaFactors
    {
      [DataMember]
      public ModificationFactor TensionSafetyFactorType { get; set; }
      [DataMember]
      public double gammaMsTensionValue {get; set; }
      [DataMember]
      public ModificationFactor ShearSafetyFactorType { get; set; }
      [DataMember]
      public double gammaMsShearValue { get; set; }
    }


    public BoltGrade[] AllowedBoltGrades { get; set; }

    /// <summary>
    /// Text form of AllowedBoltGrades, entries separated by "; ". The names are the keys of
    /// m_classesDictionary.
    /// </summary>
    public string AllowedBoltGradesStr
    {
      get
      {
        if (AllowedBoltGrades.Length == 0)
        {
          return string.Empty;
        }

        // Reverse lookup by value. A grade that is not in the dictionary matches nothing, so it
        // yields a null key and adds an empty entry. For example, {CLASS_8_8, CLASS_10_9} gives
        // "Class 8.8; Class 10.9".
        string result = m_classesDictionary.FirstOrDefault(x => x.Value == AllowedBoltGrades[0]).Key;
        for (int i = 1; i < AllowedBoltGrades.Length; i++)
        {
          result = String.Concat(result, ';', ' ', m_classesDictionary.FirstOrDefault(x => x.Value == AllowedBoltGrades[i]).Key);
        }

        return result;
      }

      set
      {
        // Each piece is trimmed and then looked up without regard to case, so "class 8.8;Class
        // 10.9" is accepted. An unknown name, or an empty piece such as the one from an empty
        // string, throws KeyNotFoundException. Duplicates are kept.
        string[] strs = value.Split(';');
        List<BoltGrade> boltGrades = new List<BoltGrade>(strs.Length);
        foreach (var s in strs)
        {
          boltGrades.Add(m_classesDictionary[s.Trim()]);
        }

        AllowedBoltGrades = boltGrades.ToArray();
      }
    }

    /// <summary>
    /// The only map between display names and BoltGrade values, used in both directions by
    /// AllowedBoltGradesStr. It compares with OrdinalIgnoreCase.
    /// </summary>
    private static Dictionary<string, BoltGrade> m_classesDictionary = new Dictionary<string, BoltGrade>(StringComparer.OrdinalIgnoreCase)
    {
      {"Class 4.6", BoltGrade.CLASS_4_6},
      {"Class 4.8", BoltGrade.CLASS_4_8},
      {"Class 5.6", BoltGrade.CLASS_5_6},
      {"Class 5.8", BoltGrade.CLASS_5_8},
      {"Class 6.8", BoltGrade.CLASS_6_8},
      {"Class 8.8", BoltGrade.CLASS_8_8},
      {"Class 10.9", BoltGrade.CLASS_10_9},
    };

    public TriangularLimitMethod EffectiveResistancesOfBoltRows { get; set; }

    [DataMember]
    private readonly LateralTorsionBuckling m_lateralTorsionBuckling = new LateralTorsionBuckling();


    /// <summary>
    /// Exposes the readonly buckling object, so callers change its values in place and never
    /// replace it.
    /// </summary>
    public ILateralTorsionBuckling LateralTorsionBucklingData
    {
      get
      {
        return m_lateralTorsionBuckling;
      }
    }

    [DataContract(Namespace = "ENConection Design Data ver 4")]
    private class LateralTorsionBuckling : ILateralTorsionBuckling
    {
      [DataMember]
      private readonly LinearEquation m_lambda_LT = new LinearEquation();
      [DataMember]
      private readonly LinearEquation m_alpha_LT = new LinearEquation();

      public ILinearEquation lambda_LT { get { return m_lambda_LT; } }

      [DataMember]
      public ModificationFactor alphaLTFactorType { get; set; }

      public ILinearEquation alpha_LT { get { return m_alpha_LT; } }

      [DataMember]
      public ModificationFactor ModificationFactorType { get; set; }

      [DataMember]
      public double ModificationFactorValue { get; set; }

      [DataMember]
      public double BetaFactor { get; set; }

      [DataContract(Namespace = "ENConection Design Data ver 4")]
      private class LinearEquation : ILinearEquation
      {
        [DataMember]
        public double x1 { get; set; }
        [DataMember]
        public double x2 { get; set; }
      }
    }

    public double BoltPreloadReductionFactor { get; set; }


    /// <summary>
    /// Serialized under the member name "b" and not the field name.
    /// </summary>
    [DataMember(Name = "b")]
    private double[] m_bucklingCurveLimits;
    public double[] BucklingCurveLimits { get { return m_bucklingCurveLimits; } set { m_bucklingCurveLimits = value; } }

    /// <summary>
    /// Text form of BucklingCurveLimits. Only elements after the first are checked for infinity or
    /// double.MaxValue and written as "INF". The rest use double.ToString, which follows the
    /// current culture.
    /// </summary>
    public string BucklingCurveLimitsStr
    {
      get
      {
        if (BucklingCurveLimits.Length == 0)
        {
          return string.Empty;
        }

        string r = BucklingCurveLimits[0].ToString();
        for (int i = 1; i < BucklingCurveLimits.Length; i++)
        {
          string s;
          // Both positive infinity and double.MaxValue print as "INF", but the setter reads "INF"
          // back as double.MaxValue only.
          if (double.IsInfinity(BucklingCurveLimits[i]) || BucklingCurveLimits[i] == double.MaxValue)
          {
            s = "INF";
          }
          else
          {
            s = BucklingCurveLimits[i].ToString();
          }
          r = String.Concat(r, ';', ' ', s);
        }

        return r;
      }
      set
      {
        // "INF" is matched after trimming and without regard to case. Other pieces go to
        // double.Parse, which allows the surrounding spaces and follows the current culture. Text
        // that cannot be parsed throws FormatException, and a null value throws before the array
        // is replaced.
        string[] strs = value.Split(';');
        List<double> doubles = new List<double>(strs.Length);
        foreach (var s in strs)
        {
          if (s.Trim().Equals("INF", StringComparison.OrdinalIgnoreCase))
          {
            doubles.Add(double.MaxValue);
          }
          else
          {
            doubles.Add(double.Parse(s));
          }
        }

        BucklingCurveLimits = doubles.ToArray();
      }
    }

    public double AlphaCCFactor {get;set;}
  }
}
