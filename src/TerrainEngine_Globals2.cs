/*
 * Declares data-only containers with no methods: a class of engine-wide rendering and editor
 * state, a struct of per-level terrain, fog, water, sky, wave, music and metadata settings, and a
 * struct for trail segment state. Because all three use sequential layout, field order and field
 * types determine the memory offsets, so any code that reads these by position depends on the
 * declaration order shown here.
 */
using System;
using System.Runtime.InteropServices;




namespace pr5net
{
    /// <summary>
    /// Sequential layout with Pack = 4 places fields in declaration order and caps alignment at
    /// four bytes, so inserting, removing or retyping a field shifts the offset of every field
    /// after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class TerrainEngine_Globals2
    {
        public PR_POINT SunLocation;
        public int terrain;
        public int NumTexturePages;
        public TexturePagePTR TexturePages;
        public int PageSize;
        public IndexPTR TileMap;
        public UInt16 DarkenMask;
        public int ShadowMode;
        public int DetailTexture;
        public int UseEAX;
        public int OM_DrawMode;
        public int OM_LastSelectedMode;
        public int RootObject;
        public int CurrentObjectNode;
        public int CurrentObject;
        public int RootEntity;
        public int CurrentEntityNode;
        public int CurrentEntity;
        public LODDistanceArray LOD_Distances;
        public int ReflectionZBuffer;
        public int RegularZBuffer;
        public TD3DVIEWPORT9 D3DReflectionViewport;
        public PR_VIEWPORT ReflectionViewport;
        public int ReflectionTexture;
        public int WaterMaterial;
        public int WashShape;
        public int WashEntity;
        public int WashTexture;
        public int WashMaterial;
        public Terrain_Init InitializationParameters;
        public int IsEditor;
        public int OutsideVisible;
        public int DrawCollisionWireframes;
        public int DrawAngles;
        public int DrawCollisionBSP;
        public int CanUseStencil;
        /// <summary>
        /// The four shadow bytes share one 4-byte slot: they follow the int CanUseStencil at an
        /// aligned offset X, occupy X to X+3, and ShadowDistance starts at X+4 with no padding.
        /// </summary>
        public Byte ShadowR;
        public Byte ShadowG;
        public Byte ShadowB;
        public Byte ShadowA;
        public float ShadowDistance;
        public UInt32 LensFlarePixel;
        public float LensFlareFade;
        public int Water_VB;
        public PR_MATRIX Water_BumpMatrix;
        public UInt32 Water_nTriangles;
        public int Water_TexNum;
        public int UseWaterVertexShader;
        public HUDCallback HUDFunc;
        public PostDrawCallback PostDrawFunc;
        public float BSP_StepHeight;
        public float MinMovement;

    }

    /// <summary>
    /// No StructLayout is given, but C# structs default to sequential layout, so declaration order
    /// still fixes the memory order of these fields.
    /// </summary>
    [Microsoft.VisualC.MiscellaneousBits(1)]
    public struct TerrainSettings_struct
    {
        public int TileScale;
        public int HeightScale;
        public int Radius;
        public int FogMode;
        /// <summary>
        /// Three single-byte fog components are followed by an int, so default alignment adds one
        /// padding byte before FogColor (offsets X to X+2, then FogColor at X+4).
        /// </summary>
        public Byte FogR;
        public Byte FogG;
        public Byte FogB;
        public int FogColor;
        public float FogNear;
        public float FogFar;
        public float AlphaFogNear;
        public float AlphaFogFar;
        public int Mirror;
        public int Layers;
        public int BumpWater;
        public int ReflectWater;
        public float WaterHeight;
        public float WaterScale;
        public float WaterU;
        public float WaterV;
        public float WaterUSpeed;
        public float WaterVSpeed;
        public float WaterAlpha;
        public Byte WaterWashR;
        public Byte WaterWashG;
        public Byte WaterWashB;
        public FilePath BumpWaterFile;
        public FilePath ReflectWaterFile;
        public FilePath WaterFile;
        public int WaterShape;
        public int WaterEntity;
        public int SkyShape;
        public int SkyEntity;
        public int SkyPlaneShape;
        public int SkyPlaneEntity;
        public float SkyU;
        public float SkyV;
        public float SkyUSpeed;
        public float SkyVSpeed;
        public float SkyPlaneHeight;
        public float SkyPlaneScale;
        public float SkyPlaneAlpha;
        public float SkyScale;
        /// <summary>
        /// Six colour bytes and the SkyPlaneMode byte make seven bytes in a row, so one padding
        /// byte comes before SkyPlaneTextureScale under default float alignment.
        /// </summary>
        public Byte SkyCubeR;
        public Byte SkyCubeG;
        public Byte SkyCubeB;
        public Byte SkyPlaneR;
        public Byte SkyPlaneG;
        public Byte SkyPlaneB;
        public Byte SkyPlaneMode;
        public float SkyPlaneTextureScale;
        public FilePath SkyFile;
        public FilePath SkyPlaneFile;
        public PR_LENS_FLARE LensFlare;
        public Byte LensFlareActive;
        public float WaveAmplitudeX;
        public float WaveAmplitudeZ;
        public float WavePeriodX;
        public float WavePeriodZ;
        public float WaveSpeedX;
        public float WaveSpeedZ;
        public float CurrentWaveX;
        public float CurrentWaveZ;
        public PackageListBuffer PackageList;
        public int NumPackages;
        public int MusicMode;
        public int CDTrack;
        public FilePath MusicName;
        public int UseDetailTexture;
        public float DetailScale;
        public float MoveScale;
        public FilePath ScreenShot;
        public FilePath LevelName;
        public FilePath AuthorName;
        public Description Description;
        public int DisableWorldWrapping;
        public int DisableShadows;
    }

    /// <summary>
    /// Sequential by default like the settings struct, so its int and PR_POINT fields stay in the
    /// order declared.
    /// </summary>
    [Microsoft.VisualC.MiscellaneousBits(1)]
    public struct TrailInfo
    {
        public int TrailColor;
        public int TrailState;
        public int Trail_Seg1;
        public int Trail_Vert1;
        public int Trail_Seg2;
        public int Trail_Vert2;
        /// <summary>
        /// LastTrailVert1 and LastTrailVert2 follow the same 1 and 2 suffixes as the segment and
        /// vertex index pairs above them.
        /// </summary>
        public PR_POINT LastTrailVert1;
        public PR_POINT LastTrailVert2;
        public int Layer;
    }
}
