/*
 * Checks the per-record wrappers for cameras, segments, objects, entities, particles, faces,
 * vertex data and list nodes. Each test first lays out an engine-side record with Engine.Record
 * from the matching _gc mirror, pointing at separately allocated key arrays, element lists and
 * name buffers. It then binds a PRNET_ wrapper by setting Handle, writes through it, and reads
 * back through a second wrapper on the same address. Array writes are also checked directly in the
 * raw memory: the chosen element must change and its neighbours must keep their earlier bytes,
 * which catches wrong strides and wrong indices. List getters and indexers return element
 * addresses, expected as the list address plus index times element size. Sizes come from
 * Marshal.SizeOf for the _gc mirrors and from sizeof for plain engine structs, so the expected
 * strides use the same measure as the allocations.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace pr5net.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Covers camera scalars, a neighbouring record address, one keyframe and the name.
        /// </summary>
        [Fact]
        public unsafe void CameraFieldsKeysAndNameReachTheEngineRecord()
        {
            // The 32-byte buffer holds "cam0"; the record points at this buffer and the wrapper
            // reads and writes the name through it.
            sbyte* nameBuffer = Engine.Name("cam0", 32);
            var keys = (PRKF_CAMKEY*)Engine.Stub_Alloc(3 * sizeof(PRKF_CAMKEY));
            // num_cam_keys is set only on the engine side; the wrapper is expected to report it,
            // not to set it.
            int record = Engine.Record(new PR_CAMERA_gc { name = nameBuffer, cam_keys = keys, num_cam_keys = 3 });
            int nextCamera = Engine.Stub_Alloc(Marshal.SizeOf(typeof(PR_CAMERA_gc)));
            int entity = Engine.Stub_Alloc(64);

            // The name is read before anything is written, so the getter is tested against the
            // engine's original contents.
            Assert.Equal("cam0", new PRNET_CAMERA { Handle = record }.name);
            var camera = new PRNET_CAMERA { Handle = record };
            camera.source = Engine.Point(0f, 10f, -50f);
            camera.dest = Engine.Point(4f, 0f, 8f);
            camera.fov = 60f;
            camera.flags = 5;
            camera.next = nextCamera;
            camera.ent = entity;
            // Only key 1 is written. The raw keys array later shows key 1's new y and an untouched
            // fov of 0 in key 0.
            camera[1] = new PRKF_CAMKEY { src_info = Engine.Point(1f, 2f, 3f), fov = 45f };
            camera.name = "front";

            var again = new PRNET_CAMERA { Handle = record };
            Assert.Equal(-50f, again.source.z);
            Assert.Equal(8f, again.dest.z);
            Assert.Equal(60f, again.fov);
            Assert.Equal(5, again.flags);
            Assert.Equal(nextCamera, again.next);
            Assert.Equal(entity, again.ent);
            Assert.Equal(3, again.num_cam_keys);
            Assert.Equal(45f, again[1].fov);
            Assert.Equal(2f, keys[1].src_info.y);
            Assert.Equal(0f, keys[0].fov);
            Assert.Equal("front", again.name);
            // Checks the engine's own buffer. The setter must have copied "front" into that
            // buffer; swapping in a new pointer would leave "cam0" here.
            Assert.Equal("front", new string(nameBuffer));
        }

        /// <summary>
        /// Covers segment scalars, a matrix, the three keyframe arrays, the name, and the address
        /// arithmetic of the face, vertex and vertex-data lists.
        /// </summary>
        [Fact]
        public unsafe void SegmentFieldsKeysAndListAddresses()
        {
            var rotKeys = (PRKF_ROTKEY*)Engine.Stub_Alloc(3 * sizeof(PRKF_ROTKEY));
            var posKeys = (PRKF_POSKEY*)Engine.Stub_Alloc(3 * sizeof(PRKF_POSKEY));
            var sclKeys = (PRKF_SCLKEY*)Engine.Stub_Alloc(3 * sizeof(PRKF_SCLKEY));
            // Faces and vertex data are sized with Marshal.SizeOf of their _gc mirrors, and
            // vertices with sizeof(PR_VERTEX). The expected addresses at the end use the same two
            // measures.
            int faces = Engine.Stub_Alloc(4 * Marshal.SizeOf(typeof(PR_FACE_gc)));
            int vertices = Engine.Stub_Alloc(8 * sizeof(PR_VERTEX));
            int vertexData = Engine.Stub_Alloc(12 * Marshal.SizeOf(typeof(PR_VERTEX_DATA_gc)));
            int record = Engine.Record(new PR_SEGMENT_gc
            {
                rot_keys = rotKeys, pos_keys = posKeys, scl_keys = sclKeys, face_listPtr = faces,
                vertex_listPtr = vertices, vertex_dataPtr = vertexData, name = Engine.Name("seg", 32)
            });

            var segment = new PRNET_SEGMENT { Handle = record };
            segment.num_faces = 4;
            segment.num_vertices = 8;
            segment.pivot = Engine.Point(1f, 2f, 3f);
            segment.seg_transform = Engine.Matrix(1f, 5f);
            segment.OptimizedVertices = 1;
            // Any non-zero address serves here, since only the round trip of the value is checked.
            segment.parent = faces;
            // Each key array is written at a different index (2, 1 and 0), so a mix-up of index or
            // array shows.
            segment.set_rot_keys(2, new PRKF_ROTKEY { rot_info = new PR_QUATERNION { w = 1f } });
            segment.set_pos_keys(1, new PRKF_POSKEY { pos_info = Engine.Point(4f, 5f, 6f) });
            segment.set_scl_keys(0, new PRKF_SCLKEY { scale_info = Engine.Point(2f, 2f, 2f) });
            segment.name = "arm";

            var again = new PRNET_SEGMENT { Handle = record };
            Assert.Equal(4, again.num_faces);
            Assert.Equal(8, again.num_vertices);
            Assert.Equal(3f, again.pivot.z);
            Assert.Equal(5f, again.seg_transform.m03);
            Assert.Equal(1, again.OptimizedVertices);
            Assert.Equal(faces, again.parent);
            Assert.Equal(1f, again.get_rot_keys(2).rot_info.w);
            Assert.Equal(5f, again.get_pos_keys(1).pos_info.y);
            // Read from the raw array to prove the scale key reached element 0 of the engine's
            // memory.
            Assert.Equal(2f, sclKeys[0].scale_info.x);
            Assert.Equal("arm", again.name);
            Assert.Equal(faces + 2 * Marshal.SizeOf(typeof(PR_FACE_gc)), again.get_face_list(2));
            Assert.Equal(vertices + 5 * sizeof(PR_VERTEX), again.get_vertex_list(5));
            // The indexer gives the address of vertex-data element 10, inside the 12 allocated, at
            // the base plus ten _gc strides.
            Assert.Equal(vertexData + 10 * Marshal.SizeOf(typeof(PR_VERTEX_DATA_gc)), again[10]);
        }

        /// <summary>
        /// Covers object counts, segment records reached through the segment list, the per-segment
        /// buffer and collision arrays, and the name.
        /// </summary>
        [Fact]
        public unsafe void ObjectSegmentsBuffersAndName()
        {
            int segments = Engine.Stub_Alloc(3 * Marshal.SizeOf(typeof(PR_SEGMENT_gc)));
            // Both arrays start filled with 0xFF, so a cleared element stands out against its
            // neighbours.
            byte* buffers = (byte*)Engine.Stub_Alloc(3);
            byte* collisions = (byte*)Engine.Stub_Alloc(3);
            for (int i = 0; i < 3; i++)
                buffers[i] = collisions[i] = 0xFF;
            sbyte* nameBuffer = Engine.Name("ship", 32);
            int record = Engine.Record(new PR_OBJECT_gc
            {
                segment_listPtr = segments, SegBuffer = (PR_SEGMENTBUFFER*)buffers,
                CollisionData = (PR_COLLISION_DATA*)collisions, name = nameBuffer
            });

            var shape = new PRNET_OBJECT { Handle = record };
            shape.num_segments = 3;
            shape.num_frames = 20;
            for (int i = 0; i < 3; i++)
                new PRNET_SEGMENT { Handle = shape.get_segment_list(i) }.segment_number = 10 + i;
            // Writing a default value at index 1 should clear exactly byte 1. The expected bytes
            // FF, 00, FF assume one byte per element.
            shape.set_SegBuffer(1, new PR_SEGMENTBUFFER());
            // The object indexer writes collision element 2; expected bytes FF, FF, 00.
            shape[2] = new PR_COLLISION_DATA();
            // "boat" has the same length as "ship", and the check at the end reads the engine's
            // buffer directly.
            shape.name = "boat";

            var again = new PRNET_OBJECT { Handle = record };
            Assert.Equal(3, again.num_segments);
            Assert.Equal(20, again.num_frames);
            for (int i = 0; i < 3; i++)
                Assert.Equal(10 + i, new PRNET_SEGMENT { Handle = again.get_segment_list(i) }.segment_number);
            Assert.Equal(new byte[] { 0xFF, 0, 0xFF }, new[] { buffers[0], buffers[1], buffers[2] });
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0 }, new[] { collisions[0], collisions[1], collisions[2] });
            Assert.Equal("boat", again.name);
            Assert.Equal("boat", new string(nameBuffer));
        }

        /// <summary>
        /// Covers entity scalars, its matrix, and the per-segment flag, matrix and orientation
        /// arrays.
        /// </summary>
        [Fact]
        public unsafe void EntityFieldsAndPerSegmentArrays()
        {
            var flags = (int*)Engine.Stub_Alloc(3 * sizeof(int));
            var matrices = (PR_MATRIX*)Engine.Stub_Alloc(3 * sizeof(PR_MATRIX));
            byte* orientations = (byte*)Engine.Stub_Alloc(3);
            // Only elements 0 and 1 are filled, so the clear at index 1 can be told apart from
            // untouched element 0.
            orientations[0] = orientations[1] = 0xFF;
            int record = Engine.Record(new PR_ENTITY_gc
            {
                segment_flags = flags, segment_matrices = matrices,
                segment_orientation = (PR_ORIENTATION*)orientations
            });

            var entity = new PRNET_ENTITY { Handle = record };
            entity.flags = 6;
            entity.shape = 2;
            entity.LastPercent = 0.5f;
            entity.matrix = Engine.Matrix(3f, 9f);
            entity.set_segment_flags(2, 7);
            entity.set_segment_matrices(1, Engine.Matrix(1f, -4f));
            entity.set_segment_orientation(1, new PR_ORIENTATION());

            var again = new PRNET_ENTITY { Handle = record };
            Assert.Equal(6, again.flags);
            Assert.Equal(2, again.shape);
            Assert.Equal(0.5f, again.LastPercent);
            Assert.Equal(9f, again.matrix.m03);
            Assert.Equal(7, again.get_segment_flags(2));
            // Element 1 keeps its zero from the allocation, so the write at index 2 did not land
            // one element early.
            Assert.Equal(0, flags[1]);
            Assert.Equal(-4f, again.get_segment_matrices(1).m03);
            Assert.Equal(0f, matrices[0].m03);
            Assert.Equal(0xFF, orientations[0]);
            // Expects element 0 still 0xFF and element 1 cleared, which again assumes one byte per
            // orientation.
            Assert.Equal(0, orientations[1]);
        }

        /// <summary>
        /// The record is allocated but not initialised, and every field is written through the
        /// wrapper. Values are chosen to lie outside narrower ranges: 65000 does not fit a short,
        /// and -200 needs its sign. A field stored narrower, or at a wrong offset that overlaps a
        /// neighbour, would come back changed.
        /// </summary>
        [Fact]
        public void ParticleFieldsOfEveryWidthSideBySide()
        {
            int record = Engine.Stub_Alloc(Marshal.SizeOf(typeof(PR_PARTICLE_gc)));

            var particle = new PRNET_PARTICLE { Handle = record };
            particle.Index = 65000;
            particle.Flags = 3;
            particle.Velocity = Engine.Point(0f, -9.8f, 1f);
            particle.Drag = 0.1f;
            particle.InitialAlpha = -200;
            particle.CurrentAlpha = 0.75f;
            particle.AlphaDelta = 12;
            particle.MaxTime = 300;
            particle.StartObject = 1;
            particle.EndObject = 4;
            particle.ScaleDelta = 2f;
            // The record's own address is used as a non-zero link value; only its round trip is
            // checked.
            particle.Link = record;
            particle.NumColors = 8;

            var again = new PRNET_PARTICLE { Handle = record };
            Assert.Equal(65000, again.Index);
            Assert.Equal(3, again.Flags);
            Assert.Equal(-9.8f, again.Velocity.y);
            Assert.Equal(0.1f, again.Drag);
            Assert.Equal(-200, again.InitialAlpha);
            Assert.Equal(0.75f, again.CurrentAlpha);
            Assert.Equal(12, again.AlphaDelta);
            Assert.Equal(300, again.MaxTime);
            Assert.Equal(1, again.StartObject);
            Assert.Equal(4, again.EndObject);
            Assert.Equal(2f, again.ScaleDelta);
            Assert.Equal(record, again.Link);
            Assert.Equal(8, again.NumColors);
        }

        /// <summary>
        /// Reaches faces through the segment's face list and vertex data through the segment
        /// indexer, writes both per element, then rebuilds fresh wrappers to read them back.
        /// </summary>
        [Fact]
        public void VerticesAndFacesFoundThroughTheirSegment()
        {
            int faces = Engine.Stub_Alloc(2 * Marshal.SizeOf(typeof(PR_FACE_gc)));
            int vertexData = Engine.Stub_Alloc(2 * Marshal.SizeOf(typeof(PR_VERTEX_DATA_gc)));
            var segment = new PRNET_SEGMENT { Handle = Engine.Record(new PR_SEGMENT_gc { face_listPtr = faces, vertex_dataPtr = vertexData }) };

            for (int i = 0; i < 2; i++)
            {
                var face = new PRNET_FACE { Handle = segment.get_face_list(i) };
                face.material = (ushort)(100 + i);
                face.vertex3 = 30 + i;
                // -128 and the negative nz check that signed values keep their sign.
                face.flags = -128;
                face.nz = (short)(-i - 1);
                face.vn3 = 60 + i;
                var vertex = new PRNET_VERTEX_DATA { Handle = segment[i] };
                vertex.sx = 1.5f + i;
                vertex.dotproduct = (short)(-7 - i);
                // 0x8001 has the high bit of a 16-bit value set; it must come back as 32769, not
                // sign-extended.
                vertex.flags = 0x8001;
                vertex.vy = 9f + i;
            }

            for (int i = 0; i < 2; i++)
            {
                var face = new PRNET_FACE { Handle = segment.get_face_list(i) };
                Assert.Equal(100 + i, face.material);
                Assert.Equal(30 + i, face.vertex3);
                Assert.Equal(-128, face.flags);
                Assert.Equal(-i - 1, face.nz);
                Assert.Equal(60 + i, face.vn3);
                var vertex = new PRNET_VERTEX_DATA { Handle = segment[i] };
                Assert.Equal(1.5f + i, vertex.sx);
                Assert.Equal(-7 - i, vertex.dotproduct);
                Assert.Equal(0x8001, vertex.flags);
                Assert.Equal(9f + i, vertex.vy);
            }
        }

        /// <summary>
        /// Walks singly linked entity and object lists from the terrain globals' root addresses,
        /// then edits one node's Info in place.
        /// </summary>
        [Fact]
        public unsafe void EntityAndObjectListsWalkedFromTheTerrainGlobals()
        {
            int entities = 0, objects = 0;
            // Built back to front: node 3 is made first with next 0, and each new node points at
            // the previous head. The head ends as node 1, so walking yields 1, 2, 3.
            for (int i = 3; i >= 1; i--)
            {
                var info = new EntityInfo { Number = i, Location = Engine.Point(i, 0f, 0f) };
                entities = Engine.Record(new PR_EntityNode_gc { Info = info, next = entities });
                objects = Engine.Record(new PR_ObjectNode_gc { next = objects });
            }
            var terrain = new TerrainEngine_Globals();
            terrain.RootEntity = entities;
            terrain.RootObject = objects;

            var numbers = new List<int>();
            var node = new PRNET_EntityNode();
            // The walk stops at the 0 that the first node received as its next.
            for (node.Handle = terrain.RootEntity; node.Handle != 0; node.Handle = node.next)
            {
                numbers.Add(node.Info.Number);
                Assert.Equal(node.Info.Number, node.Info.Location.x);
            }
            Assert.Equal(new[] { 1, 2, 3 }, numbers);

            int count = 0;
            var objectNode = new PRNET_ObjectNode();
            for (objectNode.Handle = terrain.RootObject; objectNode.Handle != 0; objectNode.Handle = objectNode.next)
                count++;
            Assert.Equal(3, count);

            // The head's next is node 2.
            var second = new PRNET_EntityNode { Handle = new PRNET_EntityNode { Handle = entities }.next };
            // Info comes back as a copy, so the edits reach the record only through the assignment
            // that follows.
            EntityInfo changed = second.Info;
            changed.Number = 99;
            changed.Flags = 0x8000;
            second.Info = changed;
            // These checks add field offsets within EntityInfo to the node's own address, so they
            // assume Info sits at the start of the node record.
            Assert.Equal(99, *(int*)Engine.At(second.Handle, typeof(EntityInfo), "Number"));
            Assert.Equal(0x8000, *(ushort*)Engine.At(second.Handle, typeof(EntityInfo), "Flags"));
            // Location and next must survive the Info write, showing that the assignment replaced
            // Info alone.
            Assert.Equal(2f, second.Info.Location.x);
            Assert.NotEqual(0, second.next);
        }
    }
}
