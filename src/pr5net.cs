/*
 * Exposes engine records that live in native memory as managed objects with typed properties. Each
 * wrapper class pairs an int Handle, the record's address, with a reusable class-typed buffer from
 * pr5net_structs.cs whose fields follow the record's layout. Every getter copies the whole record
 * from Handle into that buffer and returns one field. Every setter copies the record in, changes
 * one field, then writes the whole buffer back to the same address. Handle must be assigned before
 * any property is used, and nothing here allocates, frees or owns the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net
{
	/// <summary>
	/// Wraps one native vertex record. With Pack = 4 its sixteen fields fill 60 bytes (fourteen
	/// floats plus two 2-byte fields), so every property read copies 60 bytes and every set copies
	/// 60 in and 60 back out.
	/// </summary>
	public class PRNET_VERTEX_DATA
	{
		/// <summary>
		/// Address of the record, kept as an int and turned into an IntPtr on each access;
		/// assigning a new value points the same wrapper at another record without touching data.
		/// </summary>
		public int Handle;
		/// <summary>
		/// Scratch copy that only the properties resync. Values read from it directly reflect the
		/// last access, not the current native contents.
		/// </summary>
		public PR_VERTEX_DATA_gc data;
		
		/// <summary>
		/// Allocates the buffer once so that each access can fill it in place through the object
		/// overload of Marshal.PtrToStructure, which accepts only a class instance, not a struct.
		/// </summary>
		public PRNET_VERTEX_DATA()
		{
			data = new PR_VERTEX_DATA_gc();
		}
		
		public float sx
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				// Refreshes every field of data from the record, not only sx, before returning one
				// of them.
				Marshal.PtrToStructure(Ptr,data);
				return data.sx;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				// Reading first pulls in the current native values of all the other fields.
				// Without it, the write below would overwrite them with whatever data held after
				// the last access.
				Marshal.PtrToStructure(Ptr,data);
				data.sx = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				// Writes the whole buffer over the record; false stops the marshaller from
				// releasing anything the old native contents referenced. Example: setting sx to
				// 2.5 rewrites bytes 0 to 59 at Handle, and only bytes 0 to 3 take a new value.
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		public float sy
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.sy;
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
				return data.vz;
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
				return data.r;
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
				return data.g;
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
				return data.b;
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
		/// dotproduct (short) and flags (ushort) share the 4-byte slot at offsets 24 to 27, so
		/// neither needs padding and a set of either rewrites both from the copy just read.
		/// </summary>
		public short dotproduct
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.dotproduct;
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
				return data.flags;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.flags = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// a begins at offset 28, straight after the two 2-byte fields, and the floats run on
		/// without gaps from there.
		/// </summary>
		public float a
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.a;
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
				return data.ooz;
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
				return data.s0;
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
				return data.t0;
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
				return data.oow1;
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
				return data.vx;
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
				return data.t1;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.t1 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// vy is the last field, at offset 56, closing the 60-byte record.
		/// </summary>
		public float vy
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.vy;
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
	/// Wraps one native face record through a PR_FACE_gc buffer, using the same read, change and
	/// write-back steps as PRNET_VERTEX_DATA. Each set rewrites the full record, including the
	/// fields that are not being changed.
	/// </summary>
	public class PRNET_FACE
	{
		/// <summary>
		/// Address of the face record as an int; the memory there must be laid out like PR_FACE_gc.
		/// </summary>
		public int Handle;
		public PR_FACE_gc data;
		
		/// <summary>
		/// One buffer per wrapper, filled in place on every property access.
		/// </summary>
		public PRNET_FACE()
		{
			data = new PR_FACE_gc();
		}
		
		public ushort material
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.material;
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
				return data.backmaterial;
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
		/// vertex1 to vertex3 and vn1 to vn3 are passed through as raw ints from the record; no
		/// check against any vertex list is made here.
		/// </summary>
		public int vertex1
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.vertex1;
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
				return data.vertex2;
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
				return data.vertex3;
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
		/// The nested value comes back as a copy taken from the refreshed buffer. To change the
		/// record, a whole PR_FACE_DATA must be assigned through this setter.
		/// </summary>
		public PR_FACE_DATA face_data
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.face_data;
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
				return data.nx;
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
				return data.ny;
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
				return data.nz;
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
		/// A single signed byte, unlike the ushort flags of PRNET_VERTEX_DATA, so a stored byte of
		/// 200 reads back as -56.
		/// </summary>
		public sbyte flags
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.flags;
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
				return data.dotprod;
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
				return data.vn1;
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
				return data.vn2;
			}
			set {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				data.vn2 = value;
				IntPtr PtrToNew = new IntPtr(Handle);
				Marshal.StructureToPtr(data,PtrToNew,false);
			}
		}
		
		/// <summary>
		/// Last field of the face record. As with every setter here, the whole record is written
		/// back, not just these four bytes.
		/// </summary>
		public int vn3
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.vn3;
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
		/// <summary>
		/// Address of a native list node, read with the PR_EntityNode_gc layout: an EntityInfo
		/// followed by an int link.
		/// </summary>
		public int		Handle;
		/// <summary>
		/// Reusable node copy, resynced from Handle by each property.
		/// </summary>
		public PR_EntityNode_gc	data;
		
		public PRNET_EntityNode()
		{
			data = new PR_EntityNode_gc();
		}
		
		/// <summary>
		/// The getter returns a copy of the large Info struct, so edits to that copy reach native
		/// memory only when it is assigned back through the setter, which rewrites the whole node.
		/// </summary>
		public EntityInfo Info
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.Info;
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
		/// Returns the link slot as a raw int; this class never follows it. Setting it rewrites the
		/// whole node, Info included, from the copy just read.
		/// </summary>
		public int next
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.next;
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
	/// Same pattern as PRNET_EntityNode over a PR_ObjectNode_gc buffer: an ObjectInfo value
	/// followed by an int link.
	/// </summary>
	public class PRNET_ObjectNode
	{
		public int		Handle;
		public PR_ObjectNode_gc	data;
		
		public PRNET_ObjectNode()
		{
			data = new PR_ObjectNode_gc();
		}
		
		/// <summary>
		/// The setter is declared before the getter, which does not change behaviour; both resync
		/// data from Handle first.
		/// </summary>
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
				return data.Info;
			}
		}
		
		/// <summary>
		/// Raw int from the node's link slot, returned and stored without being followed.
		/// </summary>
		public int next
		{
			get {
				IntPtr Ptr = new IntPtr(Handle);
				Marshal.PtrToStructure(Ptr,data);
				return data.next;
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
