/*
 * Builds one fixed-layout request frame and queues it in a DataWriter. Byte 0 is the request type,
 * bytes 1 and 2 are zero, bytes 3 to 5 hold "CBU" and byte 6 the argument, followed by optional
 * 16-byte blocks at offsets 7 and 23.
 */
using System;
using Windows.Storage.Streams;
using RadarSensorCommunication.Command;
using GlobalReference.Interface;

namespace RadarSensorCommunication.Command
{
    public class CBUCommand : GlobalReference.Interface.ICommand
    {
        byte[] command = new byte[7];
        private DataWriter commandWriter = new DataWriter();
        /// <summary>
        /// size must be at least 7, and at least 23 or 39 when the first or second block is given;
        /// otherwise the indexing or Array.Copy throws. Each supplied array needs at least 16
        /// bytes.
        /// </summary>
        public CBUCommand(int size, byte arg, byte[] rndAU8Array = null, byte[] rndBdU8Array = null)
        {
            int IndexNum = 3;
            command = new byte[size];
            command[IndexNum++] = (byte)'C';
            command[IndexNum++] = (byte)'B';
            command[IndexNum++] = (byte)'U';
            command[IndexNum++] = (byte)arg;

            if (rndAU8Array != null)
            {
                Array.Copy(rndAU8Array, 0, command, 7, 16);
            }

            if (rndBdU8Array != null)
            {
                Array.Copy(rndBdU8Array, 0, command, 23, 16);
            }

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
