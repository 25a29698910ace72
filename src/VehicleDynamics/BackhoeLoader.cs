/*
 * Wraps a vehicle that carries both a wheel-loader front arm and an excavator back arm, and
 * switches which one is live according to where the operator sits. CreateIfBackhoeLoader returns
 * an instance only when both arm components exist. Construction finds the cargo manager and two
 * cargo anchors ordered by local z, and starts with the back arm off. SetSeatPosition then enables
 * one arm, disables the other and moves the cargo from one anchor to the other.
 */
using UnityEngine;

namespace VehicleDynamics
{
    public class BackhoeLoader: IBackhoeLoader
    {
        public enum SeatPositionType
        {
            front,
            back
        }

        SeatPositionType seatPosition;
        IWheelLoader frontArm;
        IExcavator backArm;
        CargoAnchorSwitcher frontCargoAnchor;
        CargoAnchorSwitcher backCargoAnchor;
        CargoManager cargoManager;
        Vehicle vehicle;

        /// <summary>
        /// Returns null when either arm is missing, so callers can probe any vehicle.
        /// </summary>
        public static BackhoeLoader CreateIfBackhoeLoader(Vehicle v)
        {
            var frontArm = v.GetInteriorComponent<IWheelLoader>();
            var backArm = v.GetInteriorComponent<IExcavator>();

            if (frontArm != null && backArm != null)
            {
                return new BackhoeLoader(v, frontArm, backArm);
            }

            return null;
        }

        private BackhoeLoader(Vehicle v, IWheelLoader frontArm, IExcavator backArm)
        {
            vehicle = v;
            this.frontArm = frontArm;
            this.backArm = backArm;
            cargoManager = v.GetComponentInChildren<CargoManager>();
            FindCargoAndAnchors(v);
            backArm.Enabled = false;
        }

        /// <summary>
        /// Expects at least two CargoAnchorSwitcher children. After sorting, index 0 is the one
        /// with the greatest local z and index 1 the next.
        /// </summary>
        private void FindCargoAndAnchors(Vehicle v)
        {
            cargoManager = v.GetComponentInChildren<CargoManager>();
            var cargoAnchors = v.GetComponentsInChildren<CargoAnchorSwitcher>();
            System.Array.Sort(cargoAnchors, SortCargoAnchorSwitcher);
            frontCargoAnchor = cargoAnchors[0];
            backCargoAnchor = cargoAnchors[1];
        }

        /// <summary>
        /// Comparer for descending local z relative to the vehicle. For z values 2 and -1, the
        /// anchor at 2 sorts first and becomes the front anchor.
        /// </summary>
        private int SortCargoAnchorSwitcher(CargoAnchorSwitcher a, CargoAnchorSwitcher b)
        {
            float aZPos = vehicle.transform.InverseTransformPoint(a.transform.position).z;
            float bZPos = vehicle.transform.InverseTransformPoint(b.transform.position).z;

            if (aZPos > bZPos)
            {
                return -1;
            }

            return 1;
        }

        public SeatPositionType SeatPosition
        {
            get { return seatPosition; }
        }

        /// <summary>
        /// Does nothing when the position is unchanged; because the field starts at front, a first
        /// call with front changes nothing.
        /// </summary>
        public void SetSeatPosition(SeatPositionType position)
        {
            if (seatPosition != position)
            {
                switch (position)
                {
                    case SeatPositionType.front:
                        frontArm.ArmEnabled = true;
                        backArm.Enabled = false;
                        SetFrontCargoAnchor();
                        break;

                    case SeatPositionType.back:
                        frontArm.ArmEnabled = false;
                        backArm.Enabled = true;
                        SetBackCargoAnchor();
                        break;
                }

                seatPosition = position;
            }
        }

        private void SetFrontCargoAnchor()
        {
            SwitchCargoAnchor(frontCargoAnchor, backCargoAnchor);
        }

        private void SetBackCargoAnchor()
        {
            SwitchCargoAnchor(backCargoAnchor, frontCargoAnchor);
        }

        /// <summary>
        /// The outgoing anchor releases the cargo manager before the new anchor takes it.
        /// </summary>
        private void SwitchCargoAnchor(CargoAnchorSwitcher newAnchor, CargoAnchorSwitcher anchorToBeReleased)
        {
            anchorToBeReleased.Release(cargoManager);
            newAnchor.Anchor(cargoManager);
        }
    }
}
