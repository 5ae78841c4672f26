/*
 * Checks that the wrappers over the engine's global blocks (render, input, level and terrain
 * settings) reach shared memory. Each test sets members on one wrapper instance, then makes a new
 * instance and expects the same values back. A value kept only in the first instance would fail
 * this. Values the engine itself would own, such as the version number and array addresses, are
 * written straight into the block at offsets from PR_GlobalStruct2 before any wrapper exists. Test
 * values are distinct and often signed or non-integral, so a shifted, narrowed or swapped field
 * returns something different.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace pr5net.Tests
{
    public class GlobalBlockTests
    {
        /// <summary>
        /// Covers scalar, matrix and trailing vertex-data fields of the render globals block, plus
        /// the address arithmetic for the texture and material arrays.
        /// </summary>
        [Fact]
        public unsafe void RenderGlobalsRoundTripAndGiveArrayElements()
        {
            int block = Engine.PR_GetPRGlobals();
            // Four elements each give the array getters a real, non-zero base; indices 3 and 2
            // below stay inside these allocations.
            int textures = Engine.Stub_Alloc(4 * sizeof(PR_TEXTURE));
            int materials = Engine.Stub_Alloc(4 * sizeof(PR_MATERIAL));
            *(float*)Engine.At(block, typeof(PR_GlobalStruct2), "PR_Version") = 5.1f;
            *(int*)Engine.At(block, typeof(PR_GlobalStruct2), "PR_Textures") = textures;
            *(int*)Engine.At(block, typeof(PR_GlobalStruct2), "PR_Materials") = materials;

            // PR_AmbientGreen is left untouched here, so only the fields written below are
            // checked.
            var globals = new PR_GlobalStruct();
            globals.PR_AmbientRed = 0.25f;
            globals.PR_AmbientBlue = 0.75f;
            globals.PR_RendFrameNumber = 42;
            // The diagonal value 2 and the corner value 7 differ, so a transposed or misplaced
            // matrix would fail one of the two checks.
            globals.PR_ViewMatrix = Engine.Matrix(2f, 7f);
            // PR_ClipVertData7 is the last field of the mirror, so reading it back checks the
            // offset of the whole block.
            globals.PR_ClipVertData7 = new PR_VERTEX_DATA { sx = 3f, vy = 4f };

            var again = new PR_GlobalStruct();
            Assert.Equal(5.1f, again.PR_Version);
            Assert.Equal(0.25f, again.PR_AmbientRed);
            Assert.Equal(0.75f, again.PR_AmbientBlue);
            Assert.Equal(42, again.PR_RendFrameNumber);
            PR_MATRIX view = again.PR_ViewMatrix;
            Assert.Equal(2f, view.m33);
            Assert.Equal(7f, view.m03);
            Assert.Equal(4f, again.PR_ClipVertData7.vy);
            // The getter returns the address of element 3, not its contents: the base address plus
            // three strides of sizeof(PR_TEXTURE).
            Assert.Equal(textures + 3 * sizeof(PR_TEXTURE), again.get_PR_Textures(3));
            Assert.Equal(materials + 2 * sizeof(PR_MATERIAL), again.get_PR_Materials(2));
        }

        /// <summary>
        /// Covers floats, key codes, a negative mouse coordinate and two pointers in the input
        /// settings block, plus the address of a device record.
        /// </summary>
        [Fact]
        public unsafe void InputSettingsRoundTripAndListDevices()
        {
            // Allocating these gives distinct, non-zero addresses, so returning the wrong pointer,
            // or none, would fail.
            var camera = (PR_CAMERA*)Engine.Stub_Alloc(sizeof(PR_CAMERA));
            var entity = (PR_ENTITY*)Engine.Stub_Alloc(64);

            var input = new PR_InputGlobals_struct();
            input.currentspeed = 2.5f;
            input.MAX_YAW_SPEED = 9f;
            input.KeyForward = 17;
            input.KeyRight = 32;
            input.mx1 = -3;
            input.InputCamera = camera;
            input.InputEntity = entity;
            input.PR_NumInputDevices = 2;

            var again = new PR_InputGlobals_struct();
            Assert.Equal(2.5f, again.currentspeed);
            Assert.Equal(9f, again.MAX_YAW_SPEED);
            Assert.Equal(17, again.KeyForward);
            Assert.Equal(32, again.KeyRight);
            Assert.Equal(-3, again.mx1);
            // Assert.True with == is used because pointer types cannot be generic type arguments
            // of Assert.Equal.
            Assert.True(again.InputCamera == camera);
            Assert.True(again.InputEntity == entity);
            Assert.Equal(2, again.PR_NumInputDevices);
            // Device 2's address is the block start, plus the fixed offset 148, plus two device
            // records of sizeof(PR_INPUTDEVICE3) each.
            Assert.Equal(PR_InputGlobals_struct.PR_GetInputGlobals() + 148 + 2 * sizeof(PR_INPUTDEVICE3), again[2]);
        }

        /// <summary>
        /// Struct-valued members return copies, so editing the copy changes nothing until it is
        /// assigned back.
        /// </summary>
        [Fact]
        public void LevelSettingsKeepAChangedTerrainCopy()
        {
            var level = new ProjectStruct();
            TerrainSettings_struct terrain = level.Terrain_Settings;
            terrain.FogNear = 10f;
            terrain.FogFar = 500f;
            terrain.FogB = 200;
            terrain.DisableShadows = 1;
            // Without this write-back the four fog and shadow edits would stay in the local copy
            // and the checks below would fail.
            level.Terrain_Settings = terrain;
            // A separate, discarded instance sets BSPOnly, and a third instance reads it, which
            // shows that all instances share the same block.
            new ProjectStruct().BSPOnly = 1;

            var again = new ProjectStruct();
            Assert.Equal(1, again.BSPOnly);
            Assert.Equal(10f, again.Terrain_Settings.FogNear);
            Assert.Equal(500f, again.Terrain_Settings.FogFar);
            Assert.Equal(200, again.Terrain_Settings.FogB);
            Assert.Equal(1, again.Terrain_Settings.DisableShadows);
        }

        /// <summary>
        /// Covers a point, flags, floats and two list-head addresses in the terrain globals block.
        /// </summary>
        [Fact]
        public void TerrainGlobalsRoundTrip()
        {
            // Only the addresses are compared, so 16 bytes is enough and the memory is never read.
            int entities = Engine.Stub_Alloc(16);
            int objects = Engine.Stub_Alloc(16);

            var terrain = new TerrainEngine_Globals();
            terrain.SunLocation = Engine.Point(1f, 200f, -3f);
            terrain.IsEditor = 1;
            terrain.DrawAngles = 1;
            terrain.BSP_StepHeight = 12.5f;
            terrain.MinMovement = 0.01f;
            terrain.RootEntity = entities;
            terrain.RootObject = objects;

            var again = new TerrainEngine_Globals();
            Assert.Equal(200f, again.SunLocation.y);
            Assert.Equal(-3f, again.SunLocation.z);
            Assert.Equal(1, again.IsEditor);
            Assert.Equal(1, again.DrawAngles);
            // This test never sets DrawCollisionBSP, so 0 is expected.
            Assert.Equal(0, again.DrawCollisionBSP);
            Assert.Equal(12.5f, again.BSP_StepHeight);
            Assert.Equal(0.01f, again.MinMovement);
            Assert.Equal(entities, again.RootEntity);
            Assert.Equal(objects, again.RootObject);
        }
    }
}
