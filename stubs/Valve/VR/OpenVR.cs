// Stand-in for the rest of OpenVR's C# binding that VREvents.cs names. These cross to the native
// OpenVR runtime, so sizes and field offsets follow the native header. Enums carry only the
// members that something names.
using System.Runtime.InteropServices;

namespace Valve.VR
{
    public enum ETrackedDeviceProperty
    {
    }

    public enum ETrackingUniverseOrigin
    {
    }

    public enum EVROverlayIntersectionMaskPrimitiveType
    {
        OverlayIntersectionPrimitiveType_Rectangle = 0,
        OverlayIntersectionPrimitiveType_Circle = 1,
    }

    public struct HmdVector2_t
    {
        public float v0;
        public float v1;
    }

    public struct HmdVector3_t
    {
        public float v0;
        public float v1;
        public float v2;
    }

    public struct IntersectionMaskRectangle_t
    {
        public float m_flTopLeftX;
        public float m_flTopLeftY;
        public float m_flWidth;
        public float m_flHeight;
    }

    public struct IntersectionMaskCircle_t
    {
        public float m_flCenterX;
        public float m_flCenterY;
        public float m_flRadius;
    }

    /// <summary>
    /// The native union of event payloads: every member starts at offset 0, and the event's
    /// eventType tells which one holds the payload.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct VREvent_Data_t
    {
        [FieldOffset(0)] public VREvent_Reserved_t reserved;
        [FieldOffset(0)] public VREvent_Mouse_t mouse;
        [FieldOffset(0)] public VREvent_Scroll_t scroll;
        [FieldOffset(0)] public VREvent_Process_t process;
        [FieldOffset(0)] public VREvent_Notification_t notification;
        [FieldOffset(0)] public VREvent_Overlay_t overlay;
        [FieldOffset(0)] public VREvent_Status_t status;
        [FieldOffset(0)] public VREvent_Keyboard_t keyboard;
        [FieldOffset(0)] public VREvent_Ipd_t ipd;
        [FieldOffset(0)] public VREvent_PerformanceTest_t performanceTest;
        [FieldOffset(0)] public VREvent_TouchPadMove_t touchPadMove;
        [FieldOffset(0)] public VREvent_SeatedZeroPoseReset_t seatedZeroPoseReset;
        [FieldOffset(0)] public VREvent_Screenshot_t screenshot;
        [FieldOffset(0)] public VREvent_ScreenshotProgress_t screenshotProgress;
        [FieldOffset(0)] public VREvent_MessageOverlay_t messageOverlay;
        [FieldOffset(0)] public VREvent_Property_t property;
        [FieldOffset(0)] public VREvent_EditingCameraSurface_t cameraSurface;
    }
}
