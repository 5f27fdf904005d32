/*
 * Emits, moves and draws bursts of particles, each drawn as a sphere mesh. Generate adds particles
 * with random sizes, directions and start delays. Particles with no delay are placed at the source
 * at once; the others wait inactive until Tick sees their delay run out. Tick also removes
 * particles whose timer has expired. Draw builds ten sphere sizes on its first call and draws
 * every started particle at its position relative to the current world matrix. Dispose frees those
 * meshes.
 */
using System;
using System.Collections.Generic;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace RalnoTia
{
    public class ParticleFountain
    {
        public Material mat1, mat2;
        
        //nastavenia particle generatora
        public int pg_source;
        /// <summary>
        /// Spread of start delays in ticks: particle i of n gets i / n * delay, so a burst is
        /// released evenly over this many ticks.
        /// </summary>
        public int delay;
        public int dispersion;
        public float size1, size2;
        public float diameter;
        /// <summary>
        /// When set to 1, each particle gets its own random direction instead of following the
        /// slowly wandering direction.
        /// </summary>
        public int distribution;

        public Vector3 dir, pos;

        Random ra1;

        public Matrix pg_source_pos, pg_source_rot;

        //generovacia rychlost
        int gen_speed_min;
        int gen_speed_max;
        int gen_speed;

        //premenne pre sk systemu
        public int speed_disp;
        public int acc_disp;

        public List<Particle> p = new List<Particle>(); //list particlov
        public float gravity = 1.0f;

        /// <summary>
        /// Gravity is stored as a factor: fix_gravity 0 gives 1.0, and 50 gives 1.5.
        /// </summary>
        public ParticleFountain(int seed, int gen_speed_min, int gen_speed_max, int speed_dispersion, int acc_dispersion, int fix_gravity)
        {
            ra1 = new Random(seed);
            this.gen_speed_min = gen_speed_min;
            this.gen_speed_max = gen_speed_max;
            this.speed_disp = speed_dispersion;
            this.acc_disp = acc_dispersion;
            // Random.Next(max - min) returns a value from 0 to max - min - 1, so gen_speed lies in
            // [min, max). Equal bounds give exactly min.
            gen_speed = gen_speed_min + ra1.Next(gen_speed_max - gen_speed_min);
            p = new List<Particle>();
            gravity = ((float)100 + (float)fix_gravity) / 100;
        }

        /// <summary>
        /// Both materials get the same dark ambient and near-white diffuse colour. Only mat1 is
        /// used by Draw.
        /// </summary>
        public ParticleFountain(Vector3 dir, float s1, float s2)
        {
            ra1 = new Random();

            mat1 = new Material();
            mat1.Ambient = System.Drawing.Color.FromArgb(20, 20, 20);
            mat1.Diffuse = System.Drawing.Color.FromArgb(250, 250, 250);
            
            mat2 = new Material();
            mat2.Ambient = System.Drawing.Color.FromArgb(20, 20, 20);
            mat2.Diffuse = System.Drawing.Color.FromArgb(250, 250, 250);

            size1 = s1;
            size2 = s2;

            this.dir = dir;
        }

        public void Generate(int amount, int last, float speed)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double d = 0;
            double e = 0;
            double f = 0;
            double g = 0;
            int ss = 0;
            for (int i = 0; i < amount; i++)
            {
                // Caps the size index in a triangle over the burst. With amount 10, i = 5 gives ss
                // = 11, clamped to 10; i = 0 gives ss = 1, so Next(1) always yields the smallest
                // sphere. Middle particles can therefore be larger.
                ss = 11-(int)(10*System.Math.Abs((amount / 2) - i) / ((double)amount / 2));
                if (ss > 10)
                    ss = 10;

                p.Add(new Particle(new Vector3(0, 0, 0), last));
                p[p.Count-1].size = ra1.Next(ss);

                // The direction increments are redrawn whenever the scaled delay is a multiple of
                // 30. Each increment lies between about -0.1π and 0.1π, so the angles a and b
                // drift steadily.
                if ((int)((float)i / (float)amount * delay) % 30 == 0)
                {
                    f = (1 - (((double)ra1.Next(200)) / 100)) * Math.PI * 0.1;
                    g = (1 - (((double)ra1.Next(200)) / 100)) * Math.PI * 0.1;
                }
                a += f;
                b += g;

                if (distribution == 1)
                {
                    a = (1 - (((double)ra1.Next(200)) / 100)) * Math.PI;
                    b = (1 - (((double)ra1.Next(200)) / 100)) * Math.PI;
                }

                // Turns the two angles into a unit direction vector, which is then jittered by up
                // to ±0.5 on each axis.
                c = Math.Sin(a) * Math.Cos(b);
                d = Math.Cos(a) * Math.Cos(b);
                e = Math.Sin(b);

                c += (1 - (((double)ra1.Next(200)) / 100)) * 0.5;
                d += (1 - (((double)ra1.Next(200)) / 100)) * 0.5;
                e += (1 - (((double)ra1.Next(200)) / 100)) * 0.5;

                // A larger dispersion shrinks the random part relative to dir. The whole sum is
                // then scaled by the speed argument.
                p[p.Count - 1].speed = (dir + new Vector3((float)(2 * c) / (float)dispersion,
                    (float)(2 * d) / (float)dispersion, (float)(2 * e) / (float)dispersion)) * speed;
                // Acceleration acts only along Z and is tiny: with gravity 1.0 it is 0.00001 per
                // step.
                p[p.Count - 1].acceleration = new Vector3(0f, 0f, gravity / 100000);
                p[p.Count - 1].delay = (int)((float)i / (float)amount * delay);

                //sme v zmenenom systeme
                if (p[p.Count-1].delay == 0)
                {
                    p[p.Count - 1].pos.TransformCoordinate(pg_source_pos);
                    p[p.Count - 1].pos = new Vector3(p[p.Count - 1].pos.X + diameter * ((float)ra1.Next(200) / 100 - 1),
                        p[p.Count - 1].pos.Y + diameter * ((float)ra1.Next(200) / 100 - 1),
                        p[p.Count - 1].pos.Z + diameter * ((float)ra1.Next(200) / 100 - 1));
                    
                    p[p.Count - 1].speed.TransformCoordinate(pg_source_rot);
                }
                else
                    p[p.Count - 1].active = false;
            }
        }

        /// <summary>
        /// Ten meshes, indexed by Particle.size, from size1 at index 0 to size2 at index 9. They
        /// are created lazily because a device is only available in Draw.
        /// </summary>
        bool spheres_generated = false;
        Mesh[] sphere = new Mesh[10];

        public void Draw(Device device)
        {
            // Each particle's world matrix is its translation followed by the saved matrix, and
            // the saved matrix is restored at the end. Particles still in their delay are skipped.
            Matrix wmat = device.Transform.World;

            if (spheres_generated == false)
            {
                for (int i = 0; i < 10; i++)
                    sphere[i] = Mesh.Sphere(device, size1 + ((float)i) / 9 * (size2 - size1), 5, 5);

                spheres_generated = true;
            }
            for (int i = 0; i < p.Count; i++)
            {
                if (p[i].delay <= 0)
                {
                    device.Transform.World = Matrix.Translation(p[i].pos);
                    device.Transform.World *= wmat;
                    device.Material = mat1;
                    sphere[p[i].size].DrawSubset(0);
                }
            }
            device.Transform.World = wmat;
        }

        public void Tick(int step)
        {
            Matrix m = pg_source_rot;
            m.Invert();

            for (int i = 0; i < p.Count; i++)
            {
                // Each particle moves by a random factor between about 0.95 and 1 per call.
                p[i].Tick(step, 1 - ((float)ra1.Next(100) / 2000));
                if (p[i].delay <= 0 && !p[i].active)
                {
                    p[i].active = true;
                    p[i].pos.TransformCoordinate(pg_source_pos);
                    p[i].pos = new Vector3(p[i].pos.X + diameter * ((float)ra1.Next(200) / 100 - 1),
                        p[i].pos.Y + diameter * ((float)ra1.Next(200) / 100 - 1),
                        p[i].pos.Z + diameter * ((float)ra1.Next(200) / 100 - 1));

                    p[i].speed.TransformCoordinate(pg_source_rot);
                }

                // Decrementing i after RemoveAt keeps the element that shifted into slot i from
                // being skipped.
                if (p[i].timer <= 0)
                {
                    p.RemoveAt(i);
                    i--;
                    continue;
                }
            }
        }


        public Vector3 StartPos(Vector3 pos)
        {
            Vector3 res = pos;
            float x = (float)ra1.Next(100) / 50 * (float)Math.PI; //z prostred
            float y = (float)ra1.Next(100) / 200 * (float)Math.PI; //prec z prostred

            float l = (float)ra1.Next(100) / 100 * diameter; //od stredu

            return res;
        }

        /// <summary>
        /// Entries stay null when Draw never ran, so they are skipped.
        /// </summary>
        public void Dispose()
        {
            for(int i=0; i<10; i++)
                if (sphere[i] != null)
                    sphere[i].Dispose();
        }
    }
}
