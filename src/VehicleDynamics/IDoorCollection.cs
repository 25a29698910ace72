/*
 * An indexed set of doors with a main door and secondary doors, each addressed by an index below
 * Count. DoorsState returns one open flag per door. Events pass the door index and Door on toggles
 * and failed closes. Block, Unblock and ForceUnblock act on the blocked state.
 */
namespace VehicleDynamics {
	public interface IDoorCollection {
		event System.Action<int,Door> OnDoorToggled;
		event System.Action<int,Door> OnCloseFailed;

		int Count { get; }

		bool IsMainDoorOpen();
		bool IsSecondaryDoorsOpen();

		bool IsAnyOpen();

		bool IsOpen(int index);

		bool[] DoorsState { get; }

		bool AreAllDoorsOpen();

		void SetMainDoor(bool isOpen);

		void SetDoor(int index, bool isOpen);

		void SetSecondaryDoors(bool isOpen);

		void OpenAll();
		void CloseAll();

		void ToogleAll();
		void ToogleMainDoor();
		void ToogleDoor(int index);
		void ToogleSecondaryDoors();

		bool IsMainDoorBlocked { get; }

		bool IsSecondaryDoorBlocked { get; }

		void Block(int index);
		void Unblock(int index);

		void ForceUnblock();
	}
}
