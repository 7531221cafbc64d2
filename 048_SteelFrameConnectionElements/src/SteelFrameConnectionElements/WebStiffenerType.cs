namespace SteelFrameConnectionElements
{
    public enum WebStiffenerType { None, Doubler, Diagonal, Morris, Horizontal, Auto, Plate, ByFormula,
        Transverse,
        LDoubler,
        RibPlate,
        Single,
        Double,
        PairedRibbed,
        Ribbed,
        Double_diagonal,
        SingleSided,
        DoubleSided,
        PairSingleSided,
        PairDoubleSided,
        DoublerDiagonal,
        Bilateral,
        Both,
        Continuity,
        Opposed };
}
