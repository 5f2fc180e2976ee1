/*
 * Builds the CGS packet: 'C','G','S' at bytes 3 to 5, followed by four caller bytes at 6 to 9 of a
 * ten-byte array. It is optionally encrypted, bytes 0 to 2 are set to 1, 0, 0, and the result is
 * written into a DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class GetSensorSettingsCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[10];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public GetSensorSettingsCommand(byte[] args, Boolean isEncode = true)
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'G';
			command[index++] = (byte)'S';

			// args needs at least four bytes, or the indexing throws IndexOutOfRangeException; any
			// further bytes are ignored.
			command[index++] = args[0];
			command[index++] = args[1];
			command[index++] = args[2];
			command[index++] = args[3];

			if (isEncode)
			{
				command = BLECommandManager.Instance.EncData(command);
			}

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
