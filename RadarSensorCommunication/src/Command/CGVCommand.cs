/*
 * Builds the CGV packet: 'C','G','V' at bytes 3 to 5 and the caller's type byte at 6. It is always
 * encrypted, then bytes 0 to 2 are set to 1, 0, 0 before being written to the DataWriter for
 * GetDetachBuffer.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CGVCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[7];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CGVCommand(byte type)
		{
			Int32 index = 3;

			// The fresh seven-byte array leaves only index 6 after the tag, and the constructor
			// fills it with type.
			command = new byte[7];

			command[index++] = (byte)'C';
			command[index++] = (byte)'G';
			command[index++] = (byte)'V';
			command[index++] = type;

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
