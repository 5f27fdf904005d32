/*
 * Loads a mesh from an OBJ-style text file or a binary stream into lists of positions, texture
 * coordinates, normals and faces, builds a Direct3D mesh from them, and can write both formats
 * back out. fromFile dispatches each line on its first character and reads values through
 * ReadFNumber and ReadINumber, which share the cursor s_ind. At the end fromFile calls SplitFaces
 * to cut quads into triangles. GetFullVertices then merges each distinct position/texture/normal
 * index triple into one ffv entry and points the faces' ffv slots at it. CreateMesh, toFile and
 * toDataFile all work from ffv and those slots, while fromDataFile restores them directly.
 */
using System;
using System.Collections.Generic;

using System.IO;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using System.Drawing;
using System.Globalization;

namespace ObjFile
{
    public class ObjModel
    {
        /// <summary>
        /// fromFile sets this before the first read on a line; each ReadFNumber or ReadINumber call
        /// leaves it just past the one separator after its token, so successive calls walk along
        /// the line.
        /// </summary>
        private int s_ind;  // source string index

        /// <summary>
        /// Faces index v, vt and vn from 1, as OBJ does, while 'x' lines index v from 0.
        /// </summary>
        public List<ObjVertices> v;     // triangle vertices
        public List<ObjVertices2> vt;   // texture UV
        public List<ObjVertices2> vn;   // normals
        /// <summary>
        /// Filled by GetFullVertices, fromDataFile and Copy; fromFile leaves it as it is.
        /// </summary>
        public List<FullVertices> ffv;  // full vertices - in full vertices are unified v,t,n. It's main structure for rendering.
        public List<ObjFaces> f;        // faces - contains indexes to v,vt,vn and fv vertices.
        public List<PointGroup> pg;     // named point groups
        public List<int> sep;           // points when will be separated over mesh parts - experimental
        public Mesh mesh;               // our 3D mesh - contains ffv and f vertices.
        /// <summary>
        /// Holds whole 'o' lines including the prefix; a vertex's mesh_part is the index of the
        /// latest one read before it, or -1 if none was.
        /// </summary>
        public List<string> mesh_part;
        public Material mat = new Material();
        public float off_X;             // offset X - for object model center position
        public float off_Y;             // ---//---
        public float off_Z;             // ---//---
        public CultureInfo culture = CultureInfo.CreateSpecificCulture("sk-SK");

        public ObjModel()
        {
            // ReadFNumber turns every '.' into ',' before parsing, so this separator has to stay
            // ',' for both forms in a file to parse.
            culture.NumberFormat.NumberDecimalSeparator = ",";
            v = new List<ObjVertices>();
            vt = new List<ObjVertices2>();
            vn = new List<ObjVertices2>();
            ffv = new List<FullVertices>();
            f = new List<ObjFaces>();
            pg = new List<PointGroup>();
            sep = new List<int>();
            mesh_part = new List<string>();
            off_X = 0.0f;
            off_Y = 0.0f;
            off_Z = 0.0f;
        }

        /// <summary>
        /// Appends to the existing lists without clearing them and scales only positions by size.
        /// The material starts from fixed grey colours that md, ms and ma lines override.
        /// </summary>
        public void fromFile(string fname, float size)
        {
            // start parse OBJ file
            char p_type;
            int fix, count;
            string s;
            string name;
            int group = 0;
            bool is_num, index_collect = false;

            int r, g, b, a;

            StreamReader rfile = new StreamReader(fname);
            mat.Ambient = Color.FromArgb(30, 30, 30);
            mat.Diffuse = Color.FromArgb(150, 150, 150);
            mat.Specular = Color.FromArgb(70, 70, 70);
            mat.SpecularSharpness = 3.0f;
            using (rfile)
            while (!rfile.EndOfStream)
            {
                s = rfile.ReadLine();
                // An empty line gets '#', which no branch below handles, so it is skipped.
                if (s.Length > 0)
                    p_type = s[0];
                else
                    p_type = '#';

                if (group == 1 && p_type == 'v')
                {
                    sep.Add(f.Count);
                    group = 0;
                }
                if (p_type == 'v')
                {
                    // Leading spaces after the tag are skipped, but after that each read skips
                    // exactly one separator, so a second space between values reads as an empty
                    // token, i.e. 0.
                    if (s[1] == ' ')
                    {
                        s_ind = 1;
                        while (s[s_ind] == ' ')
                            s_ind++;
                        v.Add(new ObjVertices());
                        // E.g. "v 1.5 -2 3" with size 2 gives (3, -4, 6): each call stops at the
                        // space after its token and the last one takes the final character.
                        v[v.Count - 1].x = ReadFNumber(s) * size;
                        v[v.Count - 1].y = ReadFNumber(s) * size;
                        v[v.Count - 1].z = ReadFNumber(s) * size;
                        v[v.Count - 1].mesh_part = mesh_part.Count - 1;
                    }
                    if (s[1] == 't')
                    {
                        s_ind = 2;
                        while (s[s_ind] == ' ')
                            s_ind++;
                        vt.Add(new ObjVertices2());
                        vt[vt.Count - 1].x = ReadFNumber(s);
                        vt[vt.Count - 1].y = ReadFNumber(s);
                        // With only two values the cursor ends past the line, so z stays -1, e.g.
                        // "vt 0.5 0.25" gives (0.5, 0.25, -1).
                        vt[vt.Count - 1].z = -1.0f;
                        if (s_ind < s.Length)
                            vt[vt.Count - 1].z = ReadFNumber(s);
                    }
                    if (s[1] == 'n')
                    {
                        s_ind = 2;
                        while (s[s_ind] == ' ')
                            s_ind++;
                        vn.Add(new ObjVertices2());
                        // Normals are not scaled by size.
                        vn[vn.Count - 1].x = ReadFNumber(s);
                        vn[vn.Count - 1].y = ReadFNumber(s);
                        vn[vn.Count - 1].z = ReadFNumber(s);
                    }
                }
                if (p_type == 'f')
                {
                    // A number preceded by a space starts a new corner (count). The number of '/'
                    // or '\\' characters in the two places before a number (fix) picks its slot: 0
                    // position, 1 texture, 2 normal. E.g. "3/7/2" sets fv=3, fvt=7, fvn=2, and in
                    // "3//2" the two slashes give the 2 fix 2, so it goes to fvn.
                    s_ind = 2; count = 0; fix = 0;
                    f.Add(new ObjFaces());
                    while (s_ind < s.Length)
                    {
                        // p_type is reused for the scanned character here, so once the branch ends
                        // it holds the line's last character rather than 'f'.
                        p_type = s[s_ind];
                        is_num = false;
                        if (!((p_type < '0' || p_type > '9') && p_type != '-') || p_type == 'E')
                            is_num = true;
                        if (is_num && s[s_ind - 1] == ' ')
                        {
                            count++;
                            fix = 0;
                        }
                        // Only four corners fit the fixed index arrays; any further corners are
                        // ignored, and so is what stands before the first corner.
                        if (count > 0 && count <= 4)
                        {
                            if (is_num && (s[s_ind - 1] == '/' || s[s_ind - 1] == '\\'))
                                fix++;
                            if (is_num && (s[s_ind - 2] == '/' || s[s_ind - 2] == '\\'))
                                fix++;
                            if (is_num && fix == 0)
                            {
                                f[f.Count - 1].fv[count - 1] = ReadINumber(s);
                                // ReadINumber leaves the cursor one past the separator. Stepping
                                // back one lets the loop's s_ind++ land on the next token's first
                                // character, whose preceding character is then that separator.
                                s_ind--;
                            }
                            if (is_num && fix == 1)
                            {
                                f[f.Count - 1].fvt[count - 1] = ReadINumber(s);
                                s_ind--;
                            }
                            if (is_num && fix == 2)
                            {
                                f[f.Count - 1].fvn[count - 1] = ReadINumber(s);
                                s_ind--;
                            }
                            // A negative first vertex index switches on relative indices for the
                            // rest of the file. After that a negative index, as it is read, counts
                            // back from the end of its list so far, e.g. -1 is the latest vertex.
                            if (count == 1 && f[f.Count - 1].fv[count - 1] < 0)
                                index_collect = true;
                            if (is_num && fix == 0 && f[f.Count - 1].fv[count - 1] < 0 && index_collect)
                                f[f.Count - 1].fv[count - 1] += v.Count + 1;
                            if (is_num && fix == 1 && f[f.Count - 1].fvt[count - 1] < 0 && index_collect)
                                f[f.Count - 1].fvt[count - 1] += vt.Count + 1;
                            if (is_num && fix == 2 && f[f.Count - 1].fvn[count - 1] < 0 && index_collect)
                                f[f.Count - 1].fvn[count - 1] += vn.Count + 1;

                        }
                        s_ind++;
                    }
                    // Faces with fewer than three corners are dropped.
                    if (count < 3)
                        f.RemoveAt(f.Count - 1);
                }
                if (p_type == 'o')
                {
                    mesh_part.Add(s);
                }

                if (p_type == 'm')
                {
                    s_ind = 2;
                    if (s[1] == 'd')
                    {
                        while (s[s_ind] == ' ')
                            s_ind++;
                        r = ReadINumber(s);
                        g = ReadINumber(s);
                        b = ReadINumber(s);
                        // With three values and no fourth, the values shift down one channel
                        // and alpha becomes 255. For example "md 10 20 30" gives A=255, R=10,
                        // G=20, B=30, while "md 255 10 20 30" is read as A, R, G, B.
                        if (s_ind < s.Length) a = ReadINumber(s);
                        else
                        {
                            a = b;
                            b = g;
                            g = r;
                            r = 255;
                        }
                        // Color.FromArgb throws ArgumentException for any value outside 0..255.
                        mat.Diffuse = Color.FromArgb(r, g, b, a);
                    }
                    if (s[1] == 's')
                    {
                        while (s[s_ind] == ' ')
                            s_ind++;
                        // C# evaluates arguments left to right, so the three reads take R, G and B
                        // in file order before the sharpness float.
                        mat.Specular = Color.FromArgb(ReadINumber(s), ReadINumber(s), ReadINumber(s));
                        mat.SpecularSharpness = ReadFNumber(s);
                    }
                    if (s[1] == 'a')
                    {
                        while (s[s_ind] == ' ')
                            s_ind++;
                        mat.Ambient = Color.FromArgb(ReadINumber(s), ReadINumber(s), ReadINumber(s));
                    }
                }

                if (p_type == '!')
                {
                    name = "";
                    for (int y = 1; y < s.Length; y++)
                        name += s[y].ToString();
                    pg.Add(new PointGroup(name));
                    // The next line holds the count and then the indices. Its first character is
                    // skipped because toFile writes '!' there, e.g. "!3 4 5 6 " gives indices 4, 5
                    // and 6.
                    s = rfile.ReadLine();
                    s_ind = 1;
                    count = ReadINumber(s);
                    for (int y = 0; y < count; y++)
                    {
                        pg[pg.Count - 1].pi.Add(ReadINumber(s));
                    }
                }

                if (p_type == 'x')
                {
                    // "xK N val" sets v[N].fix[K], and a space right after 'x' means K=0. E.g. "x2
                    // 5 0.5" sets v[5].fix[2] to 0.5. K has to be 0..9 to fit the array.
                    s_ind = 1;
                    if (!(s[s_ind] == ' '))
                        fix = ReadINumber(s);
                    else
                        fix = 0;
                    while (s[s_ind] == ' ')
                        s_ind++;
                    count = ReadINumber(s);
                    v[count].fix[fix] = ReadFNumber(s);
                }
                if (p_type == '@')
                {
                    // Reading starts at index 1, so the first value must follow '@' directly. The
                    // offsets are not scaled by size.
                    s_ind = 1;
                    off_X = ReadFNumber(s);
                    off_Y = ReadFNumber(s);
                    off_Z = ReadFNumber(s);
                }
            }
            SplitFaces();
        }

        /// <summary>
        /// Writes the full-vertex form, so ffv and the faces' ffv slots must already be filled.
        /// Each full vertex becomes one v, one vt and one vn line at the same position, which is
        /// why a corner repeats one index as i/i/i.
        /// </summary>
        public void toFile(string fname)
        {
            StreamWriter wfile = new StreamWriter(fname);
            // Coordinates are written with a decimal point whatever the current culture, as OBJ
            // readers expect; the readers here accept both separators.
            for (int y = 0; y < ffv.Count; y++)
                wfile.WriteLine(string.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", ffv[y].v.X, ffv[y].v.Y, ffv[y].v.Z));
            wfile.WriteLine(string.Format("# {0}", ffv.Count));
            for (int y = 0; y < ffv.Count; y++)
                wfile.WriteLine(string.Format(CultureInfo.InvariantCulture, "vt {0} {1} {2}", ffv[y].t.X, ffv[y].t.Y, ffv[y].t.Z));
            wfile.WriteLine(string.Format("# {0}", vt.Count));
            for (int y = 0; y < ffv.Count; y++)
                wfile.WriteLine(string.Format(CultureInfo.InvariantCulture, "vn {0} {1} {2}", ffv[y].n.X, ffv[y].n.Y, ffv[y].n.Z));
            wfile.WriteLine(string.Format("# {0}", vn.Count));
            for (int y = 0; y < f.Count; y++)
            {
                wfile.Write("f");
                for (int x = 0; x < 4; x++)
                    if (f[y].ffv[x] > -1)
                        wfile.Write(string.Format(" {0}/{1}/{2}", f[y].ffv[x] + 1,
                            f[y].ffv[x] + 1, f[y].ffv[x] + 1));
                wfile.WriteLine();
            }
            wfile.WriteLine(string.Format("# {0}", f.Count));
            // md is written with A first, which fromFile reads as A, R, G, B because a fourth
            // value is there.
            wfile.WriteLine(string.Format("md {0} {1} {2} {3}", mat.Diffuse.A, mat.Diffuse.R, mat.Diffuse.G, mat.Diffuse.B));
            wfile.WriteLine(string.Format("ms {0} {1} {2} {3}", mat.Specular.R, mat.Specular.G, mat.Specular.B, mat.SpecularSharpness));
            wfile.WriteLine(string.Format("ma {0} {1} {2}", mat.Ambient.R, mat.Ambient.G, mat.Ambient.B));
            for (int y = 0; y < pg.Count; y++)
            {
                wfile.WriteLine(string.Format("!{0}", pg[y].name));
                // The count line starts with '!', which fromFile skips when it reads the group
                // back.
                wfile.Write(string.Format("!{0} ", pg[y].pi.Count));
                for (int x = 0; x < pg[y].pi.Count; x++)
                    wfile.Write(string.Format("{0} ", pg[y].pi[x]));
                wfile.WriteLine();
            }
            wfile.WriteLine();
            // Only fix values above 0 are written. The vertex number y reads back as v[y] because
            // the v lines above were written in ffv order.
            for (int y = 0; y < ffv.Count; y++)
            {
                for (int x = 0; x < 10; x++)
                    if (ffv[y].fix[x] > 0f)
                    {
                        if (x != 0)
                            wfile.WriteLine(string.Format("x{2} {0} {1}", y, ffv[y].fix[x], x));
                        else
                            wfile.WriteLine(string.Format("x {0} {1}", y, ffv[y].fix[x]));
                    }
            }
            wfile.Close();
        }

        /// <summary>
        /// The stream holds: offsets as three floats; the vertex count; per vertex nine floats for
        /// position, texture and normal plus ten fix floats; the face count and three ints per
        /// face; then the point groups and the material. size is not applied here.
        /// </summary>
        public void toDataFile(BinaryWriter w, float size)
        {
            w.Write(off_X);
            w.Write(off_Y);
            w.Write(off_Z);
            w.Write(ffv.Count);
            for (int y = 0; y < ffv.Count; y++)
            {
                w.Write(ffv[y].v.X);
                w.Write(ffv[y].v.Y);
                w.Write(ffv[y].v.Z);
                w.Write(ffv[y].t.X);
                w.Write(ffv[y].t.Y);
                w.Write(ffv[y].t.Z);
                w.Write(ffv[y].n.X);
                w.Write(ffv[y].n.Y);
                w.Write(ffv[y].n.Z);
                for (int x = 0; x < 10; x++)
                    w.Write(ffv[y].fix[x]);
            }
            w.Write(f.Count);
            for (int y = 0; y < f.Count; y++)
            {
                // Only the first three corners are stored, so quads must already be split. Indices
                // are stored from 1, and the reader subtracts one.
                for (int x = 0; x < 3; x++)
                if (f[y].ffv[x] > -1)
                        w.Write(f[y].ffv[x] + 1);
                    else
                        w.Write(-1);
            }
            w.Write(pg.Count);
            for (int y = 0; y < pg.Count; y++)
            {
                w.Write(pg[y].name);
                // These two zeros, and the 1 and three zeros further down, are read and ignored by
                // fromDataFile.
                w.Write(0);
                w.Write(0);
                w.Write(pg[y].pi.Count);
                for (int x = 0; x < pg[y].pi.Count; x++)
                    w.Write(pg[y].pi[x]);
            }
            w.Write(1);
            // Color channels are bytes, so each takes a single byte in the stream.
            w.Write(mat.Diffuse.A);
            w.Write(mat.Diffuse.R);
            w.Write(mat.Diffuse.G);
            w.Write(mat.Diffuse.B);
            w.Write(mat.Specular.R);
            w.Write(mat.Specular.G);
            w.Write(mat.Specular.B);
            w.Write(mat.SpecularSharpness);
            w.Write(mat.Ambient.R);
            w.Write(mat.Ambient.G);
            w.Write(mat.Ambient.B);
            w.Write(0);
            w.Write(0);
            w.Write(0);
        }

        /// <summary>
        /// Reads the layout of toDataFile in the same order and types; any mismatch shifts every
        /// later read. ffv, f and pg are cleared first. v, vt and vn are left alone and each face's
        /// fv, fvt and fvn stay -1, so the mesh must be built with CreateMesh(device, false).
        /// </summary>
        public void fromDataFile(BinaryReader r, float size)
        {
            off_X = r.ReadSingle();
            off_Y = r.ReadSingle();
            off_Z = r.ReadSingle();
            int count = r.ReadInt32();
            ffv.Clear();
            int ind, val;
            for (int y = 0; y < count; y++)
            {
                ffv.Add(new FullVertices());
                // Positions are scaled by size on load, while offsets, texture coordinates and
                // normals are not.
                ffv[y].v.X = r.ReadSingle() * size;
                ffv[y].v.Y = r.ReadSingle() * size;
                ffv[y].v.Z = r.ReadSingle() * size;
                ffv[y].t.X = r.ReadSingle();
                ffv[y].t.Y = r.ReadSingle();
                ffv[y].t.Z = r.ReadSingle();
                ffv[y].n.X = r.ReadSingle();
                ffv[y].n.Y = r.ReadSingle();
                ffv[y].n.Z = r.ReadSingle();
                for (int x = 0; x < 10; x++)
                    ffv[y].fix[x] = r.ReadSingle();
            }
            count = r.ReadInt32();
            f.Clear();
            for (int y = 0; y < count; y++)
            {
                f.Add(new ObjFaces());
                ind = f.Count - 1;
                for (int x = 0; x < 4; x++)
                {
                    // Only three corners were stored, so the fourth is always -1.
                    if (x < 3)
                        val = r.ReadInt32() - 1;
                    else
                        val = -1;
                    f[ind].ffv[x] = val;
                }
            }
            count = r.ReadInt32();
            pg.Clear();
            for (int y = 0; y < count; y++)
            {
                pg.Add(new PointGroup(r.ReadString()));
                r.ReadInt32();
                r.ReadInt32();
                val = r.ReadInt32();
                for (int x = 0; x < val; x++)
                    pg[y].pi.Add(r.ReadInt32());
            }
            r.ReadInt32();
            // The four ReadByte calls run left to right and give A, R, G, B, the order toDataFile
            // wrote them in.
            mat.Diffuse = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte(), r.ReadByte());
            mat.Specular = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
            mat.SpecularSharpness = r.ReadSingle();
            mat.Ambient = Color.FromArgb(r.ReadByte(), r.ReadByte(), r.ReadByte());
            r.ReadInt32();
            r.ReadInt32();
            r.ReadInt32();

        }

        /// <summary>
        /// Gives ffv, f, pg and sep new lists of new objects that take om's positions, normals,
        /// texture coordinates, fix values, face indices, point groups and sep entries. It also
        /// copies the material values and offsets. v, vt, vn, mesh_part and mesh are not touched.
        /// </summary>
        public void Copy(ObjModel om)
        {
            f = new List<ObjFaces>();
            pg = new List<PointGroup>();
            sep = new List<int>();
            ffv = new List<FullVertices>();
            mat.Ambient = om.mat.Ambient;
            mat.Diffuse = om.mat.Diffuse;
            mat.Specular = om.mat.Specular;
            mat.SpecularSharpness = om.mat.SpecularSharpness;
            for (int y = 0; y < om.ffv.Count; y++)
            {
                ffv.Add(new FullVertices());
                for (int x = 0; x < 10; x++)
                    ffv[y].fix[x] = om.ffv[y].fix[x];
                ffv[y].v = om.ffv[y].v;
                ffv[y].n = om.ffv[y].n;
                ffv[y].t = om.ffv[y].t;
            }
            for (int y = 0; y < om.f.Count; y++)
            {
                f.Add(new ObjFaces());
                for (int x = 0; x < 4; x++)
                {
                    f[y].ffv[x] = om.f[y].ffv[x];
                    f[y].fv[x] = om.f[y].fv[x];
                    f[y].fvn[x] = om.f[y].fvn[x];
                    f[y].fvt[x] = om.f[y].fvt[x];
                }
            }
            for (int y = 0; y < om.pg.Count; y++)
            {
                pg.Add(new PointGroup(om.pg[y].name));
                for (int x = 0; x < om.pg[y].pi.Count; x++)
                    pg[y].pi.Add(om.pg[y].pi[x]);
            }
            for (int y = 0; y < om.sep.Count; y++)
                sep.Add(om.sep[y]);
            off_X = om.off_X;
            off_Y = om.off_Y;
            off_Z = om.off_Z;

        }

        /// <summary>
        /// co is taken before the loop, so triangles added here are not visited again. A face whose
        /// fourth corner differs from its third keeps corners 0, 1, 2, and a new face takes corners
        /// 2, 3, 0. E.g. quad (1,2,3,4) becomes (1,2,3) and (3,4,1), both wound the same way. A
        /// fourth index of -1, or one equal to the third, leaves the face as it is.
        /// </summary>
        public void SplitFaces()
        {
            int co = f.Count;
            for (int y = 0; y < co; y++)
                if (f[y].fv[3] != -1 && f[y].fv[2] != f[y].fv[3] &&
                    (f[y].fv[3] != f[y].fv[2] || 
                     f[y].fvt[3] != f[y].fvt[2] || 
                     f[y].fvn[3] != f[y].fvn[2]))
                {
                    f.Add(new ObjFaces());
                    f[f.Count - 1].fv[0] = f[y].fv[2];
                    f[f.Count - 1].fvt[0] = f[y].fvt[2];
                    f[f.Count - 1].fvn[0] = f[y].fvn[2];
                    f[f.Count - 1].fv[1] = f[y].fv[3];
                    f[f.Count - 1].fvt[1] = f[y].fvt[3];
                    f[f.Count - 1].fvn[1] = f[y].fvn[3];
                    f[f.Count - 1].fv[2] = f[y].fv[0];
                    f[f.Count - 1].fvt[2] = f[y].fvt[0];
                    f[f.Count - 1].fvn[2] = f[y].fvn[0];
                    f[y].fv[3] = -1;
                    f[y].fvt[3] = -1;
                    f[y].fvn[3] = -1;
                }

        }

        /// <summary>
        /// ffv is not cleared first, so on a second call existing entries are found and reused.
        /// </summary>
        public void GetFullVertices(bool sort)
        {
            int v1, v2;
            FullVertices ffv_tmp = new FullVertices();

            for (int y = 0; y < f.Count; y++)
            {
                for (int x = 0; x < 4; x++)
                    if (f[y].fv[x] != -1)
                    {
                        // search vertices
                        v1 = -1;
                        // Linear search over ffv for the same (position, normal, texture) index
                        // triple, so the cost grows with corners times full vertices.
                        for (int y1 = 0; y1 < ffv.Count; y1++)
                            if (ffv[y1].vi == f[y].fv[x] && ffv[y1].ni == f[y].fvn[x] &&
                                ffv[y1].ti == f[y].fvt[x])
                                v1 = y1;

                        if (v1 > -1)
                        {
                            // vertex is found
                            f[y].ffv[x] = v1;
                        }
                        if (v1 == -1)
                        {
                            // new vertices
                            ffv.Add(new FullVertices());
                            v2 = ffv.Count - 1;
                            ffv[v2].vi = f[y].fv[x];
                            ffv[v2].ni = f[y].fvn[x];
                            ffv[v2].ti = f[y].fvt[x];
                            if (f[y].fv[x] != -1)
                            {
                                // Subtracting one turns the 1-based OBJ index into a list index,
                                // so fv must be 1..v.Count here or the indexer throws.
                                ffv[v2].v.X = v[f[y].fv[x] - 1].x;
                                ffv[v2].v.Y = v[f[y].fv[x] - 1].y;
                                ffv[v2].v.Z = v[f[y].fv[x] - 1].z;
                                for (int y1 = 0; y1 < 10; y1++)
                                    ffv[v2].fix[y1] = v[f[y].fv[x] - 1].fix[y1];
                            }
                            else
                            {
                                ffv[v2].v.X = -1;
                                ffv[v2].v.Y = -1;
                                ffv[v2].v.Z = -1;
                            }

                            // Corners without a normal or texture index get a zero vector instead.
                            if (f[y].fvn[x] > 0)
                            {
                                ffv[v2].n.X = vn[f[y].fvn[x] - 1].x;
                                ffv[v2].n.Y = vn[f[y].fvn[x] - 1].y;
                                ffv[v2].n.Z = vn[f[y].fvn[x] - 1].z;
                            }
                            else
                            {
                                ffv[v2].n.X = 0;
                                ffv[v2].n.Y = 0;
                                ffv[v2].n.Z = 0;
                            }
                            if (f[y].fvt[x] > 0)
                            {
                                ffv[v2].t.X = vt[f[y].fvt[x] - 1].x;
                                ffv[v2].t.Y = vt[f[y].fvt[x] - 1].y;
                                ffv[v2].t.Z = vt[f[y].fvt[x] - 1].z;
                            }
                            else
                            {
                                ffv[v2].t.X = 0;
                                ffv[v2].t.Y = 0;
                                ffv[v2].t.Z = 0;
                            }
                            f[y].ffv[x] = v2;
                        }
                    }
                    else
                    {
                        f[y].ffv[x] = -1;
                    }
            }
            // Exchange sort by position index. Swapping contents rather than objects keeps the
            // slots fixed, so faces only need their indices remapped.
            if (sort)
            {
                for (int y = 0; y < ffv.Count - 1; y++)
                {
                    for (int x = y + 1; x < ffv.Count; x++)
                    {
                        if (ffv[y].vi > ffv[x].vi)
                        {
                            ffv_tmp.Copy(ffv[y]);
                            ffv[y].Copy(ffv[x]);
                            ffv[x].Copy(ffv_tmp);
                            for (int x1 = 0; x1 < f.Count; x1++)
                                for (int x2 = 0; x2 < 4; x2++)
                                {
                                    // E.g. if ffv[2].vi is 9 and ffv[5].vi is 4, the two swap
                                    // contents, and every corner that pointed at 2 now points at
                                    // 5, and the other way round.
                                    if (f[x1].ffv[x2] == y) f[x1].ffv[x2] = x;
                                    else if (f[x1].ffv[x2] == x) f[x1].ffv[x2] = y;
                                }

                        }
                    }
                }
            }
        }

        public void CreateMesh(Device device, bool from_obj)
        {
            // '|' binds tighter than '&&', so this runs when there are faces and either ffv
            // already has entries or from_obj is set.
            if (f.Count > 0 && ffv.Count > 0 | from_obj)
            {
                if (from_obj)
                    GetFullVertices(false);

                mesh = new Mesh(f.Count, ffv.Count, MeshFlags.Managed, VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1, device);

                // Direct3D gets 16-bit indices, and Convert.ToInt16 throws OverflowException for
                // any full-vertex index above 32767.
                short[] indices = new short[f.Count * 3];
                for (int i = 0; i < f.Count; i++)
                {
                    // Only corners 0..2 are used, and a corner at -1 leaves index 0 in place.
                    for (int x = 0; x < 3; x++)
                        if (f[i].ffv[x] != -1)
                            indices[i * 3 + x] = Convert.ToInt16(f[i].ffv[x]);
                }

                using (VertexBuffer vb = mesh.VertexBuffer)
                {
                    // Offset and size 0 lock the whole buffer.
                    GraphicsStream stm = vb.Lock(0, 0, 0);

                    // Vertices go in ffv order, so index i in the index buffer names ffv[i]. Only
                    // X and Y of t are used.
                    for (int x = 0; x < ffv.Count; x++)
                        stm.Write(new CustomVertex.PositionNormalTextured(ffv[x].v,
                            ffv[x].n, ffv[x].t.X, ffv[x].t.Y));

                    vb.Unlock();
                }
                using (IndexBuffer ib = mesh.IndexBuffer)
                {
                    ib.SetData(indices, 0, LockFlags.None);
                }
            }
        }

        /// <summary>
        /// Subsets are drawn by number in rising order from 0, and the attribute table is queried
        /// on each pass.
        /// </summary>
        public void Draw(Device device)
        {
            int ai;
            for (ai=0;ai<=mesh.GetAttributeTable().Length;ai++)
            {
                mesh.DrawSubset(ai);
            }
        }

        /// <summary>
        /// Takes characters from s_ind while they are digits, '-', ',', '.' or 'E', turns '.' into
        /// ',' and parses them with culture. E.g. "1.5E-3" becomes "1,5E-3", which is 0.0015. A
        /// lowercase 'e' ends the token.
        /// </summary>
        public float ReadFNumber(string str)
        {
            string number;
            char ch = str[s_ind];
            number = "";
            bool is_num = false;
            if (!((ch < '0' || ch > '9') && ch != '-' && ch != ',' && ch != '.' && ch != 'E'))
                is_num = true;
            while (is_num && s_ind < str.Length - 1)
            {
                number += string.Format("{0}", ch);
                s_ind++;
                ch = str[s_ind];
                is_num = false;
                if (!((ch < '0' || ch > '9') && ch != '-' && ch != ',' && ch != '.' && ch != 'E'))
                    is_num = true;
            }
            number = number.Replace('.', ',');
            // The loop stops before the last character, so a token ending the line gets that
            // character added here.
            if (s_ind == str.Length - 1)
                number += ch.ToString();
            // Skips the single character that ended the token.
            s_ind++;
            float ret = 0.0f;
            if (number != "")
                float.TryParse(number, NumberStyles.Any, culture, out ret);
            return ret;
        }

        /// <summary>
        /// Takes digits, '-' and 'E', so a '/' or a space ends the token. E.g. at "12/3" it returns
        /// 12 with s_ind on '3'. An empty or unparsable token gives 0.
        /// </summary>
        public int ReadINumber(string str)
        {
            string number;
            char ch = str[s_ind];
            number = "";
            bool is_num = false;
            if (!((ch < '0' || ch > '9') && ch != '-') || ch == 'E') is_num = true;
            while (is_num && s_ind < str.Length - 1)
            {
                number += string.Format("{0}", ch);
                s_ind++;
                ch = str[s_ind];
                is_num = false;
                if (!((ch < '0' || ch > '9') && ch != '-') || ch == 'E') is_num = true;
            }
            if (s_ind == str.Length - 1)
                number += ch.ToString();
            s_ind++;
            int ret;
            if (!int.TryParse(number, NumberStyles.Any, culture, out ret))
                ret = 0;
            return ret;
        }

    }

    /// <summary>
    /// fix holds ten values per vertex, set by 'x' lines and carried into FullVertices. Normalize
    /// divides by the length, so a zero vector gives NaN components.
    /// </summary>
    public class ObjVertices
    {
        public float x, y, z; // coord
        public float[] fix = new float[10]; // fixation bits
        public int mesh_part = -1; // index in mesh_part string list
        public void Normalize()
        {
            float size;
            size = (float)Math.Sqrt(x * x + y * y + z * z);
            x = x / size;
            y = y / size;
            z = z / size;
        }

    }

    public class ObjVertices2
    {
        public float x, y, z; // coord
        public void Normalize()
        {
            float size;
            size = (float)Math.Sqrt(x * x + y * y + z * z);
            x = x / size;
            y = y / size;
            z = z / size;
        }

    }

    /// <summary>
    /// vi, ni and ti hold the face's 1-based OBJ indices, or -1, and together they are the key
    /// GetFullVertices matches on. Copy takes every field and copies fix element by element, so no
    /// array is shared.
    /// </summary>
    public class FullVertices
    {
        public Vector3 v;         // vertex
        public Vector3 n;         // normal
        public Vector3 t;         // texture
        public int vi, ni, ti;    // indexes to original point lists
        public float[] fix = new float[10]; // fixation bits
        public void Copy(FullVertices src)
        {
            v = src.v;
            n = src.n;
            t = src.t;
            vi = src.vi;
            ni = src.ni;
            ti = src.ti;
            for (int x = 0; x < fix.Length; x++)
                fix[x] = src.fix[x];
        }
    }

    public class ObjFaces
    {
        // The OBJ file can contain faces with more than 3 vertices.
        // But direct3D module only 3-vertex faces
        // 4-vertex faces are split to 3-vertex faces at module runtime

        public int[] fv = new int[4];       // index to ObjVertices from ObjModel
        public int[] fvt = new int[4];      // index to ObjVertices2 from ObjModel
        public int[] fvn = new int[4];      // index to ObjVertices2 from ObjModel
        public int[] ffv = new int[4]; // index to FullVertices from ObjModel
        /// <summary>
        /// Every slot starts at -1, which the parser, SplitFaces, GetFullVertices and the writers
        /// all read as no corner.
        /// </summary>
        public ObjFaces()
        {
            for (int x = 0; x < 4; x++)
            {
                fv[x] = -1;
                fvt[x] = -1;
                fvn[x] = -1;
                ffv[x] = -1;
            }
        }
    }

    /// <summary>
    /// pi keeps indices as they are read, with no range check.
    /// </summary>
    public class PointGroup
    {
        public string name;
        public List<int> pi; //point index list
        public PointGroup(string name)
        {
            this.name = name;
            pi = new List<int>();
        }
    }
}
