/*
 * Builds the fixed CSFC packet, with the four-letter tag at bytes 3 to 6 of a seven-byte array. It
 * is encrypted, bytes 0 to 2 are then set to 1, 0, 0, and the bytes go into a DataWriter for
 * GetDetachBuffer.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CSFCCommand : ICommand
	{
		#region Private Properties
		/// <summary>
		/// Seven bytes hold exactly the three header bytes and the four tag letters.
		/// </summary>
		private byte[] command = new byte[7];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSFCCommand()
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'F';
			command[index++] = (byte)'C';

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
