/*
 * Numbers each configuration a user can pick, where a name may pair a tractor with one or more
 * trailers. The 52 values are distinct and cover 0 to 51 with no gap, so they can index an array
 * of length 52. These numbers are separate from MotorVehicleId: Volvo_FH is 36 here but 45 there.
 * Member names match MenuKey one for one, which gives each configuration its string key.
 */
namespace VehicleDatabase {

	public static class UserVehicleId {
		/// <summary>
		/// Error takes 0, so an int left at its default value of 0 reads as Error rather than as a
		/// vehicle.
		/// </summary>
		public const int Error = 0;
		public const int Truck_with_Trailer = 1;
		public const int Truck_Scania_R440 = 16;
		public const int Rigid_Truck = 3;
		public const int Urban_Bus = 5;
		public const int Articulated_Urban_Bus = 6;
		public const int Biarticulated_Bus = 11;
		public const int Flatbed_Truck = 7;
		public const int RoadTrain = 8;
		public const int Minibus_Volare_W6 = 13;
		public const int Truck_with_Tanker = 2;
		public const int Chevrolet = 15;
		public const int VW_Golf = 32;
		public const int Yamaha_YBR_125 = 17;
		public const int Flatbed_Articulated_Truck = 9;
		public const int Snow_Pusher = 18;
		public const int KomatsuWA900 = 20;
		public const int Snow_Plough = 19;
		public const int KomatsuHD985 = 22;
		public const int Hitachi_EH5000 = 47;
		public const int Hitachi_EH4000 = 51;
		public const int Truck_Kenworth_with_trailer = 14;
		public const int Pickup_4x4 = 25;
		public const int RoadTrain_kenworth = 26;
		public const int KomatsuPC3000 = 21;
		public const int Hitachi_EX5500 = 48;
		public const int Hitachi_EX3600 = 49;
		public const int Hitachi_EX2600 = 50;
		public const int Amarok = 29;
		public const int CAT_D11 = 30;
		public const int Toyota_8FG = 23;
		public const int Long_distance_bus_trailer = 31;
		public const int Rigid_Truck_Volvo_Style = 4;
		public const int MercedesBenz_Atego_3030 = 33;
		public const int MercedesBenz_Atron_1635_with_lowloader = 34;
		public const int MercedesBenz_Atron_1635_with_3_axis_dump = 35;
		public const int MercedesBenz_Atron_1635_with_2_axis_dump = 39;
		public const int Volvo_FH = 36;
		public const int Scania_440_with_2_trailers = 37;
		public const int MAN_TGX_29480_with_2_trailers = 38;
		public const int MercedesBenz_Axor_3344 = 40;
		public const int MercedesBenz_Accelo_815 = 41;
		public const int Toyota8FG_PI = 42;
		public const int Reach_Stacker = 43;
		public const int Portainer = 44;
		public const int Toyota8FG_AGX = 45;
		public const int StillFMX20_AGX = 46;
		public const int Tourismo_Bus = 12;
		public const int JCB_3CX = 27;
		public const int JCB_409B = 28;
		public const int Minibus = 10;
		/// <summary>
		/// The next value that keeps the range gapless is 52.
		/// </summary>
		public const int Still_FM_X_20 = 24;
	}
}
