/*
 * Declares managed mirrors of OpenVR's C event, overlay and texture structs and enums so they can
 * be passed by value across the native boundary. Structs default to sequential layout, so field
 * order and field types fix the byte layout: reordering, adding or retyping a field changes what
 * the native side reads. Bool fields are forced to one byte with MarshalAs. One struct places two
 * members at the same offset so they share memory. Enums use the same numeric values as their
 * native counterparts and are stored in some structs as plain uints.
 */
namespace Valve.VR
{
	//=============================================================================================
	public struct VREvent_EditingCameraSurface_t
	{
		public ulong overlayHandle;
		public uint nVisualMode;
	}
	//=============================================================================================
	public struct VREvent_Ipd_t
	{
		public float ipdMeters;
	}
	//=============================================================================================
	public struct VREvent_Keyboard_t
	{
		/// <summary>
		/// Eight separate byte fields, rather than an array, keep all eight bytes inline in the
		/// struct in index order; a managed array field would be a reference and change the layout.
		/// </summary>
		public byte cNewInput0;
		public byte cNewInput1;
		public byte cNewInput2;
		public byte cNewInput3;
		public byte cNewInput4;
		public byte cNewInput5;
		public byte cNewInput6;
		public byte cNewInput7;
		public ulong uUserValue; // Possible flags about the new input
	}
	//=============================================================================================
	public struct VREvent_MessageOverlay_t
	{
		/// <summary>
		/// Holds one of the VRMessageOverlayResponse values declared below (0 to 6) as a plain
		/// uint, so comparing it with that enum needs a cast.
		/// </summary>
		public uint unVRMessageOverlayResponse; // vr::VRMessageOverlayResponse enum
	}
	//=============================================================================================
	public struct VREvent_Mouse_t
	{
		public float x; // co-ords are in GL space, bottom left of the texture is 0,0
		public float y; // co-ords are in GL space, bottom left of the texture is 0,0
		public uint button; // One of the vr::EVRMouseButton enum values
	}
	//=============================================================================================
	public struct VREvent_Notification_t
	{
		public ulong ulUserValue;
		public uint notificationId;
	}
	//=============================================================================================
	public struct VREvent_Overlay_t
	{
		public ulong overlayHandle;
	}
	//=============================================================================================
	public struct VREvent_PerformanceTest_t
	{
		public uint m_nFidelityLevel;
	}
	//=============================================================================================
	public struct VREvent_Process_t
	{
		public uint pid;
		public uint oldPid;
		/// <summary>
		/// MarshalAs I1 marshals this bool as a single byte; the default bool marshaling uses four
		/// bytes and would change the struct's size.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] public bool bForced;
	}
	//=============================================================================================
	public struct VREvent_Property_t
	{
		public ulong container;
		public ETrackedDeviceProperty prop;
	}
	//=============================================================================================
	public struct VREvent_Reserved_t
	{
		public ulong reserved0;
		public ulong reserved1;
	}
	//=============================================================================================
	public struct VREvent_ScreenshotProgress_t
	{
		public float progress;
	}
	//=============================================================================================
	public struct VREvent_Screenshot_t
	{
		public uint handle;
		public uint type;
	}
	//=============================================================================================
	public struct VREvent_Scroll_t
	{
		public float xdelta; // Scroll event data
		public float ydelta;
		public uint repeatCount;
	}
	//=============================================================================================
	public struct VREvent_SeatedZeroPoseReset_t
	{
		/// <summary>
		/// One-byte bool for the same reason as in VREvent_Process_t.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] public bool bResetBySystemMenu;
	}
	//=============================================================================================
	public struct VREvent_Status_t
	{
		public uint statusState; // State of SteamVR (steam overlay, dashboard, etc.)
	}
	//=============================================================================================
	public struct VREvent_TouchPadMove_t
	{
		/// <summary>
		/// One-byte bool; with the default four-byte form every float after it would move.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] public bool bFingerDown;
		public float flSecondsFingerDown;
		public float fValueXFirst;
		public float fValueYFirst;
		public float fValueXRaw;
		public float fValueYRaw;
	}
	//=============================================================================================
	public struct VREvent_t
	{
		public uint eventType;
		public uint trackedDeviceIndex;
		public float eventAgeSeconds;
		// event data must be the end of the struct as its size is variable
		public VREvent_Data_t data;
	}
	//=============================================================================================
	public enum VRMessageOverlayResponse
	{
		ButtonPress_0 = 0,
		ButtonPress_1 = 1,
		ButtonPress_2 = 2,
		ButtonPress_3 = 3,
		CouldntFindSystemOverlay = 4,
		CouldntFindOrCreateClientOverlay = 5,
		ApplicationQuit = 6,
	}
	//=============================================================================================
	public enum VROverlayFlags
	{
		/// <summary>
		/// Values are sequential, not distinct bits, so OR-ing them is ambiguous: Curved | RGSS4X
		/// gives 3, the same as NoDashboardTab.
		/// </summary>
		None = 0,
		Curved = 1,
		RGSS4X = 2,
		NoDashboardTab = 3,
		AcceptsGamepadEvents = 4,
		ShowGamepadFocus = 5,
		SendVRScrollEvents = 6,
		SendVRTouchpadEvents = 7,
		ShowTouchPadScrollWheel = 8,
		TransferOwnershipToInternalProcess = 9,

		SideBySide_Parallel = 10,   // Texture is left/right
		SideBySide_Crossed = 11,  // Texture is crossed and right/left

		Panorama = 12,  // Texture is a panorama
		StereoPanorama = 13,  // Texture is a stereo panorama

		// If this is true, this overlay will be sorted against non-dashboard overlays, and can be occluded by them.
		SortWithNonSceneOverlays = 14,

		VisibleInDashboard = 15
	}
	//=============================================================================================
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct VROverlayIntersectionMaskPrimitive_Data_t
	{
		/// <summary>
		/// Both members start at offset 0 and share the same bytes like a C union, so writing one
		/// overwrites the other. Read the member that m_nPrimitiveType in
		/// VROverlayIntersectionMaskPrimitive_t selects; reading the other reinterprets the same
		/// memory.
		/// </summary>
		[System.Runtime.InteropServices.FieldOffset(0)] public IntersectionMaskRectangle_t m_Rectangle;
		[System.Runtime.InteropServices.FieldOffset(0)] public IntersectionMaskCircle_t m_Circle;
	}
	//=============================================================================================
	public struct VROverlayIntersectionMaskPrimitive_t
	{
		public EVROverlayIntersectionMaskPrimitiveType m_nPrimitiveType;
		public VROverlayIntersectionMaskPrimitive_Data_t m_Primitive;
	}
	//=============================================================================================
	public struct VROverlayIntersectionParams_t
	{
		public HmdVector3_t vSource;
		public HmdVector3_t vDirection;
		public ETrackingUniverseOrigin eOrigin;
	}
	//=============================================================================================
	public struct VROverlayIntersectionResults_t
	{
		public HmdVector3_t vPoint;
		public HmdVector3_t vNormal;
		public HmdVector2_t vUVs;
		public float fDistance;
	}
	//=============================================================================================
	public enum VROverlayInputMethod
	{
		None = 0,       // No input events will be generated automatically for this overlay
		Mouse = 1,        // Tracked controllers will get mouse events automatically
	}
	//=============================================================================================
	public enum VROverlayTransformType
	{
		VROverlayTransform_Absolute = 0,
		VROverlayTransform_TrackedDeviceRelative = 1,
		VROverlayTransform_SystemOverlay = 2,
		VROverlayTransform_TrackedComponent = 3,
	}
	//=============================================================================================
	public struct VRTextureBounds_t
	{
		public float uMin, vMin;
		public float uMax, vMax;
	}
	//=============================================================================================
	public struct VRVulkanTextureData_t
	{
		public ulong m_nImage;
		/// <summary>
		/// These four IntPtr fields are pointer-sized, so the struct is larger in a 64-bit process
		/// than in a 32-bit one, while m_nImage stays a ulong in both.
		/// </summary>
		public System.IntPtr m_pDevice, m_pPhysicalDevice, m_pInstance, m_pQueue;
		public uint m_nQueueFamilyIndex;

		public uint m_nWidth, m_nHeight, m_nFormat, m_nSampleCount;
	}

}
