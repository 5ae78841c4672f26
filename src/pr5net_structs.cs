using System;
using System.Runtime.InteropServices;

namespace pr5net
{
	/// <summary>
	/// Plain-layout mirrors of native engine structures. Field order and types must match the
	/// native definitions exactly, or every later field is read at the wrong offset.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BONE_POSKEY
	{
		public int frame_number;
		public PR_POINT pos_info;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BONE_ROTKEY
	{
		public int frame_number;
		public PR_QUATERNION rot_info;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct BONE_SCLKEY
	{
		public int frame_number;
		public PR_POINT scale_info;
	}
	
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
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct CHARACTER_ENTITY
	{
		public int CharType;
		public int LayerEntities;
		public int BoneEntities;
		/// <summary>
		/// Raw native pointers can only be followed in unsafe code, and the memory stays owned by
		/// the engine.
		/// </summary>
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
	/// Class form used with PtrToStructure. Pack=4 aligns fields to 4 bytes, so the byte fields
	/// still take a full 4-byte slot when followed by pointers or ints.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public class CHARACTER_ENTITY_gc
	{
		public int CharType;
		/// <summary>
		/// The int fields here stand where the struct form has pointers or counts. Both layouts
		/// must keep the same size for each field to stay interchangeable.
		/// </summary>
		public int LayerEntitiesPtr;
		public int BoneEntitiesPtr;
		public int LayersActivePtr;
		public unsafe PR_QUATERNION* LastRot;
		public unsafe PR_POINT* LastPos;
		public unsafe PR_POINT* LastScl;
		public TrailInfo TrailData;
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
		/// With Pack=4, the three padding bytes after this byte place CustomData at the next 4-byte
		/// offset.
		/// </summary>
		public byte UserMatricesActive;
		public unsafe void* CustomData;
		public unsafe CharacterAttachment* Attachments;
	}
	
	/// <summary>
	/// The Name field's inline size comes from its type. Changing that type shifts every following
	/// field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public class CHARACTER_gc
	{
		public cd Name;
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
		public unsafe MeshLayer* MeshLayers;
		public int LastMotionInitialized;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct CharacterAttachment
	{
		public unsafe PR_ENTITY* entity;
		public ac bonename;
		public PR_POINT offset;
		public PR_POINT rotation;
		public unsafe void* next;
		public int attached_bone;
	}
	
	/// <summary>
	/// Engine references here are stored as int addresses rather than typed pointers, so they can
	/// be copied through the managed wrappers. Zero is an unset reference.
	/// </summary>
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct EntityInfo
	{
		public cf Name;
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
		public ci CollisionExtents;
		public int Entity;
		public int ShadowEntity;
		public int CollisionEntity;
		public int Character;
		/// <summary>
		/// The @ prefix allows the C# keyword object to be used as a field name.
		/// </summary>
		public int @object;
		public int BSPEntity;
		public int PlayerData;
		public int CustomData;
		public ac Event;
		public ac EventTag;
		public int StandNode;
		public int QuadTreeNode;
		public int CQuadTreeNode;
		public PR_SHADOW_VOLUME ShadowVolume;
		public byte ShadowVolumeValid;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct EntityNode
	{
		/// <summary>
		/// Info comes first, so a node pointer also points at its EntityInfo.
		/// </summary>
		public EntityInfo Info;
		public unsafe void* next;
	}
	
	[Serializable()]
	public delegate void HUDCallback();
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct MeshLayer
	{
		public int DefaultActive;
		public af mesh_name;
		public af bones_name;
		public af anim_name;
		
		public af part_name;
		public af mot_name;
		public af weight_name;
		public ac attached_name;
		public int attached_bone;
		public MotionData MData;
		public unsafe ParticleSystem* PData;
		public unsafe PR_OBJECT* mesh;
		public unsafe PR_OBJECT* bones;
		public unsafe PR_DEFORMED_MESH* dmesh;
		public unsafe MOTIONLIST* CharacterMotions;
		public PR_POINT LocationOffset;
		public cc bboxes;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct OM_HITINFO
	{
		public int Type;
		public float t;
		public PR_POINT Normal;
		public PR_POINT Location;
	}
	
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
	public struct PRKF_POSKEY
	{
		public PRKF_KEYHDR key_header;
		public PR_POINT pos_info;
		public PR_MATRIX pos_mat;
	}
	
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
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_BONE
	{
		public int segnum;
		public PR_POINT offset;
		public float weight;
	}
	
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
	/// Class twin of PR_BSPENTITY for marshalling. Both must list the same fields in the same
	/// order.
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
		/// <summary>
		/// Points to num_cam_keys consecutive keys. Reading past that count goes outside the
		/// engine's array.
		/// </summary>
		public unsafe PRKF_CAMKEY *cam_keys;
	}
	
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public struct PR_CYLINDER
	{
		public PR_POINT Location;
		public float BottomHeight;
		public float TopHeight;
		public float Radius;
	}
}
