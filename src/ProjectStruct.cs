/*
 * Exposes fields of a level-information block owned by PowerRender5Trial.dll as C# properties.
 * PR_GetLevelInfo returns the block's address as an int. Every accessor wraps that int in an
 * IntPtr and copies the native bytes into the shared data object with Marshal.PtrToStructure. A
 * getter then returns one field; a setter replaces one field and writes the whole object back with
 * Marshal.StructureToPtr. Nothing is cached between calls, so each read reflects the native block
 * at that moment.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace pr5net
{
    public class ProjectStruct
    {
        /// <summary>
        /// Scratch copy of the native block that is refilled on every property access; reading it
        /// directly shows whatever the last accessor copied, not the live native state.
        /// </summary>
        public ProjectStruct2 data = new ProjectStruct2();

        /// <summary>
        /// Called again inside each accessor rather than once, so the address is never held between
        /// calls.
        /// </summary>
        [DllImport("PowerRender5Trial.dll")]
        public static extern int PR_GetLevelInfo();

        private AString m_LevelName;
        private ATStr m_DataFolder;
        private AString m_BSPName;
        private int m_BSPOnly;
        private TexGenSettings_struct m_TexGen_Settings;
        private TerrainSettings_struct m_Terrain_Settings;
        private DetailEntitySettings_struct m_Detail_Settings;

        public int BSPOnly
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                // Fills the existing data object in place, overwriting every field with the
                // current native bytes before one is returned.
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.BSPOnly;
            }
            // Read-modify-write: the full block is read first so that writing the whole object
            // back leaves every other field at its current native value; without the read,
            // whatever data held from an earlier access would be written over them.
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.BSPOnly = value;

                // Writes every field of data back, not only BSPOnly; false means the old native
                // contents are overwritten without first freeing anything they point to.
                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        /// <summary>
        /// Same read-then-return getter and read-modify-write setter as BSPOnly, applied to the
        /// TexGen_Settings sub-structure; Terrain_Settings and Detail_Settings below follow the
        /// identical pattern.
        /// </summary>
        public TexGenSettings_struct TexGen_Settings
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.TexGen_Settings;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.TexGen_Settings = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        public TerrainSettings_struct Terrain_Settings
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.Terrain_Settings;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.Terrain_Settings = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
        public DetailEntitySettings_struct Detail_Settings
        {
            get
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                return data.Detail_Settings;
            }
            set
            {
                IntPtr dPtr;
                IntPtr ptr;
                ptr = new IntPtr(PR_GetLevelInfo());
                dPtr = ptr;
                System.Runtime.InteropServices.Marshal.PtrToStructure(dPtr, data);
                data.Detail_Settings = value;

                System.Runtime.InteropServices.Marshal.StructureToPtr(data, dPtr, false);
            }
        }
    }
}
