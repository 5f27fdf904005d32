/*
 * A single particle: it waits out a start delay, then moves by its speed and gains acceleration
 * while its timer counts down. Tick advances it a given number of steps.
 */
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace RalnoTia
{
    public class Particle
    {
        public Vector3 pos;

        public Vector3 rot;
        public Vector3 speed;
        public Vector3 acceleration;
        public int timer;
        public int delay;
        public System.Drawing.Color c;
        public float limit_z;
        public int last;
        public int size;

        public bool active=true;

        public Particle(Vector3 pos, int last)
        {
            this.pos = pos;
            timer = last;
        }

        /// <summary>
        /// On the step where delay reaches zero the particle already moves, but timer starts
        /// counting down only on the next step. smod scales each move but not the acceleration.
        /// </summary>
        public void Tick(int step, float smod)
        {
            for (int i = 0; i < step; i++)
            {
                if (delay > 0)
                    delay--;
                else
                    timer--;

                if (delay <= 0)
                {
                    pos += speed * smod;
                    speed += acceleration;
                }
            }
        }
    }
}
