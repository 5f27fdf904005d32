/*
 * Plays a looping background track, an occasional random sound effect picked from a pool, and
 * one-shot sounds. All of them load files named resp_dir + "sound" + fname. Process must be called
 * repeatedly: it may start a random sound when its countdown is idle, and it rewinds the
 * background track when it ends. Volumes derive from master_volume, with 100 mapping to full level
 * 0 on the Audio volume scale.
 */
using System;
using System.Collections.Generic;
using Microsoft.DirectX.AudioVideoPlayback;
using System.IO;

namespace RalnoTia
{
    public class SoundControl
    {
        public string resp_dir;
        public Audio bck_sound;
        public Audio single_sound;
        public List<Audio> rnd_sound = new List<Audio>();

        /// <summary>
        /// While no random sound is pending, each Process call starts one with chance 1 in
        /// rnd_prob. rnd_dist adds that many calls of silence after each one.
        /// </summary>
        public int rnd_prob = 20;
        public int rnd_dist = 20;
        public int last_rnd = -1;
        public int master_volume = 100;

        public bool bck_on = false;
        public bool rnd_on = false;

        Random r1 = new Random();

        /// <summary>
        /// Counts Process calls until another random sound may start. Zero means idle.
        /// </summary>
        int timer = 0;

        public SoundControl(string resp_dir)
        {
            this.resp_dir = resp_dir;
        }

        public void Process()
        {
            if (rnd_on && timer == 0 && r1.Next(rnd_prob) == 0)
            {
                for (int i = 0; i < rnd_sound.Count; i++)
                    rnd_sound[i].Stop();

                // A repeat of the previous sound is redrawn at most twice, so repeats are rarer
                // but still possible. With a single sound, that sound is always chosen.
                int a = r1.Next(rnd_sound.Count);
                if (a == last_rnd)
                    a = r1.Next(rnd_sound.Count);
                if (a == last_rnd)
                    a = r1.Next(rnd_sound.Count);

                last_rnd = a;

                rnd_sound[a].Play();
                // Duration is in seconds. A 2.5 s sound with rnd_dist 20 sets timer to 220 Process
                // calls.
                timer = rnd_dist + (int)(rnd_sound[a].Duration * 80);
            }
            if (timer > 0)
                timer--;
            
            // Seeking to the start once the track has reached its end makes the background sound
            // loop.
            if (bck_on == true)
                if (bck_sound.CurrentPosition >= bck_sound.Duration)
                {
                    bck_sound.SeekCurrentPosition(0, SeekPositionFlags.AbsolutePositioning);
                }
        }

        public void PlaySound(string fname)
        {
            string fn = resp_dir+"sound" + fname;
            if (fname != "" && File.Exists(fn))
            {
                single_sound = new Audio(fn, false);
                // Maps 0–100 onto hundredths of a decibel: master 100 gives 0 (full level), and 50
                // gives -5000.
                single_sound.Volume = (master_volume - 100) * 100;
                single_sound.Play();
            }
        }

        /// <summary>
        /// The requested level is clamped to between 0 and master_volume, then mapped the same way
        /// as in PlaySound.
        /// </summary>
        public void BckVolume(int vol)
        {
            if (vol > master_volume)
                vol = master_volume;
            if (vol < 0)
                vol = 0;

            bck_sound.Volume = (vol - 100) * 100;
        }

        public void StartBckSound(string fname)
        {
            string fn = resp_dir + "sound" + fname;
            if (fname != "" && File.Exists(fn))
            {
                // Any previous background track is stopped and disposed before being replaced.
                StopBckSound();
                bck_sound = new Audio(fn, false);

                bck_sound.Volume = (master_volume - 100) * 100;
                bck_sound.Play();
                bck_on = true;
            }
        }

        public void AddRndSound(string fname)
        {
            string fn = resp_dir + "sound" + fname;
            
            if (fname != "" && File.Exists(fn))
            {
                rnd_sound.Add(new Audio(fn, false));

                rnd_sound[rnd_sound.Count - 1].Volume = (master_volume - 100) * 100;

                rnd_on = true;

                // Resetting the countdown lets the next Process call start a random sound right
                // away.
                timer = 0;
            }
        }

        /// <summary>
        /// Clears both flags first so Process touches neither the background nor the random sounds
        /// after this call.
        /// </summary>
        public void StopAllSound()
        {
            rnd_on = false;
            bck_on = false;

            if (bck_sound != null && !bck_sound.Disposed)
            {
                bck_sound.Stop();
                bck_sound.Dispose();
            }
            for (int i = 0; i < rnd_sound.Count; i++)
                if (rnd_sound[i] != null && !rnd_sound[i].Disposed)
                rnd_sound[i].Dispose();
            if (single_sound != null && !single_sound.Disposed)
            {
                single_sound.Stop();
                single_sound.Dispose();
            }
            rnd_sound.Clear();
        }

        public void StopBckSound()
        {
            bck_on = false;
            if (bck_sound != null && !bck_sound.Disposed)
            {
                bck_sound.Stop();
                bck_sound.Dispose();
            }
        }

        /// <summary>
        /// Also stops the one-shot sound, but leaves the background track playing.
        /// </summary>
        public void StopRndSound()
        {
            rnd_on = false;

            for (int i = 0; i < rnd_sound.Count; i++)
                if (rnd_sound[i] != null && !rnd_sound[i].Disposed)
                    rnd_sound[i].Dispose();
            if (single_sound != null && !single_sound.Disposed)
            {
                single_sound.Stop();
                single_sound.Dispose();
            }
            rnd_sound.Clear();
        }
    }
}
