namespace CSAConnectionDesign.CSAS16_2014.Equations
{
}
