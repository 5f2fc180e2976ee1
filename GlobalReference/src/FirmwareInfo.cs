namespace GlobalReference
{
    /// <summary>
    /// One firmware image taken from the package file: where it was written and its version.
    /// </summary>
    public class FirmwareInfo
    {
        public FirmwareInfo(string binPath)
        {
            BinPath = binPath;
        }

        public string BinPath { get; set; }

        public short MainVersion { get; set; }

        public short SubVersion { get; set; }
    }
}
