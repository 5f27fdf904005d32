/*
 * Holds two kinds of binary-serialized character data. NudgeInfo keys a joint's force over frames:
 * CompleteStructure builds the parallel keyframe lists bframe and bforce, Reset re-rolls their
 * forces for each cycle, and GetFmod interpolates the force for one frame into fmod. BodyGen keeps
 * colour choices (ColorModData holding MaterialData) and body modifiers (BodyModData), reads and
 * writes them in one file layout, and picks each modifier's value at random, from its init_val, or
 * from presets that BMDLoad appends to lv. LoadVal and InitiateModifiers fill the lists that Load
 * has already built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX;
using System.IO;
using Microsoft.DirectX.Direct3D;

namespace RalnoTia
{
    // This class used to load nudge data
    public class NudgeInfo
    {
        public int joint;
        /// <summary>
        /// Percent floor of the random force scale in Reset, and for type 1 also the number of
        /// Reset calls to wait between nudges; a value above 100 makes ra1.Next get a negative
        /// bound and throw.
        /// </summary>
        public int rand_mod = 80;
        /// <summary>
        /// Percent chance to act: type 0 zeroes all forces when Next(100) &gt; prob, so 100 never
        /// zeroes; type 1 starts a nudge when Next(100) &lt; prob.
        /// </summary>
        public int prob = 100;
        public int peak_frame;
        /// <summary>
        /// Count of keyframes spaced between peak_frame and eframe, each of which Reset gives a
        /// flipped, smaller force.
        /// </summary>
        public int bounces = 1;
        // Block frames and forces
        public List<int> bframe = new List<int>();
        /// <summary>
        /// Parallel to bframe: bforce[i] is the force at frame bframe[i], and both lists always
        /// have the same count.
        /// </summary>
        public List<Vector3> bforce = new List<Vector3>();
        public int sframe;
        public int eframe;
        public Vector3 force;
        public Vector3 fmod;
        public Vector3 force_org;
        /// <summary>
        /// Index of the segment GetFmod last matched, or -1 when the frame lay outside every
        /// segment.
        /// </summary>
        public int pom;

        /// <summary>
        /// Type 1 only: set when a nudge starts, so the next Reset call first moves the start key
        /// to the reached target.
        /// </summary>
        public bool reset = false;

        /// <summary>
        /// 0 builds a peak-and-bounces curve from sframe to eframe; 1 builds a fixed three-key
        /// curve over frames 0, 500 and 1000.
        /// </summary>
        public int type;

        public Random ra1;
        static Random seeds = new Random();
        /// <summary>
        /// Reset calls since the last type 1 nudge started, compared against rand_mod.
        /// </summary>
        public int ccnt;

        /// <summary>
        /// Leaves bframe and bforce empty; for type 0 the first Reset builds them through
        /// CompleteStructure.
        /// </summary>
        public NudgeInfo(int joint, int start_frame, int end_frame, Vector3 force, int seed)
        {
            eframe = end_frame;
            this.force = force;
            this.joint = joint;
            sframe = start_frame;
            force_org = force;
            ra1 = new Random(seed);
        }

        public NudgeInfo(BinaryReader r, int seed)
        {
            Load(r);
            ra1 = new Random(seed);
        }

        public NudgeInfo()
        {
        }

        /// <summary>
        /// Copies only the settings and rebuilds the keyframes from them, so ccnt and reset start
        /// at their defaults.
        /// </summary>
        public NudgeInfo(NudgeInfo src)
        {
            joint = src.joint;
            rand_mod = src.rand_mod;
            prob = src.prob;
            peak_frame = src.peak_frame;
            bounces = src.bounces;
            sframe = src.sframe;
            eframe = src.eframe;
            force = src.force;
            fmod = src.fmod;
            force_org = src.force_org;
            type = src.type;
            // Prevents synchronization: each copy is seeded from one shared generator, since
            // clock seeds repeat for copies made in quick succession.
            ra1 = new Random(seeds.Next());
            CompleteStructure();
        }

        public void GetFmod(int frame)
        {
            pom = -1;
            // Checks every segment and keeps the last match, so a frame on an inner keyframe uses
            // the later segment, which gives the same value there.
            for (int i = 0; i < bframe.Count - 1; i++) if (frame >= bframe[i] && frame <= bframe[i + 1]) pom = i;
            // Linear blend inside the segment: for bframe {0,10,20} and bforce {0,(10,0,0),0},
            // frame 15 gives pom 1 and fmod (10,0,0) + 0.5*(-10,0,0) = (5,0,0); outside every
            // segment fmod keeps its old value.
            if (pom != -1)
                fmod = bforce[pom] + (float)(frame - bframe[pom]) / (float)(bframe[pom + 1] - bframe[pom]) * (bforce[pom + 1] - bforce[pom]);
        }

        public void Reset(double speed, bool transition)
        {
            if (!transition)
            {
                if (type == 0)
                {
                    if (bforce.Count == 0) CompleteStructure();
                    // Scales the base force into [rand_mod/100, 1): with rand_mod 80,
                    // Next(200)/1000 adds 0 to 0.199, so the factor is 0.8 to 0.999.
                    bforce[1] = force_org * (rand_mod / 100f + ra1.Next((100 - rand_mod) * 10) / 1000f);
                    // Each bounce flips and shrinks the one before it by 30%, so F becomes -0.7F,
                    // then 0.49F; the last key, at eframe, stays zero.
                    for (int i = 0; i < bounces; i++)
                        bforce[2 + i] = bforce[1 + i] * -0.7f;
                    if (ra1.Next(100) > prob)
                    {
                        for (int i = 0; i < bforce.Count; i++) bforce[i] = new Vector3(0, 0, 0);
                    }
                }
                // Indexes bforce[0..2] and bframe[1] directly, so the type 1 lists must already
                // exist from CompleteStructure.
                if (type == 1)
                {
                    ccnt++;
                    if (reset)
                    {
                        // Return to idle
                        bforce[0] = bforce[1];
                        reset = false;
                    }
                    if (!reset && ccnt > rand_mod && ra1.Next(100) < prob)
                    {
                        // Start head nudging process
                        bforce[0] = bforce[1];
                        // The new target goes into key 1 and is copied into key 2, so the curve
                        // rises from the previous force to the target and then holds until frame
                        // 1000.
                        bforce[1] = force_org * (rand_mod / 100f + ra1.Next((100 - rand_mod) * 10) / 1000f);
                        bforce[2] = bforce[1];
                        if (speed > 2) speed = 2;
                        // Speed is capped at 2, so key 1 lands between frame 300 and 950; for
                        // example speed 1 gives 300 + 325 = 625.
                        bframe[1] = 300 + (int)(650 * (speed / 2));
                        reset = true;
                        ccnt = 0;
                    }
                }
            }
            else
            {
                // A transition drops type 0 forces to zero. Type 1 instead keeps the force it
                // reached as the start key and sets zero as the target.
                if (type == 0)
                    for (int i = 0; i < bforce.Count; i++)
                        bforce[i] = new Vector3(0, 0, 0);
                if (type == 1)
                {
                    bforce[0] = bforce[1];
                    bforce[2] = new Vector3(0, 0, 0);
                    bforce[1] = new Vector3(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Type 0 gives bounces + 3 keys. For sframe 0, peak_frame 10, eframe 40 and bounces 2,
        /// integer division spaces the bounce keys at 10 + 30/3 = 20 and 10 + 60/3 = 30, giving
        /// {0,10,20,30,40}. Any other type leaves both lists unchanged.
        /// </summary>
        public void CompleteStructure()
        {
            if (type == 0)
            {
                bframe.Clear();
                bforce.Clear();
                bframe.Add(sframe);
                bforce.Add(new Vector3(0, 0, 0));
                bframe.Add(peak_frame);
                bforce.Add(force_org);
                for (int i = 0; i < bounces; i++)
                {
                    bframe.Add(peak_frame + (i + 1) * (eframe - peak_frame) / (bounces + 1));
                    bforce.Add(new Vector3(0, 0, 0));
                }
                bframe.Add(eframe);
                bforce.Add(new Vector3(0, 0, 0));
            }
            if (type == 1)
            {
                bframe.Clear();
                bframe.Add(0);
                bframe.Add(500);
                bframe.Add(1000);
                bforce.Clear();
                for (int i = 0; i < 3; i++) bforce.Add(new Vector3(0, 0, 0));
            }
        }

        /// <summary>
        /// The field order must match Load exactly; runtime state such as force, fmod and the
        /// keyframe lists is not written.
        /// </summary>
        public void Save(BinaryWriter w)
        {
            w.Write(joint);

            w.Write(sframe);
            w.Write(eframe);
            w.Write(rand_mod);
            w.Write(prob);
            w.Write(force_org.X);
            w.Write(force_org.Y);
            w.Write(force_org.Z);
            w.Write(peak_frame);
            w.Write(bounces);
            w.Write(type);
            // Three int and three float zeros pad each record, and Load reads and drops them.
            for (int i = 0; i < 3; i++) w.Write(0);
            for (int i = 0; i < 3; i++) w.Write(0f);
        }

        public void Load(BinaryReader r)
        {
            joint = r.ReadInt32();
            sframe = r.ReadInt32();
            eframe = r.ReadInt32();
            rand_mod = r.ReadInt32();
            prob = r.ReadInt32();
            force_org = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
            peak_frame = r.ReadInt32();
            bounces = r.ReadInt32();
            type = r.ReadInt32();
            for (int i = 0; i < 3; i++) r.ReadInt32();
            for (int i = 0; i < 3; i++) r.ReadSingle();
            // Rebuilds the keyframes from the settings just read, so a loaded record is ready for
            // Reset and GetFmod.
            CompleteStructure();
        }
    }

    // This class used to load model generation data
    public class BodyGen
    {
        // Body colour 
        public List<ColorModData> cmd = new List<ColorModData>();
        // Body modifier 
        public List<BodyModData> bmd = new List<BodyModData>();

        public string mod_name = "";
        public string fname = "";
        /// <summary>
        /// Set only by Load, and only when the file holds the colour section.
        /// </summary>
        public bool active = false;

        // Colours generated 
        public List<Material> cg_mat = new List<Material>();
        /// <summary>
        /// Preset values, matched to modifiers by type and name in InitiateModifiers.
        /// </summary>
        public List<LoadedValues> lv = new List<LoadedValues>();

        public BodyGen()
        {
        }

        /// <summary>
        /// Builds fresh objects rather than sharing src's, and col and mods choose the colour and
        /// modifier parts independently.
        /// </summary>
        public void Copy(BodyGen src, bool col, bool mods)
        {
            // Copy colours
            if (col)
            {
                cmd.Clear();
                for (int i = 0; i < src.cmd.Count; i++)
                {
                    cmd.Add(new ColorModData(src.cmd[i].name));
                    cmd[i].color.Clear();
                    for (int j = 0; j < src.cmd[i].color.Count; j++)
                    {
                        cmd[i].color.Add(new MaterialData());
                        cmd[i].color[j].name = src.cmd[i].color[j].name;
                        cmd[i].color[j].mat.Ambient = src.cmd[i].color[j].mat.Ambient;
                        cmd[i].color[j].mat.Diffuse = src.cmd[i].color[j].mat.Diffuse;
                        cmd[i].color[j].mat.Specular = src.cmd[i].color[j].mat.Specular;
                        cmd[i].color[j].mat.SpecularSharpness = src.cmd[i].color[j].mat.SpecularSharpness;
                    }
                }
            }
            if (mods)
            {
                bmd.Clear();
                for (int i = 0; i < src.bmd.Count; i++)
                {
                    bmd.Add(new BodyModData(src.bmd[i].name, src.bmd[i].max_val));
                    // Copy leaves max_val alone, so the constructor argument is what carries it
                    // over.
                    bmd[i].Copy(src.bmd[i]);
                }
            }
        }

        public void Save(BinaryWriter w)
        {
            // Layout: modifier records, a flag of 1, the colour groups, then each modifier's name
            // and max_val again, because BodyModData.Save does not write max_val.
            w.Write(bmd.Count);
            for (int i = 0; i < bmd.Count; i++) bmd[i].Save(w);

            w.Write(1);
            w.Write(cmd.Count);
            for (int k = 0; k < cmd.Count; k++)
            {
                w.Write(cmd[k].name);
                w.Write(cmd[k].color.Count);
                for (int ch = 0; ch < cmd[k].color.Count; ch++)
                {
                    w.Write(cmd[k].color[ch].name);
                    // Write empty data
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);

                    // Color channels are bytes, so each channel writes one byte. Ambient and
                    // Specular omit alpha, and Diffuse writes A first to match the four-argument
                    // FromArgb in Load.
                    w.Write(cmd[k].color[ch].mat.Ambient.R);
                    w.Write(cmd[k].color[ch].mat.Ambient.G);
                    w.Write(cmd[k].color[ch].mat.Ambient.B);

                    w.Write(cmd[k].color[ch].mat.Diffuse.A);
                    w.Write(cmd[k].color[ch].mat.Diffuse.R);
                    w.Write(cmd[k].color[ch].mat.Diffuse.G);
                    w.Write(cmd[k].color[ch].mat.Diffuse.B);

                    w.Write(cmd[k].color[ch].mat.Specular.R);
                    w.Write(cmd[k].color[ch].mat.Specular.G);
                    w.Write(cmd[k].color[ch].mat.Specular.B);

                    w.Write(cmd[k].color[ch].mat.SpecularSharpness);
                }
            }
            w.Write(bmd.Count);
            for (int k = 0; k < bmd.Count; k++)
            {
                w.Write(bmd[k].name);
                w.Write(bmd[k].max_val);
            }
        }

        public void Load(BinaryReader r)
        {
            int len, len2;
            len = r.ReadInt32();
            bmd.Clear();
            for (int i = 0; i < len; i++) bmd.Add(new BodyModData(r));

            // Any flag other than 1 ends the read after the modifiers, which leaves the colours
            // unchanged and active false.
            if (r.ReadInt32() == 1)
            {
                len = r.ReadInt32();
                cmd.Clear();
                for (int k = 0; k < len; k++)
                {
                    cmd.Add(new ColorModData(r.ReadString()));
                    len2 = r.ReadInt32();
                    cmd[k].color.Clear();
                    for (int ch = 0; ch < len2; ch++)
                    {
                        cmd[k].color.Add(new MaterialData());
                        cmd[k].color[ch].name = r.ReadString();
                        // Read empty data
                        r.ReadInt32();
                        r.ReadInt32();
                        r.ReadInt32();
                        r.ReadInt32();
                        r.ReadInt32();
                        r.ReadInt32();

                        // The three-argument FromArgb sets alpha to 255.
                        cmd[k].color[ch].mat.Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());

                        cmd[k].color[ch].mat.Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(), r.ReadByte());

                        cmd[k].color[ch].mat.Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                        cmd[k].color[ch].mat.SpecularSharpness = r.ReadSingle();
                    }
                }
                len = r.ReadInt32();
                for (int k = 0; k < len; k++)
                {
                    // Writes into the records from the first section by index, so this count must
                    // not exceed bmd.Count.
                    bmd[k].name = r.ReadString();
                    bmd[k].max_val = r.ReadInt32();
                }
                active = true;
            }
        }

        /// <summary>
        /// A count of zero gives index 0, and a new clock-seeded Random is made on each call.
        /// </summary>
        public void RandomizeModifiers()
        {
            Random ra = new Random();
            for (int i = 0; i < cmd.Count; i++) cmd[i].val = ra.Next(cmd[i].color.Count);
            for (int i = 0; i < bmd.Count; i++) bmd[i].val = ra.Next(bmd[i].max_val);
        }
        public void InitiateModifiers()
        {
            // Colour indexes start at 0. Body values start at init_val, or at a random value below
            // max_val when init_val is -1. A matching preset then overrides either, and since the
            // loop does not stop at the first match, the last match in lv wins.
            Random ra = new Random();
            // Set predefined values
            for (int i = 0; i < cmd.Count; i++)
            {
                cmd[i].val = 0;
                for (int j = 0; j < lv.Count; j++)
                    if (lv[j].type == 1 && lv[j].value != -1 && lv[j].name == cmd[i].name)
                        cmd[i].val = lv[j].value;
            }
            for (int i = 0; i < bmd.Count; i++)
            {
                if (bmd[i].init_val != -1) bmd[i].val = bmd[i].init_val;
                else bmd[i].val = ra.Next(bmd[i].max_val);
                for (int j = 0; j < lv.Count; j++)
                    if (lv[j].type == 0 && lv[j].value != -1 && lv[j].name == bmd[i].name)
                        bmd[i].val = lv[j].value;
            }
        }

        // Save and load modifiers values
        public void SaveVal(BinaryWriter w)
        {
            // Each count is written before its values so that LoadVal can read files whose counts
            // differ from the current lists.
            w.Write(cmd.Count);
            for (int i = 0; i < cmd.Count; i++) w.Write(cmd[i].val);
            w.Write(bmd.Count);
            for (int i = 0; i < bmd.Count; i++) w.Write(bmd[i].val);
            w.Write(cg_mat.Count);
            for (int i = 0; i < cg_mat.Count; i++) SaveMaterial(w, cg_mat[i]);
        }

        public void LoadVal(BinaryReader r)
        {
            int len, val;
            len = r.ReadInt32();
            // Extra values are still read, so the stream stays in step with the next section, but
            // they are dropped when there is no matching entry.
            for (int i = 0; i < len; i++)
            {
                val = r.ReadInt32();
                if (i < cmd.Count) cmd[i].val = val;
            }
            len = r.ReadInt32();
            for (int i = 0; i < len; i++)
            {
                val = r.ReadInt32();
                if (i < bmd.Count) bmd[i].val = val;
            }
            len = r.ReadInt32();
            // Replaces the generated materials instead of adding to them.
            cg_mat.Clear();
            for (int i = 0; i < len; i++)
            {
                cg_mat.Add(LoadMaterial(r));
            }
        }

        /// <summary>
        /// Appends to lv without clearing it, so presets of a later call come after, and override,
        /// the earlier ones.
        /// </summary>
        public void BMDLoad(BinaryReader r)
        {
            int n = r.ReadInt32();
            for (int i = 0; i < n; i++)
            {
                lv.Add(new LoadedValues());
                lv[lv.Count - 1].type = r.ReadInt32();
                lv[lv.Count - 1].value = r.ReadInt32();
                lv[lv.Count - 1].ind = r.ReadInt32();
                lv[lv.Count - 1].name = r.ReadString();
            }
        }

        /// <summary>
        /// Ten colour bytes followed by a float, the same order as the colour entries in Save;
        /// LoadMaterial reads it back.
        /// </summary>
        public void SaveMaterial(BinaryWriter w, Material mat)
        {
            w.Write(mat.Ambient.R);
            w.Write(mat.Ambient.G);
            w.Write(mat.Ambient.B);

            w.Write(mat.Diffuse.A);
            w.Write(mat.Diffuse.R);
            w.Write(mat.Diffuse.G);
            w.Write(mat.Diffuse.B);

            w.Write(mat.Specular.R);
            w.Write(mat.Specular.G);
            w.Write(mat.Specular.B);

            w.Write(mat.SpecularSharpness);
        }

        public Material LoadMaterial(BinaryReader r)
        {
            // Object initializer members are assigned in the order written, so the reads follow
            // the order SaveMaterial writes.
            return new Material()
            { Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte()),
              Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(), r.ReadByte()),
              Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte()),
              SpecularSharpness = r.ReadSingle()
            };
        }

    }

    public class MaterialData
    {
        public Material mat;
        public string name;
    }

    /// <summary>
    /// One colour choice: val indexes color, and RandomizeModifiers keeps it below color.Count.
    /// </summary>
    public class ColorModData
    {
        public List<MaterialData> color = new List<MaterialData>();
        public string name;
        public int val;

        public ColorModData(string name)
        {
            this.name = name;
        }
    };

    /// <summary>
    /// One body modifier: val lies in 0..max_val-1 when chosen at random, and init_val -1 means
    /// pick at random.
    /// </summary>
    public class BodyModData
    {
        public int val;
        public int max_val;
        public int init_val;
        public string name;
        public int type;
        public int group;

        public BodyModData() { }

        public BodyModData(string name, int max_val)
        {
            this.name = name;
            this.max_val = max_val;
        }

        public BodyModData(BinaryReader r)
        {
            Load(r);
        }

        public void Copy(BodyModData s)
        {
            this.name = s.name;
            this.type = s.type;
            this.group = s.group;
            this.val = s.val;
            this.init_val = s.init_val;
        }
        /// <summary>
        /// Writes neither val nor max_val; BodyGen.Save writes max_val in a separate pass.
        /// </summary>
        public void Save(BinaryWriter w)
        {
            w.Write(name);
            w.Write(type);
            w.Write(group);
            w.Write(init_val);
        }
        public void Load(BinaryReader r)
        {
            name = r.ReadString();
            type = r.ReadInt32();
            group = r.ReadInt32();
            init_val = r.ReadInt32();
        }
    }
    // Predefined modificator values
    public class LoadedValues
    {
        /// <summary>
        /// -1 means no preset. Type 0 matches body modifiers and type 1 matches colour choices.
        /// </summary>
        public int value = -1;
        public int type;
        public int ind;
        public string name;
        public LoadedValues()
        {
        }
    }
}
