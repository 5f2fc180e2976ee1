/*
 * PasswordProtectionType has Monitoring 0, Settings 1 and OpenFile 2. The aliases give more names
 * to each protected area, so SENSOR equals Settings and MrsfFile equals OpenFile.
 */
namespace GlobalReference.Enums
{
    public enum PasswordProtectionType
    {
        Monitoring,
        Settings,
        OpenFile,
        SHOWSIGNAL = Monitoring, ClearMemory = Monitoring,
        ACCESS_CONTROL = Settings, SENSOR = Settings, SaveConfigData = Settings,
        MrsfFile = OpenFile
    }
}
