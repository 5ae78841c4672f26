/*
 * Mirrors the terrain engine's global settings block, whose address PR_GetTerrainEngineGlobals in
 * PowerRender5Trial.dll returns as an int. Each getter wraps that int in an IntPtr, copies the
 * whole native block into the shared data object with Marshal.PtrToStructure, and returns one
 * field. Each setter performs the same read, changes one field, then writes the entire object back
 * with Marshal.StructureToPtr, so the remaining fields keep the values the native side last held.
 * Nothing is cached and no accessor depends on another having run first; every access re-reads
 * native memory.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace pr5net
{
    public class TerrainEngine_Globals
    {
        /// <summary>
        /// Snapshot buffer shared by all accessors. Its contents are replaced on each get or set,
        /// so two properties read one after another can come from different native states if the
        /// block changes in between.
        /// </summary>
        public TerrainEngine_Globals2 data = new TerrainEngine_Globals2();

        /// <summary>
        /// Queried inside every accessor, so the block's address is fetched fresh each time instead
        /// of being stored in a field.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PowerRender5Trial.dll")]
        public static extern int PR_GetTerrainEngineGlobals();

        /// <summary>
        /// SunLocation is a PR_POINT sub-structure. Native memory changes only when this setter
        /// runs StructureToPtr; altering data without going through a setter is never written back.
        /// </summary>
        public PR_POINT SunLocation
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                // The int result is used directly as the block's address.
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                // Fills the existing data object in place rather than allocating a new one,
                // overwriting every field from native memory.
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.SunLocation;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                // Only this one field is changed; every other field of data still holds the values
                // read a moment before.
                data.SunLocation = value;

                // Writes all fields back, not just SunLocation; false means the old native
                // contents are not freed before being overwritten.
                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// UseEAX, like the other Int32 settings below, is passed through as a raw Int32 with no
        /// range check; any value, not only 0 or 1, is stored unchanged.
        /// </summary>
        public Int32 UseEAX
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.UseEAX;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.UseEAX = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// IsEditor uses the same pattern; the getter returns whatever Int32 the native block
        /// holds, with no conversion to bool.
        /// </summary>
        public Int32 IsEditor
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.IsEditor;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.IsEditor = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// A set of OutsideVisible costs one full read and one full write of the native block, as
        /// every setter here does.
        /// </summary>
        public Int32 OutsideVisible
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.OutsideVisible;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.OutsideVisible = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Between its read and its write, a setter holds a copy of every field; any native change
        /// to another field made in that interval is replaced by the copied value when the block is
        /// written back.
        /// </summary>
        public Int32 DrawCollisionWireframes
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.DrawCollisionWireframes;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.DrawCollisionWireframes = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// DrawAngles is returned exactly as stored natively; a getter never alters the block,
        /// since it only reads.
        /// </summary>
        public Int32 DrawAngles
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.DrawAngles;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.DrawAngles = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// DrawCollisionBSP follows the same read and read-modify-write steps as the flags above.
        /// </summary>
        public Int32 DrawCollisionBSP
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.DrawCollisionBSP;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.DrawCollisionBSP = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// CanUseStencil is stored as given; nothing here checks it against any other field in the
        /// block.
        /// </summary>
        public Int32 CanUseStencil
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.CanUseStencil;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.CanUseStencil = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Single-precision float; negative values or NaN reach native memory unchanged, because
        /// the setter does no validation.
        /// </summary>
        public Single BSP_StepHeight
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.BSP_StepHeight;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.BSP_StepHeight = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// MinMovement is also a Single and is handled identically to BSP_StepHeight.
        /// </summary>
        public Single MinMovement
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.MinMovement;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.MinMovement = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// The lower-case name matches the data.terrain field it maps to; the Int32 is copied in
        /// both directions without interpretation.
        /// </summary>
        public Int32 terrain
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.terrain;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.terrain = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// RootObject through CurrentEntityNode are Int32 fields that also have setters; assigning
        /// one overwrites the native value directly, with no lookup or check of what the number
        /// refers to.
        /// </summary>
        public Int32 RootObject
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.RootObject;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.RootObject = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Same pattern as RootObject; the getter returns the value current in native memory at the
        /// moment of the call.
        /// </summary>
        public Int32 CurrentObjectNode
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.CurrentObjectNode;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.CurrentObjectNode = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Same pattern; a value read earlier may already differ from native memory by the time it
        /// is used.
        /// </summary>
        public Int32 CurrentObject
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.CurrentObject;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.CurrentObject = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Same read and read-modify-write pattern as the other Int32 members.
        /// </summary>
        public Int32 RootEntity
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.RootEntity;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.RootEntity = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Last accessor in the class, using the identical get and set steps.
        /// </summary>
        public Int32 CurrentEntityNode
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.CurrentEntityNode;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetTerrainEngineGlobals());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.CurrentEntityNode = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
    }
}
