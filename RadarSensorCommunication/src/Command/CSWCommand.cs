/*
 * Builds the fixed CSW packet, with 'C','S','W' at bytes 3 to 5 of a six-byte array. It is always
 * encrypted, bytes 0 to 2 are set to 1, 0, 0 afterwards, and the bytes are written into a
 * DataWriter for GetDetachBuffer.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CSWCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[6];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSWCommand()
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'W';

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
