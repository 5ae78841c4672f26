/*
 * Declares managed mirrors of native engine records for moving data between .NET and the native
 * library. Structs with fields lay them out in declaration order, as C# structs do by default.
 * Empty structs only name a native type, and those given a StructLayout Size reserve that many
 * bytes. Several records also appear as a class ending in _gc with the same fields and Pack = 4;
 * this is the form the PRNET wrappers fill through Marshal.PtrToStructure, and in some of these
 * classes native pointers become int fields. Two parameterless void delegates are declared for
 * callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net
{
	/// <summary>
	/// No fields, so managed code can neither read nor write its contents; it only names the type.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct AString
	{
	}
	
	/// <summary>
	/// Size = 128 makes the marshalled struct occupy 128 bytes although it declares no fields, so a
	/// record that embeds it places its next field 128 bytes further on.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	public struct ATStr
	{
	}
	
	/// <summary>
	/// A 4-byte frame number followed by a 12-byte PR_POINT, 16 bytes in all.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BONE_POSKEY
	{
		public int frame_number;
		public PR_POINT pos_info;
	}
	
	/// <summary>
	/// 4-byte frame number plus a 16-byte quaternion, 20 bytes in all.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BONE_ROTKEY
	{
		public int frame_number;
		public PR_QUATERNION rot_info;
	}
	
	/// <summary>
	/// Same shape as BONE_POSKEY, 16 bytes, with the point stored in scale_info.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BONE_SCLKEY
	{
		public int frame_number;
		public PR_POINT scale_info;
	}
	
	/// <summary>
	/// r, g and b are ints, not bytes or floats. The struct totals 12 + 4 + 5 × 4 = 36 bytes.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BSP_DynamicLight
	{
		public PR_POINT Location;
		public float Radius;
		public int r;
		public int g;
		public int b;
		public int Active;
		public int LightMult;
	}
	
	/// <summary>
	/// Holds raw pointers into native memory, so reading those fields needs unsafe code, and their
	/// width follows the process bitness.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct CHARACTER_ENTITY
	{
		public int CharType;
		public int LayerEntities;
		public int BoneEntities;
		public unsafe int* LayersActive;
		public unsafe PR_QUATERNION* LastRot;
		public unsafe PR_POINT* LastPos;
		public unsafe PR_POINT* LastScl;
		public TrailInfo TrailData;
		public unsafe COLLISION_BOX* cbox;
		public unsafe COLLISION_LIST* clist;
		public int CurrentMotion;
		public int LastMotion;
		public float CurrentFrame;
		public int Blocking;
		public float Health;
		public PR_POINT Velocity;
		public float DestAngle;
		public float HitAmount;
		public int InViewingRange;
		public unsafe PR_MATRIX* UserBoneMatrices;
		public byte UserMatricesActive;
		public unsafe void* CustomData;
		public unsafe CharacterAttachment* Attachments;
	}
	
	/// <summary>
	/// Class form of CHARACTER_ENTITY in which the layer, bone and LayersActive slots are plain
	/// ints, so those three can be read without dereferencing anything.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public class CHARACTER_ENTITY_gc
	{
		public int CharType;
		public int LayerEntitiesPtr;
		public int BoneEntitiesPtr;
		public int LayersActivePtr;
		public unsafe PR_QUATERNION* LastRot;
		public unsafe PR_POINT* LastPos;
		public unsafe PR_POINT* LastScl;
		public TrailInfo TrailData;
		public unsafe COLLISION_BOX* cbox;
		public unsafe COLLISION_LIST* clist;
		public int CurrentMotion;
		public int LastMotion;
		public float CurrentFrame;
		public int Blocking;
		public float Health;
		public PR_POINT Velocity;
		public float DestAngle;
		public float HitAmount;
		public int InViewingRange;
		public unsafe PR_MATRIX* UserBoneMatrices;
		/// <summary>
		/// One byte; with Pack = 4 the pointer after it starts at the next 4-byte boundary, leaving
		/// three padding bytes.
		/// </summary>
		public byte UserMatricesActive;
		public unsafe void* CustomData;
		public unsafe CharacterAttachment* Attachments;
	}
	
	/// <summary>
	/// Class-form character record. Its name buffer and MeshLayer pointer are kept as declared
	/// types, not converted.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public class CHARACTER_gc
	{
		public CharacterNameBuffer Name;
		public int TypeNumber;
		public PR_POINT Scale;
		public float XRotation;
		public float YRotation;
		public float ZRotation;
		public float HandDistance;
		public float MaxHealth;
		public float JumpHeight;
		
		public int Flags;
		public int NumLayers;
		/// <summary>
		/// Raw pointer; reading the MeshLayer records behind it means dereferencing it in unsafe
		/// code.
		/// </summary>
		public unsafe MeshLayer* MeshLayers;
		public int LastMotionInitialized;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct COLLISION_BOX
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct COLLISION_LIST
	{
	}
	
	/// <summary>
	/// entity and next are raw pointers. next is void*, so it must be cast before its target can be
	/// read.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct CharacterAttachment
	{
		public unsafe PR_ENTITY* entity;
		public NameBuffer bonename;
		public PR_POINT offset;
		public PR_POINT rotation;
		public unsafe void* next;
		public int attached_bone;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct Description
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct DetailEntitySettings_struct
	{
	}
	
	/// <summary>
	/// Links to other records are held as plain int fields (Entity through CustomData, StandNode
	/// and the two tree-node slots), so reading them yields numbers, not objects.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct EntityInfo
	{
		public EntityNameBuffer Name;
		public int Number;
		public ushort Flags;
		public byte VisibleFlags;
		public float CurrentFrame;
		public float AnimateSpeed;
		public PR_POINT Location;
		public PR_POINT Rotation;
		public PR_POINT Scale;
		public PR_POINT DeltaRotation;
		public byte LODMode;
		public float LODBias;
		public int PhysicsMode;
		public float HoverHeight;
		public PR_POINT Velocity;
		public PR_CYLINDER Cylinder;
		public CollisionExtentArray CollisionExtents;
		public int Entity;
		public int ShadowEntity;
		public int CollisionEntity;
		public int Character;
		/// <summary>
		/// The @ prefix lets the C# keyword object serve as a field name; the field's name is still
		/// object.
		/// </summary>
		public int @object;
		public int BSPEntity;
		public int PlayerData;
		public int CustomData;
		public NameBuffer Event;
		public NameBuffer EventTag;
		public int StandNode;
		public int QuadTreeNode;
		public int CQuadTreeNode;
		public PR_SHADOW_VOLUME ShadowVolume;
		public byte ShadowVolumeValid;
	}
	
	/// <summary>
	/// Struct form of a list node, with the link kept as a pointer rather than an int.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct EntityNode
	{
		public EntityInfo Info;
		/// <summary>
		/// Kept as void*, so code reading this struct must cast it to EntityNode* before it can
		/// follow the list.
		/// </summary>
		public unsafe void* next;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct FilePath
	{
	}
	
	/// <summary>
	/// Parameterless, void-returning callback type; nothing in this file invokes it.
	/// </summary>
	[Serializable()]
	public delegate void HUDCallback();
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct IndexPTR
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct LODDistanceArray
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct MOTIONLIST
	{
	}
	
	/// <summary>
	/// Six LayerNameBuffer fields, then raw pointers to meshes, bones, motions and particle data;
	/// only unsafe code can follow them.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct MeshLayer
	{
		public int DefaultActive;
		public LayerNameBuffer mesh_name;
		public LayerNameBuffer bones_name;
		public LayerNameBuffer anim_name;
		
		public LayerNameBuffer part_name;
		public LayerNameBuffer mot_name;
		public LayerNameBuffer weight_name;
		public NameBuffer attached_name;
		public int attached_bone;
		public MotionData MData;
		public unsafe ParticleSystem* PData;
		public unsafe PR_OBJECT* mesh;
		public unsafe PR_OBJECT* bones;
		public unsafe PR_DEFORMED_MESH* dmesh;
		public unsafe MOTIONLIST* CharacterMotions;
		public PR_POINT LocationOffset;
		public BoundingBoxArray bboxes;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct MotionData
	{
	}
	
	/// <summary>
	/// Type and t come first, then two points: 4 + 4 + 12 + 12 = 32 bytes.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct OM_HITINFO
	{
		public int Type;
		public float t;
		public PR_POINT Normal;
		public PR_POINT Location;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct ObjectInfo
	{
	}
	
	/// <summary>
	/// After the key header come two points and two floats, 32 bytes beyond the header.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PRKF_CAMKEY
	{
		public PRKF_KEYHDR key_header;
		public PR_POINT src_info;
		public PR_POINT dst_info;
		public float fov;
		public float tilt;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PRKF_KEYHDR
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PRKF_POSKEY
	{
		public PRKF_KEYHDR key_header;
		public PR_POINT pos_info;
		public PR_MATRIX pos_mat;
	}
	
	/// <summary>
	/// After the header it holds two PR_QUATERNION fields with a PR_MATRIX between them, 16 + 64 +
	/// 16 bytes.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PRKF_ROTKEY
	{
		public PRKF_KEYHDR key_header;
		public PR_QUATERNION rot_info;
		public PR_MATRIX rot_mat;
		public PR_QUATERNION rot_quat;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PRKF_SCLKEY
	{
		public PRKF_KEYHDR key_header;
		public PR_POINT scale_info;
		public PR_MATRIX scl_mat;
	}
	
	/// <summary>
	/// An int, a point and a float: 4 + 12 + 4 = 20 bytes.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_BONE
	{
		public int segnum;
		public PR_POINT offset;
		public float weight;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_BOUNDINGINFO
	{
	}
	
	/// <summary>
	/// Two points plus two ints: 12 + 12 + 4 + 4 = 32 bytes.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_BOX
	{
		public PR_POINT min;
		public PR_POINT max;
		public int type;
		public int id;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_BOXEXTENT
	{
		public PR_POINT Location;
		public PR_POINT Extents;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_BSPENTITY
	{
		public int shape;
		public PR_POINT Location;
		public PR_POINT Rotation;
		public float Scale;
		public PR_MATRIX WorldMatrix;
		public int DrawSky;
		public int CameraInside;
	}
	
	/// <summary>
	/// Field-for-field class copy of PR_BSPENTITY, the form that Marshal.PtrToStructure can fill in
	/// place.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_BSPENTITY_gc
	{
		public int shape;
		public PR_POINT Location;
		public PR_POINT Rotation;
		public float Scale;
		public PR_MATRIX WorldMatrix;
		public int DrawSky;
		public int CameraInside;
	}
	
	/// <summary>
	/// name, next, ent and cam_keys are raw pointers, so code reading them needs unsafe code.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_CAMERA
	{
		public unsafe sbyte* name;
		public PR_POINT source;
		public PR_POINT dest;
		public float tilt_angle;
		public float distance;
		public PR_POINT up;
		public PR_POINT direction;
		public PR_POINT rotation;
		public sbyte flags;
		public unsafe void* next;
		public float aspect_ratio;
		public float fov;
		public float nearclip;
		public float farclip;
		public unsafe PR_ENTITY* ent;
		public int target_segment;
		public int num_frames;
		public int num_cam_keys;
		public unsafe PRKF_CAMKEY *cam_keys;
	}
	
	/// <summary>
	/// Class twin of PR_CAMERA for marshalling, with next and ent held as int addresses.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_CAMERA_gc
	{
		/// <summary>
		/// Character data is kept as sbyte*; reading it as text needs unsafe code, for example new
		/// string(sbyte*), which reads up to a zero byte.
		/// </summary>
		public unsafe sbyte* name;
		public PR_POINT source;
		public PR_POINT dest;
		public float tilt_angle;
		public float distance;
		public PR_POINT up;
		public PR_POINT direction;
		public PR_POINT rotation;
		/// <summary>
		/// With Pack = 4 the int after this one-byte field starts at the next multiple of four,
		/// three bytes later.
		/// </summary>
		public sbyte flags;
		public int next;
		public float aspect_ratio;
		public float fov;
		public float nearclip;
		public float farclip;
		public int ent;
		public int target_segment;
		public int num_frames;
		public int num_cam_keys;
		/// <summary>
		/// Left as a pointer, unlike next and ent.
		/// </summary>
		public unsafe PRKF_CAMKEY* cam_keys;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_COLLISION_DATA
	{
	}
	
	/// <summary>
	/// A point and three floats, 24 bytes.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_CYLINDER
	{
		public PR_POINT Location;
		public float BottomHeight;
		public float TopHeight;
		public float Radius;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_DEFORMED_MESH
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_DEVICE
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_ENTITY
	{
	}
	
	/// <summary>
	/// Marshalling form of the engine's entity record, as PRNET_ENTITY uses it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_ENTITY_gc
	{
		public PR_ORIENTATION orientation;
		public int flags;
		public int shape;
		public unsafe PR_ORIENTATION* segment_orientation;
		public float LastPercent;
		public unsafe int* segment_flags;
		public unsafe PR_MATRIX* segment_matrices;
		/// <summary>
		/// Embedded by value: 64 bytes of PR_MATRIX at the end of the record.
		/// </summary>
		public PR_MATRIX matrix;
	}
	
	/// <summary>
	/// Class twin of EntityNode for marshalling, with next held as an int address.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_EntityNode_gc
	{
		public EntityInfo Info;
		public int next;
	}
	
	/// <summary>
	/// Struct twin of PR_FACE_gc: same fields and packing, so sizeof gives the stride of
	/// the engine's PR_FACE arrays.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct PR_FACE
	{
		public ushort material;
		public ushort backmaterial;
		public int vertex1;
		public int vertex2;
		public int vertex3;
		public PR_FACE_DATA face_data;
		public short nx;
		public short ny;
		public short nz;
		/// <summary>
		/// flags is one byte and dotprod a short, so one padding byte sits between them whatever
		/// offset flags lands on.
		/// </summary>
		public sbyte flags;
		public short dotprod;
		public int vn1;
		public int vn2;
		public int vn3;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_FACE_DATA
	{
	}
	
	/// <summary>
	/// Class form of PR_FACE for marshalling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_FACE_gc
	{
		/// <summary>
		/// Must stay in step with PR_FACE field for field; PRNET_FACE reads and writes native
		/// memory through this layout.
		/// </summary>
		public ushort material;
		public ushort backmaterial;
		public int vertex1;
		public int vertex2;
		public int vertex3;
		public PR_FACE_DATA face_data;
		public short nx;
		public short ny;
		public short nz;
		public sbyte flags;
		public short dotprod;
		public int vn1;
		public int vn2;
		public int vn3;
	}
	
	/// <summary>
	/// Reserves 40 bytes without exposing any field.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct PR_INPUTDEVICE3
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_LENS_FLARE
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_LIGHTLIST
	{
	}
	
	/// <summary>
	/// Reserves 32 bytes without exposing any field.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct PR_MATERIAL
	{
	}
	
	/// <summary>
	/// Four rows of four floats, stored row after row as one flat native block; mRC is row R,
	/// column C.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_MATRIX
	{
		/// <summary>
		/// Sixteen floats give 64 bytes with no padding, the width that every embedded matrix adds
		/// to its record.
		/// </summary>
		public float m00;
		public float m01;
		public float m02;
		public float m03;
		public float m10;
		public float m11;
		public float m12;
		public float m13;
		public float m20;
		public float m21;
		public float m22;
		public float m23;
		public float m30;
		public float m31;
		public float m32;
		public float m33;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_OBJECT
	{
	}
	
	/// <summary>
	/// Marshalling form of the engine's object record, as PRNET_OBJECT uses it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_OBJECT_gc
	{
		/// <summary>
		/// Held as an int, not a pointer, so a wrapper can read it without unsafe code.
		/// </summary>
		public int segment_listPtr;
		public int num_segments;
		public PR_BOUNDINGINFO bbox;
		public unsafe PR_SEGMENTBUFFER* SegBuffer;
		public int num_frames;
		public unsafe PR_COLLISION_DATA* CollisionData;
		public unsafe sbyte* name;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_ORIENTATION
	{
	}
	
	/// <summary>
	/// Object list node for marshalling, with next held as an int address.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_ObjectNode_gc
	{
		public ObjectInfo Info;
		public int next;
	}
	
	/// <summary>
	/// Marshalling form of the engine's particle record, as PRNET_PARTICLE uses it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_PARTICLE_gc
	{
		/// <summary>
		/// Index is 2 bytes, but Flags is an int aligned to 4, so Flags sits at offset 4 after two
		/// padding bytes.
		/// </summary>
		public ushort Index;
		public int Flags;
		public PR_POINT Location;
		public PR_POINT LastLocation;
		public PR_POINT Velocity;
		public float Gravity;
		public float Drag;
		/// <summary>
		/// A short followed by a float, so two padding bytes come before CurrentAlpha; the same
		/// happens after AlphaDelta. The whole record comes to 112 bytes.
		/// </summary>
		public short InitialAlpha;
		public float CurrentAlpha;
		public short AlphaDelta;
		public float TimeCount;
		public short MaxTime;
		public short StartObject;
		public short EndObject;
		public short CurrentObject;
		public float UpdateCount;
		public float NextUpdate;
		public float InitialScale;
		public float CurrentScale;
		public float ScaleDelta;
		public int Entity;
		public int Previous;
		public int Link;
		public int NumColors;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_PLANE
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_POINT
	{
		/// <summary>
		/// Three floats, 12 bytes, no padding.
		/// </summary>
		public float x;
		public float y;
		public float z;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_QUATERNION
	{
		/// <summary>
		/// w comes last, after x, y and z; 16 bytes.
		/// </summary>
		public float x;
		public float y;
		public float z;
		public float w;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_RENDERSTYLE
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_RPOINT
	{
	}
	
	/// <summary>
	/// Struct twin of PR_SEGMENT_gc: same fields and packing, so sizeof gives the stride of
	/// the engine's PR_SEGMENT arrays.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct PR_SEGMENT
	{
		public PR_POINT pivot;
		public int segment_number;
		public int num_faces;
		public int num_vertices;
		public int level;
		public int flags;
		public int num_rot_keys;
		public int num_pos_keys;
		public int num_scl_keys;
		public PR_BOUNDINGINFO bbox;
		public PR_MATRIX seg_transform;
		public PR_MATRIX normal_transform;
		public PR_MATRIX localtoworld;
		/// <summary>
		/// One byte followed by a pointer, so Pack = 4 inserts three padding bytes.
		/// </summary>
		public byte OptimizedVertices;
		public unsafe PRKF_ROTKEY* rot_keys;
		public unsafe PRKF_POSKEY* pos_keys;
		public unsafe PRKF_SCLKEY* scl_keys;
		/// <summary>
		/// The three list slots are ints here, while the key lists above stay typed pointers.
		/// </summary>
		public int face_listPtr;
		public int vertex_listPtr;
		public int vertex_dataPtr;
		public PR_LIGHTLIST seglights;
		public unsafe sbyte* name;
		public int num_tex_coords;
		public int children;
		public int next;
		public int parent;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_SEGMENTBUFFER
	{
	}
	
	/// <summary>
	/// Class form of PR_SEGMENT for marshalling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_SEGMENT_gc
	{
		/// <summary>
		/// Must mirror PR_SEGMENT exactly, since marshalling copies by position and not by name.
		/// </summary>
		public PR_POINT pivot;
		public int segment_number;
		public int num_faces;
		public int num_vertices;
		public int level;
		public int flags;
		public int num_rot_keys;
		public int num_pos_keys;
		public int num_scl_keys;
		public PR_BOUNDINGINFO bbox;
		public PR_MATRIX seg_transform;
		public PR_MATRIX normal_transform;
		public PR_MATRIX localtoworld;
		public byte OptimizedVertices;
		public unsafe PRKF_ROTKEY* rot_keys;
		public unsafe PRKF_POSKEY* pos_keys;
		public unsafe PRKF_SCLKEY* scl_keys;
		public int face_listPtr;
		public int vertex_listPtr;
		public int vertex_dataPtr;
		public PR_LIGHTLIST seglights;
		public unsafe sbyte* name;
		public int num_tex_coords;
		public int children;
		public int next;
		public int parent;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_SHADOW_VOLUME
	{
	}
	
	/// <summary>
	/// Reserves 64 bytes without exposing any field.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct PR_TEXTURE
	{
	}
	
	/// <summary>
	/// Reserves 16 bytes without exposing any field.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct PR_VERTEX
	{
	}
	
	/// <summary>
	/// Struct twin of PR_VERTEX_DATA_gc: same fields and packing, so sizeof gives the stride of
	/// the engine's PR_VERTEX_DATA arrays.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct PR_VERTEX_DATA
	{
		public float sx;
		public float sy;
		public float vz;
		public float r;
		public float g;
		public float b;
		/// <summary>
		/// Two 2-byte fields fill one 4-byte slot at offsets 24 to 27, keeping the floats after
		/// them 4-aligned.
		/// </summary>
		public short dotproduct;
		public ushort flags;
		public float a;
		public float ooz;
		public float s0;
		public float t0;
		public float oow1;
		public float vx;
		public float t1;
		public float vy;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_VERTEX_DATA_STAGED
	{
	}
	
	/// <summary>
	/// Class form of PR_VERTEX_DATA for marshalling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public class PR_VERTEX_DATA_gc
	{
		/// <summary>
		/// Same order as PR_VERTEX_DATA; reordering either one desynchronises PRNET_VERTEX_DATA
		/// from native memory.
		/// </summary>
		public float sx;
		public float sy;
		public float vz;
		public float r;
		public float g;
		public float b;
		public short dotproduct;
		public ushort flags;
		public float a;
		public float ooz;
		public float s0;
		public float t0;
		public float oow1;
		public float vx;
		public float t1;
		public float vy;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_VIEWPORT
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PackageListBuffer
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct ParticleSystem
	{
	}
	
	/// <summary>
	/// Another parameterless, void-returning callback type, not invoked in this file.
	/// </summary>
	[Serializable()]
	public delegate void PostDrawCallback();
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct TD3DVIEWPORT9
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct TexGenSettings_struct
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct TexturePagePTR
	{
	}
	
	/// <summary>
	/// Declared with no fields and no Size, unlike ATStr.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct NameBuffer
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct LayerNameBuffer
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BoundingBoxArray
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct CharacterNameBuffer
	{
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct EntityNameBuffer
	{
	}
	
	/// <summary>
	/// Embedded by value in EntityInfo as CollisionExtents.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct CollisionExtentArray
	{
	}
}
