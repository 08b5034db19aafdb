using System;

namespace TorbeVex
{
    /// <summary>
    /// Configuration constants
    /// </summary>
    internal static class CONFIG
    {
        // current version of the GUI...
        public static Version GUI_VERSION = new Version(3, 1);
        public static string RELEASE_DATE = "04-20-2023";

        //
        // configuration struct size in bytes - defined in the controller firmware!
        //
        public const int CONFIG_SIZE_3_0 = 136;
        /// <summary>
        /// Must equal the firmware's configuration struct size, because get_config reads exactly
        /// this many bytes.
        /// </summary>
        public const int CONFIG_SIZE_1_0 = 132;

        //
        // status package size in bytes
        //
        public const int STATUS_SIZE_1_0 = 24;
    }
}
