/*
 * Builds the CSFS packet announcing a data size. The 'CSFS' tag sits at bytes 3 to 6 and the
 * 32-bit size at bytes 7 to 10. The eleven bytes are encrypted, bytes 0 to 2 are set to 1, 0, 0,
 * and the result is written into a DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;



namespace RadarSensorCommunication.Command
{
	public class CSFSCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[11];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSFSCommand(UInt32 dataSize)
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'F';
			command[index++] = (byte)'S';

			// dataSize is stored least significant byte first, so 0x00012345 becomes 45, 23, 01,
			// 00.
			command[index++] = (byte)((dataSize >> 0) & 0xFF);
			command[index++] = (byte)((dataSize >> 8) & 0xFF);
			command[index++] = (byte)((dataSize >> 16) & 0xFF);
			command[index++] = (byte)((dataSize >> 24) & 0xFF);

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
