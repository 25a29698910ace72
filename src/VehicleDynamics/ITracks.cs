namespace VehicleDynamics {
	public interface ITracks {
		float LeftTrack { get; }
		float RightTrack { get; }
		bool IsBlocked { get; set; }

		void SetLeftTrackInput(int input);
		void SetRightTrackInput(int input);
		bool AreTracksMoving();
	}
}
