/*
 * Holds the data for skeletal animation sets and scripted scene spots, with routines to copy them
 * and to read and write them as binary files. An AnimSet owns keyframes (JointStatus, each holding
 * per-joint arrays of rotations and offsets), along with particle, alteration and timing event
 * lists. Copy and Copy2 rebuild the lists they copy from new objects rather than sharing them.
 * SpotClass and Spot2Info both read and write a list of SpotData shots with the same per-shot
 * layout. They differ only in how actors are stored: SpotClass keeps plain name lists, while
 * Spot2Info delegates each actor to a Spot2Actor record. Every Load must read fields in exactly
 * the order its Save writes them, including placeholder and reserved integers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.DirectX;

namespace RalnoTia
{
    #region AnimSet
	/// <summary>
	/// A named animation with keyframes in apoint, events in event_pg, altp and change_ms, and a
	/// playback speed; joint_nmr is the joint count that new keyframes are sized to.
	/// </summary>
	public class AnimSet
	{
		/// <summary>
		/// Starts with name "set1", speed 1.0, two zeroed keyframes at frames 0 and 1000, and a
		/// frame-0 timing event. For example, new AnimSet(4, 30) gives two keyframes of 4 joints
		/// each and a change_ms list holding (frame 0, new_ms 30), so MS_Start() returns 30.
		/// </summary>
		public AnimSet(int joint_nmr, int ms_start)
		{
			this.joint_nmr = joint_nmr;
			name = "set1";
			speed = 1.0;
			apoint.Add(new JointStatus(joint_nmr, 0));
			apoint.Add(new JointStatus(joint_nmr, 1000));
			// change_ms is still empty at this point in a new instance, so this call always adds
			// the frame-0 entry rather than updating one.
			Change_MS_Start(ms_start);
		}
		/// <summary>
		/// Same as the other constructor, but with a caller-chosen name.
		/// </summary>
		public AnimSet(string name, int joint_nmr, int ms_start)
		{
            this.joint_nmr = joint_nmr;
            this.name = name;
            speed = 1.0;
			apoint.Add(new JointStatus(joint_nmr, 0));
			apoint.Add(new JointStatus(joint_nmr, 1000));
			Change_MS_Start(ms_start);
		}
		/// <summary>
		/// Sets the starting value on the frame-0 timing event, adding one if none exists. When
		/// several entries sit at frame 0, the loop keeps the last index, so only that entry
		/// changes: [(0,10),(50,20),(0,15)] with val 40 becomes [(0,10),(50,20),(0,40)].
		/// </summary>
		public void Change_MS_Start(int val)
		{
			int ind = -1;
			for(int i=0; i<change_ms.Count; i++)
				if (change_ms[i].frame == 0)
					ind = i;
			if (ind == -1)
			{
				change_ms.Add(new EventChangeMS(0, val));
			}
			else
				change_ms[ind].new_ms = val;
		}
		/// <summary>
		/// Returns new_ms of the last frame-0 event, or -1 when there is none. EventChangeMS.new_ms
		/// also defaults to -1, so a -1 result does not by itself tell the two cases apart.
		/// </summary>
		public int MS_Start()
		{
			int ret = -1;
			for(int i=0; i<change_ms.Count; i++)
				if (change_ms[i].frame == 0)
					ret = change_ms[i].new_ms;
			return ret;
		}
		/// <summary>
		/// Index counterpart of MS_Start: returns the position in change_ms of the last frame-0
		/// event, or -1.
		/// </summary>
		public int MS_Start_ind()
		{
			int ret = -1;
			for(int i=0; i<change_ms.Count; i++)
				if (change_ms[i].frame == 0)
					ret = i;
			return ret;
		}
		/// <summary>
		/// Replaces this set's contents with copies of src, including its joint count. New objects
		/// are built for every keyframe, particle event, alteration and timing event, so later
		/// edits to one set do not reach the other through these lists. nudge, snd and view_type
		/// are left as they are.
		/// </summary>
		public void Copy(AnimSet src)
		{
			name = src.name;
			speed = src.speed;
			joint_nmr = src.joint_nmr;
			apoint.Clear();
			for(int i=0; i<src.apoint.Count; i++)
			{
				// The arrays allocated here are replaced by JointStatus.Copy, which resizes them
				// to the source keyframe's joint count.
				apoint.Add(new JointStatus(joint_nmr, src.apoint[i].frame));
				apoint[i].Copy(src.apoint[i], true);
			}
			event_pg.Clear();
			for(int i=0; i<src.event_pg.Count; i++)
			{
				event_pg.Add(new EventPG());
				event_pg[i].Copy(src.event_pg[i]);
			}

			altp.Clear();
			for (int i = 0; i < src.altp.Count; i++)
			{
				// EventAlteration has no Copy method, so its three fields are assigned directly
				// here; a field added to that class must also be added here and in Copy2.
				altp.Add(new EventAlteration());
				altp[i].alt_ind = src.altp[i].alt_ind;
				altp[i].frame = src.altp[i].frame;
				altp[i].val = src.altp[i].val;
			}

			change_ms.Clear();
			for(int i=0; i<src.change_ms.Count; i++)
			{
				change_ms.Add(new EventChangeMS());
				change_ms[i].Copy(src.change_ms[i]);
			}
		}
		/// <summary>
		/// Like Copy, but keeps this set's own joint_nmr and fits each source keyframe to it. It
		/// also copies the nudge entries through the NudgeInfo copy constructor. snd and view_type
		/// are left as they are.
		/// </summary>
		public void Copy2(AnimSet src)
		{
			name = src.name;
			speed = src.speed;
			apoint.Clear();
			for(int i=0; i<src.apoint.Count; i++)
			{
				apoint.Add(new JointStatus(joint_nmr, src.apoint[i].frame));
				// Passes the source keyframe's own array length as src_jnmr so that Copy2 reads no
				// further than that; any joints beyond it get zero vectors and active false.
				apoint[i].Copy2(src.apoint[i], joint_nmr, src.apoint[i].rot.Length);
			}
			event_pg.Clear();
			for(int i=0; i<src.event_pg.Count; i++)
			{
				event_pg.Add(new EventPG());
				event_pg[i].Copy(src.event_pg[i]);
			}

			altp.Clear();
			for (int i = 0; i < src.altp.Count; i++)
			{
				altp.Add(new EventAlteration());
				altp[i].alt_ind = src.altp[i].alt_ind;
				altp[i].frame = src.altp[i].frame;
				altp[i].val = src.altp[i].val;
			}

			change_ms.Clear();
			for(int i=0; i<src.change_ms.Count; i++)
			{
				change_ms.Add(new EventChangeMS());
				change_ms[i].Copy(src.change_ms[i]);
			}

			nudge.Clear();
			for (int i = 0; i < src.nudge.Count; i++)
				nudge.Add(new NudgeInfo(src.nudge[i]));
		}


        
		public string name;
		public int view_type = 0;
        public double speed;
        public int joint_nmr;
        /// <summary>
        /// Keyframes; each entry's arrays are indexed by joint.
        /// </summary>
        public List<JointStatus> apoint = new List<JointStatus>();
        public List<EventPG> event_pg = new List<EventPG>();
        public List<EventAlteration> altp = new List<EventAlteration>();
        /// <summary>
        /// Timing events; both constructors leave one entry at frame 0, which MS_Start reads.
        /// </summary>
        public List<EventChangeMS> change_ms = new List<EventChangeMS>();

        public SoundData snd = new SoundData();
		public List<NudgeInfo> nudge = new List<NudgeInfo>(); 

	}

	#region SoundData - internal
	/// <summary>
	/// Sound settings for a set. Copy walks rnd_sound_file and reads rnd_sound_prob at the same
	/// index, so rnd_sound_prob must be at least as long as the file list.
	/// </summary>
	public class SoundData
	{
        public int rnd_prob;
        public int rnd_dist;
        /// <summary>
        /// Copies the background file and both random lists element by element; rnd_prob, rnd_dist,
        /// stype and sdir are not touched.
        /// </summary>
        public void Copy(SoundData src)
		{
			bcg_sound_file = src.bcg_sound_file;

			rnd_sound_file.Clear();
			rnd_sound_prob.Clear();
			for (int i = 0; i < src.rnd_sound_file.Count; i++)
			{
				rnd_sound_file.Add(src.rnd_sound_file[i]);
				rnd_sound_prob.Add(src.rnd_sound_prob[i]);
			}
		}

        public string bcg_sound_file = "";
        public List<string> rnd_sound_file = new List<string>();
        public List<int> rnd_sound_prob = new List<int>();

        public int stype = -1;
        public string sdir = "";
	}

	#endregion
	#region JointStatus - internal
	/// <summary>
	/// One keyframe: rotation, arot, offset and active-flag arrays indexed by joint, plus a frame
	/// number, a bulge list and an add_value list.
	/// </summary>
	public class JointStatus
	{
		/// <summary>
		/// Allocates every per-joint array at length joint_nmr, with zero vectors and every joint
		/// active.
		/// </summary>
		public JointStatus(int joint_nmr, int time)
		{
			rot = new Vector3[joint_nmr];
			arot = new Vector3[joint_nmr];
			offs = new Vector3[joint_nmr];
			active = new bool[joint_nmr];
			for(int i=0; i<joint_nmr; i++)
			{
				rot[i].X = 0;
				rot[i].Y = 0;
				rot[i].Z = 0;
				arot[i].X = 0;
				arot[i].Y = 0;
				arot[i].Z = 0;
				offs[i].X = 0;
				offs[i].Y = 0;
				offs[i].Z = 0;
				active[i] = true;
			}
			frame = time;
		}
		/// <summary>
		/// Deep-copies source, resizing every array to source.rot.Length whatever this keyframe's
		/// previous size was. It reads source's arot, offs and active at each of those indices.
		/// frame is taken from source only when copy_frame is true.
		/// </summary>
		public void Copy(JointStatus source, bool copy_frame)
		{
			int jn = source.rot.Length;
			rot = new Vector3[jn];
			arot = new Vector3[jn];
			offs = new Vector3[jn];
			active = new bool[jn];
			for(int i=0; i<jn; i++)
			{
				rot[i].X = source.rot[i].X;
				rot[i].Y = source.rot[i].Y;
				rot[i].Z = source.rot[i].Z;
				arot[i].X = source.arot[i].X;
				arot[i].Y = source.arot[i].Y;
				arot[i].Z = source.arot[i].Z;
				offs[i].X = source.offs[i].X;
				offs[i].Y = source.offs[i].Y;
				offs[i].Z = source.offs[i].Z;
				active[i] = source.active[i];
			}
			bulge.Clear();
			for(int i=0; i<source.bulge.Count; i++)
				bulge.Add(new BulgeInfo(source.bulge[i]));

			add_value.Clear();
			for (int i = 0; i < source.add_value.Count; i++)
				add_value.Add(source.add_value[i]);

			if(copy_frame) this.frame = source.frame;
		}
		/// <summary>
		/// Copies source into arrays of length org_jnmr, taking the first src_jnmr joints. With
		/// org_jnmr 5 and src_jnmr 3, joints 0 to 2 come from source and joints 3 and 4 stay zero
		/// with active false; with org_jnmr 3 and src_jnmr 5, source joints 3 and 4 are dropped.
		/// frame is always copied.
		/// </summary>
		public void Copy2(JointStatus source, int org_jnmr, int src_jnmr)
		{
			rot = new Vector3[org_jnmr];
			arot = new Vector3[org_jnmr];
			offs = new Vector3[org_jnmr];
			active = new bool[org_jnmr];
			for(int i=0; i<org_jnmr; i++)
				if (i < src_jnmr)
				{
					rot[i].X = source.rot[i].X;
					rot[i].Y = source.rot[i].Y;
					rot[i].Z = source.rot[i].Z;
					arot[i].X = source.arot[i].X;
					arot[i].Y = source.arot[i].Y;
					arot[i].Z = source.arot[i].Z;
					offs[i].X = source.offs[i].X;
					offs[i].Y = source.offs[i].Y;
					offs[i].Z = source.offs[i].Z;
					active[i] = source.active[i];
				}
			bulge.Clear();
			for(int i=0; i<source.bulge.Count; i++)
				bulge.Add(new BulgeInfo(source.bulge[i]));

			add_value.Clear();
			for (int i = 0; i < source.add_value.Count; i++)
				add_value.Add(source.add_value[i]);


			frame = source.frame;
		}
		/// <summary>
		/// Pads add_value with zeros, or trims it from the end, to length m. For example, [7] with
		/// m 3 becomes [7,0,0], and [7,8,9] with m 1 becomes [7].
		/// </summary>
		public void AddValueMax(int m)
		{
			while (m > add_value.Count)
				add_value.Add(0);
			while (m < add_value.Count)
				add_value.RemoveAt(add_value.Count - 1);
		}
        /// <summary>
        /// Writes the joint count, then, for each joint, three rot floats followed by three offs
        /// floats. arot, active, bulge, add_value and frame are not part of this record.
        /// </summary>
        public void Save(BinaryWriter w)
        {
            w.Write(rot.Length);
            for (int i = 0; i < rot.Length; i++)
            {
                w.Write(rot[i].X);
                w.Write(rot[i].Y);
                w.Write(rot[i].Z);

                w.Write(offs[i].X);
                w.Write(offs[i].Y);
                w.Write(offs[i].Z);
            }
        }
        /// <summary>
        /// Reads the record that Save writes. arot and active are reallocated at the stored length
        /// and left at their defaults (zero vectors and false); frame, bulge and add_value keep
        /// their current values.
        /// </summary>
        public void Load(BinaryReader r)
        {
            int jnmr = r.ReadInt32();
            rot = new Vector3[jnmr];
            offs = new Vector3[jnmr];
            arot = new Vector3[jnmr];
            active = new bool[jnmr];
            for (int i = 0; i < jnmr; i++)
            {
                // C# evaluates arguments left to right, so the three reads fill X, Y and Z in the
                // order Save wrote them.
                rot[i] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                offs[i] = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
            }
        }
        
		public Vector3[] rot;
		public Vector3[] arot;
		public Vector3[] offs;
        public List<int> add_value = new List<int>();
        public int frame;
		public bool[] active;
		public List<BulgeInfo> bulge = new List<BulgeInfo>();
	}
	#endregion

	#region AnimPhase - internal
	/// <summary>
	/// Per-phase settings; start_sprob and next_phase each get one entry per count passed to the
	/// constructor, starting at 0 and -1 respectively.
	/// </summary>
	public class AnimPhase
	{
		public AnimPhase(int sets)
		{
			start_sprob = new List<int>();
			next_phase = new List<int>();
			for(int i=0; i<sets; i++)
				start_sprob.Add(0);
			for(int i=0; i<sets; i++)
				next_phase.Add(-1);
			end_prob_inc = 0;
			inc_step = 0;
			act_step = 0;
			act_end_prob = 0;
		}
		public string name = "";
		public List<int> start_sprob;
		public List<int> next_phase;
		public int end_prob_inc;
		public int inc_step;
		public int act_step;
		public int act_end_prob;
		public int trans_speed = 0;
		public bool has_transition = false;
	}
	#endregion

	#region EventAlteration - internal
	public class EventAlteration
	{
		public int frame;
		public int alt_ind;
		public double val;
	}
	#endregion
	#region EventPG - internal
	public class EventPG
	{
		public int type;
		public int source;
		public int frame;
		public int last;
		public int fix_group;
		public int amount;
		public Microsoft.DirectX.Direct3D.Material mat1;
		public Microsoft.DirectX.Direct3D.Material mat2;
		public float size_from;
		public float size_to;
		public float speed;
		public int delay;
		public int dispersion;
		public int distribution;
		public float diameter;

		public int stick_type;

		/// <summary>
		/// Assigns each of the fields declared in EventPG one by one; a field added to the class
		/// needs a line here too.
		/// </summary>
		public void Copy(EventPG src)
		{
			type = src.type;
			source = src.source;
			frame = src.frame;
			last = src.last;
			fix_group = src.fix_group;
			amount = src.amount;
			mat1 = src.mat1;
			mat2 = src.mat2;
			size_from = src.size_from;
			size_to = src.size_to;
			speed = src.speed;
			delay = src.delay;
			dispersion = src.dispersion;
			distribution = src.distribution;
			diameter = src.diameter;
			stick_type = src.stick_type;
		}
	}
	#endregion
	#region EventChangeMS - internal
	/// <summary>
	/// A timing event at a given frame; AnimSet treats the new_ms of the frame-0 entry as the set's
	/// starting value.
	/// </summary>
	public class EventChangeMS
	{
		public EventChangeMS(int nframe, int nnew_ms)
		{
			this.frame = nframe;
			this.new_ms = nnew_ms;
		}
		public EventChangeMS()
		{
		}
		public int frame = 0;
		/// <summary>
		/// -1 is also the value AnimSet.MS_Start returns when no frame-0 event exists.
		/// </summary>
		public int new_ms = -1;

		/// <summary>
		/// dm_ind and dm_stat are copied as two separate lists, with no check that their lengths
		/// match.
		/// </summary>
		public List<int> dm_ind = new List<int>();
		public List<int> dm_stat = new List<int>();

		public int bg_cmg_ind = 0;
		public int bg_cmg_val = 0;

		/// <summary>
		/// Copies the values and rebuilds both lists element by element, so the copy shares no list
		/// with src.
		/// </summary>
		public void Copy(EventChangeMS src)
		{
			this.frame = src.frame;
			this.new_ms = src.new_ms;

			dm_ind.Clear();
			for (int i = 0; i< src.dm_ind.Count; i++)
				dm_ind.Add(src.dm_ind[i]);
			dm_stat.Clear();
			for (int i = 0; i < src.dm_stat.Count; i++)
				dm_stat.Add(src.dm_stat[i]);
			bg_cmg_ind = src.bg_cmg_ind;
			bg_cmg_val = src.bg_cmg_val;
		}
	}
	#endregion

	#region EventInfo - internal
	/// <summary>
	/// Refers to an event by set index and event index; the two-argument constructor leaves type at
	/// 0.
	/// </summary>
	public class EventInfo
	{
		public int type;
		public int set;
		public int event_ind;
		public EventInfo()
		{
		}
		public EventInfo(int set, int event_ind)
		{
			this.set = set;
			this.event_ind = event_ind;
		}
    }
	#endregion
	#endregion


	#region BulgeInfo
	public class BulgeInfo
	{
		public BulgeInfo()
		{
		}
		/// <summary>
		/// Copies the six persisted fields; v1, v2, lv1 and lv2 keep their initial zeros.
		/// </summary>
		public BulgeInfo(BulgeInfo src)
		{
			this.mesh = src.mesh;
			this.direction = src.direction;
			this.fix_group = src.fix_group;
			this.lim_type = src.lim_type;
			this.lim_val = src.lim_val;
			this.value = src.value;
		}
		public BulgeInfo(BinaryReader r)
		{
			Load(r);
		}
        /// <summary>
        /// Record layout: mesh, direction, fix_group and lim_type as Int32, lim_val as Single,
        /// value as Int32, then three reserved Int32 zeros, 36 bytes in all.
        /// </summary>
        public void Save(BinaryWriter w)
        {
            w.Write(mesh);
            w.Write(direction);
            w.Write(fix_group);
            w.Write(lim_type);
            w.Write(lim_val);
            w.Write(value);
            w.Write(0);
            w.Write(0);
            w.Write(0);
        }//Save
        /// <summary>
        /// Reads in Save's order; the three trailing reserved integers are read and discarded so
        /// the stream ends at the start of the next record.
        /// </summary>
        public void Load(BinaryReader r)
        {
            mesh = r.ReadInt32();
            direction = r.ReadInt32();
            fix_group = r.ReadInt32();
            lim_type = r.ReadInt32();
            lim_val = r.ReadSingle();
            value = r.ReadInt32();
            r.ReadInt32();
            r.ReadInt32();
            r.ReadInt32();
        }
		public void Copy(BulgeInfo src)
		{
			mesh = src.mesh;
			direction = src.direction;
			fix_group = src.fix_group;
			lim_type = src.lim_type;
			lim_val = src.lim_val;
			value = src.value;
		}
		public int mesh;
		public int direction;
		/// <summary>
		/// Starts at 6 for a new bulge; Load and the copy paths overwrite it.
		/// </summary>
		public int fix_group = 6;
		public int lim_type;
		public float lim_val;
		public int value;


		public int v1 = 0;
		public int v2 = 0;
		public float lv1 = 0;
		public float lv2 = 0;
    }
	#endregion

	#region Spot1 - internal
	/// <summary>
	/// A scene spot in the first file format: actor files and animation names held as two lists of
	/// equal length, plus the shot list sd.
	/// </summary>
	public class SpotClass
	{
		public SpotClass()
		{
		}
		public SpotClass(string fname)
		{
			Load(fname);
		}


		/// <summary>
		/// Only actor file names and shot data cross over; the per-actor Animation and jot data are
		/// dropped, so each actor gets an empty animation name.
		/// </summary>
		public void CopyFromSpot2(Spot2Info sp2)
		{
			actor.Clear();
			anim.Clear();
			for (int i = 0; i < sp2.actor.Count; i++)
			{
				actor.Add(sp2.actor[i].file);
				// Adds an empty name per actor so that anim stays as long as actor, which Save
				// relies on when it writes anim[i] for each actor index.
				anim.Add("");
			}

			sd.Clear();
			for (int i = 0; i < sp2.sd.Count; i++)
			{
				sd.Add(new SpotData(sp2.sd[i]));
			}
		}
		//------
		public bool IsAnim(int ac_id, int anim_id)
		{
			bool ret = false;
			for (int i = 0; i < actor_ind.Count; i++)
				if (actor_ind[i] == ac_id && anim_ind[i] == anim_id)
					ret = true;
			return ret;
		}

        /// <summary>
        /// Writes the path string and the actor count, then all actor names, then all animation
        /// names as a separate block, then the shots. The shot layout is the same one
        /// Spot2Info.Save writes.
        /// </summary>
        public void Save(string fname)
        {
            using (FileStream file = new FileStream(fname, FileMode.Create))
            using (BinaryWriter w = new BinaryWriter(file))
            {
                w.Write(fname);
                w.Write(actor.Count);
                for (int i = 0; i < actor.Count; i++)
                    w.Write(actor[i]);
                for (int i = 0; i < actor.Count; i++)
                    w.Write(anim[i]);

                w.Write(sd.Count);
                for (int i = 0; i < sd.Count; i++)
                {
                    w.Write(sd[i].time);
                    w.Write(sd[i].x_ray);
                    // dtype, dskin and vskin are written only when x_ray is positive; Load uses
                    // the same test to decide whether to read them.
                    if (sd[i].x_ray > 0)
                    {
                        w.Write(sd[i].dtype);
                        w.Write(sd[i].dskin);
                        w.Write(sd[i].vskin);
                    }
                    w.Write(sd[i].phase);
                    // A placeholder integer that Load reads and discards.
                    w.Write(0);
                    w.Write(sd[i].name);
                    w.Write(sd[i].cam_pos_start.X);
                    w.Write(sd[i].cam_pos_start.Y);
                    w.Write(sd[i].cam_pos_start.Z);
                    w.Write(sd[i].cam_targ_start.X);
                    w.Write(sd[i].cam_targ_start.Y);
                    w.Write(sd[i].cam_targ_start.Z);
                    w.Write(sd[i].cam_pos_end.X);
                    w.Write(sd[i].cam_pos_end.Y);
                    w.Write(sd[i].cam_pos_end.Z);
                    w.Write(sd[i].cam_targ_end.X);
                    w.Write(sd[i].cam_targ_end.Y);
                    w.Write(sd[i].cam_targ_end.Z);
                    w.Write(sd[i].perspect);
                    w.Write(sd[i].start_cam_on);
                    w.Write(sd[i].end_cam_on);
                    w.Write(sd[i].cam_locked);
                    // Lines are written by txt's count, each pairing txt[j] with speak[j],
                    // followed by two zero integers.
                    w.Write(sd[i].txt.Count);
                    for (int j = 0; j < sd[i].txt.Count; j++)
                    {
                        w.Write(sd[i].txt[j]);
                        w.Write(sd[i].speak[j]);
                        w.Write(0);
                        w.Write(0);
                    }

                    //--reserved
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                }
            }//file
        }
        /// <summary>
        /// Reads the layout Save writes. The leading string is read into the parameter, so the
        /// fname field is not set here. actor_ind and anim_ind are rebuilt with -1 for every actor.
        /// </summary>
        public void Load(string fname)
        {
            int ii;
            int snr;
            string st;
            using (FileStream file = new FileStream(fname, FileMode.Open, FileAccess.Read))
            using (BinaryReader r = new BinaryReader(file))
            {
                fname = r.ReadString();
                ii = r.ReadInt32();
                actor.Clear();
                anim.Clear();
                actor_ind.Clear();
                anim_ind.Clear();
                for (int i = 0; i < ii; i++)
                {
                    actor.Add(r.ReadString());
                    actor_ind.Add(-1);
                }
                for (int i = 0; i < ii; i++)
                {
                    anim.Add(r.ReadString());
                    anim_ind.Add(-1);
                }
                snr = r.ReadInt32();
                sd.Clear();
                for (int i = 0; i < snr; i++)
                {
                    sd.Add(new SpotData());
                    sd[i].time = r.ReadInt32();
                    sd[i].x_ray = r.ReadInt32();
                    // When x_ray is zero or negative, these three fields are absent from the file
                    // and keep SpotData's defaults: dtype 0, dskin 1 and vskin 0.
                    if (sd[i].x_ray > 0)
                    {
                        sd[i].dtype = r.ReadInt32();
                        sd[i].dskin = r.ReadInt32();
                        sd[i].vskin = r.ReadInt32();
                    }
                    sd[i].phase = r.ReadInt32();
                    ii = r.ReadInt32();
                    sd[i].name = r.ReadString();
                    sd[i].cam_pos_start = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].cam_targ_start = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].cam_pos_end = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].cam_targ_end = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].perspect = r.ReadSingle();
                    sd[i].start_cam_on = r.ReadBoolean();
                    sd[i].end_cam_on = r.ReadBoolean();
                    sd[i].cam_locked = r.ReadBoolean();
                    ii = r.ReadInt32();
                    for (int j = 0; j < ii; j++)
                    {
                        sd[i].txt.Add(r.ReadString());
                        sd[i].speak.Add(r.ReadInt32());
                        // The two trailing integers of each line are read only to keep the stream
                        // aligned with Save's layout.
                        st = r.ReadInt32().ToString();
                        st = r.ReadInt32().ToString();
                    }
                    //--reserved
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                }
            }
        }

		/// <summary>
		/// The current shot, sd[act_sd]; List indexing throws ArgumentOutOfRangeException when sd
		/// is empty or act_sd falls outside it.
		/// </summary>
		public SpotData Act_SD
		{
			get { return sd[act_sd]; }
		}

		public string fname;
		public List<string> actor = new List<string>();
		public List<string> anim = new List<string>();
		public List<int> actor_ind = new List<int>();
		public List<int> anim_ind = new List<int>();

		public List<SpotData> sd = new List<SpotData>();

		public int type;
		public int act_sd;
		public Vector3 acam_pos_start;
		public Vector3 acam_targ_start;
		public Vector3 acam_pos_end;
		public Vector3 acam_targ_end;
	}
	#endregion
	
	#region SpotData - internal
	/// <summary>
	/// One shot: time, phase, start and end camera position and target, x_ray settings, and txt
	/// lines with a parallel speak list.
	/// </summary>
	public class SpotData
	{
		public SpotData()
		{
		}
		public SpotData(SpotData src)
		{
			Copy(src);
		}
		public void Release()
		{
			txt.Clear();
			speak.Clear();
		}
		/// <summary>
		/// Vector3 is a value type, so the camera fields are copied by value; txt and speak are
		/// rebuilt so the copy owns its own lists.
		/// </summary>
		public void Copy(SpotData src)
		{
			time = src.time;
			phase = src.phase;
			cam_pos_start = src.cam_pos_start;
			cam_targ_start = src.cam_targ_start;
			cam_pos_end = src.cam_pos_end;
			cam_targ_end = src.cam_targ_end;
			perspect = src.perspect;
			start_cam_on = src.start_cam_on;
			end_cam_on = src.end_cam_on;
			cam_locked = src.cam_locked;
			x_ray = src.x_ray;
			dtype = src.dtype;
			dskin = src.dskin;
			vskin = src.vskin;
			txt.Clear();
			for(int i=0; i<src.txt.Count; i++)
				txt.Add(src.txt[i]);
			speak.Clear(); 
			for(int i=0; i<src.speak.Count; i++)
				speak.Add(src.speak[i]);
			
		}
		/// <summary>
		/// Resets the four camera vectors to the origin; perspect and the camera flags are
		/// untouched.
		/// </summary>
		public void NullCams()
		{
			cam_pos_start = new Vector3(0,0,0);
			cam_targ_start = new Vector3(0,0,0);
			cam_pos_end = new Vector3(0,0,0);
			cam_targ_end = new Vector3(0,0,0);
		}
		
		public string name = "new";
		public int time;
		public int phase;
		public Vector3 cam_pos_start;
		public Vector3 cam_targ_start;
		public Vector3 cam_pos_end;
		public Vector3 cam_targ_end;
		public int x_ray;
		public int dtype;
		public int vskin;
		public int dskin = 1;

		public float perspect = 4;
		public bool start_cam_on = false;
		public bool end_cam_on = false;
		public bool cam_locked = false;
		
		public List<string> txt = new List<string>();
		public List<int> speak = new List<int>();
	}
	#endregion

	#region Spot
	/// <summary>
	/// A scene spot in the second file format, where each actor is a Spot2Actor record carrying its
	/// own animation data; the shot list and shot layout match SpotClass.
	/// </summary>
	public class Spot2Info
	{
		public Spot2Info()
		{
		}
		/// <summary>
		/// Releases each actor's animation and each shot's text lists, then clears both lists and
		/// the path.
		/// </summary>
		public void Release()
		{
			for (int i = 0; i < actor.Count; i++)
				actor[i].Release();
			for(int i=0; i<sd.Count; i++)
				sd[i].Release();
			actor.Clear();
			sd.Clear();
			fname = "";
		}
		/// <summary>
		/// Builds one Spot2Actor per SpotClass actor name and sets only its file; sp1's animation
		/// names are not carried over. Shots are deep-copied through the SpotData copy constructor.
		/// </summary>
		public void CopyFromSpot1(SpotClass sp1)
		{
			actor.Clear();
			for (int i = 0; i < sp1.actor.Count; i++)
			{
				actor.Add(new Spot2Actor());
				actor[i].file = sp1.actor[i];
			}

			sd.Clear();
			for(int i=0; i<sp1.sd.Count; i++)
			{
				sd.Add(new SpotData(sp1.sd[i]));
			}
		}
        /// <summary>
        /// Same layout as SpotClass.Save except for the actor block, which is a count followed by
        /// one Spot2Actor record per actor.
        /// </summary>
        public void Save(string fname)
        {
            using (FileStream file = new FileStream(fname, FileMode.Create))
            using (BinaryWriter w = new BinaryWriter(file))
            {
                w.Write(fname);
                w.Write(actor.Count);
                for (int i = 0; i < actor.Count; i++)
                    actor[i].Save(w);
                w.Write(sd.Count);
                for (int i = 0; i < sd.Count; i++)
                {
                    w.Write(sd[i].time);
                    w.Write(sd[i].x_ray);
                    if (sd[i].x_ray > 0)
                    {
                        w.Write(sd[i].dtype);
                        w.Write(sd[i].dskin);
                        w.Write(sd[i].vskin);
                    }
                    w.Write(sd[i].phase);
                    w.Write(0);
                    w.Write(sd[i].name);
                    w.Write(sd[i].cam_pos_start.X);
                    w.Write(sd[i].cam_pos_start.Y);
                    w.Write(sd[i].cam_pos_start.Z);
                    w.Write(sd[i].cam_targ_start.X);
                    w.Write(sd[i].cam_targ_start.Y);
                    w.Write(sd[i].cam_targ_start.Z);
                    w.Write(sd[i].cam_pos_end.X);
                    w.Write(sd[i].cam_pos_end.Y);
                    w.Write(sd[i].cam_pos_end.Z);
                    w.Write(sd[i].cam_targ_end.X);
                    w.Write(sd[i].cam_targ_end.Y);
                    w.Write(sd[i].cam_targ_end.Z);
                    w.Write(sd[i].perspect);
                    w.Write(sd[i].start_cam_on);
                    w.Write(sd[i].end_cam_on);
                    w.Write(sd[i].cam_locked);
                    w.Write(sd[i].txt.Count);
                    for (int j = 0; j < sd[i].txt.Count; j++)
                    {
                        w.Write(sd[i].txt[j]);
                        w.Write(sd[i].speak[j]);
                        w.Write(0);
                        w.Write(0);
                    }

                    //--reserved
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                }
            }//file
        }
        /// <summary>
        /// Stores the path argument in the fname field first; the parameter is then reused to take
        /// the stored header string, which is not used further.
        /// </summary>
        public void Load(string fname)
        {
            this.fname = fname;
            int ii;
            int snr;
            string st;
            using (FileStream file = new FileStream(fname, FileMode.Open, FileAccess.Read))
            using (BinaryReader r = new BinaryReader(file))
            {
                fname = r.ReadString();
                actor.Clear();
                ii = r.ReadInt32();
                for (int i = 0; i < ii; i++)
                {
                    actor.Add(new Spot2Actor());
                    // Spot2Actor.Load consumes its whole record, including its trailing reserved
                    // integers, so the shot count read next lines up.
                    actor[i].Load(r);
                }
                snr = r.ReadInt32();
                sd.Clear();
                for (int i = 0; i < snr; i++)
                {
                    sd.Add(new SpotData());
                    sd[i].time = r.ReadInt32();
                    sd[i].x_ray = r.ReadInt32();
                    if (sd[i].x_ray > 0)
                    {
                        sd[i].dtype = r.ReadInt32();
                        sd[i].dskin = r.ReadInt32();
                        sd[i].vskin = r.ReadInt32();
                    }
                    sd[i].phase = r.ReadInt32();
                    ii = r.ReadInt32();
                    sd[i].name = r.ReadString();
                    sd[i].cam_pos_start = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].cam_targ_start = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].cam_pos_end = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].cam_targ_end = new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                    sd[i].perspect = r.ReadSingle();
                    sd[i].start_cam_on = r.ReadBoolean();
                    sd[i].end_cam_on = r.ReadBoolean();
                    sd[i].cam_locked = r.ReadBoolean();
                    ii = r.ReadInt32();
                    for (int j = 0; j < ii; j++)
                    {
                        sd[i].txt.Add(r.ReadString());
                        sd[i].speak.Add(r.ReadInt32());
                        st = r.ReadInt32().ToString();
                        st = r.ReadInt32().ToString();
                    }
                    //--reserved
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                    ii = r.ReadInt32();
                }
            }
        }

		public string fname;
		public List<Spot2Actor> actor = new List<Spot2Actor>();
		public List<SpotData> sd = new List<SpotData>();
		public int act_sd;
		public int type;
		public Vector3 acam_pos_start;
		public Vector3 acam_targ_start;
		public Vector3 acam_pos_end;
		public Vector3 acam_targ_end;
	}
	#endregion
	#region SpotActor
	public class Spot2Actor
	{
		/// <summary>
		/// Copies only file, ac_ind and modified; anim_active, anim and jot stay as they were.
		/// </summary>
		public void Copy(Spot2Actor src)
		{
			file = src.file;
			ac_ind = src.ac_ind;
			modified = src.modified;
		}
        /// <summary>
        /// Writes file, ac_ind, modified and anim_active, then the animation through
        /// Animation.toFile2, then the jot count with three floats per point, and finally two
        /// reserved zero integers. Load reads in this same order.
        /// </summary>
        public void Save(BinaryWriter w)
        {
            w.Write(file);
            w.Write(ac_ind);
            w.Write(modified);
            w.Write(anim_active);
            anim.toFile2(w);
            w.Write(jot.Count);
            for (int i = 0; i < jot.Count; i++)
            {
                w.Write(jot[i].X);
                w.Write(jot[i].Y);
                w.Write(jot[i].Z);
            }
            w.Write(0);
            w.Write(0);
        }
        /// <summary>
        /// Mirrors Save field by field; the two reserved integers at the end are read and
        /// discarded.
        /// </summary>
        public void Load(BinaryReader r)
        {
            file = r.ReadString();
            ac_ind = r.ReadInt32();
            modified = r.ReadBoolean();
            anim_active = r.ReadBoolean();
            anim.fromFile2(r);
            int ii = r.ReadInt32();
            jot.Clear();
            for (int i = 0; i < ii; i++)
                jot.Add(new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle()));
            r.ReadInt32();
            r.ReadInt32();
        }
        /// <summary>
        /// Releases the animation and empties jot; file, ac_ind and the flags are kept.
        /// </summary>
        public void Release()
		{
			anim.Release();
			jot.Clear();
		}

		public string file = "";
		public int ac_ind = -1;
		public bool modified = false;

		public bool anim_active = false;
		public Animation anim = new Animation();
		public List<Vector3> jot = new List<Vector3>();
	}
	#endregion
}
