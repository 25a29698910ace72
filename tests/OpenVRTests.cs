/*
 * Checks that the OpenVR interop structs marshal with the native layout. Bools take one byte and
 * keyboard characters take a byte each, the intersection mask shapes share storage, and an event's
 * payload survives a copy to native memory and back.
 */
using System;
using System.Runtime.InteropServices;
using Valve.VR;
using Xunit;

public class OpenVRTests
{
    [Fact]
    public void BoolsAndKeyboardBytesKeepTheNativeLayout()
    {
        Assert.Equal(8, (int)Marshal.OffsetOf<VREvent_Process_t>("bForced"));
        Assert.Equal(12, Marshal.SizeOf<VREvent_Process_t>());
        // A marshalled size of 1 shows that this struct's field takes a single byte.
        Assert.Equal(1, Marshal.SizeOf<VREvent_SeatedZeroPoseReset_t>());
        Assert.Equal(4, (int)Marshal.OffsetOf<VREvent_TouchPadMove_t>("flSecondsFingerDown"));
        Assert.Equal(24, Marshal.SizeOf<VREvent_TouchPadMove_t>());
        // cNewInput7 at offset 7 with uUserValue at 8 means each input character takes one byte.
        Assert.Equal(7, (int)Marshal.OffsetOf<VREvent_Keyboard_t>("cNewInput7"));
        Assert.Equal(8, (int)Marshal.OffsetOf<VREvent_Keyboard_t>("uUserValue"));
    }

    [Fact]
    public void IntersectionMaskMembersOverlap()
    {
        var data = new VROverlayIntersectionMaskPrimitive_Data_t();
        data.m_Rectangle = new IntersectionMaskRectangle_t { m_flTopLeftX = 1f, m_flTopLeftY = 2f, m_flWidth = 3f };
        Assert.Equal(1f, data.m_Circle.m_flCenterX);
        Assert.Equal(2f, data.m_Circle.m_flCenterY);
        Assert.Equal(3f, data.m_Circle.m_flRadius);
        Assert.Equal(16, Marshal.SizeOf<VROverlayIntersectionMaskPrimitive_Data_t>());
    }

    [Fact]
    public void EventKeepsItsPayloadThroughNativeMemory()
    {
        var sent = new VREvent_t { eventType = 300, trackedDeviceIndex = 2, eventAgeSeconds = 0.5f };
        sent.data.touchPadMove = new VREvent_TouchPadMove_t { bFingerDown = true, flSecondsFingerDown = 1.5f, fValueYRaw = -0.25f };
        Assert.Equal(16, (int)Marshal.OffsetOf<VREvent_t>("data"));

        IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<VREvent_t>());
        try
        {
            // fDeleteOld is false because the block is freshly allocated and holds no structure to
            // release.
            Marshal.StructureToPtr(sent, native, false);
            // The payload starts at offset 16, and its first byte holds the bool as 1.
            Assert.Equal(1, Marshal.ReadByte(native, 16));
            var received = Marshal.PtrToStructure<VREvent_t>(native);
            Assert.Equal(300u, received.eventType);
            Assert.True(received.data.touchPadMove.bFingerDown);
            Assert.Equal(1.5f, received.data.touchPadMove.flSecondsFingerDown);
            Assert.Equal(-0.25f, received.data.touchPadMove.fValueYRaw);
        }
        finally
        {
            // Freeing in finally keeps a failed assertion from leaking the block.
            Marshal.FreeHGlobal(native);
        }
    }
}
