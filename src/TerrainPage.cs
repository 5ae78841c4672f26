/*
 * Declares two value types whose byte layout must match native memory: TerrainPage with sequential
 * fields and Terrain_Init with fixed byte offsets.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace pr5net
{
    /// <summary>
    /// Eight sequential Int32 fields, 32 bytes in all; the field order has to match the native
    /// side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TerrainPage
    {
        public Int32 orig_image;
        public Int32 static_shadow_image;
        public Int32 texnum;
        public Int32 locked;
        public Int32 pitch;
        public Int32 texbits;
        public Int32 LastHadStatic;
        public Int32 LastHadDynamic;
    }

    /// <summary>
    /// Explicit offsets fix the layout. Each ATStr field spans 128 bytes (168 - 40 and 296 - 168),
    /// and the Single at offset 304 ends at byte 308, which is the declared Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 308, Pack = 4)]
    public struct Terrain_Init
    {
        [FieldOffset(0)]
        public Int32 ScreenWidth;
        [FieldOffset(4)]
        public Int32 ScreenHeight;
        [FieldOffset(8)]
        public Int32 MaxPolys;
        [FieldOffset(12)]
        public Int32 MaxTextures;
        [FieldOffset(16)]
        public Int32 MaxMaterials;
        [FieldOffset(20)]
        public Int32 MaxCharacters;
        [FieldOffset(24)]
        public Int32 MaxParticles;
        [FieldOffset(28)]
        public Int32 MaxEmitters;
        [FieldOffset(32)]
        public Int32 MaxWAVs;
        [FieldOffset(36)]
        public Int32 MaxVoices;
        [FieldOffset(40)]
        public ATStr PackagePath;
        [FieldOffset(168)]
        public ATStr LevelPath;
        [FieldOffset(296)]
        public Int32 UseStencilShadows;
        [FieldOffset(300)]
        public Single MinHeight;
        [FieldOffset(304)]
        public Single MaxHeight;
    }
}
