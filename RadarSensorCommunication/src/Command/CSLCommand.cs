/*
 * Builds the CSL packet: 'C','S','L' at bytes 3 to 5 and the Locator value cast to a byte at 6. It
 * is encrypted and then given its own header before being written to the DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;
using GlobalReference.Enums;

namespace RadarSensorCommunication.Command
{
	public class CSLCommand : ICommand
	{
		#region Constructors
		public CSLCommand(Locator locator)
		{
			command = new byte[7];
			commandWriter = new DataWriter();

			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'L';
			command[index++] = (byte)locator;

			command = BLECommandManager.Instance.EncData(command);

			command[0] = 1;
			// The header here is 1, 255, 255 instead of the 1, 0, 0 the other commands use. It is
			// written after encryption, so it is sent unchanged.
			command[1] = 255;
			command[2] = 255;

			commandWriter.WriteBytes(Command);
		}
		#endregion


		#region Public Properties
		private byte[] command;
		private DataWriter commandWriter;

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
