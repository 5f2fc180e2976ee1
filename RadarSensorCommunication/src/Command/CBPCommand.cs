/*
 * Builds the CBP password packet. Bytes 3 to 7 hold 'C','B','P', the kind and the password length,
 * and the password follows from index 8. The whole array is optionally encrypted, bytes 0 to 2 are
 * then set to 1, 0, 0, and the result is written into a DataWriter for sending.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CBPCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[7];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CBPCommand(Byte aKind, byte[] aPassword, bool isCipherEnabled = true)
		{
			Int32 index = 3;

			command = new byte[8 + aPassword.Length];

			command[index++] = (byte)'C';
			command[index++] = (byte)'B';
			command[index++] = (byte)'P';
			command[index++] = aKind;
			// The length is cast to a byte, so a 256-byte password records 0.
			command[index++] = (Byte)aPassword.Length;

			Array.Copy(aPassword, 0, command, 8, aPassword.Length);

			if (isCipherEnabled)
			{
				command = BLECommandManager.Instance.EncData(command);
			}

			// Set after encryption, so the header is sent as 1, 0, 0 whatever EncData placed in
			// these bytes.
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
