/*
 * A single shared set of callback slots that lets one part of the program register a handler and
 * another invoke it, covering sensor signal data, device additions or updates, progress steps and
 * resets, the communication error dialog, disconnect and reconnect. Every field starts null and is
 * public, so whoever invokes a slot must first make sure a handler has been assigned.
 */
namespace GlobalReference
{
    public class GlobalDelegate
    {
        public DelegateAddBLEDevice DelegateAddBLEDeviceMethod;
        public DelegateSignalDataFromSensor SignalDataFromSensor;
        public DelegateNewSignalDataFromSensor NewSignalDataFromSensor;

        public DelegateProgressExecute ProgressExecute;
        public DelegateProgressExecuteReset ProgressReset;
        public DelegateShowCommunicationErrorDialog ShowCommunicationErrorDialog;
        public DelegateChangeToDisconnect Disconnect;
        public DelegateReconnect Reconnect;

        private static GlobalDelegate instance;
        /// <summary>
        /// Created on first read; later reads return that same object. The public constructor can
        /// still make separate instances, and these do not share its fields.
        /// </summary>
        public static GlobalDelegate Instance
        {
            get
            {
                if (instance == null) 
                { 
                    instance = new GlobalDelegate();
                }
                return instance;
            }
        }

        public GlobalDelegate()
        { 
            
        }

        /// <summary>
        /// The optional parameters have defaults, so invoking SignalDataFromSensor(data) passes
        /// isErrorOccured as false. Likewise Disconnect() passes isShowMessage as true.
        /// </summary>
        public delegate void DelegateSignalDataFromSensor(byte[] signalData, bool isErrorOccured = false);
        public delegate void DelegateNewSignalDataFromSensor(object waveformEntity);
        public delegate void DelegateAddBLEDevice(object bluetoothLEDevice, bool isUpdate = false);

        public delegate void DelegateProgressExecute(bool hasError = false);
        public delegate void DelegateProgressExecuteReset(int maximum);
        public delegate void DelegateShowCommunicationErrorDialog();
        public delegate void DelegateChangeToDisconnect(bool isShowMessage = true);
        public delegate void DelegateReconnect(ulong bluetoothAddress);
    }
}
