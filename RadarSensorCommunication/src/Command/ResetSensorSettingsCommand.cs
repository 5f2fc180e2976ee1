/*
 * Builds the CSR packet: 'C','S','R' at bytes 3 to 5 and the first argument byte at 6. It is
 * always encrypted, bytes 0 to 2 are set to 1, 0, 0, and the result is written into a DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class ResetSensorSettingsCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[7];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public ResetSensorSettingsCommand(byte[] args)
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'R';
			// Only args[0] is read; an empty array throws IndexOutOfRangeException.
			command[index++] = args[0];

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
