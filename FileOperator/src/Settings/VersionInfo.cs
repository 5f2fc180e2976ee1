using System;

namespace FileOperator.Settings
{
    /// <summary>
    /// Format version strings, each kept in "major.minor.patch" form; the constant name packs each
    /// part into two digits, so 1.3.0 is 010300.
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// Version 1.0
        /// </summary>
        public const String VERSION_010000 = "1.0.0";

        /// <summary>
        /// Version 1.0.1
        /// </summary>
        public const String VERSION_010001 = "1.0.1";

        /// <summary>
        /// Version 1.1
        /// </summary>
        public const String VERSION_010100 = "1.1.0";

        /// <summary>
        /// Version 1.2
        /// </summary>
        public const String VERSION_010200 = "1.2.0";

        /// <summary>
        /// Version 1.3
        /// </summary>
        public const String VERSION_010300 = "1.3.0";

        /// <summary>
        /// This is the key under which the version is stored, not a version value.
        /// </summary>
        public const String VERSION_NUMBER = "VERSION_NUMBER";
    }
}
