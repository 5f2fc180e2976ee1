/*
 * Names the CSV file type as one shared upper-case text constant.
 */
namespace GlobalReference
{
    public class FileType
    {
        //Defaults
        public const string CSV = "CSV";
    }
}
