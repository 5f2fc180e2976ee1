/*
 * Builds one packet of a firmware transfer for a chunk of the image. A 19-byte head holds the
 * 'CSFT' tag, the chunk's offset and size as big-endian 32-bit values, and four CRC bytes from
 * BLECommandManager.Instance.Crc32Lsb.Hash, followed by the chunk itself. The CRC bytes are taken
 * from that shared hash object at construction time. The packet is then encrypted and bytes 0 to 2
 * are set to 1, 0, 0.
 */
using System;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;



namespace RadarSensorCommunication.Command
{
	public class CSFTCommand : ICommand
	{
		#region Private Properties
		/// <summary>
		/// The constructor replaces this initial array with one sized 19 plus the chunk length.
		/// </summary>
		private byte[] command = new byte[11];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSFTCommand(UInt32 anOffset, byte[] aPartOfFirmware)
		{
			int anSizeOfPartOfFirmware = aPartOfFirmware.Length;

			command = new byte[19 + anSizeOfPartOfFirmware];
			command[3] = (byte)'C';
			command[4] = (byte)'S';
			command[5] = (byte)'F';
			command[6] = (byte)'T';

			// The offset is stored most significant byte first, so 0x00001000 becomes 00, 00, 10,
			// 00. CSFS stores its size in the opposite order.
			command[7] = (byte)((anOffset >> 24) & 0xff);
			command[8] = (byte)((anOffset >> 16) & 0xff);
			command[9] = (byte)((anOffset >> 8) & 0xff);
			command[10] = (byte)(anOffset & 0xff);

			command[11] = (byte)((anSizeOfPartOfFirmware >> 24) & 0xff);
			command[12] = (byte)((anSizeOfPartOfFirmware >> 16) & 0xff);
			command[13] = (byte)((anSizeOfPartOfFirmware >> 8) & 0xff);
			command[14] = (byte)(anSizeOfPartOfFirmware & 0xff);

			// The hash bytes are copied in reverse order, starting with index 3.
			command[15] = BLECommandManager.Instance.Crc32Lsb.Hash[3];
			command[16] = BLECommandManager.Instance.Crc32Lsb.Hash[2];
			command[17] = BLECommandManager.Instance.Crc32Lsb.Hash[1];
			command[18] = BLECommandManager.Instance.Crc32Lsb.Hash[0];

			Array.Copy(aPartOfFirmware, 0, command, 19, anSizeOfPartOfFirmware);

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
