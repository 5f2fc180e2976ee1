/*
 * Carries a communication error's one-byte type and one-byte code as read-only properties.
 */
using System;

namespace RadarSensorCommunication.Exceptions
{
    public class CommunicationErrorException : Exception
    {
        private byte errorType;
        private byte errorCode;
        /// <summary>
        /// The first argument is stored as ErrorCode and the second as ErrorType.
        /// </summary>
        public CommunicationErrorException(byte errorInfo, byte errorType)
        {
            errorCode = errorInfo;
            this.errorType = errorType;
        }

        public byte ErrorCode
        {
            get
            {
                return errorCode;
            }
        }

        public byte ErrorType
        {
            get
            {
                return errorType;
            }
        }
    }
}
