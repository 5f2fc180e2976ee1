/*
 * Builds the CSY packet carrying the PC's current local time. 'C','S','Y' sit at bytes 3 to 5 and
 * fourteen ASCII digits occupy bytes 6 to 19. It is encrypted, bytes 0 to 2 are set to 1, 0, 0,
 * and the result goes into a DataWriter.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using GlobalReference.Interface;
using Windows.Storage.Streams;


namespace RadarSensorCommunication.Command
{
	public class CSYCommand : ICommand
	{
		#region Private Properties
		private byte[] command = new byte[20];
		private DataWriter commandWriter = new DataWriter();
		#endregion


		#region Constructors
		public CSYCommand()
		{
			Int32 index = 3;

			command[index++] = (byte)'C';
			command[index++] = (byte)'S';
			command[index++] = (byte)'Y';

			// The format gives year, month, day, 24-hour hour, minute and second as 4+2+2+2+2+2 =
			// 14 digits.
			String date = DateTime.Now.ToString("yyyyMMddHHmmss");
			// The 14 characters fill indexes 6 to 19, exactly the end of the 20-byte array.
			Array.Copy(Encoding.ASCII.GetBytes(date), 0, command, 6, 14);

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
