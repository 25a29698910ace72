/*
 * Numbers each motor vehicle model with 47 distinct values between 0 and 61; 2 and 12 are among
 * the unused numbers. AllVehiclesId repeats every entry with the same value, so a change here must
 * be copied there. Several of these numbers are also trailer ids in TrailerVehicleId, for example
 * 3, 6, 8 and 9. Callers must therefore know which class an id came from.
 */
namespace VehicleDatabase {

	public static class MotorVehicleId {
		public const int Truck = 0;
		public const int Scania_R440 = 19;
		public const int Flatbed_Truck = 7;
		public const int Snow_Pusher = 24;
		public const int Snow_Plough = 25;
		public const int Articuled_Urban_Bus = 5;
		public const int Minibus_Volare_W6 = 14;
		public const int Chevrolet = 18;
		/// <summary>
		/// VW_Golf's 42 is also Lowloader_trailer in TrailerVehicleId.
		/// </summary>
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
	}
}
