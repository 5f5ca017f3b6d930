/*
 * Lists unit prefixes from Exa down to Atto, then units such as Hz, Sec, dBm, dB, Volts, Omega,
 * Siemens and Angle, with Unspecified first and None last.
 */
namespace SolriFen.TextBoxComponents
{
    public enum Accelerators 
    { 
        Unspecified, 
        Exa,
        Peta, 
        Tera, 
        Giga, 
        Mega, 
        Kilo, 
        Hz, 
        Sec, 
        Centi, 
        Milli, 
        Micro, 
        Nano, 
        Pico, 
        Femto, 
        Atto, 
        dBm, 
        dB, 
        Volts, 
        Omega, 
        Siemens, 
        Angle,
        None
    }
}
