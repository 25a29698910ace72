/*
 * Numbers each trailer, dolly and semitrailer model with 24 distinct values from 2 to 56. The same
 * entries reappear with equal values at the end of AllVehiclesId. Many collide with MotorVehicleId
 * numbers, such as 39, 40 and 41, so a trailer id is unambiguous only together with its class.
 */
namespace VehicleDatabase {

	public static class TrailerVehicleId {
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
