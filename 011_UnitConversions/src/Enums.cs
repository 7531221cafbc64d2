using System;
using System.Runtime.InteropServices;

namespace UnitConversions
{
    /// <summary>
	/// Length units.
	/// </summary>
	public enum ELength
	{
		/// <summary>
		/// The numeric order is part of the public contract; changing it changes stored or passed
		/// integer values.
		/// </summary>
		m = 0,
		cm,
		mm,
		ft,
		In
	}

	/// <summary>
	/// Force Units, we shouldn't require weight and mass units
	/// </summary>
	public enum EForce
	{
		ton = 0,
		kgf,
		kN,
		N,
		kip,
		lbf
	}

	/// <summary>
	/// Area Units
	/// </summary>
	public enum EArea
	{
		m2 = 0,
		cm2,
		mm2,
		ft2,
		in2
	}

	/// <summary>
	/// Stress units
	/// </summary>
	public enum EStress
	{
		Pa = 0,
		kPa,
		MPa,
		kgf_cm2,
		ksi,
		psi
	}
	
	/// <summary>
	/// Units of unitary weigth
	/// </summary>
	public enum EUnitWeight
	{
		kgf_m3 = 0,
		N_m3,
		lbf_ft3
	}
	
	/// <summary>
	/// Moment units. 
	/// </summary>
	public enum EMoment
	{
        /// <summary>
        /// Ordered to match EUnits member for member, e.g. kipft = 4 like kip_ft; keep both in
        /// step.
        /// </summary>
        tonm = 0,
        kgfm,
        toncm,
        kgfcm,
        kipft,
		lbft,
        kipin,
        lbfin,
		kNm,
        Nm,
        kNmm,
        Nmm
    }




    /// <summary>
    /// UnitSystem
    /// </summary>
    [Guid("4925FFCF-059E-45E2-B064-F5209E29FE35")]
    [ComVisible(true)]
    public enum EUnitSystem
    {
        /// <summary>
        /// COM clients pass these as integers, so the numbers must not change.
        /// </summary>
        Imperial = 0,
        SI,
        Metric
    }

    /// <summary>
    /// Available units
    /// </summary>
    [Guid("550CEF9C-2A17-4834-8EB9-9CB2D8DE2840")]
    [ComVisible(true)]
    public enum EUnits
    {
        /// <summary>
        /// Ordinals are exposed by Units.CurrentAsInteger and over COM; add new members at the end.
        /// </summary>
        ton_m = 0,
        kg_m,
        ton_cm,
        kg_cm,
        kip_ft,
        lb_ft,
        kip_in,
        lb_in,
        kN_m,
        N_m,
        kN_mm,
        N_mm
    }
}
