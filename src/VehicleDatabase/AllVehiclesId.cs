/*
 * Holds one combined list of vehicle ids: the motor ids, identical in name and value to
 * MotorVehicleId, followed by the trailer ids, identical to TrailerVehicleId. The two ranges reuse
 * the same numbers, so an int taken from here does not by itself say whether it names a motor
 * vehicle or a trailer. Each value is const, so it is copied into calling code when that code
 * compiles. Changing one therefore needs the callers rebuilt and the matching entry in the other
 * class kept equal.
 */
namespace VehicleDatabase {

	public static class AllVehiclesId {
		public const int Truck = 0;
		public const int Scania_R440 = 19;
		public const int Flatbed_Truck = 7;
		public const int Snow_Pusher = 24;
		public const int Snow_Plough = 25;
		public const int Articuled_Urban_Bus = 5;
		public const int Minibus_Volare_W6 = 14;
		public const int Chevrolet = 18;
		public const int VW_Golf = 42;
		public const int KomatsuWA900 = 21;
		public const int KomatsuPC3000 = 22;
		public const int Hitachi_EX5500 = 58;
		public const int Hitachi_EX3600 = 59;
		public const int Hitachi_EX2600 = 60;
		public const int Rigid_Truck_Volvo_Style = 15;
		public const int Toyota_8FG = 26;
		public const int Truck_Volvo_Style = 16;
		public const int Pickup_4x4 = 27;
		public const int JCB_409B = 32;
		public const int JCB_3CX = 31;
		public const int Amarok = 34;
		public const int Cat_D11 = 35;
		public const int Minibus = 10;
		public const int Biarticuled_Urban_Bus = 36;
		public const int Kenworth_T680 = 17;
		public const int Actros_RoadTrain = 37;
		public const int Rigid_Truck = 1;
		public const int Scania_Tanker = 38;
		public const int Yamaha_YBR_125 = 20;
		public const int Volvo_FH = 45;
		public const int MercedesBenz_Atron_1635 = 41;
		public const int MercedesBenz_Atego_3030 = 40;
		public const int MercedesBenz_Accelo_815 = 44;
		public const int Scania_G440 = 49;
		public const int MAN_TGX_29480 = 50;
		public const int MercedesBenz_Axor_3344 = 53;
		public const int Toyota8FG_PI = 39;
		public const int ReachStacker = 3;
		public const int Portainer = 6;
		public const int Toyota8FG_AGX = 8;
		public const int Still_FM_X_20 = 9;
		public const int StillFMX20_AGX = 11;
		public const int Tourismo_Bus = 13;
		public const int KomatsuHD985 = 23;
		public const int Hitachi_EH5000 = 57;
		public const int Hitachi_EH4000 = 61;
		public const int Urban_Bus = 4;
		/// <summary>
		/// Trailer ids begin here, and several equal motor ids above: Cargo_Tanker and ReachStacker
		/// are both 3, Van_Trailer and Toyota8FG_AGX are both 8, and Lowloader_trailer and VW_Golf
		/// are both 42.
		/// </summary>
		public const int Cargo_Trailer = 2;
		public const int Kenworth_Trailer = 33;
		public const int Flatbed_Trailer = 9;
		public const int Articuled_Bus_Trailer = 6;
		public const int BiArticulated_Middle = 11;
		public const int BiArticulated_Rear = 12;
		public const int Van_Trailer = 8;
		public const int Kenworth_Doly_RoadTrain = 30;
		public const int Cargo_Tanker = 3;
		public const int Van_Kenworth_RoadTrain = 29;
		public const int Kenworth_RoadTrain = 28;
		public const int Actros_Dolly_RoadTrain = 39;
		public const int Actros_Trailer_RoadTrain = 40;
		public const int Bus_Trailer = 41;
		public const int BTrain_2_axis_SemiTrailer = 47;
		public const int BTrain_3_axis_SemiTrailer = 51;
		public const int Dump_2_axis_trailer = 46;
		public const int Axor_Dolly_RoadTrain = 56;
		public const int Lowloader_trailer = 42;
		public const int Dump_3_axis_trailer = 43;
		public const int Dry_Van_2_axis_SemiTrailer = 48;
		public const int Dry_Van_2_axis_Long_SemiTrailer_Head = 54;
		public const int Dry_Van_2_axis_Long_SemiTrailer_Back = 55;
		public const int Dry_Van_3_axis_SemiTrailer = 52;
	}
}
