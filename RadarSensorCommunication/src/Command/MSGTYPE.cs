namespace RadarSensorCommunication.Command
{
    /// <summary>Byte 0 of a frame: a request to the sensor, its reply, or a signal notification.</summary>
    public enum MSGTYPE : byte
    {
        COMMAND_REQ = 0x01,
        COMMAND_RES = 0x02,
        NOTIFY = 0x03,
    }
}
