namespace ENConnectionDesign
{
    /// <summary>
    /// Symbols that some equations name by this enum; each value is the symbol's number in Nomenclature.
    /// </summary>
    public enum EN_DESIGN_REFERENCE
    {
        PROPERTY_D_0 = 94,
        PROPERTY_E_2 = 119,
        PROPERTY_FU = 179,
        PROPERTY_DESIGNSHEARSTRENGTHOFFILLETWELDSIMPLIFIED = 188,
        PROPERTY_GM2 = 214,
        PROPERTY_GMU = 219,
        PROPERTY_T = 443,
        PROPERTY_TP = 460,
        PROPERTY_FU_2 = 759,
        PROPERTY_BETA_W = 817,
        PROPERTY_A_VNET = 852,
        PROPERTY_A_NET = 977,
        PROPERTY_BETA_2 = 978,
        PROPERTY_BETA_3 = 979,
        PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE = 980,
        PROPERTY_DESIGNSHEARRESISTANCEATNETSECTION = 981,
        PROPERTY_DESIGNULTIMATEMOMENTFORMODE_1_EP = 982,
        PROPERTY_SUMLEFF = 983,
    }
}
