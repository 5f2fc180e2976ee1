/*
 * Builds the CSM packet: 'C','S','M' at bytes 3 to 5, then mode at 6 and option at 7. It is
 * optionally encrypted, bytes 0 to 2 are set to 1, 0, 0, and the result is written into a
 * DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CSMCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[8];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSMCommand(byte mode, byte option, bool isCipherEnabled = true)
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'M';

			command[index++] = mode;
			command[index++] = option;

			// With encryption off, the plain eight bytes are sent with the same header.
			if (isCipherEnabled)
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
