/*
 * Plain data holder for one Bluetooth LE device seen in a scan: its local name, 64-bit address,
 * signal strength and whether it is selected. It has no logic, and every property reads and writes
 * its field directly.
 */
namespace RadarSensorEntity.Entities.BT
{
    public class BLEDeviceInfo
    {
        private string localName;
        private ulong bluetoothAddress;
        /// <summary>
        /// Signed 16-bit value, so negative dBm readings such as -70 fit.
        /// </summary>
        private short rawSignalStrengthInDBm;
        private bool isSelected;

        public string LocalName
        {
            get
            {
                return this.localName;
            }

            set
            {
                this.localName = value;
            }
        }

        public ulong BluetoothAddress
        {
            get
            {
                return this.bluetoothAddress;
            }

            set
            {
                this.bluetoothAddress = value;
            }
        }

        public short RawSignalStrengthInDBm
        {
            get
            {
                return this.rawSignalStrengthInDBm;
            }

            set
            {
                this.rawSignalStrengthInDBm = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
            }
        }
    }
}
