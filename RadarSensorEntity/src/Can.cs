/*
 * Holds CAN bus connection settings: a node ID, two baud rate codes and an FD flag. Clone copies
 * all four values, and Compare decides whether two settings differ.
 */
namespace RadarSensorEntity
{
    public class Can
    {
        /// <summary>
        /// The node ID defaults to 2; the other three shorts start at 0.
        /// </summary>
        private short nodeID = 2;
        private short baudrateA;
        private short baudrateD;
        private short canFD;

        public short NodeID { get => nodeID; set => nodeID = value; }
        public short BaudrateA { get => baudrateA; set => baudrateA = value; }
        public short BaudrateD { get => baudrateD; set => baudrateD = value; }
        public short CanFD { get => canFD; set => canFD = value; }

        public Can Clone()
        {
            return new Can
            {
                NodeID = NodeID,
                BaudrateA = BaudrateA,
                BaudrateD = BaudrateD,
                CanFD = CanFD
            };
        }

        public bool Compare(Can can)
        {
            // The checks run in order and stop at the first mismatch. BaudrateD counts only when
            // this instance's CanFD is 1, so two settings with CanFD 0 and BaudrateD 3 versus 5
            // compare equal. A null argument throws NullReferenceException on the first check.
            bool isSame = true;
            if (NodeID != can.NodeID) isSame = false;
            else if (BaudrateA != can.BaudrateA) isSame = false;
            else if (CanFD == 1 && BaudrateD != can.BaudrateD) isSame = false;
            else if (CanFD != can.CanFD) isSame = false;
            return isSame;
        }
    }
}
