/*
 * Holds RS-485 serial settings: a baud rate code, slave ID, parity, stop bit and a Dummy value.
 * Clone copies all five values. Compare checks equality at two levels, selected by a flag.
 */
namespace RadarSensorEntity
{
    public class Rs485
    {
        /// <summary>
        /// Defaults are slave 1, parity 2 and stop bit 1; baudrate and dummy start at 0.
        /// </summary>
        private short slaveID = 1;
        private short baudrate;
        private short parity = 2;
        private short stopBit = 1;
        private short dummy;

        public short Baudrate { get => baudrate; set => baudrate = value; }
        public short SlaveID { get => slaveID; set => slaveID = value; }
        public short Parity { get => parity; set => parity = value; }
        public short StopBit { get => stopBit; set => stopBit = value; }
        public short Dummy { get => dummy; set => dummy = value; }

        public Rs485 Clone()
        {
            return new Rs485()
            {
                Baudrate = Baudrate,
                SlaveID = SlaveID,
                Parity = Parity,
                StopBit = StopBit,
                Dummy = Dummy
            };
        }

        /// <summary>
        /// By default only Baudrate and SlaveID are compared, and passing true also compares Parity
        /// and StopBit. Dummy is never compared. For example, parity 2 versus 0 with the same baud
        /// and slave returns true unless isCompareAdditional is true.
        /// </summary>
        public bool Compare(Rs485 rs485, bool isCompareAdditional = false)
        {
            bool isSame = true;
            if (Baudrate != rs485.Baudrate) isSame = false;
            else if (SlaveID != rs485.SlaveID) isSame = false;
            else if (isCompareAdditional)
            {
                if (Parity != rs485.Parity) isSame = false;
                else if (StopBit != rs485.StopBit) isSame = false;
            }
            return isSame;
        }
    }
}
