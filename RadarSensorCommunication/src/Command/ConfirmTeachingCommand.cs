/*
 * Builds the fixed CGT packet, with 'C','G','T' at bytes 3 to 5 and a zero at byte 6. It is
 * encrypted, bytes 0 to 2 are set to 1, 0, 0, and the result is written into a DataWriter for
 * GetDetachBuffer.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class ConfirmTeachingCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[7];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public ConfirmTeachingCommand(byte[] args)
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'G';
			command[index++] = (byte)'T';
			// Index 6 is written as 0 explicitly; the seven-byte array ends here.
			command[index++] = 0;

			command = BLECommandManager.Instance.EncData(command);

			command[0] = 1;
			command[1] = 0;
			command[2] = 0;

			commandWriter.WriteBytes(Command);
		}
		#endregion


		#region Public Properties
		public byte[] Command
		{
			get { return command; }
			set { command = value; }
		}
		#endregion


		#region Common Methods
		public IBuffer GetDetachBuffer()
		{
			return commandWriter.DetachBuffer();
		}

		public byte[] GetCommands()
		{
			return command;
		}
		#endregion
	}
}
