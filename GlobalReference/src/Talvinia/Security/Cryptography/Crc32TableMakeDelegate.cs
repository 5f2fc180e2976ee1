/*
 * Crc32TableMakeDelegate is the signature for a method that takes a uint polynomial and returns a
 * uint array table.
 */
namespace Talvinia.Security.Cryptography
{
    public delegate uint[] Crc32TableMakeDelegate(uint polynomial); 
}
