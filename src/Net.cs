/*
 * Presents native records that live at raw memory addresses as managed objects whose properties
 * read and write those records in place. Each wrapper keeps the record's address in Handle and a
 * managed mirror object in data. Every accessor first copies the whole native record into data
 * with Marshal.PtrToStructure. Setters then change the mirror, or memory one of its pointer fields
 * addresses, and copy the whole mirror back with Marshal.StructureToPtr. Because data is refreshed
 * on every call, values changed by native code between calls are seen, and a setter never writes
 * back stale fields. Array members are reached through unsafe pointer arithmetic on the mirror's
 * pointer fields, and some members return computed element addresses as integers instead of
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net {

    /// <summary>
    /// Wraps the native record laid out as PR_CAMERA_gc at address Handle. Each member runs the
    /// full refresh cycle on its own, so reading several properties copies the whole record once
    /// per property.
    /// </summary>
    public class PRNET_CAMERA
    {
        /// <summary>
        /// Native address of the record, held as an int and turned into an IntPtr on every access.
        /// It must hold that address before any member is used, because no member checks it.
        /// </summary>
        public int Handle;
        /// <summary>
        /// Managed mirror of the native record, allocated once per wrapper and shared by every
        /// member of this instance. Each accessor overwrites it in full, so its contents only match
        /// native memory right after a PtrToStructure call.
        /// </summary>
        public PR_CAMERA_gc data = new PR_CAMERA_gc();

        public PR_POINT source
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                // Load the current native record before changing anything, so the write-back below
                // carries every other field through unchanged. Without this read, the write-back
                // would store whatever the mirror last held over newer native values.
                Marshal.PtrToStructure(ptr, data);

                data.source = value;

                // This is the same address again. Passing false to StructureToPtr overwrites the
                // old native bytes without first releasing anything they refer to.
                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                // Refresh the mirror before reading, so the returned value reflects the native
                // record as it is now, including changes made by native code since the last
                // access.
                Marshal.PtrToStructure(ptr, data);
                 
                return data.source;
            }
        }

        public PR_POINT dest
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                // Same read, change, write-back cycle as source, so only dest differs after the
                // write.
                Marshal.PtrToStructure(ptr, data);

                data.dest = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.dest;
            }
        }

        public float tilt_angle
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                // Scalar fields follow the pattern used for the point fields; a float is stored
                // exactly as given, with no range check here.
                Marshal.PtrToStructure(ptr, data);

                data.tilt_angle = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.tilt_angle;
            }
        }

        public float distance
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.distance = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.distance;
            }
        }

        public PR_POINT up
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.up = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.up;
            }
        }

        public PR_POINT direction
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.direction = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.direction;
            }
        }

        public PR_POINT rotation
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.rotation = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.rotation;
            }
        }

        /// <summary>
        /// flags is a signed byte in this record. The bit pattern 0xC8 therefore reads back as -56,
        /// and stored values run from -128 to 127. The segment wrapper's flags member is an int
        /// instead.
        /// </summary>
        public sbyte flags
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.flags = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.flags;
            }
        }

        public float aspect_ratio
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.aspect_ratio = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.aspect_ratio;
            }
        }

        public float fov
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.fov = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.fov;
            }
        }

        public float nearclip
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.nearclip = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.nearclip;
            }
        }

        public float farclip
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.farclip = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.farclip;
            }
        }

        /// <summary>
        /// Plain int field; this wrapper only stores and returns it and never looks anything up by
        /// it.
        /// </summary>
        public int target_segment
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.target_segment = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.target_segment;
            }
        }

        public int num_frames
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_frames = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_frames;
            }
        }

        /// <summary>
        /// Setting this count only changes the stored number. It does not allocate or resize the
        /// array that the cam_keys indexer addresses.
        /// </summary>
        public int num_cam_keys
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_cam_keys = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_cam_keys;
            }
        }

        /// <summary>
        /// Other .NET languages see this indexer under the name cam_keys instead of the default
        /// Item.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("cam_keys")]
        public unsafe PRKF_CAMKEY this[int index]
        {
            set
            {
                IntPtr ptr1 = new IntPtr(Handle);
                // ptr1 and ptr2 hold the same address: ptr2 is used for the read and ptr1 for the
                // write-back.
                IntPtr ptr2 = new IntPtr(Handle);
        
                // The refresh loads the cam_keys pointer that native memory currently stores, and
                // the element write below goes through that pointer.
                Marshal.PtrToStructure(ptr2, data);
        
                *(data.cam_keys + index) = value;
        
                // The element was already written straight into the native array through the
                // pointer. This write-back stores the record itself, which the refresh left
                // unchanged, pointer included.
                Marshal.StructureToPtr(data, ptr1, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                PRKF_CAMKEY r;
        
                Marshal.PtrToStructure(ptr, data);
        
                // Pointer arithmetic scales index by the size of PRKF_CAMKEY, so index 2 reads the
                // element 2 * sizeof(PRKF_CAMKEY) bytes past cam_keys. index is not checked, so it
                // must lie within the array that the pointer addresses.
                r = *(data.cam_keys + index);
                return r;
            }
        }

        public unsafe String name
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                sbyte* nameBuffer;
                IntPtr ansiValue;
        
                Marshal.PtrToStructure(ptr, data);
        
                // name is a pointer to separate native memory. The copy below therefore changes
                // that buffer directly, not the mirror.
                nameBuffer = data.name;
        
                // Converts the string to a zero-terminated ANSI copy in unmanaged memory, and the
                // copy into the record reads up to that terminator.
                ansiValue = Marshal.StringToHGlobalAnsi(value);
                Module.strcpy(nameBuffer, (sbyte*)ansiValue.ToPointer());
                // The temporary ANSI copy is released as soon as its bytes sit in the native
                // buffer; nothing else refers to it.
                Marshal.FreeHGlobal(ansiValue);
        
                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                String r = null;
                IntPtr ptr = new IntPtr(Handle);
        
                Marshal.PtrToStructure(ptr, data);
                // Builds the string from the bytes at data.name up to the first zero byte, decoded
                // with the system ANSI code page.
                r = new String(data.name);
                return r;
            }
        }

        public int next
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.next = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.next;
            }
        }

        /// <summary>
        /// Plain int like next. The getter returns exactly what the native record holds, with no
        /// translation.
        /// </summary>
        public int ent
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.ent = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.ent;
            }
        }

    
    }

    /// <summary>
    /// Wraps the native record laid out as PR_SEGMENT_gc at address Handle, with the same
    /// per-access refresh and write-back as the camera wrapper. It adds index-based access to three
    /// keyframe arrays and helpers that return element addresses for the face, vertex and
    /// vertex-data arrays.
    /// </summary>
    public class PRNET_SEGMENT
    {
        /// <summary>
        /// Native address of the segment record, using the same int-address convention as the
        /// camera wrapper; it must be set before any member is used.
        /// </summary>
        public int Handle;
        /// <summary>
        /// Mirror shared by all members of this instance and overwritten in full on every access.
        /// </summary>
        public PR_SEGMENT_gc data = new PR_SEGMENT_gc();

        public PR_POINT pivot
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                // Same refresh before the change, so the write-back keeps every other segment
                // field as native code left it.
                Marshal.PtrToStructure(ptr, data);

                data.pivot = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.pivot;
            }
        }

        public int segment_number
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.segment_number = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.segment_number;
            }
        }

        public int num_faces
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_faces = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_faces;
            }
        }

        public int num_vertices
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_vertices = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_vertices;
            }
        }

        public int level
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.level = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.level;
            }
        }

        /// <summary>
        /// Unlike the camera's sbyte flags, this field is a full int, so any 32-bit pattern
        /// round-trips unchanged.
        /// </summary>
        public int flags
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.flags = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.flags;
            }
        }

        /// <summary>
        /// The count fields for rotation, position and scale keys are only stored. Changing them
        /// does not allocate or resize rot_keys, pos_keys or scl_keys.
        /// </summary>
        public int num_rot_keys
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_rot_keys = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_rot_keys;
            }
        }

        public int num_pos_keys
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_pos_keys = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_pos_keys;
            }
        }

        public int num_scl_keys
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_scl_keys = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.num_scl_keys;
            }
        }

        /// <summary>
        /// Composite values are read and assigned as a unit, in the same way as the scalar fields.
        /// </summary>
        public PR_BOUNDINGINFO bbox
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.bbox = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.bbox;
            }
        }

        /// <summary>
        /// Each matrix property refreshes the whole record on its own, so reading all three
        /// matrices performs three full copies from native memory.
        /// </summary>
        public PR_MATRIX seg_transform
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.seg_transform = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.seg_transform;
            }
        }

        public PR_MATRIX normal_transform
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.normal_transform = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.normal_transform;
            }
        }

        public PR_MATRIX localtoworld
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.localtoworld = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.localtoworld;
            }
        }

        /// <summary>
        /// Unsigned byte, so it holds 0 to 255.
        /// </summary>
        public byte OptimizedVertices
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.OptimizedVertices = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.OptimizedVertices;
            }
        }

        /// <summary>
        /// The single int-keyed indexer this class may declare is used by vertex_data, so the key
        /// arrays are reached through get and set method pairs. This one writes one rotation key
        /// straight into the native array at rot_keys + index.
        /// </summary>
        public unsafe void set_rot_keys(int index, PRKF_ROTKEY v)
        {
            IntPtr ptr1 = new IntPtr(Handle);
            IntPtr ptr2 = new IntPtr(Handle);
            
            // Refresh first, so rot_keys holds the pointer that native code currently stores.
            Marshal.PtrToStructure(ptr2, data);
            
            *(data.rot_keys + index) = v;
            
            // Re-stores the record unchanged; the key itself already sits in native memory.
            Marshal.StructureToPtr(data, ptr1, false);
        }

        /// <summary>
        /// Reads element index of the native rot_keys array. The offset scales by
        /// sizeof(PRKF_ROTKEY), and index is not range-checked.
        /// </summary>
        public unsafe PRKF_ROTKEY get_rot_keys(int index)
        {
            IntPtr ptr = new IntPtr(Handle);
            PRKF_ROTKEY r;
            
            Marshal.PtrToStructure(ptr, data);
            
            r = *(data.rot_keys + index);
            return r;
        }

        /// <summary>
        /// Same write-through pattern as set_rot_keys, stepping by sizeof(PRKF_POSKEY).
        /// </summary>
        public unsafe void set_pos_keys(int index, PRKF_POSKEY v)
        {
            IntPtr ptr1 = new IntPtr(Handle);
            IntPtr ptr2 = new IntPtr(Handle);
            
            Marshal.PtrToStructure(ptr2, data);
            
            *(data.pos_keys + index) = v;
            
            Marshal.StructureToPtr(data, ptr1, false);
        }

        /// <summary>
        /// Returns the position key at pos_keys + index after a fresh read of the record.
        /// </summary>
        public unsafe PRKF_POSKEY get_pos_keys(int index)
        {
            IntPtr ptr = new IntPtr(Handle);
            PRKF_POSKEY r;
            
            Marshal.PtrToStructure(ptr, data);
            
            r = *(data.pos_keys + index);
            return r;
        }

        /// <summary>
        /// Same write-through pattern for scale keys, stepping by sizeof(PRKF_SCLKEY).
        /// </summary>
        public unsafe void set_scl_keys(int index, PRKF_SCLKEY v)
        {
            IntPtr ptr1 = new IntPtr(Handle);
            IntPtr ptr2 = new IntPtr(Handle);
            
            Marshal.PtrToStructure(ptr2, data);
            
            *(data.scl_keys + index) = v;
            
            Marshal.StructureToPtr(data, ptr1, false);
        }

        /// <summary>
        /// Returns the scale key at scl_keys + index after a fresh read of the record.
        /// </summary>
        public unsafe PRKF_SCLKEY get_scl_keys(int index)
        {
            IntPtr ptr = new IntPtr(Handle);
            PRKF_SCLKEY r;
            
            Marshal.PtrToStructure(ptr, data);
            
            r = *(data.scl_keys + index);
            return r;
        }

        /// <summary>
        /// Returns an address, not a face: face_listPtr plus index whole PR_FACE sizes. Index 0
        /// yields face_listPtr itself, and index 3 yields face_listPtr + 3 * sizeof(PR_FACE).
        /// Nothing at that address is read here, so an index past the array only produces an
        /// address past it.
        /// </summary>
        public unsafe int get_face_list(int index)
                                       {
            IntPtr ptr = new IntPtr(Handle);
            int r;
            
            Marshal.PtrToStructure(ptr, data);
            // Taking sizeof of a struct type needs the unsafe context this method is declared
            // with.
            r = data.face_listPtr + sizeof(PR_FACE) * index;
            return r;
        }

        /// <summary>
        /// Same address arithmetic as get_face_list over vertex_listPtr, stepping by
        /// sizeof(PR_VERTEX) per index.
        /// </summary>
        public unsafe int get_vertex_list(int index)
        {
            IntPtr ptr = new IntPtr(Handle);
            int r;
            
            Marshal.PtrToStructure(ptr, data);
            r = data.vertex_listPtr + sizeof(PR_VERTEX) * index;
            return r;
        }

        /// <summary>
        /// The class's only indexer, named vertex_data for other languages. It is get-only and
        /// yields the address of element index in the vertex data array, stepping by
        /// sizeof(PR_VERTEX_DATA) from vertex_dataPtr.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("vertex_data")]
        public unsafe int this[int index]
        {
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                int r;
                
                Marshal.PtrToStructure(ptr, data);
                r = data.vertex_dataPtr + sizeof(PR_VERTEX_DATA) * index;
                return r;
            }
        }

        /// <summary>
        /// Refreshed and written back as a whole, like the other composite fields.
        /// </summary>
        public PR_LIGHTLIST seglights
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.seglights = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.seglights;
            }
        }

        /// <summary>
        /// Same handling as the camera name: the setter copies ANSI bytes into the native buffer
        /// that data.name points to, and the getter decodes up to the first zero byte.
        /// </summary>
        public unsafe String name
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                sbyte* nameBuffer;
                IntPtr ansiValue;
        
                Marshal.PtrToStructure(ptr, data);
        
                nameBuffer = data.name;
        
                ansiValue = Marshal.StringToHGlobalAnsi(value);
                Module.strcpy(nameBuffer, (sbyte*)ansiValue.ToPointer());
                Marshal.FreeHGlobal(ansiValue);
        
                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                String r = null;
                IntPtr ptr = new IntPtr(Handle);
        
                Marshal.PtrToStructure(ptr, data);
                r = new String(data.name);
                return r;
            }
        }

        /// <summary>
        /// Stored count only; nothing here allocates or checks texture coordinate storage against
        /// it.
        /// </summary>
        public int num_tex_coords
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.num_tex_coords = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                return data.num_tex_coords;
            }
        }

        /// <summary>
        /// children, next and parent are plain ints in the record. These accessors read and write
        /// them but never follow them to other records.
        /// </summary>
        public int children
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.children = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                return data.children;
            }
        }

        public int next
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.next = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.next;
            }
        }

        /// <summary>
        /// Like every setter here, this one rewrites the whole native record, not just the parent
        /// field.
        /// </summary>
        public int parent
        {
            set
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);

                data.parent = value;

                ptr = new IntPtr(Handle);
                Marshal.StructureToPtr(data, ptr, false);
            }
            get
            {
                IntPtr ptr = new IntPtr(Handle);
                Marshal.PtrToStructure(ptr, data);
                 
                return data.parent;
            }
        }

    }
}
