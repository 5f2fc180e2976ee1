/*
 * Holds three length-unit abbreviations as string constants, with no other logic.
 */
namespace GlobalReference.Enums
{
    /// <summary>
    /// UnitTypeName Definition
    /// </summary>
    public class UnitTypeName
    {
        public const string MM = "mm";
        public const string CM = "cm";
        public const string M = "m";
    }
}
