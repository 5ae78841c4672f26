/*
 * Describes the byte layout of the engine's input settings block, so offsets taken from it match
 * the live block. Speeds, drag values, mouse coordinates and key codes come first, and the device
 * count ends the mirror. The tests expect the input device records to start 148 bytes past the
 * block start, so the field list must keep that total size.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net
{
    /// <summary>
    /// Mirror of the engine's input settings block that PR_InputGlobals_struct copies in and out.
    /// Fields follow the wrapper's m_ fields, then the device count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class PR_InputGlobals_struct2
    {
        public int InputDevice;
        public int InputModel;
        /// <summary>
        /// Stored as a raw address. The input settings test checks that the same pointer comes
        /// back, not a copy of what it points to.
        /// </summary>
        public unsafe PR_ENTITY* InputEntity;
        public int InputSegment;
        public unsafe PR_CAMERA* InputCamera;
        public float currentspeed;
        public float strafespeed;
        public float rollspeed;
        public float pitchspeed;
        public float yawspeed;
        public float TRANSLATE_SPEED;
        public float MAX_TRANSLATE_SPEED;
        public float TRANSLATE_DRAG;
        public float PITCH_SPEED;
        public float MAX_PITCH_SPEED;
        public float PITCH_DRAG;
        public float YAW_SPEED;
        public float MAX_YAW_SPEED;
        public float YAW_DRAG;
        public float ROLL_SPEED;
        public float MAX_ROLL_SPEED;
        public float ROLL_DRAG;
        public float oribase_roll;
        public float cambase_roll;
        public int mx0;
        public int my0;
        public int mx1;
        public int my1;
        public int KeyboardAcquired;
        public int KeyPitchUp;
        public int KeyPitchDown;
        public int KeyForward;
        public int KeyBackward;
        public int KeyLeft;
        public int KeyRight;
        /// <summary>
        /// The tests read the count through the wrapper, and read device records through its
        /// indexer rather than through this mirror.
        /// </summary>
        public int PR_NumInputDevices;
    }
}
