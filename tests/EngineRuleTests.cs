/*
 * Checks single rules of the engine and mesh library without the editor form. Each test uses an
 * EngineData of its own, whose Panel, device and platform folder the code under test works on. The
 * tests are grouped under the engine file whose rule they check. Most open the test model with
 * OpenModel, change it, and then compare a saved and reloaded copy, or the state after Tick,
 * Render or a direct call.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.AudioVideoPlayback;
using ObjFile;
using RalnoTia;
using Xunit;
using static Vzorkovac.Tests.EngineData;

namespace Vzorkovac.Tests
{
    /// <summary>Rules of the engine and the mesh library that the jobs rest on, one each, by file.</summary>
    public class EngineRuleTests
    {
        // ---- SoundControl.cs ----

        [Fact]
        public void Sound_BackgroundOfSetWithoutRandomSounds_StartsOnceOverTicks()
        {
            using (var d = new EngineData())
            {
                d.WriteWav("sound\\bg.wav");
                DirXModel m = d.OpenModel();
                m.anim.Act_Aset.snd.bcg_sound_file = "\\bg.wav";
                // resp_dir is set to the platform folder that bg.wav was written under, and
                // sound_on lets Tick play it.
                d.Panel.snd.resp_dir = d.Resp;
                d.Panel.sound_on = true;

                // A background sound on a set with no random sounds. The second tick must keep the
                // same Audio object, undisposed and still on, rather than start it again.
                d.Panel.Tick(60);
                Audio first = d.Panel.snd.bck_sound;
                Assert.NotNull(first);
                d.Panel.Tick(60);

                Assert.Same(first, d.Panel.snd.bck_sound);
                Assert.False(first.Disposed);
                Assert.True(d.Panel.snd.bck_on);
            }
        }

        // ---- DirXModel.cs ----

        [Fact]
        public void ModdedExport_OfModelFromVel_KeepsFaces()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                // The export name adds _01 before .vel, so the source file is not overwritten.
                string f = m.fname.Replace(".vel", "_01.vel");
                m.ModdedtoFile(f);
                // The source mesh is checked after export as well as the reloaded copy.
                FacesValid(m.dm[0].om);

                d.Panel.AddMod(d.Resp, f, 1);
                ObjModel back = d.Panel.dxmod[d.Panel.am].dm[0].om;
                // The reloaded copy must keep both faces of the arm mesh.
                Assert.Equal(2, back.f.Count);
                FacesValid(back);
            }
        }

        [Fact]
        public void ModdedExport_MeshSetKeepingTexture_WritesMinusTwo()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                m.ms.Add(new MeshSet(m.dm.Count, "keep")); // a new set, as the mesh-set dialog adds it
                string f = m.fname.Replace(".vel", "_01.vel");
                m.ModdedtoFile(f);

                d.Panel.AddMod(d.Resp, f, 1);
                // The added set, keeping its texture, is expected to be written and read back as
                // the single entry -2.
                Assert.Equal(new[] { -2 }, d.Panel.dxmod[d.Panel.am].ms[1].tex_ind);
            }
        }

        [Fact]
        public void Resize_TwiceByTwo_ScalesFourTimes()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                // Vector3 is a struct, so this copy keeps the vertex as it was before both
                // resizes.
                Vector3 vertex = m.dm[0].om.ffv[3].v;
                m.Resize(d.Panel.device, 2);
                m.Resize(d.Panel.device, 2);

                Assert.Equal(4f, m.resize);
                // The two factors of 2 compose to 4: joint 1 at (1,0,0) becomes (4,0,0), joint 0
                // at (0,0,0.5) becomes (0,0,2), and each vertex scales by 4.
                Near(new Vector3(4, 0, 0), m.jo[1].trans);
                Near(new Vector3(0, 0, 2), m.jo[0].trans);
                Near(vertex * 4, m.dm[0].om.ffv[3].v);
            }
        }

        [Fact]
        public void ModdedExport_GroupsWithNoChoice_KeepMeshMirrorAndTextures()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                foreach (string n in new[] { "a.png", "b.png" })
                {
                    // Bitmap.Save gives each texture a real file under textures.
                    using (var b = new Bitmap(4, 4)) b.Save(Path.Combine(d.Root, "textures", n));
                    m.td.Add(new TextureData(n) { tsub_group = 0 }); // a texture group, no choice yet
                }
                m.ms[0].tex_ind[0] = 1;
                m.dm[0].subst_group = 0; // in a substitution group, no member chosen yet
                // type 1 with source_mesh1 0 makes arm2 take mesh 0 as its source. It is bound
                // like the arm and added to set 0 with a further AddMesh.
                DirXMesh mirror = new DirXMesh { name = "arm2", type = 1, source_mesh1 = 0 };
                mirror.mast_joint.Add(0);
                mirror.fix_group.Add(0);
                m.dm.Add(mirror);
                m.ms[0].AddMesh();
                string f = m.fname.Replace(".vel", "_01.vel");
                m.ModdedtoFile(f);

                d.Panel.AddMod(d.Resp, f, 1);
                DirXModel back = d.Panel.dxmod[d.Panel.am];
                // While the groups still have nothing chosen, the export must keep both meshes,
                // the mirror's source index, both textures and set 0's choice of texture 1.
                Assert.Equal(new[] { "arm", "arm2" }, back.dm.Select(x => x.name));
                Assert.Equal(0, back.dm[1].source_mesh1);
                Assert.Equal(new[] { "a.png", "b.png" }, back.td.Select(x => x.fname));
                Assert.Equal(1, back.ms[0].tex_ind[0]);
                // Modifier 0 mirrors along Y.
                Assert.Equal(back.dm[0].om.ffv.Select(x => new Vector3(x.v.X, -x.v.Y, x.v.Z)), back.dm[1].om.ffv.Select(x => x.v));
            }
        }

        // ---- DirXMesh.cs ----

        [Fact]
        public void RotateJoint_DeformedMesh_DrawsAndDeformsAgain()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                m.RotateJoint(0, new Vector3(0, 0, 0.5f));
                d.Panel.Render();
                // The Render between the two rotations checks that the second deform does not
                // build on the first. The vertex ends at angle 1, not 1.5: (2cos1, -2sin1, 0),
                // about (1.081, -1.683, 0).
                m.RotateJoint(0, new Vector3(0, 0, 1f));
                d.Panel.Render();

                // The weighted vertex at (2, 0, 0) turns by -1 about Z.
                int k = m.dm[0].verts.FindIndex(v => v.v.Position == new Vector3(2, 0, 0));
                Near(new Vector3(2 * (float)System.Math.Cos(1), -2 * (float)System.Math.Sin(1), 0), m.dm[0].verts2[k].v.Position);
            }
        }

        [Fact]
        public void Camera_PanOnPlaneAtLevelView_MovesTarget()
        {
            using (var d = new EngineData())
            {
                Camera c = d.Panel.camera; // starts level: AngleY 0, at (25, 0, 0) looking at the origin
                // Target and position both move by (0, -0.5, -0.3), so the view direction is kept.
                // The expected offsets are 50 and 30 times -0.01, on Y and Z.
                c.MoveTargetOnPlane(50, 30);

                Near(new Vector3(0, -0.5f, -0.3f), c.target);
                Near(new Vector3(25, -0.5f, -0.3f), c.position);
            }
        }

        // ---- DirXPanel.cs ----

        [Fact]
        public void Marker_ClickedOnLevelCameraMiddleRow_IsNotPlaced()
        {
            using (var d = new EngineData())
            {
                d.OpenModel();
                // At 400 by 300 the click at (200, 150) falls on the middle row. MouseDown is
                // private and is invoked with place_merk on, as a left click would be.
                d.Panel.Size = new Size(400, 300);
                d.Panel.Render();
                d.Panel.place_merk = true;
                MethodInfo down = typeof(DirXPanel).GetMethod("DirXPanel_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                down.Invoke(d.Panel, new object[] { d.Panel, new MouseEventArgs(MouseButtons.Left, 1, 200, 150, 0) });

                // The level camera's middle row runs parallel to the grid and never meets it.
                Assert.Empty(d.Panel.temp_merk);
            }
        }

        // ---- Animation.cs ----

        [Fact]
        public void MoveSet_SwapsSetsWithTheirSoundNudgesAndViewType()
        {
            using (var d = new EngineData())
            {
                Animation a = d.OpenModel().anim;
                a.Act_Aset.name = "idle";
                a.AddSet("walk", -1);
                a.Act_Aset.view_type = 1;
                a.Act_Aset.snd.bcg_sound_file = "\\walk.wav";
                a.Act_Aset.nudge.Add(new NudgeInfo(1, 0, 400, new Vector3(0, 5, 0), 1));
                // AddSet made walk active, so the view type, sound and nudge went to it.
                // MoveSet(-1) moves walk to index 0, and act_set follows it there.
                a.MoveSet(-1);

                Assert.Equal(0, a.act_set);
                Assert.Equal(new[] { "walk", "idle" }, a.aset.Select(s => s.name));
                Assert.Equal(new[] { 1, 0 }, a.aset.Select(s => s.view_type));
                Assert.Equal(new[] { "\\walk.wav", "" }, a.aset.Select(s => s.snd.bcg_sound_file));
                Assert.Equal(new[] { 1, 0 }, a.aset.Select(s => s.nudge.Count));
            }
        }

        [Fact]
        public void Tick_BackwardSetPastFrameZero_WrapsToCycleEnd()
        {
            using (var d = new EngineData())
            {
                Animation a = d.OpenModel().anim;
                a.Act_Aset.speed = -1;
                a.Act_Aset.view_type = 2;
                a.SetTime(5, 0);
                a.Tick(40); // 40 * speed_mod 0.4 = 16 frames back
                // 5 - 16 = -11, which wraps to 1000 - 11 = 989; the next tick gives 989 - 16 =
                // 973.
                Assert.Equal(989, a.act_time);
                Assert.Equal(2, a.view_type); // taken when a cycle ends
                a.Tick(40);
                Assert.Equal(973, a.act_time);
            }
        }

        [Fact]
        public void MergeAnim_IntoAnimationWithPhase_SavedFileReopensWithEverySet()
        {
            using (var d = new EngineData())
            {
                Animation a = d.OpenModel().anim;
                a.Act_Aset.name = "idle";
                a.phase.Add(new AnimPhase(1) { name = "p0", trans_speed = 30, end_prob_inc = 100 });
                // The phase starts set 0 with probability 100, and end_prob_inc 100 ends it when
                // its set's cycle ends.
                a.phase[0].start_sprob[0] = 100;
                var other = new Animation(a.joint_nmr, 1000, -1);
                other.Act_Aset.name = "walk";
                other.toFile(d.Resp + "anims\\walk.ave");
                a.MergeAnim(d.Resp + "anims\\walk.ave");

                // The phase runs on the merged set and ends at the cycle's end.
                a.StartPhase(0);
                a.StartSet(1);
                // Set 1 is the merged walk. From 995, one tick of 16 frames passes the cycle's
                // end, which must end the phase (act_phase -1).
                a.SetTime(995, 0);
                a.Tick(40);
                Assert.Equal(-1, a.act_phase);

                a.toFile(d.Resp + "anims\\man.ave");

                // A fresh Animation reads the file back. The phase must list both sets, with 0
                // start probability for walk and next_phase -1 for each.
                var back = new Animation(a.joint_nmr, 1000, -1);
                back.fromFile(d.Resp + "anims\\man.ave", a.joint_nmr);
                Assert.Equal(new[] { "idle", "walk" }, back.aset.Select(s => s.name));
                Assert.Equal(new[] { 100, 0 }, back.phase[0].start_sprob);
                Assert.Equal(new[] { -1, -1 }, back.phase[0].next_phase);
                Assert.Equal(30, back.phase[0].trans_speed);
            }
        }

        // ---- AnimSet.cs ----

        [Fact]
        public void AddSet_WithStartMeshSet_StartingItShowsThatMeshSet()
        {
            using (var d = new EngineData())
            {
                DirXModel m = d.OpenModel();
                m.ms.Add(new MeshSet(m.dm.Count, "second"));
                m.anim.AddSet("walk", 1); // as the editor's new-set button passes the shown mesh set
                m.anim.StartSet(1);
                m.Tick(60); // as the editor's play timer ticks each model

                Assert.Equal(1, m.act_ms);
            }
        }

        [Fact]
        public void CopySet_KeepsStickTypeOfParticlesAndColourOfMeshSetChange()
        {
            using (var d = new EngineData())
            {
                Animation a = d.OpenModel().anim;
                a.Act_Aset.event_pg.Add(new EventPG { frame = 200, stick_type = 1 });
                a.Act_Aset.change_ms.Add(new EventChangeMS(300, 0) { bg_cmg_ind = 2, bg_cmg_val = 1 });
                a.CopySet("copy");

                // CopySet puts the copy at index 1. The added change is change_ms[1], after the
                // entry the set already holds.
                AnimSet copy = a.aset[1];
                Assert.Equal(1, copy.event_pg[0].stick_type);
                Assert.Equal(new[] { 2, 1 }, new[] { copy.change_ms[1].bg_cmg_ind, copy.change_ms[1].bg_cmg_val });
            }
        }

        [Fact]
        public void OldSpotFromSpot2_SavesAndReopensWithEachActor()
        {
            using (var d = new EngineData())
            {
                var sp2 = new Spot2Info();
                foreach (string f in new[] { "models\\man.vel", "models\\woman.vel" })
                    sp2.actor.Add(new Spot2Actor { file = f });
                sp2.sd.Add(new SpotData());
                var old = new SpotClass();
                // Two actors and one SpotData are turned into the old spot format. Reopened, each
                // actor keeps its file and gets an empty animation name.
                old.CopyFromSpot2(sp2);
                old.Save(d.Resp + "anims\\old.spo");

                var back = new SpotClass(d.Resp + "anims\\old.spo");
                Assert.Equal(new[] { "models\\man.vel", "models\\woman.vel" }, back.actor);
                Assert.Equal(new[] { "", "" }, back.anim);
                Assert.Single(back.sd);
            }
        }

        // ---- BodyGen.cs ----

        [Fact]
        public void ModifiersCopiedFromOtherModel_Initiated_TakeTheirInitialValue()
        {
            using (var d = new EngineData())
            {
                DirXModel target = d.OpenModel();
                DirXModel src = d.OpenModel();
                src.bgen.bmd.Add(new BodyModData("nose", 100) { init_val = 40, type = 1, group = 3 });
                target.bgen.Copy(src.bgen, false, true); // as the editor's copy-modifiers button does
                target.InitModifiers(d.Panel.device);

                BodyModData b = target.bgen.bmd[0];
                // init_val 40 must become val after InitModifiers, and type 1 and group 3 must
                // come through the copy.
                Assert.Equal(new[] { 40, 1, 3 }, new[] { b.val, b.type, b.group });
            }
        }

        // ---- ObjModel.cs ----

        [Fact]
        public void Obj_DiffuseWithBlueZero_WrittenAndReadBack()
        {
            using (var d = new EngineData())
            {
                ObjModel om = ReadObj(d.Write("meshes\\arm.obj", ArmObj));
                // A zero blue channel is the case checked: the diffuse colour must survive writing
                // and reading unchanged.
                om.mat.Diffuse = Color.FromArgb(255, 10, 20, 0);
                om.CreateMesh(d.Panel.device, true);
                om.toFile(d.Resp + "meshes\\arm2.obj");

                Assert.Equal(Color.FromArgb(255, 10, 20, 0), ReadObj(d.Resp + "meshes\\arm2.obj").mat.Diffuse);
            }
        }

        [Fact]
        public void Obj_FaceWithRelativeIndicesAfterTwoSpaces_ReadAsTheSameCorners()
        {
            using (var d = new EngineData())
            {
                // On a four-vertex file, the relative indices -4 to -1 name the same corners as 1
                // to 4. The two spaces after f check that an empty field is skipped.
                string relative = ArmObj.Replace("f 1/1/1 2/2/1 3/3/1 4/4/1", "f  -4/-4/-1 -3/-3/-1 -2/-2/-1 -1/-1/-1");
                // Each face's vertex, texture and normal indices are joined into one string, so
                // the two reads compare whole.
                Func<ObjModel, string> corners = o => string.Join(" ", o.f.Select(f => string.Join(",", f.fv.Concat(f.fvt).Concat(f.fvn))));

                Assert.Equal(corners(ReadObj(d.Write("meshes\\arm.obj", ArmObj))), corners(ReadObj(d.Write("meshes\\rel.obj", relative))));
            }
        }

        // ---- SubdivMesh.cs ----

        [Fact]
        public void Subdiv_Cube_Gives24Quads26Vertices48Edges_AndSubdividesAgain()
        {
            using (var d = new EngineData())
            {
                var sm = new SubdivMesh();
                sm.fromFile(d.WriteCube("meshes\\cube.txt"));
                sm.SubDivide();
                sm.SaveAsObj(d.Resp + "meshes\\cube1.obj");
                string[] once = File.ReadAllLines(Path.Combine(d.Root, "meshes", "cube1.obj"));
                // One step on the cube makes a vertex per old vertex, edge and face, 8 + 12 + 6 =
                // 26, and splits each of the 6 quads into 4, giving 24.
                Assert.Equal(26, once.Count(l => l.StartsWith("v ")));
                Assert.Equal(24, once.Count(l => l.StartsWith("f ")));

                // The second step makes one vertex per edge, old vertex and face: 48 + 26 + 24.
                sm.SubDivide();
                sm.SaveAsObj(d.Resp + "meshes\\cube2.obj");
                string[] twice = File.ReadAllLines(Path.Combine(d.Root, "meshes", "cube2.obj"));
                // 98 = 48 + 26 + 24, and 96 = 24 × 4. The NaN check below covers every line of the
                // second step's file.
                Assert.Equal(98, twice.Count(l => l.StartsWith("v ")));
                Assert.Equal(96, twice.Count(l => l.StartsWith("f ")));
                Assert.DoesNotContain(twice, l => l.Contains("NaN"));
            }
        }

        [Fact]
        public void SavedUnderADecimalCommaCulture_SubdivAndObjWriteDecimalPoints()
        {
            // The culture is restored in finally, so a failing assert cannot leave sk-SK on the
            // thread for later tests.
            CultureInfo old = CultureInfo.CurrentCulture;
            try
            {
                using (var d = new EngineData())
                {
                    // sk-SK uses a decimal comma, so numbers written with the current culture
                    // would carry commas.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("sk-SK");
                    var sm = new SubdivMesh();
                    sm.fromFile(d.WriteCube("meshes\\cube.txt"));
                    sm.SubDivide();
                    sm.SaveAsObj(d.Resp + "meshes\\cube1.obj");
                    ObjModel om = new ObjModel();
                    om.fromFile(d.Write("meshes\\arm.obj", ArmObj), 0.5f);
                    om.CreateMesh(d.Panel.device, true);
                    om.toFile(d.Resp + "meshes\\arm2.obj");

                    foreach (string f in new[] { "cube1.obj", "arm2.obj" })
                    {
                        // StartsWith("v") also takes vt and vn lines, and all of them must use
                        // points.
                        string[] v = File.ReadAllLines(Path.Combine(d.Root, "meshes", f)).Where(l => l.StartsWith("v")).ToArray();
                        Assert.Contains(v, l => l.Contains("."));
                        Assert.DoesNotContain(v, l => l.Contains(","));
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }
    }
}
