/*
 * Gives managed code access to a block of input-related globals that lives inside the native
 * PowerRender5Trial.dll, and declares several plain structs that mirror native layouts for
 * polytopes, fonts and texture formats. PR_InputGlobals_struct keeps nothing between calls except
 * one managed copy, data. Each property getter asks the DLL for the block's address, copies the
 * whole block into data and returns one field. Each setter makes the same copy, changes one field
 * in data and writes the whole block back. Values are read fresh from native memory on every
 * access, and the indexer hands back a computed native address instead of a value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace pr5net
{
    /// <summary>
    /// A view over native memory rather than a holder of values: the address that
    /// PR_GetInputGlobals returns is the only source of truth, and each property access is a
    /// separate round trip through it.
    /// </summary>
    public class PR_InputGlobals_struct
    {
        /// <summary>
        /// Scratch copy of the native block, created once in the constructor and reused by every
        /// accessor. It must stay non-null, because the object overload of Marshal.PtrToStructure
        /// fills an existing instance instead of making a new one. Edits made to data directly
        /// never reach native memory: the next property access first overwrites data from the
        /// block, so those edits are lost before any write-back happens.
        /// </summary>
        public PR_InputGlobals_struct2 data;

        /// <summary>
        /// Returns the block's address as a 32-bit int. Every accessor widens it with new
        /// IntPtr(int), so the address has to fit in that range to be used correctly.
        /// </summary>
        [DllImport("PowerRender5Trial.dll")]
        public static extern int PR_GetInputGlobals();

        int m_InputDevice;
        int m_InputModel;
        unsafe pr5net.PR_ENTITY* m_InputEntity;
        int m_InputSegment;
        unsafe pr5net.PR_CAMERA* m_InputCamera;

        public int InputDevice
        {
            // Returns the InputDevice field from a fresh copy of the native block. No value is
            // cached between calls, so a change made by the DLL is visible on the next read.
            get
            {
                // The address is fetched again on every get rather than stored in a field, so each
                // read follows whatever address the DLL reports at that moment.
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                // Copies the entire native block into data, not just the one field, so each
                // single-field read costs one full block copy.
                Marshal.PtrToStructure(Globals, data);
                return data.InputDevice;
            }
            // Read-modify-write of the whole block: copy it in, change one field, copy all of it
            // back.
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                // This copy must come before the assignment. Without it, data would hold values
                // from an earlier access or defaults, and the write-back below would overwrite
                // every other native field with them.
                Marshal.PtrToStructure(Globals, data);
                data.InputDevice = value;
                // The false argument tells the marshaller not to free anything the old native
                // contents point to, since that memory belongs to the DLL. The whole block is
                // written, so the other fields go back with the values read a moment earlier.
                Marshal.StructureToPtr(data, Globals, false);
            }
        }

        /// <summary>
        /// Same round trip as InputDevice, applied to the InputModel int field.
        /// </summary>
        public int InputModel
        {
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.InputModel;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.InputModel = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
        }


        /// <summary>
        /// The getter returns the raw native pointer held in the block. The setter stores whatever
        /// pointer it is given, with no check for null or for a live entity, so callers own that
        /// guarantee. The property is unsafe, so the calling code must be compiled with unsafe
        /// enabled.
        /// </summary>
        public unsafe pr5net.PR_ENTITY* InputEntity
        {
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                // This is the pointer value itself, not a copy of the entity it points to; writes
                // through it go straight into native memory.
                return data.InputEntity;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.InputEntity = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
        }

        /// <summary>
        /// An int field handled with the same get and set round trip as InputModel.
        /// </summary>
        public int InputSegment
        {
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.InputSegment;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.InputSegment = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
        }


        /// <summary>
        /// Same handling as InputEntity: a raw native pointer passed through unchecked in both
        /// directions.
        /// </summary>
        public unsafe pr5net.PR_CAMERA* InputCamera
        {
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                // The caller receives the pointer exactly as the native block holds it; it may be
                // null if the DLL has not set a camera.
                return data.InputCamera;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.InputCamera = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
        }

        float m_currentspeed;

        float m_strafespeed;

        float m_rollspeed;

        float m_pitchspeed;

        float m_yawspeed;

        float m_TRANSLATE_SPEED;

        float m_MAX_TRANSLATE_SPEED;

        float m_TRANSLATE_DRAG;

        float m_PITCH_SPEED;

        float m_MAX_PITCH_SPEED;

        float m_PITCH_DRAG;

        float m_YAW_SPEED;

        float m_MAX_YAW_SPEED;

        float m_YAW_DRAG;

        float m_ROLL_SPEED;

        float m_MAX_ROLL_SPEED;

        float m_ROLL_DRAG;

        float m_oribase_roll;

        float m_cambase_roll;

        int m_mx0;

        int m_my0;

        int m_mx1;

        int m_my1;

        int m_KeyboardAcquired;

        int m_KeyPitchUp;

        int m_KeyPitchDown;

        int m_KeyForward;

        int m_KeyBackward;

        int m_KeyLeft;

        int m_KeyRight;

        /// <summary>
        /// Float field exposed with the read-then-write pattern. Nothing here limits the value, so
        /// any float, including NaN or a negative number, is written to the native block unchanged.
        /// </summary>
        public float currentspeed
		{
			get
			{
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.currentspeed;
            }
			set
			{
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.currentspeed = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Float passed through unchanged, exactly like currentspeed.
		/// </summary>
		public float strafespeed
		{
			get
			{
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.strafespeed;
            }
			set
			{
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.strafespeed = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Float passed through unchanged, exactly like currentspeed.
		/// </summary>
		public float rollspeed
		{
			get
			{
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.rollspeed;
            }
			set
			{
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.rollspeed = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Float passed through unchanged, exactly like currentspeed.
		/// </summary>
		public float pitchspeed
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.pitchspeed;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.pitchspeed = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Float passed through unchanged, exactly like currentspeed.
		/// </summary>
		public float yawspeed
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.yawspeed;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.yawspeed = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// First of four groups (TRANSLATE, PITCH, YAW, ROLL), each with a SPEED, MAX_SPEED and
		/// DRAG field. This class enforces no relation between them, for example it does not keep
		/// SPEED at or below MAX_SPEED; whatever is set is stored.
		/// </summary>
		public float TRANSLATE_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.TRANSLATE_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.TRANSLATE_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Stored without comparison to TRANSLATE_SPEED or any other field.
		/// </summary>
		public float MAX_TRANSLATE_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.MAX_TRANSLATE_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.MAX_TRANSLATE_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// A plain float write; no range is checked here.
		/// </summary>
		public float TRANSLATE_DRAG
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.TRANSLATE_DRAG;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.TRANSLATE_DRAG = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Start of the pitch triplet, handled the same way as TRANSLATE_SPEED.
		/// </summary>
		public float PITCH_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.PITCH_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.PITCH_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Stored without comparison to PITCH_SPEED.
		/// </summary>
		public float MAX_PITCH_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.MAX_PITCH_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.MAX_PITCH_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// A plain float write, like TRANSLATE_DRAG.
		/// </summary>
		public float PITCH_DRAG
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.PITCH_DRAG;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.PITCH_DRAG = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Start of the yaw triplet, handled the same way as TRANSLATE_SPEED.
		/// </summary>
		public float YAW_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.YAW_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.YAW_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Stored without comparison to YAW_SPEED.
		/// </summary>
		public float MAX_YAW_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.MAX_YAW_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.MAX_YAW_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// A plain float write, like TRANSLATE_DRAG.
		/// </summary>
		public float YAW_DRAG
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.YAW_DRAG;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.YAW_DRAG = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Start of the roll triplet, handled the same way as TRANSLATE_SPEED.
		/// </summary>
		public float ROLL_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.ROLL_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.ROLL_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Stored without comparison to ROLL_SPEED.
		/// </summary>
		public float MAX_ROLL_SPEED
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.MAX_ROLL_SPEED;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.MAX_ROLL_SPEED = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// A plain float write, like the other DRAG fields.
		/// </summary>
		public float ROLL_DRAG
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.ROLL_DRAG;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.ROLL_DRAG = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Float read and written with the same full-block round trip as the fields above.
		/// </summary>
		public float oribase_roll
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.oribase_roll;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.oribase_roll = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Float read and written with the same full-block round trip as oribase_roll.
		/// </summary>
		public float cambase_roll
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.cambase_roll;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.cambase_roll = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// First of four int fields (mx0, my0, mx1, my1), each read and written separately. Setting
		/// a pair such as mx0 and my0 therefore takes two complete read-modify-write cycles, not
		/// one.
		/// </summary>
		public int mx0
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.mx0;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.mx0 = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Separate round trip from mx0; the two values are never read or written as one unit.
		/// </summary>
		public int my0
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.my0;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.my0 = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Int field with the same per-field round trip as mx0.
		/// </summary>
		public int mx1
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.mx1;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.mx1 = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Int field with the same per-field round trip as mx0.
		/// </summary>
		public int my1
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.my1;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.my1 = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Kept as an int rather than a bool, so any value the DLL stores, including values other
		/// than 0 and 1, is returned unchanged, and any int set here is written as given.
		/// </summary>
		public int KeyboardAcquired
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyboardAcquired;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyboardAcquired = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Key fields are plain ints; this class does not check them against any list of valid key
		/// codes.
		/// </summary>
		public int KeyPitchUp
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyPitchUp;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyPitchUp = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Int written as given, like KeyPitchUp.
		/// </summary>
		public int KeyPitchDown
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyPitchDown;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyPitchDown = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}


		/// <summary>
		/// Int written as given, like KeyPitchUp.
		/// </summary>
		public int KeyForward
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyForward;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyForward = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}

		/// <summary>
		/// Int written as given, like KeyPitchUp.
		/// </summary>
		public int KeyBackward
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyBackward;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyBackward = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}

		/// <summary>
		/// Int written as given, like KeyPitchUp.
		/// </summary>
		public int KeyLeft
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyLeft;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyLeft = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}

		/// <summary>
		/// Int written as given, like KeyPitchUp.
		/// </summary>
		public int KeyRight
		{
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.KeyRight;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.KeyRight = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
		}

        /// <summary>
        /// Settable like the other fields, but setting it only changes the stored count. The
        /// indexer below does not read this value, so it cannot limit which indexes are accepted.
        /// </summary>
        public int PR_NumInputDevices
        {
            get
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                return data.PR_NumInputDevices;
            }
            set
            {
                IntPtr Globals = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                Globals = intptr;
                Marshal.PtrToStructure(Globals, data);
                data.PR_NumInputDevices = value;
                Marshal.StructureToPtr(data, Globals, false);
            }
        }

        /// <summary>
        /// Exposed to other .NET languages under the name PR_InputDeviceList. The getter returns an
        /// int address inside native memory, not a device value, and the indexer has no setter.
        /// </summary>
        [IndexerName("PR_InputDeviceList")]
        public unsafe int this[int index]
        {
            get
            {
                // The local is named differently from the other accessors, but it plays the same
                // role: it holds the block's base address.
                IntPtr dataPtr = default(IntPtr);
                IntPtr intptr = new System.IntPtr(PR_GetInputGlobals());
                dataPtr = intptr;
                // This copy refreshes data, but the returned value is computed from the address
                // alone and does not depend on what was copied.
                Marshal.PtrToStructure(dataPtr, data);
                // Address of entry index: base address plus 148 bytes plus index times the size of
                // one PR_INPUTDEVICE3. For example, with a base of 1000, an entry size of 40 and
                // index 2, the result is 1000 + 80 + 148 = 1228. The index is not checked, so a
                // negative or too-large value still yields an address.
                int PR_InputDeviceList = dataPtr.ToInt32() + sizeof(PR_INPUTDEVICE3) * index + 148;
                return PR_InputDeviceList;
            }
        }

        /// <summary>
        /// Makes no native call, so the DLL is first used on the first property access, not when
        /// the object is built.
        /// </summary>
        public PR_InputGlobals_struct()
        {
            // The only assignment of data; every accessor depends on it being non-null.
            data = new PR_InputGlobals_struct2();
        }
    }

    /// <summary>
    /// Describes a shape as a count of planes plus a native pointer to a plane array. numplanes is
    /// the only length stored, so anyone reading planelist relies on it to stay inside the array.
    /// </summary>
    public struct PR_POLYTOPE
    {
        public int numplanes;
        /// <summary>
        /// Raw native pointer; the struct does not own or free the array it points to.
        /// </summary>
        public unsafe pr5net.PR_PLANE* planelist;
        public int type;
        public int id;
    }

    /// <summary>
    /// One glyph entry: the page it lives on, plus a texture-coordinate rectangle from (u0, v0) to
    /// (u1, v1) on that page.
    /// </summary>
    public struct PR_FONT_LETTER
    {
        /// <summary>
        /// Page number for this letter, matching one entry of the font's page data.
        /// </summary>
        public int Page;
        public float u0;
        public float v0;
        public float u1;
        public float v1;
    }

    /// <summary>
    /// Per-page font resources: a texture number and a material number, plus native pointers to the
    /// object and entity used for that page.
    /// </summary>
    public struct PR_FONT_PAGE_DATA
    {
        public int TextureNumber;
        public int MaterialNumber;
        /// <summary>
        /// Native pointers stored as given; this struct does not manage their lifetime.
        /// </summary>
        public unsafe pr5net.PR_OBJECT* PageObject;
        public unsafe pr5net.PR_ENTITY* PageEntity;
    }

    /// <summary>
    /// Mixes managed arrays (Name, Letter) with a native pointer (PageData). In a default instance
    /// both arrays are null, and PageData is a null pointer until it is assigned.
    /// </summary>
    public struct PR_FONT
    {
        /// <summary>
        /// Stored as sbyte, matching signed 8-bit characters, not .NET char.
        /// </summary>
        public sbyte[] Name;
        public int NumPages;
        /// <summary>
        /// MinLetter and MaxLetter are plain ints; this struct does not check them against Letter's
        /// length.
        /// </summary>
        public int MinLetter;
        public int MaxLetter;
        public PR_FONT_LETTER[] Letter;
        /// <summary>
        /// Points at native page data; NumPages is the only count stored for it in this struct.
        /// </summary>
        public unsafe pr5net.PR_FONT_PAGE_DATA* PageData;
    }

    /// <summary>
    /// Describes a texture pixel format as a palettized flag plus bit counts for the red, green,
    /// blue, index and alpha parts.
    /// </summary>
    public struct PR_D3DTEXTUREFORMAT
    {
        public int format;
        /// <summary>
        /// An int used as a flag, so any nonzero value is kept as stored.
        /// </summary>
        public int bPalettized;
        public int RedBPP;
        public int BlueBPP;
        public int GreenBPP;
        /// <summary>
        /// Bit count for palette indexes, carried alongside the per-channel counts.
        /// </summary>
        public int IndexBPP;
        public int AlphaBPP;
    }
}
