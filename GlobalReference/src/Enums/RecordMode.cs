/*
 * RecordMode has seven values, from Recording 0 to Continue 6. Start and Analyze equal Recording,
 * Save and Record equal EndRecording, and Log equals Continue.
 */
namespace GlobalReference.Enums
{
    public enum RecordMode
    {
        Recording,
        EndRecording,
        Replay,
        Stop,
        Pause,
        None,
        Continue,
        Analyze = Recording, Start = Recording,
        Record = EndRecording, Save = EndRecording, Log = Continue,
        RePlay = Replay,
        STOP = Stop,
        PausePlay = Pause,
        Undifined = None
    }
}
