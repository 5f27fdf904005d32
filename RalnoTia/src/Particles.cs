using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace RalnoTia
{
  /// <summary>
  /// Kontroler całego systemu emitorów cząsteczek.
  /// </summary>
  public class ParticleGen
  {
    /// \brief Kontroler emitorów cząsteczek tryskających.
    public List<ParticleFountain> pf;

    /// \brief Kontroler emitorów cząsteczek ze strony wierzchołka modelu. 
    public List<ParticlesOnMesh> psom;

    /// \brief Inicjalizacja list emitorów.
    public ParticleGen()
    {
      pf = new List<ParticleFountain>();
      psom = new List<ParticlesOnMesh>();
    }
    //--------------------

    /// \brief Tick dla wszystkich emitorów.
    public void Tick(int step)
    {
      // Emitters with no particles left are disposed and removed. The i-- keeps the next emitter
      // from being skipped.
      for (int i = 0; i < pf.Count; i++)
      {
        pf[i].Tick(step);
        if (pf[i].p.Count == 0)
        {
          pf[i].Dispose();
          pf.RemoveAt(i);
          i--;
        }
      }
      for (int i = 0; i < psom.Count; i++)
      {
        psom[i].Tick(step);
        if (psom[i].p.Count <= 0)
        {
          psom[i].Dispose();
          psom.RemoveAt(i);
          i--;
        }
      }
    }
    //--------------------
  }

  /// <summary>
  /// Kontroler emitora z powierzchni modelu.
  /// </summary>
  public class ParticlesOnMesh
  {
    /// \brief Lista wierzchołków, na których bazują cząsteczki.
    public List<VertsDef> v = new List<VertsDef>();

    /// \brief Lista cząsteczek.
    public List<Particle> p = new List<Particle>();

    /// \brief Indeks grupy ustawień cząsteczek.
    public int fix_group = 0;

    /// \brief Materiał na cząsteczki.
    public Microsoft.DirectX.Direct3D.Material mat1;

    /// \brief Materiał na cząsteczki.
    public Microsoft.DirectX.Direct3D.Material mat2;

    /// \brief Indeks siatki cząsteczek.
    public int mesh;

    /// \brief Maksymalne opóźnienie wyświetlania cząsteczek.
    public int delay;

    /// \brief Rozmiar cząsteczki (mniejszy).
    public float size1;

    /// \brief Rozmiar cząsteczki (większy).
    public float size2;

    public ParticlesOnMesh(List<VertsDef> v, int fix_group, float s1, float s2)
    {
      ra1 = new System.Random();
      this.v = v;
      this.fix_group = fix_group;
      mat1 = new Material();
      mat1.Ambient = Color.FromArgb(20, 20, 20);
      mat1.Diffuse = Color.FromArgb(250, 250, 250);
      mat2 = new Material();
      mat2.Ambient = Color.FromArgb(20, 20, 20);
      mat2.Diffuse = Color.FromArgb(250, 250, 250);
      size1 = s1;
      size2 = s2;
    }
    //----------------
  
    /// \brief Generuje 1/4 z cząsteczek, które mają być wygenerowane.
    public void Generate(int amount, int last)
    {
      Vector3 w, u, n, q;
      int i;

      // Integer division: an amount below 4 generates nothing.
      for (int j = 0; j < amount / 4; j++)
      {
        i = ra1.Next(v.Count);
        // A vertex is kept with probability about fix[fix_group]. Example: fix 0.3 is accepted on
        // rolls 0 to 30, 31 of 100. The loop only ends once some vertex passes.
        while (ra1.Next(100) > v[i].fix[fix_group] * 100)
          i = ra1.Next(v.Count);
        w = v[i].v.Position;
        n = v[i].v.Normal;
        // The bound re-rolls ra1.Next(6) on every pass, so the count per vertex varies and is at
        // most 6.
        for (int z = 0; z < 1 + ra1.Next(6); z++)
        {
          q = new Vector3(ra1.Next(11) - 5, ra1.Next(11) - 5, ra1.Next(11) - 5);
          // The offset is perpendicular to the vertex normal, 1.5 * size2 long, so particles
          // surround the vertex.
          u= Vector3.Cross(q, n);
          u.Normalize();
          u *= (size2) * 1.5f;
          p.Add(new Particle(u + w, last));
          // Size indices 0 to 9 match the ten spheres built in Draw.
          p[p.Count - 1].size = ra1.Next(10);
          // delay must be at least 0, or Random.Next throws.
          p[p.Count - 1].delay = ra1.Next(delay);
        }
      }
    }
    //--------------------

    System.Random ra1;

    /// \brief Tick dla emitora.
    public void Tick(int steps)
    {
      // The i-- keeps the next particle from being skipped after a removal.
      for (int i = 0; i < p.Count; i++)
      {
        p[i].Tick(steps, 1.0f);
        if (p[i].timer <= 0)
        {
          p.RemoveAt(i);
          i--;
        }
      }
    }
    //--------------------

    /// \brief Metoda rysująca wszystkie cząsteczki (jeżeli wyzerowane opóźnienie).
    public void Draw(Microsoft.DirectX.Direct3D.Device device)
    {
      Matrix wmat;
      wmat = device.Transform.World;

      if (!spheres_generated)
      {
        for (int i = 0; i < 10; i++)
          sphere[i] = Microsoft.DirectX.Direct3D.Mesh.Sphere(device, size1 + ((float)i / 9)*(size2 - size1), 5, 5);
        spheres_generated = true;
      }

      for (int i = 0; i < p.Count; i++)
        if (p[i].delay <= 0)
        {
          // Particle positions are relative to the world matrix in effect when Draw is called.
          device.Transform.World = Matrix.Translation(p[i].pos);
          device.Transform.World *= wmat;
          device.Material = mat1;	
          sphere[p[i].size].DrawSubset(0);
        }

      // The caller's world matrix is restored for whatever is drawn next.
      device.Transform.World = wmat;
    }
    //--------------------

    private Mesh[] sphere = new Mesh[10];
    private bool spheres_generated = false;

    /// \brief Zwolnij zasoby.
    public void Dispose()
    {
      // Spheres that Draw never built are null, so they are skipped.
      for (int i = 0; i < 10; i++)
        if (sphere[i] != null)
          sphere[i].Dispose();  
    }
    //--------------------
  }

}
