/*
 * ICommand is a command that returns its bytes either as a byte array or as an IBuffer.
 */
using Windows.Storage.Streams;

namespace GlobalReference.Interface
{
    public interface ICommand
    {
        IBuffer GetDetachBuffer();
        byte[] GetCommands();
    }
}
