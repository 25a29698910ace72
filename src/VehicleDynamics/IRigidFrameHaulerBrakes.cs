namespace VehicleDynamics {
	public interface IRigidFrameHaulerBrakes {
		/// <summary>
		/// LoadDumpBrake and ParkingBrake are the requests; BlockedBrakes tells when the vehicle
		/// moves too fast to engage them.
		/// </summary>
		bool LoadDumpBrake { get; }
		bool ParkingBrake { get; }
		bool BlockedBrakes { get; }
		float ServiceBrake { get; }
		float RetarderPedal { get; }

		void SetLoadDumpBrake(bool value);
		void SetParkingBrake(bool value);
		void SetRetarderBrake(float value);
		void SetServiceBrake(float value);
	}
}
