/*
 * Holds object detection settings: two levels kept as strings and four short counts or limits,
 * with defaults set by field initialisers. Clone copies all six values into a fresh instance.
 * Compare reports whether two instances hold the same six values. OUTSettings creates one of these
 * for every new output.
 */
using GlobalReference.Enums;

namespace RadarSensorEntity
{
    public class ObjectDetection
    {
        /// <summary>
        /// Both levels default to the string "3". Compare matches them by content, since == on
        /// string compares characters, not references.
        /// </summary>
        private string detectionSensitivity = "3";
        private string detectionAccuracy = "3";
        /// <summary>
        /// A short holds -32768 to 32767, so the setters accept nothing larger; the default 5000
        /// fits.
        /// </summary>
        private short stationaryObjects = 5000;
        private short numberOfStationaryObjects = 14;
        private short movingObjects = 25;
        private short numberOfMovingObjects = 10;

        public short StationaryObjects { get => stationaryObjects; set => stationaryObjects = value; }
        public short NumberOfStationaryObjects { get => numberOfStationaryObjects; set => numberOfStationaryObjects = value; }
        public short MovingObjects { get => movingObjects; set => movingObjects = value; }
        public short NumberOfMovingObjects { get => numberOfMovingObjects; set => numberOfMovingObjects = value; }
        public string DetectionSensitivity { get => detectionSensitivity; set => detectionSensitivity = value; }
        public string DetectionAccuracy { get => detectionAccuracy; set => detectionAccuracy = value; }

        public ObjectDetection Clone()
        {
            // Strings are immutable, so the copy may share the same string instances without
            // either object affecting the other.
            return new ObjectDetection
            {
                StationaryObjects = StationaryObjects,
                NumberOfStationaryObjects = NumberOfStationaryObjects,
                MovingObjects = MovingObjects,
                NumberOfMovingObjects = NumberOfMovingObjects,
                DetectionSensitivity = DetectionSensitivity,
                DetectionAccuracy = DetectionAccuracy
            };
        }

        public bool Compare(ObjectDetection objectDetection)
        {
            // The fields are checked in declaration order, stopping at the first mismatch. A null
            // argument throws NullReferenceException on the first check.
            bool isSame = true;
            if (StationaryObjects != objectDetection.StationaryObjects) isSame = false;
            else if (NumberOfStationaryObjects != objectDetection.NumberOfStationaryObjects) isSame = false;
            else if (MovingObjects != objectDetection.MovingObjects) isSame = false;
            else if (NumberOfMovingObjects != objectDetection.NumberOfMovingObjects) isSame = false;
            else if (DetectionSensitivity != objectDetection.DetectionSensitivity) isSame = false;
            else if (DetectionAccuracy != objectDetection.DetectionAccuracy) isSame = false;
            return isSame;
        }
    }
}
