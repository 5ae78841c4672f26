/*
 * Describes the byte layout of the engine's render globals block. Code uses it with
 * Marshal.OffsetOf to find a field's address inside the live block, as the example and tests do
 * for PR_Version, PR_Textures and PR_Materials. Field order and types must match the engine's
 * block exactly: inserting, removing, reordering or retyping a field shifts the offset of every
 * field after it. Sequential layout with Pack = 4 caps alignment at four bytes, and embedded
 * struct fields such as matrices and vertex data count their full size toward each later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net
{
    /// <summary>
    /// Mirror of the engine's render globals block that PR_GlobalStruct copies in and out. One
    /// field per wrapper property, in the same order; PR_Textures and PR_Materials hold the
    /// addresses of the texture and material arrays.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class PR_GlobalStruct2
    {
        /// <summary>
        /// Being first, this field sits at offset 0, so its address is the block address itself.
        /// </summary>
        public float PR_Version;
        /// <summary>
        /// void* fields take the process pointer size while int fields always take four bytes, so
        /// every offset after this one depends on the process bitness.
        /// </summary>
        public unsafe void* PR_Direct3D;
        public unsafe void* PR_Direct3DDevice;
        public int PR_BackBuffer;
        public unsafe void* PR_D3D_ZBuffer;
        public int PR_RenderTarget;
        public PR_DEVICE PR_OutputDevice;
        public int PR_CurrentMonitor;
        public int PR_Monitor1Driver;
        public int PR_Monitor2Driver;
        public int PR_DoesWindowed;
        public int PR_D3D_texFormatI8;
        public int PR_D3D_texFormat565;
        public int PR_D3D_texFormat555;
        public int PR_D3D_texFormat4444;
        public int PR_D3D_texFormat8888;
        public int PR_D3D_texFormatBumpU5V5L6;
        public int PR_D3D_texFormatBumpU8V8L8;
        public int PR_D3D_texFormatBumpU8V8;
        public int last_material;
        public int last_method;
        public PR_VIEWPORT active_viewport;
        public int PR_UseTnL;
        public uint PR_CurrentColor;
        public int PR_RendFrameNumber;
        /// <summary>
        /// Holds the address of the texture array. The tests expect element i to be found at this
        /// address plus i times sizeof(PR_TEXTURE); with a base T, element 3 is at T + 3 *
        /// sizeof(PR_TEXTURE).
        /// </summary>
        public int PR_Textures;
        /// <summary>
        /// Same scheme as PR_Textures, with sizeof(PR_MATERIAL) as the stride.
        /// </summary>
        public int PR_Materials;
        public int PR_NumTextures;
        public PR_RENDERSTYLE DefaultRenderStyle;
        public PR_RENDERSTYLE AddRenderStyle;
        public PR_RENDERSTYLE SubtractRenderStyle;
        public int ResetRenderStyles;
        public int PR_NumMaterials;
        public PR_LIGHTLIST scenelights;
        public float PR_AmbientRed;
        public float PR_AmbientGreen;
        public float PR_AmbientBlue;
        public int PR_CurrentCamera;
        /// <summary>
        /// Six whole matrices are laid inline one after another, each taking its full struct size.
        /// The tests check PR_ViewMatrix by its m33 and m03 cells after a round trip.
        /// </summary>
        public PR_MATRIX PR_ViewMatrix;
        public PR_MATRIX PR_ViewMatrixTnL;
        public PR_MATRIX PR_ProjectionMatrix;
        public PR_MATRIX D3D_ProjectionMatrix;
        public PR_MATRIX PR_TranMatrix;
        public PR_MATRIX PR_PostMatrix;
        public int EnableVShaders;
        public int EnablePShaders;
        public int PR_WriteOnlyVB;
        public float PR_LODPercent;
        public int PR_LODSet;
        public int PR_EnableLOD;
        public int PR_OptimizedLOD;
        /// <summary>
        /// Under Pack = 4 the following int starts at the next multiple of four, so three padding
        /// bytes follow this byte.
        /// </summary>
        public byte DepthBufferOverride;
        public int PR_WindowHandle;
        public int PR_hInstance;
        public int PR_AppActive;
        public int SkipMethod;
        public int ADDPRIV_CollapseMap;
        public int ADDPRIV_PermutationMap;
        public int ADDPRIV_face;
        public int ADDPRIV_facedata;
        public int ADDPRIV_mat;
        public int ADDPRIV_vptr1;
        public int ADDPRIV_vptr2;
        public int ADDPRIV_vptr3;
        public int ADDPRIV_vptr1data;
        public int ADDPRIV_vptr2data;
        public int ADDPRIV_vptr3data;
        public int ADDPRIV_renderpoly1;
        public int ADDPRIV_renderpoly2;
        public int ADDPRIV_renderpoly3;
        /// <summary>
        /// These clip points are embedded by value, so their full size counts toward the offsets
        /// that follow.
        /// </summary>
        public PR_RPOINT ADDPRIV_clippoint1;
        public PR_RPOINT ADDPRIV_clippoint2;
        public PR_RPOINT ADDPRIV_clippoint3;
        public int ADDPRIV_method;
        /// <summary>
        /// The float after this ushort is aligned to four bytes, leaving two padding bytes.
        /// </summary>
        public ushort ADDPRIV_material_num;
        public float ADDPRIV_zdist;
        public int ADDPRIV_visflag;
        public int ADDPRIV_visflag2;
        /// <summary>
        /// As with DepthBufferOverride, three padding bytes separate this byte from the next int.
        /// </summary>
        public byte ADDPRIV_MipShift;
        public int ADDPRIV_num_texcoord;
        public int ADDPRIVD3D_fog_r;
        public int ADDPRIVD3D_fog_g;
        public int ADDPRIVD3D_fog_b;
        public int ADDPRIV_NumStages;
        public int ADDPRIV_setup_data;
        public int ADDPRIV_setup_state;
        public PR_VERTEX_DATA_STAGED ADDPRIV_StagedV1;
        public PR_VERTEX_DATA_STAGED ADDPRIV_StagedV2;
        public PR_VERTEX_DATA_STAGED ADDPRIV_StagedV3;
        public int ADDPRIV_completely_visible;
        public int ADDPRIV_facedatareal;
        public float ADDPRIV_r;
        public float ADDPRIV_g;
        public float ADDPRIV_b;
        public int ADDPRIV_Pass;
        public int ADDPRIV_Maxpass;
        public int ADDPRIV_skipstage;
        public int last_fog;
        public int PR_CurrentDMesh;
        public int PR_CurrentBoneList;
        /// <summary>
        /// These eight inline vertex records end the block. The render globals test writes
        /// PR_ClipVertData7, so a wrong size anywhere above shows up there.
        /// </summary>
        public PR_VERTEX_DATA PR_ClipVertData0;
        public PR_VERTEX_DATA PR_ClipVertData1;
        public PR_VERTEX_DATA PR_ClipVertData2;
        public PR_VERTEX_DATA PR_ClipVertData3;
        public PR_VERTEX_DATA PR_ClipVertData4;
        public PR_VERTEX_DATA PR_ClipVertData5;
        public PR_VERTEX_DATA PR_ClipVertData6;
        public PR_VERTEX_DATA PR_ClipVertData7;
    }
}
