/*
 * Exercises the engine and mesh library directly, without the editor form. Each test builds a
 * fresh EngineData temp resource folder and DirXPanel, writes files with the library's own
 * writers, reads them back and checks that the values survived. Models come from
 * EngineData.WriteModel and open through DirXPanel.AddMod. Animations, spots, OBJ meshes and the
 * subdivided cube go through the same save-and-reopen round trip. Expected numbers trace back to
 * the fixed joints, the ArmObj text and the cube built in EngineData.
 */
using System;
using System.Drawing;
using System.Linq;
using Microsoft.DirectX;
using ObjFile;
using RalnoTia;
using Xunit;
using static Vzorkovac.Tests.EngineData;

namespace Vzorkovac.Tests
{
    /// <summary>The engine's and the mesh library's jobs: model, animation, spot, OBJ, subdivision.</summary>
    public class EngineTests
    {
        [Fact]
        public void Model_WrittenAndOpened_KeepsItsParts_AndJointRotationMovesChild()
        {
            // Disposing removes the panel and the temp folder, so nothing written here outlives
            // the test.
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();

                // Joint order follows WriteModel: root has no master (-1) and arm hangs on joint
                // 0.
                Assert.Equal(new[] { "root", "arm" }, m.jo.Select(j => j.name));
                Assert.Equal(new[] { -1, 0 }, m.jo.Select(j => j.master_joint));
                Near(new Vector3(1, 0, 0), m.jo[1].trans);
                Assert.Equal("body", Assert.Single(m.joint_group));
                DirXMesh mesh = Assert.Single(m.dm);
                Assert.Equal(new[] { "arm", "arm.obj" }, new[] { mesh.name, mesh.mesh_file });
                Assert.Equal(new[] { 0 }, mesh.mast_joint);
                Assert.Equal("base", Assert.Single(m.ms).name);
                // The set made with MeshSet(0, "base") and AddMesh reads back with one change_type
                // of 1 and no texture index (-1).
                Assert.Equal(new[] { 1, -1 }, new[] { m.ms[0].change_type.Single(), m.ms[0].tex_ind.Single() });
                // The packed mesh data: four full vertices, two triangles, weights and material.
                Assert.Equal(2, mesh.om.f.Count);
                FacesValid(mesh.om);
                // The quad's four corners stay four full vertices after the split into two
                // triangles, so x appears as 1, 1, 2, 2.
                Assert.Equal(new[] { 1f, 1f, 2f, 2f }, mesh.om.ffv.Select(v => v.v.X).OrderBy(x => x));
                // Weight slot 0 comes from ArmObj's x lines: 1 on the vertices at x = 2, 0 on the
                // rest.
                Assert.All(mesh.om.ffv, v => Assert.Equal(v.v.X == 2 ? 1f : 0f, v.fix[0]));
                Assert.Equal(4, mesh.verts.Count);
                Assert.True(mesh.deformable);
                Assert.Equal(Color.FromArgb(255, 200, 100, 50), mesh.mat.Diffuse);

                Vector3 child = new Vector3(0, 0, 0);
                // A quarter turn on joint 0 carries the arm's (1,0,0) to (0,1,0), and the root's
                // (0,0,0.5) adds on, giving the expected (0,1,0.5).
                d.Panel.SetJAngle(0, 0, 0, (float)Math.PI / 2);
                child.TransformCoordinate(m.JointPos(1));
                Near(new Vector3(0, 1, 0.5f), child);
            }
        }

        [Fact]
        public void Animation_WrittenAndRead_GivesJointTheRotationBetweenKeys()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                Animation a = m.anim;
                a.Act_Aset.name = "wave";
                // The new key lands at index 2 of apoint, after the two the set starts with, which
                // is why the next lines edit index 2.
                a.AddAPoint(500);
                a.Act_Aset.apoint[2].rot[0] = new Vector3(0, 0, 1);
                a.Act_Aset.apoint[2].offs[1] = new Vector3(0, 0.4f, 0);
                a.toFile(d.Resp + "anims\\man_.ave");

                // A fresh Animation replaces the edited one, so the name and values checked next
                // can only come from the file.
                m.anim = new Animation(m.jo.Count, 1000, -1);
                m.AnimFromFile(d.Resp + "anims\\man_.ave", 1d, 1f);
                Assert.Equal("wave", m.anim.Act_Aset.name);
                // Frame 750 lies halfway from the key at 500 toward 1000, so rotation 1 on joint 0
                // and offset 0.4 on joint 1 are expected at half: 0.5 and 0.2.
                m.anim.SetTime(750, 0);
                m.JFromAnim();

                Near(new Vector3(0, 0, 0.5f), m.jo[0].Rot);
                Near(new Vector3(0, 0.2f, 0), m.jo[1].offs);
            }
        }

        [Fact]
        public void Spot_SavedAndLoaded_KeepsActorWithAnimationAndShots()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                m.anim.Act_Aset.apoint[1].rot[1] = new Vector3(0.3f, 0, 0);
                m.anim.Act_Aset.nudge.Add(new NudgeInfo(1, 0, 400, new Vector3(0, 5, 0), 1));
                var spot = new Spot2Info();
                // The actor file is kept relative to Resp (models\man.vel), which is why reopening
                // it below joins Resp back on.
                spot.actor.Add(new Spot2Actor { file = m.fname.Replace(d.Resp, ""), anim = m.anim, anim_active = true });
                // jot holds each joint's translation, so jot[1] must read back as the arm's
                // (1,0,0).
                spot.actor[0].jot.AddRange(m.jo.Select(j => j.trans));
                var shot = new SpotData { time = 40, phase = 2, x_ray = 1, dtype = 3, name = "close", cam_pos_start = new Vector3(1, 2, 3) };
                shot.txt.Add("Hello");
                shot.speak.Add(1);
                spot.sd.Add(shot);
                spot.Save(d.Resp + "anims\\man.spt");

                var back = new Spot2Info();
                back.Load(d.Resp + "anims\\man.spt");
                Spot2Actor ac = Assert.Single(back.actor);
                Assert.True(ac.anim_active);
                Assert.Equal(0.3f, ac.anim.aset[0].apoint[1].rot[1].X);
                Assert.Equal(1, Assert.Single(ac.anim.aset[0].nudge).joint);
                Near(new Vector3(1, 0, 0), ac.jot[1]);
                SpotData s = Assert.Single(back.sd);
                Assert.Equal(new[] { 40, 2, 1, 3 }, new[] { s.time, s.phase, s.x_ray, s.dtype });
                Assert.Equal("close", s.name);
                Near(new Vector3(1, 2, 3), s.cam_pos_start);
                Assert.Equal("Hello", Assert.Single(s.txt));
                Assert.Equal(1, Assert.Single(s.speak));
                // The actor's file opens its model again, as loading a spot in the editor does.
                d.Panel.AddMod(d.Resp, d.Resp + ac.file, 1);
                // AddMod makes the added model the active one, so its two joints show that the
                // relative path resolved.
                Assert.Equal(2, d.Panel.dxmod[d.Panel.am].jo.Count);
            }
        }

        [Fact]
        public void Obj_ReadMeshedAndWrittenAgain_ReadsBackTheSame()
        {
            using (var d = new EngineData())
            {
                ObjModel om = new ObjModel();
                // Reading with scale 2 stores the corner (2,1) as (4,2), and the written file
                // keeps the scaled values, as the later Contains check reads them back at scale 1.
                om.fromFile(d.Write("meshes\\arm.obj", ArmObj), 2f);
                om.CreateMesh(d.Panel.device, true);
                Assert.Equal(2, om.f.Count);
                Assert.Equal(4, om.ffv.Count);
                FacesValid(om);
                om.toFile(d.Resp + "meshes\\arm2.obj");

                ObjModel back = ReadObj(d.Resp + "meshes\\arm2.obj");
                back.CreateMesh(d.Panel.device, true);
                // Each face becomes a string of its first three corners' position x and y, texture
                // coordinates, normal z and weight slot 0, so order and every carried attribute
                // are compared.
                Func<ObjModel, string[]> faces = o => o.f.Select(f => string.Join(";", f.ffv.Take(3)
                    .Select(i => o.ffv[i]).Select(v => string.Join(",", v.v.X, v.v.Y, v.t.X, v.t.Y, v.n.Z, v.fix[0])))).ToArray();
                Assert.Equal(faces(om), faces(back));
                Assert.Contains(back.ffv, v => v.v.X == 4 && v.v.Y == 2);
                Assert.Equal(om.mat.Diffuse, back.mat.Diffuse);
            }
        }

        [Fact]
        public void Subdiv_QuadCube_SubdividedAndSavedAsObj()
        {
            using (var d = new EngineData())
            {
                var sm = new SubdivMesh();
                sm.fromFile(d.WriteCube("meshes\\cube.txt"));
                // The expected counts match one Catmull-Clark step: six quads become 24, with 6
                // face, 12 edge and 8 corner vertices.
                sm.SubDivide();
                sm.SaveAsObj(d.Resp + "meshes\\cube.obj");

                ObjModel om = ReadObj(d.Resp + "meshes\\cube.obj");
                om.CreateMesh(d.Panel.device, true);
                // Face points stay on the cube's faces, edge points move in to 3/4, corners to 5/9.
                Func<ObjVertices, float> reach = v => Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));
                // For corner (1,1,1), face points average 1/3 per axis and edge midpoints 2/3, so
                // (1/3 + 2·2/3) / 3 = 5/9; an edge point averages its two ends and two face
                // points, (1+1+1+0)/4 = 0.75.
                Assert.Equal(new[] { 6, 12, 8 }, new[] { 1f, 0.75f, 5f / 9 }.Select(r => om.v.Count(v => Math.Abs(reach(v) - r) < 1e-4)));
                Assert.Equal(48, om.f.Count); // 24 quads, split in two on reading
                FacesValid(om);
                // Normals point outwards.
                Assert.All(Enumerable.Range(0, om.v.Count), i => Assert.True(om.v[i].x * om.vn[i].x + om.v[i].y * om.vn[i].y + om.v[i].z * om.vn[i].z > 0));
            }
        }
    }
}
