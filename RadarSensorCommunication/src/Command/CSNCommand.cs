/*
 * Builds the CSN packet: 'C','S','N' at bytes 3 to 5 and the data-format byte at 6. It is always
 * encrypted, bytes 0 to 2 are set to 1, 0, 0, and the result goes into a DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CSNCommand : ICommand
	{
		#region Private Properties
		/// <summary>
		/// Twenty bytes are allocated but only indexes 3 to 6 are filled, so indexes 7 to 19 are
		/// zero before encryption.
		/// </summary>
		private byte[] command = new byte[20];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSNCommand(Byte dataFormat)
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'N';
			command[index++] = dataFormat;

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
