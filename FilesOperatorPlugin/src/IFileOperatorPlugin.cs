using System;

namespace FilesOperatorPlugin
{
    /// <summary>
    /// Read and Write exchange a whole SensorEntity per file; progress, when given, receives int
    /// values while writing.
    /// </summary>
    public interface IFileOperatorPlugin
    {
        string PluginName { get; }
        string FileType { get; }

        string ReadVersion(string filePath);

        RadarSensorEntity.SensorEntity Read(string filePath, bool isForCsvAnalysis = false);

        void Write(string filePath, RadarSensorEntity.SensorEntity sensorEntity, Action<int> progress = null);
    }
}
