/*
 * Builds the fixed CGM packet: 'C','G','M' at bytes 3 to 5 of a six-byte array. The array always
 * passes through EncData, bytes 0 to 2 are then set to 1, 0, 0, and the result goes into a
 * DataWriter whose buffer GetDetachBuffer hands to the sender.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;

namespace RadarSensorCommunication.Command
{
	public class CGMCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[6];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CGMCommand()
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'G';
			command[index++] = (byte)'M';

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
			// DetachBuffer hands over the bytes written in the constructor and detaches them from
			// the writer, so the buffer is meant to be taken once per command object.
			return commandWriter.DetachBuffer();
		}

		public byte[] GetCommands()
		{
			return command;
		}
		#endregion
	}
}
