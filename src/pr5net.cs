using System;
using System.Runtime.InteropServices;

namespace pr5net
{
	/// <summary>
	/// Wraps one native vertex record at the address in Handle. Every property reads the whole
	/// record into data first, so a value is never served from a stale copy.
	/// </summary>
	public class PRNET_VERTEX_DATA
	{
		/// <summary>
		/// Raw native address stored as a 32-bit int, so this wrapper only works where pointers fit
		/// in 32 bits. Zero or any freed address makes every accessor read or write invalid memory.
		/// </summary>
		public int Handle;
		/// <summary>
		/// Scratch buffer for marshalling only. Its contents are overwritten on every get and set,
		/// so values written to it directly are lost unless a setter runs afterwards.
		/// </summary>
		public PR_VERTEX_DATA_gc data;
		
		/// <summary>
		/// The buffer must exist before any accessor runs, because PtrToStructure fills an existing
		/// class instance and does not allocate one.
		/// </summary>
		public PRNET_VERTEX_DATA()
		{
			data = new PR_VERTEX_DATA_gc();
		}
		
		public float sx
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				// Copies the full native record into data. Reading one field costs a marshal of
				// the whole structure.
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.sx;
				return Temp;
			}
			// A setter is read-modify-write: it first loads the current native record so the other
			// fields are written back unchanged. Without that read, the write-back would overwrite
			// them with whatever data held.
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.sx = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				// fDeleteOld is false because the destination is engine-owned memory. Freeing old
				// contents there would release memory the engine still uses.
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float sy
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.sy;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.sy = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float vz
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.vz;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vz = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float r
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.r;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.r = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float g
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.g;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.g = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float b
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.b;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.b = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// Setters on separate wrappers that share one Handle do not see each other's buffer. Each
		/// reload comes only from native memory, so the last write wins per record, not per field.
		/// </summary>
		public short dotproduct
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				short Temp = data.dotproduct;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.dotproduct = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public ushort flags
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				ushort Temp = data.flags;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.flags = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float a
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.a;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.a = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float ooz
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.ooz;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.ooz = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float s0
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.s0;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.s0 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float t0
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.t0;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.t0 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float oow1
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.oow1;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.oow1 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float vx
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.vx;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vx = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float t1
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.t1;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.t1 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float vy
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				float Temp = data.vy;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vy = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
	}
	
	/// <summary>
	/// Wraps one native face record at Handle. It uses the same load, modify and write-back pattern
	/// as the vertex wrapper, with the same 32-bit handle limits.
	/// </summary>
	public class PRNET_FACE
	{
		public int Handle;
		public PR_FACE_gc data;
		
		public PRNET_FACE()
		{
			data = new PR_FACE_gc();
		}
		
		public ushort material
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				ushort Temp = data.material;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.material = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public ushort backmaterial
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				ushort Temp = data.backmaterial;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.backmaterial = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// Holds the raw int value the engine stores in the face. The wrapper does not check that
		/// it refers to a valid vertex.
		/// </summary>
		public int vertex1
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.vertex1;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vertex1 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public int vertex2
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.vertex2;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vertex2 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public int vertex3
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.vertex3;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vertex3 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// face_data is a value type, so changing a member of the returned copy does not reach
		/// native memory. Assign the whole value back through this setter.
		/// </summary>
		public PR_FACE_DATA face_data
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				PR_FACE_DATA Temp = data.face_data;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.face_data = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public short nx
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				short Temp = data.nx;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.nx = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public short ny
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				short Temp = data.ny;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.ny = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public short nz
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				short Temp = data.nz;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.nz = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// Signed byte, so values above 127 read back as negative numbers. For example, 0x80 reads
		/// as -128.
		/// </summary>
		public sbyte flags
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				sbyte Temp = data.flags;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.flags = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public short dotprod
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				short Temp = data.dotprod;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.dotprod = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public int vn1
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.vn1;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vn1 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public int vn2
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.vn2;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vn2 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public int vn3
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.vn3;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vn3 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
	}
	
	
	//	Classes that handle Linked lists
	public class PRNET_EntityNode
	{
		public int		Handle;
		public PR_EntityNode_gc	data;
		
		public PRNET_EntityNode()
		{
			data = new PR_EntityNode_gc();
		}
		
		/// <summary>
		/// EntityInfo is large and returned by value. Edit a local copy, then assign it back, or
		/// the change never reaches the engine.
		/// </summary>
		public EntityInfo Info
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				EntityInfo Temp = data.Info;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.Info = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// Writing next relinks the native list directly. A wrong address breaks traversal for the
		/// engine as well as for this wrapper.
		/// </summary>
		public int next
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.next;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.next = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
	}
	
	/// <summary>
	/// Same list wrapper as PRNET_EntityNode, but for object nodes. Handle is a 32-bit native
	/// address.
	/// </summary>
	public class PRNET_ObjectNode
	{
		public int		Handle;
		public PR_ObjectNode_gc	data;
		
		public PRNET_ObjectNode()
		{
			data = new PR_ObjectNode_gc();
		}
		
		public ObjectInfo Info
		{
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.Info = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				ObjectInfo Temp = data.Info;
				return Temp;
			}
		}
		
		public int next
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				int Temp = data.next;
				return Temp;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.next = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
	}
}
