/*
 * Builds equation text for reports. The marker "~*s~" brackets subscript text and "~Unit1~"
 * brackets the unit. One overload formats any quantity under a given name and subscript. The other
 * picks a symbol for a Parameter and a Limit, then formats the quantity the same way. Both take
 * the value from ToSmartString(false) and the unit from UserUnitString(true).
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework;


namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    internal static class DesignCodeCSAExtensions
    {
        public static string ToEquation(this Quantity qtty, string name, string subscript)
        {
            // For example, name "F" and subscript "r" give "F~*s~r~*s~=" followed by the value and
            // then the unit between "~Unit1~" markers.
            return string.Format("{2}{0}{3}{0}={4}{1}{5}{1}", "~*s~", "~Unit1~", name, 
                                                              subscript, qtty.ToSmartString(false), qtty.UserUnitString(true));
        }

        public static string ToEquation(this Parameter param, Limit limit, Quantity qtty)
        {
            string limit_str;

            // Only Max and Min are accepted. Any other Limit throws ArgumentException before the
            // parameter is examined.
            switch(limit)
            {
                case Limit.Max:
                    limit_str = "max";
                    break;
                case Limit.Min:
                    limit_str = "min";
                    break;

                default:
                    throw new ArgumentException();
            }

            string var;

            switch (param)
            {
                
                case Parameter.t_b:
                    // For example, t_b with Max gives "t~*s~b,max~*s~".
                    var = string.Format("t{0}b,{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.b_b:
                    var = string.Format("b{0}b,{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.d_b:
                    var = string.Format("d{0}b,{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.t_p:
                    var = string.Format("t{0}p,{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.b_p:
                    var = string.Format("b{0}p,{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.g:
                    // There is no comma before the limit here, so Min gives "g~*s~min~*s~".
                    var = string.Format("g{0}{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.p_f:
                    // This case names two symbols that share one value, for example
                    // "p~*s~fi,max~*s~,p~*s~fo,max~*s~".
                    var = string.Format("p{0}fi,{1}{0},p{0}fo,{1}{0}", "~*s~", limit_str);
                    break;
                case Parameter.p_b:
                    var = string.Format("p{0}b,{1}{0}", "~*s~", limit_str);
                    break;
                default:
                    // Parameters outside these eight cases throw ArgumentException.
                    throw new ArgumentException();
            }

            // The result is the symbol, "=", the value, and then the unit between "~Unit1~"
            // markers.
            return string.Format("{0}={1}{3}{2}{3}", var, qtty.ToSmartString(false), qtty.UserUnitString(true), "~Unit1~");
        }
    }
}
