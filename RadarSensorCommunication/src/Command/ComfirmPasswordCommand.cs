/*
 * Builds a CBP packet: 'C','B','P' at bytes 3 to 5, followed by the caller's bytes copied in
 * order. It is always encrypted, bytes 0 to 2 are then set to 1, 0, 0, and the result goes into a
 * DataWriter.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class ComfirmPasswordCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[6];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public ComfirmPasswordCommand(byte[] args)
		{
			Int32 index = 3;

			// The array is six bytes for the header and tag plus one per argument, so three
			// arguments give a nine-byte packet.
			command = new byte[command.Length + args.Length];

			command[index++] = (byte)'C';
			command[index++] = (byte)'B';
			command[index++] = (byte)'P';

			foreach (byte item in args)
			{
				command[index++] = item;
			}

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
