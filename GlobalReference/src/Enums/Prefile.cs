/*
 * Prefile has four values, 0 to 3, and only Prefile1 and Prefile2 have aliases.
 */
namespace GlobalReference.Enums
{
    public enum Prefile 
    {
        Prefile1,
        Prefile2,
        Prefile3,
        Prefile4,
        PRO_FILE_01_VALUE = Prefile1,
        PRO_FILE_02_VALUE = Prefile2
    }
}
