/*
 * Base implementation of the file plugin contract in which every member throws
 * NotSupportedException, so a subclass must override each member it supports, or calls to that
 * member fail at runtime.
 */
using RadarSensorEntity;
using System;

namespace FilesOperatorPlugin
{
    public  class FileOperatorPlugin: IFileOperatorPlugin
    {
        public string RadarSensorPlugIn = "IFileOperatorPlugin";
        public virtual string PluginName { get => throw new NotSupportedException(); }
        public virtual string FileType { get => throw new NotSupportedException(); }

        public virtual string ReadVersion(string filePath)
        {
            throw new NotSupportedException();
        }
        public virtual SensorEntity Read(string filePath, bool isForCsvAnalysis = false)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Unlike the interface, progress has no default here, so a caller holding a
        /// FileOperatorPlugin reference must pass it, while a call through IFileOperatorPlugin may
        /// omit it and passes null.
        /// </summary>
        public virtual void Write(string filePath, SensorEntity sensorEntity, Action<int> progress)
        {
            throw new NotSupportedException();
        }
    }
}
