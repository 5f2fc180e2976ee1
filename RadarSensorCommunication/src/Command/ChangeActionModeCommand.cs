/*
 * Builds a CSM packet from the first argument byte as the mode, with option byte 0. Its layout
 * matches CSMCommand with option 0, but it is always encrypted. Bytes 0 to 2 are then set to 1, 0,
 * 0, and the result is written to the DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class ChangeActionModeCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[8];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public ChangeActionModeCommand(byte[] args)
		{
			Int32 index = 3;

			// Only args[0] is read; an empty array throws IndexOutOfRangeException.
			Byte mode = args[0];

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'M';
			command[index++] = mode;
			command[index++] = 0;
			
			command = BLECommandManager.Instance.EncData(command);

			command[0] = 1;
			command[1] = 0;
			command[2] = 0;

			commandWriter.WriteBytes(command);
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
