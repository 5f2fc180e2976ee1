/*
 * Holds three plain upper-case keys, each value equal to its constant's name.
 */
using System;

namespace FileOperator.Settings
{
    class PresetSettingsItem
    {
        // Version 1.2.0.x
        public const String PRESET_MODE = "PRESET_MODE";
        public const String INTERVAL_MIN = "INTERVAL_MIN";
        public const String INTERVAL_MAX = "INTERVAL_MAX";
    }
}
