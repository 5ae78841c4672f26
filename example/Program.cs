/*
 * Runs a short demo of the pr5net wrappers. EngineSetup first places engine-owned data through the
 * native library: it writes a version number into the render globals block, then builds a camera
 * record with a name buffer and two keyframe slots. After that, Main reads and writes the data
 * only through PR_GlobalStruct and PRNET_CAMERA. The camera wrapper works on the record whose
 * address EngineSetup returns, so EngineSetup must run first.
 */
using System;
using System.Runtime.InteropServices;
using pr5net;

namespace example
{
    /// <summary>
    /// Shows how a program uses pr5net. The first part plays the engine's part with the engine
    /// stand-in (stubs/): it sets up a camera record and the engine's version. The rest uses only
    /// the library.
    /// </summary>
    static class Program
    {
        [DllImport("PowerRender5Trial.dll")]
        static extern int Stub_Alloc(int size);

        [DllImport("PowerRender5Trial.dll")]
        static extern int PR_GetPRGlobals();

        static unsafe int EngineSetup()
        {
            // The version field's address is the block start plus that field's offset in the
            // PR_GlobalStruct2 mirror. The write therefore lands where PR_GlobalStruct later reads
            // PR_Version, and Main prints 5.
            int versionAt = PR_GetPRGlobals() + Marshal.OffsetOf(typeof(PR_GlobalStruct2), "PR_Version").ToInt32();
            *(float*)versionAt = 5.0f;

            var camera = new PR_CAMERA_gc();
            camera.name = (sbyte*)Stub_Alloc(32);
            // There is room for exactly two keys, matching num_cam_keys, so only indices 0 and 1
            // may be written below.
            camera.cam_keys = (PRKF_CAMKEY*)Stub_Alloc(2 * sizeof(PRKF_CAMKEY));
            camera.num_cam_keys = 2;
            int record = Stub_Alloc(Marshal.SizeOf(camera));
            // The last argument is false because the new allocation holds no earlier structure
            // whose contents would need freeing.
            Marshal.StructureToPtr(camera, new IntPtr(record), false);
            return record;
        }

        static PR_POINT Point(float x, float y, float z)
        {
            return new PR_POINT { x = x, y = y, z = z };
        }

        static void Main()
        {
            int cameraRecord = EngineSetup();

            var globals = new PR_GlobalStruct();
            globals.PR_AmbientRed = 0.2f;
            globals.PR_AmbientGreen = 0.3f;
            globals.PR_AmbientBlue = 0.4f;
            globals.PR_RendFrameNumber = 1;
            Console.WriteLine("engine version {0}", globals.PR_Version);
            Console.WriteLine("ambient light {0} {1} {2}, frame {3}",
                globals.PR_AmbientRed, globals.PR_AmbientGreen, globals.PR_AmbientBlue, globals.PR_RendFrameNumber);

            var camera = new PRNET_CAMERA();
            // Set Handle before any other member, because each of them reads or writes the record
            // at that address.
            camera.Handle = cameraRecord;
            camera.name = "main";
            camera.source = Point(0f, 10f, -50f);
            camera.dest = Point(0f, 0f, 0f);
            camera.fov = 60f;
            camera[0] = new PRKF_CAMKEY { src_info = camera.source, dst_info = camera.dest, fov = 60f };
            camera[1] = new PRKF_CAMKEY { src_info = Point(20f, 10f, -40f), dst_info = camera.dest, fov = 45f };

            Console.WriteLine("camera {0}: from ({1}, {2}, {3}) to ({4}, {5}, {6}), fov {7}", camera.name,
                camera.source.x, camera.source.y, camera.source.z, camera.dest.x, camera.dest.y, camera.dest.z, camera.fov);
            // The bound comes back from the record written by EngineSetup, here 2, so the loop
            // reads both keys set just above.
            for (int i = 0; i < camera.num_cam_keys; i++)
            {
                PRKF_CAMKEY key = camera[i];
                Console.WriteLine("key {0}: from ({1}, {2}, {3}), fov {4}", i, key.src_info.x, key.src_info.y, key.src_info.z, key.fov);
            }
        }
    }
}
