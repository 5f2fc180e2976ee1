using GlobalReference.Enums;

namespace GlobalReference
{
    /// <summary>
    /// Helper's unit functions in the extension form that 011 and 014 call them in
    /// (value.Round(unit), unit.GetValueByUnitType(to, value), unit.GetUnitString()).
    /// </summary>
    public static class HelperExtensions
    {
        public static double Round(this double value, UnitTypeIndex unitTypeIndex)
        {
            return Helper.Round(value, unitTypeIndex);
        }

        public static double GetValueByUnitType(this UnitTypeIndex originalUnitTypeIndex, UnitTypeIndex newUnitTypeIndex, double originalValue)
        {
            return Helper.GetValueByUnitType(originalUnitTypeIndex, newUnitTypeIndex, originalValue);
        }

        public static string GetUnitString(this UnitTypeIndex unitType)
        {
            return Helper.GetUnitString(unitType);
        }
    }
}
