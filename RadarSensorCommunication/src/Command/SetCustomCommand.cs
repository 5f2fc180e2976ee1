/*
 * Wraps caller-supplied bytes as a command exactly as given, with no header bytes set and no
 * encryption.
 */
using Windows.Storage.Streams;
using GlobalReference.Interface;

namespace RadarSensorCommunication.Command
{
	public class SetCustomCommand : ICommand
	{


		#region Constructors
		public SetCustomCommand(byte[] args)
		{
			// Stores the caller's array itself, so later changes to args alter what GetCommands
			// returns and logs, but not the bytes already written to the DataWriter.
			command = args;
			// commandWriter's field initializer runs before this constructor body, so the writer
			// already exists here.
			commandWriter.WriteBytes(Command);
		}
		#endregion


		#region Common Methods
		public byte[] GetCommands()
		{
			return this.Command;
		}

		public IBuffer GetDetachBuffer()
		{
			return commandWriter.DetachBuffer();
		}
		#endregion

		#region Public Properties
		public byte[] Command
		{
			get { return command; }
			set { command = value; }
		}
		#endregion


		#region Private Properties
		private byte[] command;
		private DataWriter commandWriter = new DataWriter();
		#endregion
	}
}
