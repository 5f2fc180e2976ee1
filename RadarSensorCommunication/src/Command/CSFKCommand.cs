/*
 * Builds the CSFK packet carrying a firmware type: 'C','S','F','K' at bytes 3 to 6 and the
 * FirmType value at byte 7. The eight-byte array is encrypted, bytes 0 to 2 are set to 1, 0, 0,
 * and the result goes into a DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;
using GlobalReference.Enums;

namespace RadarSensorCommunication.Command
{
	public class CSFKCommand : ICommand
	{
		#region Constructors
		public CSFKCommand(FirmType firmType)
		{
			command = new byte[8];
			commandWriter = new DataWriter();

			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'F';
			command[index++] = (byte)'K';
			// The enum's numeric value is truncated to a single byte.
			command[index++] = (byte)firmType;

			command = BLECommandManager.Instance.EncData(command);

			command[0] = 1;
			command[1] = 0;
			command[2] = 0;

			commandWriter.WriteBytes(Command);
		}
		#endregion


		#region Public Properties
		/// <summary>
		/// These fields have no initializer; the constructor assigns both before GetDetachBuffer or
		/// GetCommands can be called.
		/// </summary>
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
