namespace GlobalReference
{
    /// <summary>
    /// UUIDs and one-byte command identifiers for the BLE link; each identifier is the ASCII code
    /// of its letter.
    /// </summary>
    public class BLECommandSettings
    {
        /// <summary>
        /// BLE service uuid definition
        /// </summary>
        public const string SERVICE_UUID = "31a54710-a27c-47a5-9845-86b0ddc1e96b";

        /// <summary>
        /// A characteristic UUID separate from the command and response characteristics below.
        /// </summary>
        public const string SIGNAL_FORM_OUTPUT_UUID = "0d4f0a95-bc9c-410b-99f1-d10db57f7970";

        /// <summary>
        /// BLE characteristics uuid definition *-----------------------*
        /// command write read characteristic
        /// </summary>
        public const string COMMAND_WRITE_READ_UUID = "5637ce9a-c40f-46dc-bdfa-dbd27b144002";
        /// <summary>
        /// BLE notify : response read characteristic.
        /// </summary>
        public const string RESPONSE_READ_UUID = "1f910256-85c7-44dd-834d-b8bee095fd45";

        //sensor B Settings
        /// <summary>
        /// Middle Sensor B Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_B = (byte)'B';
        /// <summary>
        /// Middle Sensor C Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_C = (byte)'C';
        /// <summary>
        /// Middle Sensor F Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_F = (byte)'F';
        /// <summary>
        /// Middle Sensor K Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_K = (byte)'K';
        /// <summary>
        /// Middle Sensor G Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_G = (byte)'G';
        /// <summary>
        /// Right Sensor S Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_S = (byte)'S';
        /// <summary>
        /// Left Sensor L Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_L = (byte)'L';
        /// <summary>
        /// Middle Sensor M Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_M = (byte)'M';
        /// <summary>
        /// Middle Sensor N Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_N = (byte)'N';
        /// <summary>
        /// Right Sensor P Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_P = (byte)'P';
        /// <summary>
        /// All sensor T Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_T = (byte)'T';
        /// <summary>
        /// Gettting Sensor R Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_R = (byte)'R';
        /// <summary>
        /// Left Sensor U Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_U = (byte)'U';
        /// <summary>
        /// Right Sensor V Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_V = (byte)'V';
        /// <summary>
        /// Middle Sensor W Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_W = (byte)'W';
        /// <summary>
        /// Middle Sensor Y Command Identifier.
        /// </summary>
        public const byte IDENTIFIER_Y = (byte)'Y';
        #region EnableDisableKeys
        /// <summary>
        /// Default key.
        /// </summary>
        public const byte DEFAULT_KEY = 0x01;
        /// <summary>
        /// Default value.
        /// </summary>
        public const byte DEFAULT_VALUE = 0x00;

        /// <summary>
        /// To enable/disable key mode.
        /// Default key 1 value is always 0.
        /// 0, 2 -(Error)
        /// </summary>
        public const byte TRACHING_MODE = 0x02;
        /// <summary>
        /// default value 0xFF(key lock lock.)
        /// </summary>
        public const byte DEFAULT_VALUE_FF = 0xFF;
        #endregion

        #region PasswordProtection
        /// <summary>
        /// to offset protection data
        /// DigitalData + protection data(1 byte) (all = 8 bytes)
        /// </summary>
        public const int PASSWORD_PROTECTION_COLUMN = 7;
        #endregion



        #region peak information & range & Dynamic waveform Offset

        /// <summary>
        /// Peak point info offset.
        /// 9section begin.
        /// Noinse section begin.
        /// </summary>
        public const int PEAK_POINT_OFFSET = 7;

        /// <summary>
        /// Dynamic signal detection. this is same.
        /// 8section begin.
        /// Noinse section begin.
        /// </summary>
        public const int POINT_DATA_OFFSET = 26;

        #endregion
    }
}
