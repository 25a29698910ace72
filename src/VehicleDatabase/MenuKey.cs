/*
 * Gives each selectable vehicle configuration a fixed string key. The 52 member names are the same
 * as those of UserVehicleId, but neither class refers to the other, so adding or renaming an entry
 * means editing both by hand. The string value, not the member name, is what callers receive.
 * Several values differ from their names, for example Volvo_FH is TRUCK_3_AXES, Tourismo_Bus is
 * BUS and Minibus is MICROBUS. As consts, the strings are compiled into callers, so a changed
 * value needs those callers rebuilt.
 */
namespace VehicleDatabase {

	public static class MenuKey {
		/// <summary>
		/// Error is the one entry that names no vehicle; its UserVehicleId counterpart is 0.
		/// </summary>
		public const string Error = "ERROR";
		public const string Truck_with_Trailer = "TRAILER_TRUCK";
		public const string Truck_Scania_R440 = "TRUCK_R440";
		public const string Rigid_Truck = "RIGID_TRUCK";
		public const string Urban_Bus = "URBAN_BUS";
		public const string Articulated_Urban_Bus = "ARTICULATED_URBAN_BUS";
		public const string Biarticulated_Bus = "BIARTICULATED_URBAN_BUS";
		public const string Flatbed_Truck = "FLATBED_TRUCK";
		public const string RoadTrain = "ROAD_TRAIN";
		public const string Minibus_Volare_W6 = "MINIBUS_VOLARE_W6";
		public const string Truck_with_Tanker = "TANKER_TRUCK";
		public const string Chevrolet = "CAR_CHEVROLET";
		public const string VW_Golf = "GOLF";
		public const string Yamaha_YBR_125 = "YBR125";
		public const string Flatbed_Articulated_Truck = "FLATBED_ARTICULATED_TRUCK";
		public const string Snow_Pusher = "SNOWPLOW_SHOVEL";
		public const string KomatsuWA900 = "KOMATSU_WA900";
		public const string Snow_Plough = "SNOWPLOW_WEDGE";
		public const string KomatsuHD985 = "KOMATSU_HD985";
		public const string Hitachi_EH5000 = "HITACHI_EH5000";
		public const string Hitachi_EH4000 = "HITACHI_EH4000";
		public const string Truck_Kenworth_with_trailer = "TRUCK_T680";
		/// <summary>
		/// This is the only key containing a lowercase letter, so a case-sensitive comparison must
		/// keep the x lowercase.
		/// </summary>
		public const string Pickup_4x4 = "PICKUP_4x4";
		public const string RoadTrain_kenworth = "ROAD_TRAIN_KENWORTH";
		public const string KomatsuPC3000 = "KOMATSU_PC3000";
		public const string Hitachi_EX5500 = "HITACHI_EX5500";
		public const string Hitachi_EX3600 = "HITACHI_EX3600";
		public const string Hitachi_EX2600 = "HITACHI_EX2600";
		public const string Amarok = "AMAROK";
		public const string CAT_D11 = "CAT_D11";
		public const string Toyota_8FG = "TOYOTA_8FG";
		public const string Long_distance_bus_trailer = "LONG_DISTANCE_BUS_TRAILER";
		public const string Rigid_Truck_Volvo_Style = "RIGID_TRUCK_VOLVO_STYLE";
		public const string MercedesBenz_Atego_3030 = "BITRUCK_8X2";
		/// <summary>
		/// The three MercedesBenz_Atron_1635 configurations get keys with no common part:
		/// TRUCK_5_AXES, TRUCK_5_AXES_BOX and SEMITRAILER_2_AXES.
		/// </summary>
		public const string MercedesBenz_Atron_1635_with_lowloader = "TRUCK_5_AXES";
		public const string MercedesBenz_Atron_1635_with_3_axis_dump = "TRUCK_5_AXES_BOX";
		public const string MercedesBenz_Atron_1635_with_2_axis_dump = "SEMITRAILER_2_AXES";
		public const string Volvo_FH = "TRUCK_3_AXES";
		public const string Scania_440_with_2_trailers = "BITRAIN_7_AXES";
		public const string MAN_TGX_29480_with_2_trailers = "BITRAIN_9_AXES";
		public const string MercedesBenz_Axor_3344 = "RODOTRAIN_7_AXES";
		public const string MercedesBenz_Accelo_815 = "RIGID_TRUCK_2_AXES";
		public const string Toyota8FG_PI = "TOYOTA_8FG_PI";
		public const string Reach_Stacker = "REACH_STACKER";
		public const string Portainer = "PORTAINER";
		public const string Toyota8FG_AGX = "TOYOTA_8FG_AGX";
		public const string StillFMX20_AGX = "STILL_FMX20_AGX";
		public const string Tourismo_Bus = "BUS";
		public const string JCB_3CX = "JCB_3CX";
		public const string JCB_409B = "JCB_409B";
		public const string Minibus = "MICROBUS";
		public const string Still_FM_X_20 = "STILL_FMX_20";
	}
}
