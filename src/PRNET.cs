/*
 * Gives .NET code read and write access to native structs whose address is held in an integer
 * Handle, with one wrapper class per struct. Each wrapper keeps a managed copy in data, and every
 * accessor follows one pattern. A getter copies the native struct into data and returns one field.
 * A setter copies it in, changes one field and writes the whole struct back to the same address.
 * Pointer-typed fields are indexed in unsafe code, which reads or writes the native arrays those
 * pointers reference. Handle must be set before any member is used, and data is refreshed on every
 * call, so it is only a scratch buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net
{
	// PR_OBJECT wrapper for accessing members and calling functions
	public class PRNET_OBJECT
	{
		/// <summary>
		/// Native address of the wrapped struct, stored as an int; every accessor turns it into an
		/// IntPtr, so with the default 0 each access reads from address zero.
		/// </summary>
		public int Handle = 0;
		/// <summary>
		/// Managed copy of the native struct, overwritten in place by every PtrToStructure call; it
		/// is a snapshot, not a cache, and is stale as soon as native code changes the struct.
		/// </summary>
		public PR_OBJECT_gc data;
		/// <summary>
		/// Allocates the copy buffer once so the accessors can fill the same object instead of
		/// creating a new one on each call.
		/// </summary>
		public PRNET_OBJECT()
		{
			data = new PR_OBJECT_gc();
		}
		// property data type will be PR_SEGMENT*
		public int get_segment_list(int index)
		{
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				// Refreshes data so segment_listPtr is the current base address held by the native
				// struct.
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					// Address arithmetic: with a base of 1000 and a 40-byte PR_SEGMENT, index 3
					// gives 1000 + 120 = 1120; index 0 returns the base itself.
					int before_index = data.segment_listPtr;
					int after_offset = sizeof(PR_SEGMENT)*index;
					int after_index = before_index + after_offset;
					return after_index;
				}
				
		}

		// property data type will be int
		public int num_segments
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.num_segments;
				
		    }
		    // Setters re-read the struct first because StructureToPtr writes every field back;
		    // without the fresh read, fields changed natively since the last access would be
		    // overwritten with old values.
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.num_segments = value;
				t_adr = new IntPtr(Handle);
				// The false argument means the old native contents are not released before the
				// copy is written, so any memory the struct points to is left in place.
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_BOUNDINGINFO
		public PR_BOUNDINGINFO bbox
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Returns a copy of the nested bounding info; changing the returned value does not
				// change native memory until it is assigned back through the setter.
				return data.bbox;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.bbox = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_SEGMENT_BUFFER*
		public void set_SegBuffer(int index, PR_SEGMENTBUFFER v)
		{
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					(data.SegBuffer)[index] = v;
				}
				// Writing the struct back leaves the pointer field as it was, so the element
				// written above is not affected by this copy.
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		}
		// property data type will be PR_SEGMENT_BUFFER*
		public PR_SEGMENTBUFFER get_SegBuffer(int index)
		{
			    IntPtr t_adr;
			    PR_SEGMENTBUFFER t=new PR_SEGMENTBUFFER();
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					 t=(data.SegBuffer)[index];
				}
				return t;
		}

		// property data type will be int
		public int num_frames
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.num_frames;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.num_frames = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_COLLISION_DATA*
		[System.Runtime.CompilerServices.IndexerName("CollisionData")]
		public PR_COLLISION_DATA this[int index]
		{
			get
		    {
			    IntPtr t_adr;
			    PR_COLLISION_DATA t=new PR_COLLISION_DATA();
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					 // Indexes the native collision array through the pointer held in the struct;
					 // like the other pointer accessors, it has no bounds check.
					 t=(data.CollisionData)[index];
				}
				return t;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					(data.CollisionData)[index] = value;
				}
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be sbyte*
		public unsafe string name
		{
			get
		    {
			    string t="";
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Builds the string from the sbyte pointer, reading bytes up to the first zero
				// byte.
				t = new String(data.name);
				return t;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
	sbyte* t_p_object_name = data.name;
	IntPtr s;
	IntPtr t;
	// Converts value to a zero-terminated ANSI copy in unmanaged memory so it can be passed as an
	// sbyte pointer.
	t = Marshal.StringToHGlobalAnsi(value);
	s = t;
	// Copies the converted string into the buffer already referenced by name; the pointer itself
	// is not changed, so that buffer must already exist and be large enough.
	Module.strcpy(t_p_object_name,(sbyte*)s.ToPointer());
	// Frees the temporary ANSI copy; by this point its bytes are already in the native buffer.
	Marshal.FreeHGlobal(s);

				}
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}

	}
	// PR_ENTITY wrapper for accessing members and calling functions
	public class PRNET_ENTITY
	{
		/// <summary>
		/// Native address of the wrapped entity struct; it must point at a live struct of the
		/// matching layout before any member is used.
		/// </summary>
		public int Handle = 0;
		/// <summary>
		/// Managed copy of the entity struct that every accessor refreshes from Handle.
		/// </summary>
		public PR_ENTITY_gc data;
		public PRNET_ENTITY()
		{
			data = new PR_ENTITY_gc();
		}
		// property data type will be PR_ORIENTATION
		public PR_ORIENTATION orientation
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Returns the orientation as a copy, so callers must use the setter to store
				// changes.
				return data.orientation;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.orientation = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int flags
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.flags;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.flags = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int shape
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.shape;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.shape = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_ORIENTATION*
		public void set_segment_orientation(int index, PR_ORIENTATION v)
		{
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					(data.segment_orientation)[index] = v;
				}
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		}
		// property data type will be PR_ORIENTATION*
		public PR_ORIENTATION get_segment_orientation(int index)
		{
			    IntPtr t_adr;
			    PR_ORIENTATION t=new PR_ORIENTATION();
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					 t=(data.segment_orientation)[index];
				}
				return t;
		}
		// property data type will be float
		public float LastPercent
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.LastPercent;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.LastPercent = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}

		// property data type will be int*
		public void set_segment_flags(int index, int v)
		{
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					(data.segment_flags)[index] = v;
				}
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		}
		// property data type will be int*
		public int get_segment_flags(int index)
		{
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					 // Returns directly from inside the unsafe block, so no local copy is needed
					 // for this int element.
					 return (data.segment_flags)[index];
				}
		}

		// property data type will be PR_MATRIX*
		public void set_segment_matrices(int index, PR_MATRIX v)
		{
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					(data.segment_matrices)[index] = v;
				}
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		}
		// property data type will be PR_MATRIX*
		public PR_MATRIX get_segment_matrices(int index)
		{
			    IntPtr t_adr;
			    PR_MATRIX t=new PR_MATRIX();
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				unsafe
				{
					 t=(data.segment_matrices)[index];
				}
				return t;
		}
		// property data type will be PR_MATRIX
		public PR_MATRIX matrix
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Returns the entity's own matrix held inside the struct, unlike the per-segment
				// matrices, which are read through a pointer.
				return data.matrix;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.matrix = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
	}
	// PR_PARTICLE wrapper for accessing members and calling functions
	public class PRNET_PARTICLE
	{
		/// <summary>
		/// Native address of the wrapped particle struct; all particle properties read or write at
		/// this address.
		/// </summary>
		public int Handle = 0;
		/// <summary>
		/// Managed copy of the particle struct, refilled from Handle on every get and set.
		/// </summary>
		public PR_PARTICLE_gc data;
		public PRNET_PARTICLE()
		{
			data = new PR_PARTICLE_gc();
		}
		// property data type will be unsigned short
		public ushort Index
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Index;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Assigns an unsigned 16-bit value, so the setter accepts only values from 0 to
				// 65535.
				data.Index = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int Flags
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Flags;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Flags = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_POINT
		public PR_POINT Location
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Location;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Location = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_POINT
		public PR_POINT LastLocation
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.LastLocation;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.LastLocation = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be PR_POINT
		public PR_POINT Velocity
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Velocity;
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Velocity = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float Gravity
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Gravity;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Gravity = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float Drag
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Drag;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Drag = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be short
		public short InitialAlpha
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// This field is a short, while CurrentAlpha below is a float; each setter stores
				// its value as the property's own type with no conversion.
				return data.InitialAlpha;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.InitialAlpha = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float CurrentAlpha
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.CurrentAlpha;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.CurrentAlpha = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be short
		public short AlphaDelta
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.AlphaDelta;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.AlphaDelta = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float TimeCount
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.TimeCount;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.TimeCount = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be short
		public short MaxTime
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.MaxTime;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.MaxTime = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be short
		public short StartObject
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.StartObject;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Setting one field rewrites the entire particle struct, so concurrent native
				// changes to other fields between the read and the write would be lost.
				data.StartObject = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be short
		public short EndObject
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.EndObject;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.EndObject = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be short
		public short CurrentObject
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.CurrentObject;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.CurrentObject = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float UpdateCount
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.UpdateCount;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.UpdateCount = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float NextUpdate
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.NextUpdate;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.NextUpdate = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float InitialScale
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.InitialScale;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.InitialScale = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float CurrentScale
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.CurrentScale;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.CurrentScale = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be float
		public float ScaleDelta
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.ScaleDelta;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.ScaleDelta = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int Entity
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// Entity, Previous and Link are plain ints returned as stored; the wrapper does
				// not check or follow them.
				return data.Entity;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Entity = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int Previous
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Previous;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Previous = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int Link
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.Link;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				data.Link = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
		// property data type will be int
		public int NumColors
		{
			get
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				return data.NumColors;
				
		    }
		    set
		    {
			    IntPtr t_adr;
				t_adr = new IntPtr(Handle);
				Marshal.PtrToStructure(t_adr, data);
				// NumColors is stored as given; nothing here checks it against any color data.
				data.NumColors = value;
				t_adr = new IntPtr(Handle);
				Marshal.StructureToPtr(data, t_adr, false);

		    }
		}
	}
}
