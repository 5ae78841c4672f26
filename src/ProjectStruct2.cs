using System;
using System.Runtime.InteropServices;

namespace pr5net
{
    /// <summary>
    /// Mirror of the engine's level settings block that ProjectStruct copies in and out, in the
    /// order of the wrapper's m_ fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ProjectStruct2
    {
        public AString LevelName;
        public ATStr DataFolder;
        public AString BSPName;
        public int BSPOnly;
        public TexGenSettings_struct TexGen_Settings;
        public TerrainSettings_struct Terrain_Settings;
        public DetailEntitySettings_struct Detail_Settings;
    }
}
