/*
 * Keeps every Firmware0113SupportedProperties answer except RS485: data size 8 instead of 4, with
 * additional RS485 support turned on.
 */
namespace InterfaceImplement.Implement
{
    public class Firmware0114SupportedProperties : Firmware0113SupportedProperties
    {
        public override byte GetRs485DataSize()
        {
            return 8;
        }

        public override bool IsSupportRs485Additional()
        {
            return true;
        }
    }
}
