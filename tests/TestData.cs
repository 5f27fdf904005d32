using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.DirectX;
using ObjFile;
using RalnoTia;
using Xunit;

namespace Vzorkovac.Tests
{
    /// <summary>
    /// A resource folder in a temp folder, laid out as the platform's (models, meshes, anims,
    /// sound, textures), and a DirXPanel made on the test thread. Resp is the folder as the editor
    /// holds it: it ends with a backslash and the code joins names to it by concatenation.
    /// </summary>
    sealed class EngineData : IDisposable
    {
        public readonly string Root;
        public readonly string Resp;
        public readonly DirXPanel Panel = new DirXPanel();

        // One quad (split into two triangles on reading); the two vertices at x = 2 carry
        // weight 1 in fixation slot 0.
        public const string ArmObj = "v 1 0 0\nv 2 0 0\nv 2 1 0\nv 1 1 0\nvt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\n" +
            "vn 0 0 1\nf 1/1/1 2/2/1 3/3/1 4/4/1\nmd 255 200 100 50\nx 1 1\nx 2 1\n";

        public EngineData() : this(Path.Combine(Path.GetTempPath(), "vzt_" + Guid.NewGuid().ToString("N")))
        {
        }

        public EngineData(string root)
        {
            Root = root;
            foreach (string d in new[] { "models", "meshes", "anims", "sound", "textures" })
                Directory.CreateDirectory(Path.Combine(Root, d));
            Resp = Root + "\\";
        }

        /// <summary>Writes a text file under the resource folder; returns its path as Resp + name.</summary>
        public string Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(Root, name.Replace('\\', '/')), text);
            return Resp + name;
        }

        /// <summary>Writes the model of WriteModel and opens it with DirXPanel.AddMod, as the editor does.</summary>
        public DirXModel OpenModel()
        {
            Panel.AddMod(Resp, WriteModel(), 1);
            return Panel.dxmod[Panel.am];
        }

        /// <summary>
        /// A model of two joints (root, and arm hanging on it at (1,0,0)), one mesh read from an
        /// OBJ file with AddMesh, and one mesh set, written with toFile to models\man.vel.
        /// </summary>
        public string WriteModel()
        {
            Write("meshes\\arm.obj", ArmObj);
            DirXModel m = new DirXModel(Panel.device);
            m.rdir = Resp;
            m.td = new List<TextureData>();
            m.jo.Add(new Joints { name = "root", master_joint = -1, trans = new Vector3(0, 0, 0.5f) });
            m.jo.Add(new Joints { name = "arm", master_joint = 0, trans = new Vector3(1, 0, 0) });
            m.joint_group.Add("body");
            DirXMesh mesh = new DirXMesh { name = "arm" };
            mesh.AddMesh(Panel.device, Resp + "meshes\\arm.obj", 1, "arm.obj");
            mesh.mast_joint.Add(0);
            mesh.fix_group.Add(0);
            m.dm.Add(mesh);
            m.ms.Add(new MeshSet(0, "base"));
            m.ms[0].AddMesh();
            m.toFile(Resp + "models\\man.vel");
            return Resp + "models\\man.vel";
        }

        /// <summary>A cube of six quads in SubdivMesh's text form (counts, faces, edges, vertices).</summary>
        public string WriteCube(string name)
        {
            int[][] f = { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 },
                          new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } };
            var edges = new List<string>();
            for (int i = 0; i < 6; i++)
                for (int k = 0; k < 4; k++)
                {
                    int a = f[i][k], b = f[i][(k + 1) % 4];
                    if (a > b) continue; // each edge once, from the face that runs it upwards
                    int j = Enumerable.Range(0, 6).Single(o => o != i && f[o].Contains(a) && f[o].Contains(b));
                    edges.Add(i + " " + j + " " + a + " " + b);
                }
            var v = Enumerable.Range(0, 8).Select(i => new[] { (i & 1) ^ (i >> 1 & 1), i >> 1 & 1, i >> 2 })
                .Select(c => string.Join(" ", c.Select(x => x * 2 - 1)) + " 0 0 1");
            return Write(name, "6 12 8\n" + string.Join(" ", f.SelectMany(x => x)) + "\n" +
                string.Join(" ", edges) + "\n" + string.Join(" ", v) + "\n");
        }

        /// <summary>A valid PCM WAV (8 kHz, mono, 8 bit) of 0.1 s.</summary>
        public void WriteWav(string name)
        {
            using (var w = new BinaryWriter(File.Create(Path.Combine(Root, name.Replace('\\', '/')))))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + 800); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000);
                w.Write((short)1); w.Write((short)8);
                w.Write("data".ToCharArray()); w.Write(800); w.Write(new byte[800]);
            }
        }

        /// <summary>Reads a written OBJ file back with the library's reader.</summary>
        public static ObjModel ReadObj(string file)
        {
            ObjModel om = new ObjModel();
            om.fromFile(file, 1);
            return om;
        }

        public static void Near(Vector3 expected, Vector3 actual)
        {
            Vector3 d = expected - actual;
            Assert.True(Math.Abs(d.X) + Math.Abs(d.Y) + Math.Abs(d.Z) < 1e-4f, string.Format(
                "expected ({0}, {1}, {2}), got ({3}, {4}, {5})", expected.X, expected.Y, expected.Z, actual.X, actual.Y, actual.Z));
        }

        /// <summary>Every used corner of every face points at an existing full vertex.</summary>
        public static void FacesValid(ObjModel om)
        {
            Assert.NotEmpty(om.f);
            Assert.All(om.f, face => Assert.All(face.ffv.Take(3), i => Assert.InRange(i, 0, om.ffv.Count - 1)));
        }

        public void Dispose()
        {
            Panel.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
