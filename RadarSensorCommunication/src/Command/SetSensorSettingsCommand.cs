/*
 * Builds a sensor-settings request from a "CSS" tag, four header bytes taken from args and then
 * args[3] payload bytes. The whole array goes through BLECommandManager.Instance.EncData before
 * the three leading frame bytes are written, and the result is queued in a DataWriter.
 */
using GlobalReference.Interface;
using LogInfoManager;
using RadarSensorCommunication.Command;
using Windows.Storage.Streams;

namespace RadarSensorCommunication.Command
{
    public class SetSensorSettingsCommand : GlobalReference.Interface.ICommand
    {
        byte[] command = new byte[10];
        private DataWriter commandWriter = new DataWriter();

        public SetSensorSettingsCommand(byte[] args)
        {
            command = new byte[args.Length + 6];
            // args[3] is the payload length, so args needs at least 4 + args[3] entries. For
            // example, {a, b, c, 2, x, y} gives a 12-byte array: 3 frame bytes, C S S, a b c 2,
            // then x y.
            int count = args[3];

            int indexNum = 3;
            command[indexNum++] = (byte)'C';
            command[indexNum++] = (byte)'S';
            command[indexNum++] = (byte)'S';

            command[indexNum++] = args[0];
            command[indexNum++] = args[1];
            command[indexNum++] = args[2];
            command[indexNum++] = args[3];

            for (int i = 4; i < (4 + count); i++)
            {
                command[indexNum++] = args[i];
            }

            command = BLECommandManager.Instance.EncData(command);

            // Written after EncData so these bytes hold their values in whatever array it returns.
            command[0] = (byte)MSGTYPE.COMMAND_REQ;
            command[1] = 0x00;
            command[2] = 0x00;

            commandWriter.WriteBytes(Command);
        }

        public byte[] Command { get => command; set => command = value; }

        public IBuffer GetDetachBuffer()
        {
            return this.commandWriter.DetachBuffer();
        }
        public byte[] GetCommands()
        {
            return command;
        }
    }
}
