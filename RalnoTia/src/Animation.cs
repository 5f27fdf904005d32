/*
 * Keeps a skeletal animation made of several sets of timed key poses (AnimSet), plays them back,
 * and saves and loads them in two binary layouts. Tick advances act_time by a scaled step, wraps
 * it at maxtime and, once per cycle, updates the active phase, which may move playback to another
 * set through StartPhase and StartSet. SetTime then blends the two key points around the new time
 * into actual, act_addval and bulge, and queues the events and mesh-set changes it passed. Every
 * set is reached through Act_Aset, which reads act_set, and every phase holds one start
 * probability and one next phase per set. For that reason, each method that adds, copies or
 * reorders sets also updates every phase. toFile pairs with fromFile and toFile2 pairs with
 * fromFile2, and each reader must consume exactly what its writer wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.DirectX;
using System.Drawing;

namespace RalnoTia
{
    public class Animation
    {
        /// <summary>
        /// The current blended pose. SetTime overwrites its rot and offs on each call, and the
        /// active flags are loaded into it by fromFile.
        /// </summary>
        public JointStatus actual = new JointStatus(0,0);
        /// <summary>
        /// act_set indexes aset and is read through Act_Aset. old_set is the set that was current
        /// before the last StartPhase, and the transition blend reads from it. act_phase of -1
        /// means no phase is running. maxtime is the cycle length at which Tick wraps. force_msp is
        /// set by SetTime and StartSet to the index of a mesh-set change in the current set.
        /// trans_speed is a percentage that Tick adds to 100 while a transition runs.
        /// </summary>
        public int joint_nmr, maxtime = 1000, act_set, old_set, act_phase, repeat_nmr, status, trans_speed, force_msp = -1;
        /// <summary>
        /// force_next_phase of -1 means nothing is queued; otherwise Tick starts that phase at the
        /// next wrap. view_type is copied from the current set at each wrap.
        /// </summary>
        public int force_next_phase = -1, view_type = 0;
        /// <summary>
        /// act_time is the current time within the cycle, and prev_time is its value before the
        /// last SetTime. act_step is the step passed to that call. speed_mod scales every step in
        /// Tick together with the set's own speed.
        /// </summary>
        public double act_time, prev_time, act_step, speed = 1.0, speed_mod = 0.4;
        /// <summary>
        /// The blend fraction between the two chosen key points, as computed by SetTime. It
        /// normally lies between 0 and 1, but during a transition it can go past 1.
        /// </summary>
        public float koef;
        /// <summary>
        /// While true, SetTime blends from point 0 of old_set to point 1 of the current set instead
        /// of using the nearest points, and bulges and nudges are not updated. Tick clears it at
        /// the next wrap.
        /// </summary>
        public bool transition = false;
        /// <summary>
        /// A single offset for the whole animation. The writers store it once per set, and the
        /// readers overwrite it for each set, so the last set's value is the one kept.
        /// </summary>
        public Vector3 off_pos;
        /// <summary>
        /// Drives the end of phases, the choice of set in StartPhase, and the seeds given to loaded
        /// nudges.
        /// </summary>
        public Random ra1 = new Random();
        /// <summary>
        /// Each phase keeps start_sprob and next_phase lists with one entry per set, in the same
        /// order as aset.
        /// </summary>
        public List<AnimPhase> phase = new List<AnimPhase> ();
        public bool randomize_anim = false;
        public bool reload_sound = false;
        public List<AnimSet> aset = new List<AnimSet>();
        /// <summary>
        /// SetTime pushes one (set, event index) entry for each event whose frame it passed, and
        /// other code pops them.
        /// </summary>
        public Stack<EventInfo> run_event = new Stack<EventInfo>();
        /// <summary>
        /// The blended extra values. fromFile sizes it to the add-value count of the last point it
        /// read, and AddValueMax resizes it.
        /// </summary>
        public List<int> act_addval = new List<int>();
        /// <summary>
        /// The blended bulges, rebuilt from the two chosen key points on each SetTime call outside
        /// a transition.
        /// </summary>
        public List<BulgeInfo> bulge = new List<BulgeInfo>();

        /// <summary>
        /// Leaves aset empty, so Act_Aset and everything that uses it fail until a set is added.
        /// </summary>
        public Animation() { }
        /// <summary>
        /// Starts with no running phase and with one set whose mesh-set start is ms_start. That set
        /// has no key points yet.
        /// </summary>
        public Animation(int joint_nmr, int maxtime, int ms_start) 
        {
            phase = new List<AnimPhase>();
            act_phase = -1;
            act_set = 0;
            status = 0;
            this.maxtime = maxtime;
            this.joint_nmr = joint_nmr;
            this.actual = new JointStatus(joint_nmr,0);
            repeat_nmr = 0;
            aset.Add(new AnimSet(joint_nmr,ms_start));
        }
        /// <summary>
        /// Calls SetTime first so that actual holds the pose blended at that time; the new point
        /// then copies it. SetTime indexes key points, so the current set needs at least one point
        /// already, and the call may also push events and change force_msp. The new point is
        /// appended, not sorted in by frame; this is enough because SetTime scans all points. Only
        /// rot and offs are copied, and the add values are reset to one zero per entry of
        /// act_addval.
        /// </summary>
        public void AddAPoint(int time)
        {
            SetTime(time, 0);
            Act_Aset.apoint.Add(new JointStatus(joint_nmr,time));
            for (int a = 0; a < joint_nmr; a++)
            {
                Act_Aset.apoint[Act_Aset.apoint.Count - 1].rot[a] = actual.rot[a];
                Act_Aset.apoint[Act_Aset.apoint.Count-1].offs[a] = actual.offs[a];
            }
            Act_Aset.apoint[Act_Aset.apoint.Count - 1].add_value.Clear();
            for( int a=0;a<act_addval.Count;a++)
                Act_Aset.apoint[Act_Aset.apoint.Count-1].add_value.Add(0);
        }
        /// <summary>
        /// Empties phases, sets and bulges. Act_Aset has no set to return until one is added again.
        /// </summary>
        public void Release()
        {
            phase.Clear();
            aset.Clear();
            bulge.Clear();
        }
        /// <summary>
        /// Removes the point from the current set only. SetTime still needs at least one point
        /// left, and two if a transition runs.
        /// </summary>
        public void RemoveAPoint(int ind)
        {
            Act_Aset.apoint.RemoveAt(ind);
        }
        /// <summary>
        /// FileMode.Create replaces any existing file of that name.
        /// </summary>
        public void toFile(String fname)
        {
            using (FileStream fs = new FileStream(fname, FileMode.Create))
            {
                using (BinaryWriter w = new BinaryWriter(fs))
                {
                    toFile(w);
                }
                fs.Close();
            }
        }
        /// <summary>
        /// Writes layout 1. The order is: joint count, set count, then each set's header, key
        /// points, alterations, events, mesh-set changes and sound, then one active flag per joint,
        /// the phases, and six zero ints. fromFile(BinaryReader) reads the same fields in the same
        /// order, so any change here must be made there too.
        /// </summary>
        public void toFile(BinaryWriter w)
        {
            EventPG ep = new EventPG();
            w.Write(this.joint_nmr);
            w.Write(this.aset.Count);
            for( int a=0;a< this.aset.Count;a++ )
            {
                w.Write(this.aset[a].name);
                // An int slot with the value -1. fromFile reads it into a scratch variable and
                // ignores it.
                w.Write((int)-1);
                w.Write(this.aset[a].speed);
                // The same off_pos is written in every set header.
                w.Write(this.off_pos.X);
                w.Write(this.off_pos.Y);
                w.Write(this.off_pos.Z);
                w.Write(this.aset[a].view_type);
                w.Write(this.aset[a].apoint.Count); //points
                for( int b=0;b< this.aset[a].apoint.Count;b++)
                {
                    w.Write(this.aset[a].apoint[b].frame);
                    // Loops over the length of each rot array, while fromFile reads joint_nmr
                    // entries per point. The two agree only while every point's arrays have
                    // joint_nmr entries.
                    for( int c=0;c< this.aset[a].apoint[b].rot.Length;c++)
                    {
                        w.Write(this.aset[a].apoint[b].rot[c].X);
                        w.Write(this.aset[a].apoint[b].rot[c].Y);
                        w.Write(this.aset[a].apoint[b].rot[c].Z);
                        w.Write(this.aset[a].apoint[b].offs[c].X);
                        w.Write(this.aset[a].apoint[b].offs[c].Y);
                        w.Write(this.aset[a].apoint[b].offs[c].Z);
                        w.Write(this.aset[a].apoint[b].arot[c].X);
                        w.Write(this.aset[a].apoint[b].arot[c].Y);
                        w.Write(this.aset[a].apoint[b].arot[c].Z);
                    }                   
                    // Each list is written as an int count followed by its items, so the reader
                    // knows how many to read.
                    w.Write(this.aset[a].apoint[b].add_value.Count);
                    for (int c = 0; c < this.aset[a].apoint[b].add_value.Count; c++)
                        w.Write(this.aset[a].apoint[b].add_value[c]);
                    w.Write(this.aset[a].apoint[b].bulge.Count);
                    for (int c = 0; c < this.aset[a].apoint[b].bulge.Count; c++)
                        this.aset[a].apoint[b].bulge[c].Save(w);
                    // Two reserved zero ints after each point. fromFile reads them back and
                    // discards them.
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write(this.aset[a].altp.Count); //alterations
                for (int b = 0; b < this.aset[a].altp.Count; b++)
                {
                    w.Write(this.aset[a].altp[b].frame);
                    w.Write(this.aset[a].altp[b].alt_ind);
                    w.Write(this.aset[a].altp[b].val);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write(this.aset[a].event_pg.Count); //events
                for( int b=0;b< this.aset[a].event_pg.Count;b++)
                {
                    ep = this.aset[a].event_pg[b];
                    w.Write(ep.frame);
                    w.Write(ep.type);
                    w.Write(ep.source);
                    w.Write(ep.fix_group);
                    w.Write(ep.amount);
                    w.Write(ep.size_from);
                    w.Write(ep.size_to);
                    w.Write(ep.last);
                    w.Write(ep.speed);
                    w.Write(ep.dispersion);
                    w.Write(ep.delay);
                    // Color channels are bytes, so each one takes a single byte: three for ambient
                    // (R, G, B), four for diffuse (A, R, G, B) and three for specular. fromFile
                    // rebuilds the colors in this same order.
                    w.Write(ep.mat1.Ambient.R);
                    w.Write(ep.mat1.Ambient.G);
                    w.Write(ep.mat1.Ambient.B);
                    w.Write(ep.mat1.Diffuse.A); w.Write(ep.mat1.Diffuse.R); w.Write(ep.mat1.Diffuse.G);
                    w.Write(ep.mat1.Diffuse.B);
                    w.Write(ep.mat1.Specular.R);
                    w.Write(ep.mat1.Specular.G);
                    w.Write(ep.mat1.Specular.B);
                    w.Write(ep.mat1.SpecularSharpness);
                    w.Write(ep.mat2.Ambient.R);
                    w.Write(ep.mat2.Ambient.G);
                    w.Write(ep.mat2.Ambient.B);
                    w.Write(ep.mat2.Diffuse.A); w.Write(ep.mat2.Diffuse.R); w.Write(ep.mat2.Diffuse.G);
                    w.Write(ep.mat2.Diffuse.B);
                    w.Write(ep.mat2.Specular.R);
                    w.Write(ep.mat2.Specular.G);
                    w.Write(ep.mat2.Specular.B);
                    w.Write(ep.mat2.SpecularSharpness);
                    w.Write(ep.distribution);
                    // In this layout the diameter is stored as an int count of hundredths,
                    // truncated. For example, 0.257 becomes 25 and loads back as 0.25. The
                    // stick_type field is not stored in this layout.
                    w.Write((int)(ep.diameter * 100));
                    w.Write((int)0);
                    w.Write((int)0);
                }
                // Each mesh-set change is written as frame, new mesh set, a pair count, the
                // index/state pairs, and the two bg values. This layout adds no padding after it.
                w.Write(this.aset[a].change_ms.Count);
                for (int b = 0; b < this.aset[a].change_ms.Count; b++)
                {
                    w.Write(aset[a].change_ms[b].frame);
                    w.Write(aset[a].change_ms[b].new_ms);
                    w.Write(aset[a].change_ms[b].dm_ind.Count());
                    for (int c = 0; c < aset[a].change_ms[b].dm_ind.Count; c++)
                    {
                        w.Write(aset[a].change_ms[b].dm_ind[c]);
                        w.Write(aset[a].change_ms[b].dm_stat[c]);
                    }
                    w.Write(aset[a].change_ms[b].bg_cmg_ind);
                    w.Write(aset[a].change_ms[b].bg_cmg_val);
                }
                // A bool slot that fromFile reads and discards.
                w.Write(false);
                w.Write(aset[a].snd.bcg_sound_file);
                w.Write(aset[a].snd.rnd_dist);
                w.Write(aset[a].snd.rnd_prob);
                // rnd_sound_prob is read at the same indices as rnd_sound_file, so it needs at
                // least as many entries.
                w.Write(aset[a].snd.rnd_sound_file.Count);
                for (int b = 0; b < aset[a].snd.rnd_sound_file.Count; b++)
                {
                    w.Write(aset[a].snd.rnd_sound_file[b]);
                    w.Write(aset[a].snd.rnd_sound_prob[b]);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write(aset[a].snd.stype);
                // The directory and its four padding fields follow only when stype is positive.
                // The reader tests the same condition to decide whether to read them.
                if (aset[a].snd.stype > 0)
                {
                    w.Write(aset[a].snd.sdir);
                    w.Write("");
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write((int)0);
                w.Write((int)0);
            }            
            // The active flags come after all sets and before the phases; fromFile expects them in
            // that place.
            for (int a = 0; a < joint_nmr; a++)
                w.Write(actual.active[a]);
            w.Write(phase.Count);
            for (int a = 0; a < phase.Count; a++)
            {
                // Saving gives unnamed phases a name such as "p3", so the phase list is changed by
                // the write.
                if( phase[a].name == "")
                    phase[a].name = "p"+a;
                w.Write(phase[a].name);
                // The reader reads one probability/next-phase pair per set. When the counts
                // differ, a message box is shown, but the phase's own pairs are still written.
                if (phase[a].start_sprob.Count != this.aset.Count)
                    System.Windows.Forms.MessageBox.Show("wrong number of sets");
                for (int b = 0; b < phase[a].start_sprob.Count; b++)
                {
                    w.Write(phase[a].start_sprob[b]);
                    w.Write(phase[a].next_phase[b]);
                }
                w.Write(phase[a].end_prob_inc);
                w.Write(phase[a].inc_step);
                w.Write(phase[a].has_transition);
                w.Write(phase[a].trans_speed);
                w.Write((int)0);
                w.Write((int)0);
            }
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
        }
        /// <summary>
        /// Writes layout 2, which is read by fromFile2. It differs from layout 1 in these ways:
        /// maxtime follows the joint count, three zero ints follow each joint's vectors, and six
        /// follow each point. Events carry an unscaled float diameter and stick_type, followed by
        /// five zeros. Each mesh-set change gains three zeros, and each set adds its nudges and
        /// five zeros. There are no active flags, and each phase ends in six zeros.
        /// </summary>
        public void toFile2(BinaryWriter w)
        {
            EventPG ep = new EventPG();
            w.Write(this.joint_nmr);
            w.Write(this.maxtime);
            w.Write(this.aset.Count);
            for (int a = 0; a < this.aset.Count; a++)
            {
                w.Write(this.aset[a].name);
                w.Write((int)-1);
                w.Write(this.aset[a].speed);
                w.Write(this.off_pos.X);
                w.Write(this.off_pos.Y);
                w.Write(this.off_pos.Z);
                w.Write(this.aset[a].view_type);
                w.Write(this.aset[a].apoint.Count); //points
                for (int b = 0; b < this.aset[a].apoint.Count; b++)
                {
                    w.Write(this.aset[a].apoint[b].frame);
                    for (int c = 0; c < this.aset[a].apoint[b].rot.Length; c++)
                    {
                        w.Write(this.aset[a].apoint[b].rot[c].X);
                        w.Write(this.aset[a].apoint[b].rot[c].Y);
                        w.Write(this.aset[a].apoint[b].rot[c].Z);
                        w.Write(this.aset[a].apoint[b].offs[c].X);
                        w.Write(this.aset[a].apoint[b].offs[c].Y);
                        w.Write(this.aset[a].apoint[b].offs[c].Z);
                        w.Write(this.aset[a].apoint[b].arot[c].X);
                        w.Write(this.aset[a].apoint[b].arot[c].Y);
                        w.Write(this.aset[a].apoint[b].arot[c].Z);
                        // Three reserved ints per joint; fromFile2 reads them and discards them.
                        w.Write((int)0);
                        w.Write((int)0);
                        w.Write((int)0);
                    }
                    w.Write(this.aset[a].apoint[b].add_value.Count);
                    for (int c = 0; c < this.aset[a].apoint[b].add_value.Count; c++)
                        w.Write(this.aset[a].apoint[b].add_value[c]);
                    w.Write(this.aset[a].apoint[b].bulge.Count);
                    for (int c = 0; c < this.aset[a].apoint[b].bulge.Count; c++)
                        this.aset[a].apoint[b].bulge[c].Save(w);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write(this.aset[a].altp.Count); //alterations
                for (int b = 0; b < this.aset[a].altp.Count; b++)
                {
                    w.Write(this.aset[a].altp[b].frame);
                    w.Write(this.aset[a].altp[b].alt_ind);
                    w.Write(this.aset[a].altp[b].val);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write(this.aset[a].event_pg.Count); //events
                for (int b = 0; b < this.aset[a].event_pg.Count; b++)
                {
                    ep = this.aset[a].event_pg[b];
                    w.Write(ep.frame);
                    w.Write(ep.type);
                    w.Write(ep.source);
                    w.Write(ep.fix_group);
                    w.Write(ep.amount);
                    w.Write(ep.size_from);
                    w.Write(ep.size_to);
                    w.Write(ep.last);
                    w.Write(ep.speed);
                    w.Write(ep.dispersion);
                    w.Write(ep.delay);
                    w.Write(ep.mat1.Ambient.R);
                    w.Write(ep.mat1.Ambient.G);
                    w.Write(ep.mat1.Ambient.B);
                    w.Write(ep.mat1.Diffuse.A); w.Write(ep.mat1.Diffuse.R); w.Write(ep.mat1.Diffuse.G);
                    w.Write(ep.mat1.Diffuse.B);
                    w.Write(ep.mat1.Specular.R);
                    w.Write(ep.mat1.Specular.G);
                    w.Write(ep.mat1.Specular.B);
                    w.Write(ep.mat1.SpecularSharpness);
                    w.Write(ep.mat2.Ambient.R);
                    w.Write(ep.mat2.Ambient.G);
                    w.Write(ep.mat2.Ambient.B);
                    w.Write(ep.mat2.Diffuse.A); w.Write(ep.mat2.Diffuse.R); w.Write(ep.mat2.Diffuse.G);
                    w.Write(ep.mat2.Diffuse.B);
                    w.Write(ep.mat2.Specular.R);
                    w.Write(ep.mat2.Specular.G);
                    w.Write(ep.mat2.Specular.B);
                    w.Write(ep.mat2.SpecularSharpness);
                    w.Write(ep.distribution);
                    // Unlike layout 1, the diameter is written as a plain float, so no precision
                    // is lost.
                    w.Write(ep.diameter);
                    w.Write(ep.stick_type);
                    w.Write((int)0); w.Write((int)0); w.Write((int)0);w.Write((int)0);w.Write((int)0);
                }
                w.Write(this.aset[a].change_ms.Count);
                for (int b = 0; b < this.aset[a].change_ms.Count; b++)
                {
                    w.Write(aset[a].change_ms[b].frame);
                    w.Write(aset[a].change_ms[b].new_ms);
                    w.Write(aset[a].change_ms[b].dm_ind.Count());
                    for (int c = 0; c < aset[a].change_ms[b].dm_ind.Count; c++)
                    {
                        w.Write(aset[a].change_ms[b].dm_ind[c]);
                        w.Write(aset[a].change_ms[b].dm_stat[c]);
                    }
                    w.Write(aset[a].change_ms[b].bg_cmg_ind);
                    w.Write(aset[a].change_ms[b].bg_cmg_val);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                
                w.Write(false);
                w.Write(aset[a].snd.bcg_sound_file);
                w.Write(aset[a].snd.rnd_dist);
                w.Write(aset[a].snd.rnd_prob);
                w.Write(aset[a].snd.rnd_sound_file.Count);
                for (int b = 0; b < aset[a].snd.rnd_sound_file.Count; b++)
                {
                    w.Write(aset[a].snd.rnd_sound_file[b]);
                    w.Write(aset[a].snd.rnd_sound_prob[b]);
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                w.Write(aset[a].snd.stype);
                if (aset[a].snd.stype > 0)
                {
                    w.Write(aset[a].snd.sdir);
                    w.Write("");
                    w.Write((int)0);
                    w.Write((int)0);
                    w.Write((int)0);
                }
                // Nudges exist only in this layout. NudgeInfo.Save must match the
                // NudgeInfo(BinaryReader, int) constructor used by fromFile2.
                w.Write(aset[a].nudge.Count);
                for (int b = 0; b < aset[a].nudge.Count; b++)
                    aset[a].nudge[b].Save(w);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
            }
            // No active flags are written here, so the phases follow straight after the last set.
            w.Write(phase.Count);
            for (int a = 0; a < phase.Count; a++)
            {
                if (phase[a].name == "")
                    phase[a].name = "p" + a;
                w.Write(phase[a].name);
                if (phase[a].start_sprob.Count != this.aset.Count)
                    System.Windows.Forms.MessageBox.Show("wrong number of sets");
                for (int b = 0; b < phase[a].start_sprob.Count; b++)
                {
                    w.Write(phase[a].start_sprob[b]);
                    w.Write(phase[a].next_phase[b]);
                }
                w.Write(phase[a].end_prob_inc);
                w.Write(phase[a].inc_step);
                w.Write(phase[a].has_transition);
                w.Write(phase[a].trans_speed);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
                w.Write((int)0);
            }
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
            w.Write((int)0);
        }
        /// <summary>
        /// Opens the file for reading only. mod_joint_nmr is passed through, and -1 keeps the joint
        /// count stored in the file.
        /// </summary>
        public void fromFile(String fname, int mod_joint_nmr )
        {
            using (FileStream fs = new FileStream(fname, FileMode.Open,FileAccess.Read))
            {
                using (BinaryReader r = new BinaryReader(fs))
                {
                    fromFile(r, mod_joint_nmr);
                }
                fs.Close();
            }
        }
        /// <summary>
        /// Reads layout 1 and fits every point to mod_joint_nmr joints. For example, with 20 joints
        /// in the file and mod_joint_nmr 18, joints 18 and 19 are read and dropped. With
        /// mod_joint_nmr 22, joints 20 and 21 keep the values a new JointStatus starts with. The
        /// set list is replaced; phases and act_addval are rebuilt at the end. actual is not
        /// reallocated here.
        /// </summary>
        public void fromFile(BinaryReader r, int mod_joint_nmr)
        {
            int a = 0;
            int b;
            int addval = 0;
            int t1, t2, t3;
            EventPG ep = new EventPG();
            aset = new List<AnimSet>();
            // For now, joint_nmr holds the file's count so that the inner loops read exactly what
            // was written. It is set to mod_joint_nmr near the end of the method.
            this.joint_nmr = r.ReadInt32();
            if( mod_joint_nmr == -1)
                mod_joint_nmr = this.joint_nmr;
            int set_count = r.ReadInt32();
            for (int c = 0; c < set_count; c++)
            {
                // Sets are created with a mesh-set start of -1. Their change_ms list is then
                // refilled from the file.
                this.aset.Add(new AnimSet(mod_joint_nmr,-1));
                this.aset[c].name = r.ReadString();
                t1 = r.ReadInt32();
                this.aset[c].speed = r.ReadDouble();
                // Every set header overwrites off_pos, so the last set's value remains.
                this.off_pos.X = r.ReadSingle();
                this.off_pos.Y = r.ReadSingle();
                this.off_pos.Z = r.ReadSingle();
                this.aset[c].view_type = r.ReadInt32();
                a = r.ReadInt32();
                this.aset[c].apoint.Clear();
                for (int d = 0; d < a; d++)
                {
                    // C# evaluates arguments from left to right, so the frame is read before the
                    // joint data, matching the writer's order. The same rule keeps X, Y and Z in
                    // order in the Vector3 reads below.
                    this.aset[c].apoint.Add(new JointStatus(mod_joint_nmr,r.ReadInt32()));
                    for (int e = 0; e < this.joint_nmr; e++)
                    {
                        // Joints beyond mod_joint_nmr are still read, so the stream stays aligned,
                        // but their values are thrown away.
                        if (e < mod_joint_nmr) this.aset[c].apoint[d].rot[e] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle()); else { r.ReadSingle(); r.ReadSingle(); r.ReadSingle(); }
                        if (e < mod_joint_nmr) this.aset[c].apoint[d].offs[e] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle()); else { r.ReadSingle(); r.ReadSingle(); r.ReadSingle(); }
                        if (e < mod_joint_nmr) this.aset[c].apoint[d].arot[e] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle()); else { r.ReadSingle(); r.ReadSingle(); r.ReadSingle(); }
                    }              
                    // addval remains set after the loops end. Once every set is read, it holds the
                    // add-value count of the last point read, or 0 if the file has no points, and
                    // this value sizes act_addval.
                    addval = r.ReadInt32();
                    this.aset[c].apoint[d].add_value.Clear();
                    for (int e = 0; e < addval; e++)
                        this.aset[c].apoint[d].add_value.Add(r.ReadInt32());
                    t1 = r.ReadInt32();
                    this.aset[c].apoint[d].bulge.Clear();
                    for (int e=0;e<t1;e++)
                        this.aset[c].apoint[d].bulge.Add(new BulgeInfo(r));
                    // Reads the two reserved ints written after each point.
                    t1 = r.ReadInt32();
                    t2 = r.ReadInt32();
                }
                a = r.ReadInt32();
                this.aset[c].altp.Clear();
                for (int d = 0; d < a; d++)
                {
                    this.aset[c].altp.Add(new EventAlteration());
                    this.aset[c].altp[d].frame = r.ReadInt32();
                    this.aset[c].altp[d].alt_ind = r.ReadInt32();
                    this.aset[c].altp[d].val = r.ReadDouble();
                    t1 = r.ReadInt32();
                    t2 = r.ReadInt32();
                }
                a = r.ReadInt32();
                this.aset[c].event_pg.Clear();
                for (int d = 0; d < a; d++)
                {
                    this.aset[c].event_pg.Add(new EventPG());
                    ep = this.aset[c].event_pg[d];
                    ep.frame = r.ReadInt32();
                    ep.type = r.ReadInt32();
                    ep.source = r.ReadInt32();
                    ep.fix_group = r.ReadInt32();
                    ep.amount = r.ReadInt32();
                    ep.size_from = r.ReadSingle();
                    ep.size_to = r.ReadSingle();
                    ep.last = r.ReadInt32();
                    ep.speed = r.ReadSingle();
                    ep.dispersion = r.ReadInt32();
                    ep.delay = r.ReadInt32();
                    // FromArgb with three bytes gives an opaque color. The diffuse color uses four
                    // bytes in the order A, R, G, B, matching the writer.
                    ep.mat1.Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat1.Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(),r.ReadByte());
                    ep.mat1.Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat1.SpecularSharpness = r.ReadSingle();
                    ep.mat2.Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat2.Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat2.Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat2.SpecularSharpness = r.ReadSingle();
                    ep.distribution = r.ReadInt32();
                    // Turns the stored hundredths back into a float. For example, 25 becomes 0.25.
                    ep.diameter =  r.ReadInt32()/100f;
                    t1 = r.ReadInt32();
                    t2 = r.ReadInt32();
                }
                a = r.ReadInt32();
                this.aset[c].change_ms.Clear();
                for (int d = 0; d < a; d++)
                {
                    // The frame is read before the new mesh-set index, because arguments are
                    // evaluated from left to right.
                    aset[c].change_ms.Add(new EventChangeMS(r.ReadInt32(), r.ReadInt32()));
                    b = r.ReadInt32();
                    aset[c].change_ms[d].dm_ind.Clear();
                    aset[c].change_ms[d].dm_stat.Clear();
                    for (int e = 0; e < b; e++)
                    {
                        aset[c].change_ms[d].dm_ind.Add(r.ReadInt32());
                        aset[c].change_ms[d].dm_stat.Add(r.ReadInt32());
                    }
                    aset[c].change_ms[d].bg_cmg_ind = r.ReadInt32();
                    aset[c].change_ms[d].bg_cmg_val = r.ReadInt32();
                }

                // Skips the bool slot that toFile writes as false.
                r.ReadBoolean();
                aset[c].snd.bcg_sound_file = r.ReadString();
                aset[c].snd.rnd_dist = r.ReadInt32();
                aset[c].snd.rnd_prob = r.ReadInt32();
                b = r.ReadInt32();
                aset[c].snd.rnd_sound_file.Clear();
                aset[c].snd.rnd_sound_prob.Clear();
                for (int d = 0; d < b; d++)
                {
                    aset[c].snd.rnd_sound_file.Add(r.ReadString());
                    aset[c].snd.rnd_sound_prob.Add(r.ReadInt32());
                    t1 = r.ReadInt32();
                    t2 = r.ReadInt32();
                    t3 = r.ReadInt32();
                }
                aset[c].snd.stype = r.ReadInt32();
                // Reads the directory block only when the writer wrote it, that is, when stype is
                // positive.
                if (aset[c].snd.stype > 0)
                {
                    aset[c].snd.sdir = r.ReadString();
                    r.ReadString();
                    r.ReadInt32();
                    r.ReadInt32();
                    r.ReadInt32();
                }
                // Two reserved ints end each set.
                t1 = r.ReadInt32(); t2 = r.ReadInt32();
            }
            act_addval.Clear();
            for( int a1=0;a1<addval;a1++)
                act_addval.Add(0);
            // Reads one flag per joint in the file and keeps only those that fit actual.active.
            // Its length was set when actual was created, not by this load.
            for (int c = 0; c < joint_nmr; c++)
            {
                bool ac = r.ReadBoolean();
                if (c < this.actual.active.Length)
                    this.actual.active[c] = ac;
            }
            a = r.ReadInt32();    //phase
            this.phase.Clear();
            for (int c = 0; c < a; c++)
            {
              // Each phase is created from the set count, and the loop reads as many
              // probability/next-phase pairs as the new phase holds. The file must therefore have
              // exactly one pair per set.
              this.phase.Add(new AnimPhase(this.aset.Count));
              this.phase[c].name = r.ReadString();
              for (int d = 0; d < this.phase[c].start_sprob.Count; d++)
              {
                  this.phase[c].start_sprob[d] = r.ReadInt32();
                  this.phase[c].next_phase[d] = r.ReadInt32();
              }
              this.phase[c].end_prob_inc = r.ReadInt32();
              this.phase[c].inc_step = r.ReadInt32();
              this.phase[c].has_transition = r.ReadBoolean();
              this.phase[c].trans_speed = r.ReadInt32();
              t1 = r.ReadInt32(); t2 = r.ReadInt32();
            }

            // Reads the six trailing ints that close the layout.
            t1 = r.ReadInt32();
            t1 = r.ReadInt32(); t1 = r.ReadInt32(); t1 = r.ReadInt32(); t1 = r.ReadInt32(); t1 = r.ReadInt32();
            // From here on, the animation works with the fitted joint count.
            this.joint_nmr = mod_joint_nmr;
            this.act_set = 0;
            // Gives any set without mesh-set changes one default entry, so that no set is left
            // with an empty change_ms list.
            for (int c = 0; c < aset.Count; c++)
                if (aset[c].change_ms.Count == 0)
                    aset[c].change_ms.Add(new EventChangeMS());
        }
        /// <summary>
        /// Reads layout 2 with the joint count stored in the file; there is no fitting. It
        /// reallocates actual to that count, which fromFile does not do. Because this layout has no
        /// active flags, actual.active keeps the values a new JointStatus starts with. Every
        /// reserved field toFile2 writes is read here and discarded.
        /// </summary>
        public void fromFile2(BinaryReader r)
        {
            int a = 0;
            int b;
            int addval = 0;
            int t;
            EventPG ep = new EventPG();
            aset = new List<AnimSet>();
            this.joint_nmr = r.ReadInt32();
            this.maxtime = r.ReadInt32();
            actual = new JointStatus(this.joint_nmr,0);
            int set_count = r.ReadInt32();
            for (int c = 0; c < set_count; c++)
            {
                // Sets start with a mesh-set start of -1 before their lists are refilled.
                this.aset.Add(new AnimSet(this.joint_nmr,-1));
                this.aset[c].name = r.ReadString();
                t = r.ReadInt32();
                this.aset[c].speed = r.ReadDouble();
                this.off_pos.X = r.ReadSingle();
                this.off_pos.Y = r.ReadSingle();
                this.off_pos.Z = r.ReadSingle();
                this.aset[c].view_type = r.ReadInt32();
                a = r.ReadInt32();
                this.aset[c].apoint.Clear();
                for (int d = 0; d < a; d++)
                {
                    this.aset[c].apoint.Add(new JointStatus(this.joint_nmr,r.ReadInt32()));
                    for (int e = 0; e < this.joint_nmr; e++)
                    {
                        this.aset[c].apoint[d].rot[e] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                        this.aset[c].apoint[d].offs[e] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                        this.aset[c].apoint[d].arot[e] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                        // Discards the three reserved ints written after each joint.
                        t = r.ReadInt32();
                        t = r.ReadInt32();
                        t = r.ReadInt32();
                    }
                    addval = r.ReadInt32();
                    this.aset[c].apoint[d].add_value.Clear();
                    for (int e = 0; e < addval; e++)
                        this.aset[c].apoint[d].add_value.Add(r.ReadInt32());
                    t = r.ReadInt32();
                    this.aset[c].apoint[d].bulge.Clear();
                    for (int e = 0; e < t; e++)
                        this.aset[c].apoint[d].bulge.Add(new BulgeInfo(r));
                    // Discards the six reserved ints written after each point.
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                }
                a = r.ReadInt32();
                this.aset[c].altp.Clear();
                for (int d = 0; d < a; d++)
                {
                    this.aset[c].altp.Add(new EventAlteration());
                    this.aset[c].altp[d].frame = r.ReadInt32();
                    this.aset[c].altp[d].alt_ind = r.ReadInt32();
                    this.aset[c].altp[d].val = r.ReadDouble();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                }
                a = r.ReadInt32();
                this.aset[c].event_pg.Clear();
                for (int d = 0; d < a; d++)
                {
                    this.aset[c].event_pg.Add(new EventPG());
                    ep = this.aset[c].event_pg[d];
                    ep.frame = r.ReadInt32();
                    ep.type = r.ReadInt32();
                    ep.source = r.ReadInt32();
                    ep.fix_group = r.ReadInt32();
                    ep.amount = r.ReadInt32();
                    ep.size_from = r.ReadSingle();
                    ep.size_to = r.ReadSingle();
                    ep.last = r.ReadInt32();
                    ep.speed = r.ReadSingle();
                    ep.dispersion = r.ReadInt32();
                    ep.delay = r.ReadInt32();
                    ep.mat1.Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat1.Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat1.Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat1.SpecularSharpness = r.ReadSingle();
                    ep.mat2.Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat2.Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat2.Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
                    ep.mat2.SpecularSharpness = r.ReadSingle();
                    ep.distribution = r.ReadInt32();
                    // The diameter is a plain float in this layout, followed by stick_type and
                    // five reserved ints.
                    ep.diameter = r.ReadSingle();
                    ep.stick_type = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                }
                a = r.ReadInt32();
                this.aset[c].change_ms.Clear();
                for (int d = 0; d < a; d++)
                {
                    aset[c].change_ms.Add(new EventChangeMS(r.ReadInt32(), r.ReadInt32()));
                    b = r.ReadInt32();
                    aset[c].change_ms[d].dm_ind.Clear();
                    aset[c].change_ms[d].dm_stat.Clear();
                    for (int e = 0; e < b; e++)
                    {
                        aset[c].change_ms[d].dm_ind.Add(r.ReadInt32());
                        aset[c].change_ms[d].dm_stat.Add(r.ReadInt32());
                    }
                    aset[c].change_ms[d].bg_cmg_ind = r.ReadInt32();
                    aset[c].change_ms[d].bg_cmg_val = r.ReadInt32();
                    // Layout 2 adds three reserved ints after each mesh-set change.
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                }
                r.ReadBoolean();
                aset[c].snd.bcg_sound_file = r.ReadString();
                aset[c].snd.rnd_dist = r.ReadInt32();
                aset[c].snd.rnd_prob = r.ReadInt32();
                b = r.ReadInt32();
                aset[c].snd.rnd_sound_file.Clear();
                aset[c].snd.rnd_sound_prob.Clear();
                for (int d = 0; d < b; d++)
                {
                    aset[c].snd.rnd_sound_file.Add(r.ReadString());
                    aset[c].snd.rnd_sound_prob.Add(r.ReadInt32());
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                    t = r.ReadInt32();
                }
                aset[c].snd.stype = r.ReadInt32();
                if (aset[c].snd.stype > 0)
                {
                    aset[c].snd.sdir = r.ReadString();
                    r.ReadString();
                    r.ReadInt32();
                    r.ReadInt32();
                    r.ReadInt32();

                }
                // Each loaded nudge gets a seed from ra1 between 0 and 999999.
                b = r.ReadInt32();
                aset[c].nudge.Clear();
                for (int d = 0; d < b; d++)
                    aset[c].nudge.Add(new NudgeInfo(r,this.ra1.Next(1000000)));
                t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32();
            }
            // As in fromFile, the add-value count of the last point read sizes act_addval.
            act_addval.Clear();
            for (int d = 0; d < addval; d++)
                act_addval.Add(0);
            // The phases follow the sets directly, with no active flags in between.
            a = r.ReadInt32();    //phase
            this.phase.Clear();
            for (int c = 0; c < a; c++)
            {
                this.phase.Add(new AnimPhase(this.aset.Count));
                this.phase[c].name = r.ReadString();
                for (int d = 0; d < this.phase[c].start_sprob.Count; d++)
                {
                    this.phase[c].start_sprob[d] = r.ReadInt32();
                    this.phase[c].next_phase[d] = r.ReadInt32();
                }
                this.phase[c].end_prob_inc = r.ReadInt32();
                this.phase[c].inc_step = r.ReadInt32();
                this.phase[c].has_transition = r.ReadBoolean();
                this.phase[c].trans_speed = r.ReadInt32();
                // Each phase ends in six reserved ints.
                t = r.ReadInt32();
                t = r.ReadInt32();
                t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32();
            }
            // Reads the six trailing ints of the layout.
            t = r.ReadInt32();
            t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32(); t = r.ReadInt32();
            // Playback starts again from the first set. As in fromFile, every set is then given at
            // least one mesh-set change.
            this.act_set = 0;           
            for (int c = 0; c < aset.Count; c++)
                if (aset[c].change_ms.Count == 0)
                    aset[c].change_ms.Add(new EventChangeMS());
        }
        /// <summary>
        /// Appends the sets of another format-1 file, fitted to this joint count. The merged file's
        /// phases are not brought over; existing phases get a zero probability and no next phase
        /// for each new set, as in AddSet.
        /// </summary>
        public void MergeAnim(string fname)
        {
            // A temporary animation reads the file with this animation's joint count, so the
            // imported points fit. fromFile replaces the one set its constructor made, so only the
            // file's sets are copied.
            Animation m1 = new Animation(this.joint_nmr, 1000,-1);
            m1.fromFile(fname, this.joint_nmr);
            for (int a = 0; a < m1.aset.Count; a++)
            {
                aset.Add(new AnimSet(this.joint_nmr,-1));
                for (int b = 0; b < this.phase.Count; b++)
                {
                    this.phase[b].start_sprob.Add(0);
                    this.phase[b].next_phase.Add(-1);
                }
                // The new set is filled from the loaded one. The name is assigned separately,
                // after Copy.
                aset[aset.Count - 1].Copy(m1.aset[a]);
                aset[aset.Count - 1].name = m1.aset[a].name;
            }
        }
        /// <summary>
        /// Moves the current set to the given time and recomputes the blended state. Events with
        /// frames in the range (act_time, time] are queued; for example, going from 100 to 120
        /// queues frames 101 to 120 but not 100. It then picks pm1, the closest point at or before
        /// time, and pm2, the closest point at or after it, and blends between the two. The call
        /// needs at least one key point in the current set.
        /// </summary>
        public void SetTime(int time, int step)
        {
            // Both searches start at maxtime. A point exactly maxtime away is never chosen, and if
            // no point qualifies the index stays 0.
            int m1 = this.maxtime, m2 = this.maxtime;
            int pm1 = 0, pm2 = 0;
            for (int a = 0; a < Act_Aset.event_pg.Count; a++)
            {
                if (Act_Aset.event_pg[a].frame > this.act_time && Act_Aset.event_pg[a].frame <= time)
                    this.run_event.Push(new EventInfo(this.act_set, a));
            }
            for (int a = 0; a < Act_Aset.change_ms.Count; a++)
            {
                // When several changes are passed, the last one in list order sets force_msp.
                if (Act_Aset.change_ms[a].frame > this.act_time &&
                    Act_Aset.change_ms[a].frame <= time)                
                    this.force_msp = a;
                // A change at frame 0 is also taken whenever time is no more than the step, that
                // is, at the start of a cycle. For example, with step 20 and time 15 it is
                // applied.
                if (Act_Aset.change_ms[a].frame == 0 && time <= step)
                    this.force_msp = a;
            }
            this.prev_time = this.act_time;
            this.act_step = step;
            this.act_time = time;            
            for (int a = 0; a < Act_Aset.apoint.Count; a++)
            {
                // The comparison is a strict less-than, so when two points share the same
                // distance, the first in the list is kept. If time equals a point's frame, that
                // point is both pm1 and pm2.
                if (time >= Act_Aset.apoint[a].frame && (time - Act_Aset.apoint[a].frame < m1))
                {
                    m1 = time - Act_Aset.apoint[a].frame;
                    pm1 = a;
                }
                if (time <= Act_Aset.apoint[a].frame && (Act_Aset.apoint[a].frame - time < m2))
                {
                    m2 = Act_Aset.apoint[a].frame - time;
                    pm2 = a;
                }
            }
            // During a transition the blend always runs from point 0 to point 1, so the current
            // set needs two points.
            if (transition)
            {
                pm1 = 0;
                pm2 = 1;
            }
            // Example: points at frames 0, 400 and 1000 with time 500 give pm1 at 400 and pm2 at
            // 1000, so koef = 100/600 ≈ 0.167. If both points have the same frame, koef is 0 and
            // the result is exactly pm1.
            if (Act_Aset.apoint[pm2].frame - Act_Aset.apoint[pm1].frame != 0 )
                this.koef = (float)(time - Act_Aset.apoint[pm1].frame) / ((float)Act_Aset.apoint[pm2].frame - (float)Act_Aset.apoint[pm1].frame);
            else
                this.koef = 0.0f;
            if (!transition)
            {
                for (int a = 0; a < joint_nmr; a++)
                {
                    // Linear blend of rotation and offset for each joint. arot is not blended.
                    this.actual.rot[a] = Act_Aset.apoint[pm1].rot[a] + koef * (Act_Aset.apoint[pm2].rot[a] - Act_Aset.apoint[pm1].rot[a]);
                    this.actual.offs[a] = Act_Aset.apoint[pm1].offs[a] + koef * (Act_Aset.apoint[pm2].offs[a] - Act_Aset.apoint[pm1].offs[a]);
                }
                for (int a = 0; a < this.act_addval.Count; a++)
                {
                    // Blends only the indices that pm1's point holds, and the cast to int drops
                    // the fractional part toward zero.
                    if( a < Act_Aset.apoint[pm1].add_value.Count )
                        this.act_addval[a] = (int)(Act_Aset.apoint[pm1].add_value[a] + koef * (Act_Aset.apoint[pm2].add_value[a]-Act_Aset.apoint[pm1].add_value[a]));
                }
                // Bulges are matched by mesh and fix_group. A match at pm1 sets v1 and lv1, and a
                // match at pm2 sets v2 and lv2. An entry found at only one of the points keeps,
                // for the other end, whatever the BulgeInfo copy constructor gave it.
                this.bulge.Clear();
                int b = 0;
                for (int a = 0; a < Act_Aset.apoint[pm1].bulge.Count; a++)
                {
                    b = -1;
                    // If several entries match, the last matching index is used.
                    for (int c = 0; c < this.bulge.Count; c++)
                        if (Act_Aset.apoint[pm1].bulge[a].mesh == this.bulge[c].mesh &&
                            Act_Aset.apoint[pm1].bulge[a].fix_group == this.bulge[c].fix_group)
                            b = c;
                    if (b == -1)
                    {
                        this.bulge.Add(new BulgeInfo(Act_Aset.apoint[pm1].bulge[a]));
                        this.bulge[this.bulge.Count - 1].v1 = Act_Aset.apoint[pm1].bulge[a].value;
                        bulge[bulge.Count - 1].lv1 = Act_Aset.apoint[pm1].bulge[a].lim_val;
                    }
                    else
                    {
                        bulge[b].v1 = Act_Aset.apoint[pm1].bulge[a].value;
                        bulge[b].lv1 = Act_Aset.apoint[pm1].bulge[a].lim_val;
                    }
                }
                for (int a = 0; a < Act_Aset.apoint[pm2].bulge.Count; a++)
                {
                    b = -1;
                    for (int c = 0; c < this.bulge.Count; c++)
                        if (Act_Aset.apoint[pm2].bulge[a].mesh == this.bulge[c].mesh && 
                            Act_Aset.apoint[pm2].bulge[a].fix_group == this.bulge[c].fix_group)
                            b = c;
                    if (b == -1)
                    {
                        this.bulge.Add(new BulgeInfo(Act_Aset.apoint[pm2].bulge[a]));
                        this.bulge[this.bulge.Count - 1].v2 = Act_Aset.apoint[pm2].bulge[a].value;
                        bulge[bulge.Count-1].lv2 = Act_Aset.apoint[pm2].bulge[a].lim_val;
                    }
                    else
                    {
                        bulge[b].v2 = Act_Aset.apoint[pm2].bulge[a].value;
                        bulge[b].lv2 = Act_Aset.apoint[pm2].bulge[a].lim_val;
                    }
                }
                for (int a = 0; a < this.bulge.Count; a++)
                {
                    // value is truncated to an int after blending, while lim_val keeps the
                    // fraction.
                    this.bulge[a].value = (int)(this.bulge[a].v1 + this.koef * (this.bulge[a].v2 - this.bulge[a].v1));
                    bulge[a].lim_val = bulge[a].lv1 + this.koef * (bulge[a].lv2 - bulge[a].lv1);
                }
            }
            else
            {
                // The transition blends from the old set's point 0 toward the current set's point
                // 1. Bulges are left as the last non-transition call set them.
                if (old_set < aset.Count)
                {
                    for (int a = 0; a < joint_nmr; a++)
                    {
                        this.actual.rot[a] = aset[old_set].apoint[pm1].rot[a] + koef * (Act_Aset.apoint[pm2].rot[a] - aset[old_set].apoint[pm1].rot[a]);
                        this.actual.offs[a] = aset[old_set].apoint[pm1].offs[a] + koef * (Act_Aset.apoint[pm2].offs[a] - aset[old_set].apoint[pm1].offs[a]);
                    }
                }
                for (int a = 0; a < this.act_addval.Count; a++)
                {
                    if (a < aset[old_set].apoint[pm1].add_value.Count)
                        this.act_addval[a] = (int)(aset[old_set].apoint[pm1].add_value[a] + koef * (Act_Aset.apoint[pm2].add_value[a] - aset[old_set].apoint[pm1].add_value[a]));
                }
            }
        }
        /// <summary>
        /// Advances time by step × speed_mod × the set's speed. For example, step 50, speed_mod 0.4
        /// and speed 1.0 give 20. During a transition the set's speed is replaced by (100 +
        /// trans_speed)/100, so a trans_speed of 50 gives 30. SetTime truncates the new time to an
        /// int, so any fraction is lost on each tick. The return value is the normal,
        /// non-transition advance, also truncated.
        /// </summary>
        public int Tick(int step)
        {
            double tmpa = act_time + (step * speed_mod * Act_Aset.speed);
            if( transition )
                tmpa = act_time + (step * speed_mod * ((100.0+trans_speed)/100.0));
            // Negative time is carried one cycle past maxtime. For tmpa = -10 and maxtime 1000
            // that gives 1990, which the following check then wraps to 990, so a backward set
            // also ends its cycle there.
            if (tmpa < 0.0)
                tmpa = 2 * maxtime + tmpa;
            // The wrap subtracts maxtime only once, and a time exactly equal to maxtime does not
            // wrap. Everything inside this block runs once per completed cycle.
            if (tmpa > maxtime)
            {
                tmpa = tmpa - maxtime;
                if( act_phase > -1 && act_phase < phase.Count )
                {
                    // Counts finished cycles of the phase. A cycle that ends a transition is not
                    // counted when inc_step is 1.
                    phase[act_phase].act_step = phase[act_phase].act_step + 1;
                    if (transition && phase[act_phase].inc_step == 1)
                        phase[act_phase].act_step--;
                    if( transition )
                        transition = false;
                    // Every inc_step cycles, the end chance rises by end_prob_inc. For example,
                    // with inc_step 2 and end_prob_inc 25, it is 25% after two cycles and 50%
                    // after four.
                    if( phase[act_phase].inc_step <= phase[act_phase].act_step )
                    {
                        phase[act_phase].act_end_prob = phase[act_phase].act_end_prob + phase[act_phase].end_prob_inc;
                        phase[act_phase].act_step = 0;
                    }
                    // When the draw from 0 to 99 falls under the current chance, the phase named
                    // for the current set in next_phase starts. A value of -1 stops phase playback
                    // instead.
                    if (ra1.Next(100) < phase[act_phase].act_end_prob )
                        StartPhase(phase[act_phase].next_phase[act_set]);
                }
                else
                    act_phase = -1;
                // A queued phase is started after the random check, so it replaces any phase that
                // check picked.
                if (force_next_phase > -1)
                {
                    StartPhase(force_next_phase);
                    force_next_phase = -1;
                }
                this.view_type = Act_Aset.view_type;
                // Nudges are reset at each wrap with the speed of the set that is now current.
                for (int a = 0; a < Act_Aset.nudge.Count; a++)
                    Act_Aset.nudge[a].Reset(Act_Aset.speed,transition);
            }
            SetTime((int)tmpa, step);
            return (int)(step * speed_mod * Act_Aset.speed);
        }
        /// <summary>
        /// Out-of-range values stop phase playback and leave the set as it is. Otherwise the
        /// phase's counters are reset, and a random number r from 0 to 99 picks a set through the
        /// cumulative start_sprob ranges.
        /// </summary>
        public void StartPhase(int ph)
        {
            if (ph > -1 && ph < phase.Count)
            {
                act_phase = ph;
                phase[ph].act_step = 0;
                phase[ph].act_end_prob = 0;
                int r = ra1.Next(100);
                int s = 0;
                old_set = act_set;
                for (int b = 0; b < phase[ph].start_sprob.Count; b++)
                {
                    // The ranges include both ends, so they overlap at the boundaries, and because
                    // the loop keeps going, the later set wins. For example, with [30, 70], r = 10
                    // picks set 0 and r = 30 picks set 1. If the probabilities add up to less than
                    // 100 and r falls beyond them, the set does not change.
                    if (phase[ph].start_sprob[b] > 0 && r >= s && r <= (s + phase[ph].start_sprob[b]))
                        StartSet(b);
                    s += phase[ph].start_sprob[b];
                }
                // A transition starts only when the set actually changed and the phase asks for
                // one. Its speed then comes from the phase.
                if (old_set != act_set && phase[ph].has_transition )
                {
                    transition = true;
                    this.trans_speed = phase[ph].trans_speed;
                }
                // Raised on every valid phase start, whether or not the set changed.
                reload_sound = true;
            }
            else
                act_phase = -1;
        }
        /// <summary>
        /// Changing the set also points force_msp at the new set's mesh-set start entry.
        /// </summary>
        public void StartSet(int i)
        {
            act_set = i;
            force_msp = Act_Aset.MS_Start_ind();
        }
        /// <summary>
        /// The phase starts at the next wrap in Tick. Passing -1 also stops the running phase at
        /// once.
        /// </summary>
        public void ForcePhase(int ph)
        {
            this.force_next_phase = ph;
            if (ph == -1)
                this.act_phase = -1;
        }
        /// <summary>
        /// Builds a name from the index and the sets the phase can start. For example, phase 2 with
        /// set probabilities walk 30, idle 0 and run 70 becomes "p2 walk+run".
        /// </summary>
        public void GenPhaseName(int ind)
        {
            bool used = false;
            if (ind > -1 && ind < phase.Count)
            {
                phase[ind].name = "p" + ind + " ";
                for (int a = 0; a < phase[ind].start_sprob.Count; a++)
                    if (phase[ind].start_sprob[a] > 0)
                    {
                        if (used)
                            phase[ind].name += "+";
                        phase[ind].name += this.aset[a].name;
                        used = true;
                    }
            }
        }
        /// <summary>
        /// Copies another animation's set, transition state and time without recomputing the pose;
        /// actual changes only at the next SetTime or Tick. With step_minus -1, it takes src's
        /// previous time and returns src's last step. Otherwise it sets the time step_minus before
        /// src's and returns -1.
        /// </summary>
        public int SyncAnim(Animation src, int step_minus)
        {            
            int ret = -1;
            if (this.act_set != src.act_set)
                StartSet(src.act_set);
            this.transition = src.transition;
            this.old_set = src.old_set;
            if (step_minus == -1)
            {
                act_time = src.prev_time;
                ret = (int)src.act_step;
            }
            else
                act_time = src.act_time - step_minus;
            // During a transition the copied time can lie before a wrap. For example, prev_time
            // 990 against a source time of 10 resets the time to 0.
            if (transition && act_time > src.act_time)
                act_time = 0.0;
            return ret;
        }
        /// <summary>
        /// Adds up the current offsets of the nudges attached to joint jind, scaled by a fixed
        /// factor. Type 0 and 1 nudges use their own value, and type 2 nudges use the nudge at
        /// index rand_mod if that index exists. GetFmod is called first so that fmod matches the
        /// current time. During a transition the result is always zero.
        /// </summary>
        public Vector3 GetNudge(int jind)
        {
            Vector3 tmp = new Vector3(0.0f,0.0f,0.0f);            
            if (!transition)
            {
                for (int a = 0; a < Act_Aset.nudge.Count; a++)
                {
                    if (Act_Aset.nudge[a].joint == jind)
                    {
                        if (Act_Aset.nudge[a].type == 0 || Act_Aset.nudge[a].type == 1)
                        {
                            Act_Aset.nudge[a].GetFmod((int)act_time);
                            tmp += Act_Aset.nudge[a].fmod * 0.01745329252f;
                        }
                        if (Act_Aset.nudge[a].type == 2 && Act_Aset.nudge[a].rand_mod < Act_Aset.nudge.Count)
                        {
                            Act_Aset.nudge[Act_Aset.nudge[a].rand_mod].GetFmod((int)act_time);
                            tmp += Act_Aset.nudge[Act_Aset.nudge[a].rand_mod].fmod * 0.01745329252f;
                        }
                    }
                }
            }
            return tmp;
        }
        /// <summary>
        /// Copies rotations, offsets and deep copies of the bulges from one key point of the
        /// current set to another. The frame, arot and add values are not copied.
        /// </summary>
        public void CopyApoint(int from, int to)
        {
            for (int a = 0; a < joint_nmr; a++)
            {
                Act_Aset.apoint[to].rot[a] = Act_Aset.apoint[from].rot[a];
                Act_Aset.apoint[to].offs[a] = Act_Aset.apoint[from].offs[a];
            }
            Act_Aset.apoint[to].bulge.Clear();
            for (int a = 0; a < Act_Aset.apoint[from].bulge.Count; a++)
                Act_Aset.apoint[to].bulge.Add(new BulgeInfo(Act_Aset.apoint[from].bulge[a]));
        }
        /// <summary>
        /// Sets only the rotation of one joint at one key point of the current set.
        /// </summary>
        public void SetPointJoint(int point, int joint, float X, float Y, float Z)
        {
            Act_Aset.apoint[point].rot[joint].X = X;
            Act_Aset.apoint[point].rot[joint].Y = Y;
            Act_Aset.apoint[point].rot[joint].Z = Z;
        }
        /// <summary>
        /// The new set becomes current, and every phase gets probability 0 and no next phase for
        /// it, so each per-set list stays the same length as aset.
        /// </summary>
        public void AddSet(String name, int ms_start)
        {
            this.aset.Add(new AnimSet(name, this.joint_nmr, ms_start));
            this.act_set = this.aset.Count - 1;
            for (int a = 0; a < this.phase.Count; a++)
            {
                this.phase[a].start_sprob.Add(0);
                this.phase[a].next_phase.Add(-1);
            }
        }
        /// <summary>
        /// Swaps the current set with its neighbour in direction dir (-1 or 1) and swaps
        /// the matching phase entries, then follows the moved set. Requests past either end do
        /// nothing.
        /// </summary>
        public void MoveSet(int dir)
        {
            AnimSet swap2;
            if ((dir == -1 && this.act_set > 0) || (dir == 1 && this.act_set < this.aset.Count - 1))
            {
                // The two sets change places whole, with their sounds, nudges and view type.
                swap2 = aset[act_set + dir];
                aset[act_set + dir] = aset[act_set];
                aset[act_set] = swap2;
                int swap1;
                for( int a=0;a<this.phase.Count;a++ )
                {
                    swap1 = this.phase[a].start_sprob[this.act_set];
                    phase[a].start_sprob[this.act_set] = phase[a].start_sprob[this.act_set + dir];
                    phase[a].start_sprob[this.act_set + dir] = swap1;
                    swap1 = this.phase[a].next_phase[this.act_set];
                    phase[a].next_phase[this.act_set] = phase[a].next_phase[this.act_set + dir];
                    phase[a].next_phase[this.act_set + dir] = swap1;
                }
                // The current set is followed to its new index, so Act_Aset still returns the same
                // set.
                this.act_set = this.act_set + dir;
            }
        }
        /// <summary>
        /// act_set is not changed by the Add, so Act_Aset still returns the source set when Copy
        /// runs. The copy is appended at the end, and every phase gets a zero entry for it.
        /// </summary>
        public void CopySet(string name)
        {
            this.aset.Add(new AnimSet(this.joint_nmr,-1));
            for (int a = 0; a < this.phase.Count; a++)
            {
                this.phase[a].start_sprob.Add(0);
                this.phase[a].next_phase.Add(-1);
            }
            this.aset[this.aset.Count - 1].Copy(this.Act_Aset);
            this.aset[this.aset.Count - 1].name = name;
        }
        /// <summary>
        /// Resizes the add values of every key point in every set to m through
        /// JointStatus.AddValueMax. act_addval is then padded with zeros or trimmed from the end to
        /// the same length.
        /// </summary>
        public void AddValueMax(int m)
        {
            for (int a = 0; a < aset.Count; a++)
            {
                for (int b = 0; b < aset[a].apoint.Count; b++)
                    aset[a].apoint[b].AddValueMax(m);
            }
            while (m > act_addval.Count)
                act_addval.Add(0);
            while (m < act_addval.Count)
                act_addval.RemoveAt(act_addval.Count - 1);
        }
        /// <summary>
        /// Point -1 reads the blended pose, 0 or above reads a key point of the current set, and
        /// any other value returns 0. The Y and Z versions below follow the same rule.
        /// </summary>
        public float GetPJX(int point, int joint)
        {
            float val = 0.0f;
            if (point == -1)
                val = this.actual.rot[joint].X;
            if (point > -1)
                val = Act_Aset.apoint[point].rot[joint].X;
            return val;
        }
        public float GetPJY(int point, int joint)
        {
            float val = 0.0f;
            if (point == -1)
                val = this.actual.rot[joint].Y;
            if (point > -1)
                val = Act_Aset.apoint[point].rot[joint].Y;
            return val;
        }
        public float GetPJZ(int point, int joint)
        {
            float val = 0.0f;
            if (point == -1)
                val = this.actual.rot[joint].Z;
            if (point > -1)
                val = Act_Aset.apoint[point].rot[joint].Z;
            return val;
        }
        /// <summary>
        /// Resets an out-of-range act_set here, before Act_Aset would do so and log it.
        /// </summary>
        public int GetAPointFrame(int ap_ind)
        {
            if (this.act_set >= this.aset.Count)
                this.act_set = 0;
            return Act_Aset.apoint[ap_ind].frame;
        }
        public double GetFrame
        {
            get { return this.act_time; }
        }
        /// <summary>
        /// Every method that uses the current set goes through this property. If act_set is out of
        /// range, it logs the values and falls back to set 0; an empty aset still throws when
        /// indexed.
        /// </summary>
        public AnimSet Act_Aset
        {
            get
            {
                if (this.act_set >= this.aset.Count)
                {
                    ServiceCollection serv = new ServiceCollection();
                    serv.LogData("act_set>=aset.Count: ; act_set: " + this.act_set + "; aset.Count: " + this.aset.Count,false);
                    this.act_set = 0;
                }
                return this.aset[this.act_set];
            }
        }
    }
}
