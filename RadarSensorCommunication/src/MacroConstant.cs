namespace RadarSensorCommunication
{
    public static class MacroConstant
    {
        /// <summary>
        /// The AES-128 key of the ciphered commands (BLECommandManager.EncData/DecData), loaded into the
        /// CSEc RAM key slot; the simulated sensor reads the same field.
        /// </summary>
        public static readonly byte[] CIPHER_KEY =
        {
            0x3A, 0x91, 0x5C, 0x07, 0xE4, 0x22, 0xB8, 0x6F, 0x10, 0xD5, 0x4B, 0x99, 0x7E, 0x03, 0xC6, 0x58,
        };
    }
}
