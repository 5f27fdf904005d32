/*
 * Holds a jointed, multi-part Direct3D model: textures, a joint tree, mesh parts, mesh sets,
 * particle emitters and body-generator modifiers. from3DFile reads a binary model file section by
 * section, loads textures and part geometry, then builds mirrored and interpolated parts, applies
 * the first mesh set and applies the modifiers. toFile writes the same layout back, while
 * ModdedtoFile bakes the current substitution choices into a smaller file with renumbered indices.
 * Each frame, Tick advances the animation, poses joints through JFromAnim and RotateJoint, fires
 * queued events and moves particles. Draw places each part by walking its joint chain up to the
 * root. SetModifier, InitMeshSet and UnpackMeshes all change the shared lists jo, dm, td and ms in
 * place.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using System.Globalization;

namespace RalnoTia
{
    /// <summary>
    /// Model state kept in public fields that other code reads and writes directly. Most lists are
    /// indexed by position, so an index stored in one list (a master joint, a source part, a
    /// texture) stays valid only while the target list keeps its order.
    /// </summary>
    public class DirXModel
    {
        /// <summary>
        /// Culture with a comma decimal separator; both constructors set the separator explicitly
        /// after creating it.
        /// </summary>
        public CultureInfo culture = CultureInfo.CreateSpecificCulture("sk-SK");
        /// <summary>
        /// Copied by Copy.
        /// </summary>
        public int type;
        /// <summary>
        /// Joint group names, stored in the file right after the joints.
        /// </summary>
        public List<string> joint_group = new List<string>();
        /// <summary>
        /// Joints; master_joint holds the parent's index, and -1 marks a root, which ends every
        /// chain walk in the position helpers.
        /// </summary>
        public List<Joints> jo;
        /// <summary>
        /// Mesh parts. Type 0 takes geometry from a named mesh file, type 1 is a mirror of
        /// source_mesh1, and type 2 blends source_mesh1 toward source_mesh2. Mesh sets,
        /// substitution choices (subs_mesh) and events all refer to parts by index.
        /// </summary>
        public List<DirXMesh> dm;
        public Animation anim;
		/// <summary>
		/// Textures. tsub_group puts alternatives into a group, and subst holds the index of the
		/// chosen member, or -1 when no choice is made.
		/// </summary>
		public List<TextureData> td;
        /// <summary>
        /// Particle emitters. Each has a joint (mast_joint), a local position trans and a direction
        /// offset dir.
        /// </summary>
        public List<ParticleGenSource> pg_source;
        /// <summary>
        /// Live particle effects: psom are bound to mesh parts and pf are fountains placed at
        /// emitters.
        /// </summary>
        public ParticleGen pg = new ParticleGen();
        /// <summary>
        /// Material reused by Draw to color the joint and emitter marker spheres.
        /// </summary>
        private Material mat;
        public string fname;
        /// <summary>
        /// Mesh sets. Each holds change_type and tex_ind entries indexed by part position, so their
        /// length must match dm.Count.
        /// </summary>
        public List<MeshSet> ms;
        /// <summary>
        /// Index of the mesh set last applied by InitMeshSet; -1 when none has been applied.
        /// </summary>
        public int act_ms = -1;
        public string anim_file;
        /// <summary>
        /// Overall scale. The file stores it as an integer percent, and a stored 0 reads back as 1.
        /// </summary>
        public float resize = 1.0f;
        public bool has_anim = true;
        /// <summary>
        /// When true, Draw also draws marker spheres for joints and emitters.
        /// </summary>
        public bool j_visible = false;
        /// <summary>
        /// Folder that contains the "textures" subfolder. Both save methods reopen texture images
        /// from it to get their sizes.
        /// </summary>
        public string rdir = "";
        /// <summary>
        /// Picks the joint marker color in Draw: red when true, blue when false.
        /// </summary>
        public bool selected = false;
        /// <summary>
        /// One material per color group, indexed by color_group. from3DFile sizes this list to the
        /// highest group index plus one.
        /// </summary>
        public List<Material> cg_mat = new List<Material>();
        /// <summary>
        /// Marker meshes, created only by the Device constructor. Draw uses sphere whenever
        /// j_visible is set.
        /// </summary>
        Mesh sphere, sphere_small;
        public List<Vector3> marker;
        /// <summary>
        /// Body generator. bmd holds the geometry, substitution and texture modifiers, and cmd
        /// holds the color modifiers. It is loaded from and saved to the model file.
        /// </summary>
        public BodyGen bgen = new BodyGen();

        /// <summary>
        /// Scratch lists reused by RotateJoint for each part it deforms. They are cleared after
        /// every DeformMesh call so the next part starts empty.
        /// </summary>
        List<Vector3> lrot = new List<Vector3>();
        List<Vector3> loffs = new List<Vector3>();

        /// <summary>
        /// Builds empty lists without a device, so the marker spheres stay unset.
        /// </summary>
        public DirXModel()
        {
            culture.NumberFormat.NumberDecimalSeparator = ",";
            jo = new List<Joints>();
            dm = new List<DirXMesh>();
            anim = new Animation();
            ms = new List<MeshSet>();
            marker = new List<Vector3>();
            pg_source = new List<ParticleGenSource>();
        }

        /// <summary>
        /// Same as the parameterless constructor, and also builds the marker spheres: radius 0.04
        /// for joints and emitters, 0.007 for the small one.
        /// </summary>
        public DirXModel(Device device)
        {
            culture.NumberFormat.NumberDecimalSeparator = ",";
            jo = new List<Joints>();
            dm = new List<DirXMesh>();
            anim = new Animation();
            ms = new List<MeshSet>();
            marker = new List<Vector3>();
            pg_source = new List<ParticleGenSource>();
            sphere = Mesh.Sphere(device, 0.04f, 20, 20);
            sphere_small = Mesh.Sphere(device, 0.007f, 10, 10);
        }

		/// <summary>
		/// Sections are read in this order: textures, joints, joint group names, parts, emitters,
		/// mesh sets, body generator, resize percent, then one geometry block per distinct mesh
		/// file. The field order must match toFile. size scales joint positions, part positions and
		/// part geometry, but not emitter positions. The derived steps at the end must run after
		/// all geometry is in place.
		/// </summary>
		public void from3DFile(Device device, string dir, string fname, float size)
		{
            string pom;
            int nmr, width, height, i,j;
            FileStream file = new FileStream(fname, FileMode.Open, FileAccess.Read);
			DirXMesh dmgen = new DirXMesh();
			this.fname = fname;
            rdir = dir;
            using (file)
            {
                using (BinaryReader stream = new BinaryReader(file))
                {
                    nmr = stream.ReadInt32();
                    td = new List<TextureData>();
                    for (i = 0; i < nmr; i++)
                    {
                        pom = stream.ReadString();
                        width = stream.ReadInt32();
                        height = stream.ReadInt32();

                        // The texture keeps only its bare file name; the full path below is used
                        // only for loading.
                        td.Add(new TextureData(pom));
                        td[i].tsub_group = stream.ReadInt32();
                        // Two reserved ints, written as 0 by toFile.
                        stream.ReadInt32();
                        stream.ReadInt32();
                        pom = dir + "\\textures\\" + pom;
                        // Loads the image at the width and height stored in the file, with one mip
                        // level, into the managed pool. If the file is missing, tex is left as the
                        // constructor set it.
                        if (File.Exists(pom)) td[i].tex = TextureLoader.FromFile(device, pom, width, height, 1, 0, Format.A8B8G8R8, Pool.Managed, Filter.None, Filter.None, 0);
                    }
                    nmr = stream.ReadInt32();
                    jo = new List<Joints>();
                    for (i = 0; i < nmr; i++)
                    {
                        jo.Add(new Joints());
                        jo[i].name = stream.ReadString();
                        jo[i].master_joint = stream.ReadInt32();
                        jo[i].trans.X = stream.ReadSingle() * size;
                        jo[i].trans.Y = stream.ReadSingle() * size;
                        jo[i].trans.Z = stream.ReadSingle() * size;
                        // width is reused here as the number of joint group ids that follow.
                        width = stream.ReadInt32();
                        for (j = 0; j < width; j++)
                            jo[i].jgroup.Add(stream.ReadInt32());
                        // Four reserved ints.
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                        // Resets the joint's rotation to zero through RotateJoint. The part list
                        // is only replaced further down in this method.
                        RotateJoint(i, new Vector3(0, 0, 0));
                    }
                    nmr = stream.ReadInt32();
                    joint_group = new List<string>();
                    for (i = 0; i < nmr; i++)
                        joint_group.Add(stream.ReadString());
                    nmr = stream.ReadInt32();
                    dm = new List<DirXMesh>();
                    for (i = 0; i < nmr; i++)
                    {
                        dm.Add(new DirXMesh());
                        dm[i].name = stream.ReadString();
                        // Removes " 0", " 1" and " 2" wherever they occur in the name; for example
                        // "Arm 1" becomes "Arm".
                        dm[i].name = dm[i].name.Replace(" 0", "").Replace(" 1", "").Replace(" 2", "");
                        // The type decides which source fields follow: a mesh file name for type
                        // 0, one part index for type 1, two for type 2.
                        dm[i].type = stream.ReadInt32();
                        if (dm[i].type == 0)
                            dm[i].mesh_file = stream.ReadString();
                        if (dm[i].type == 1)
                            dm[i].source_mesh1 = stream.ReadInt32();
                        if (dm[i].type == 2)
                        {
                            dm[i].source_mesh1 = stream.ReadInt32();
                            dm[i].source_mesh2 = stream.ReadInt32();
                        }
                        // Master joint and fix group are read as pairs, so the two lists always
                        // grow together.
                        width = stream.ReadInt32();
                        for (j = 0; j < width; j++)
                        {
                            dm[i].mast_joint.Add(stream.ReadInt32());
                            dm[i].fix_group.Add(stream.ReadInt32());
                        }
                        dm[i].trans.X = stream.ReadSingle() * size;
                        dm[i].trans.Y = stream.ReadSingle() * size;
                        dm[i].trans.Z = stream.ReadSingle() * size;
                        dm[i].subst_group = stream.ReadInt32();
                        dm[i].rend_dist = stream.ReadSingle();
                        width = stream.ReadInt32();
                        for (j = 0; j < width; j++)
                            dm[i].alt.Add(new Alteration(stream.ReadString(), stream.ReadInt32(), stream.ReadSingle(), stream.ReadSingle(), stream.ReadSingle(), stream.ReadSingle()));
                        dm[i].color_group = stream.ReadInt32();
                        dm[i].inter_group = stream.ReadInt32();
                        dm[i].offs_def = stream.ReadInt32();
                        // Three reserved ints.
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                    }
                    nmr = stream.ReadInt32();
                    // Cleared in place instead of replaced, and positions are not multiplied by
                    // size.
                    pg_source.Clear();
                    for (i = 0; i < nmr; i++)
                    {
                        pg_source.Add(new ParticleGenSource());
                        pg_source[i].name = stream.ReadString();
                        pg_source[i].mast_joint = stream.ReadInt32();
                        pg_source[i].trans.X = stream.ReadSingle();
                        pg_source[i].trans.Y = stream.ReadSingle();
                        pg_source[i].trans.Z = stream.ReadSingle();
                        pg_source[i].dir.X = stream.ReadSingle();
                        pg_source[i].dir.Y = stream.ReadSingle();
                        pg_source[i].dir.Z = stream.ReadSingle();
                    }
                    nmr = stream.ReadInt32();
                    ms.Clear();
                    for (i = 0; i < nmr; i++)
                    {
                        // Each MeshSet reads its own block sized by dm.Count, so this section must
                        // come after the parts.
                        ms.Add(new MeshSet(stream, dm.Count));
                    }

                    // The body generator reads its own section, which sits between the mesh sets
                    // and the resize value.
                    bgen.Load(stream);
                    // Resize is stored as a percent. For example, 150 gives 1.5, and 0 gives 1.
                    nmr = stream.ReadInt32();
                    if (nmr == 0)
                        resize = 1;
                    else
                        resize = (float)nmr / 100;
                    // Three reserved ints.
                    stream.ReadInt32();
                    stream.ReadInt32();
                    stream.ReadInt32();

                    // Number of geometry blocks, one for each distinct mesh file name.
                    nmr = stream.ReadInt32();
                    for (i = 0; i < nmr; i++)
                    {
                        pom = stream.ReadString();
                        // dmgen parses one geometry block and is reused for every block. Each type
                        // 0 part that names this file then copies the geometry, scaled by its own
                        // mesh_size times size.
                        dmgen.AddMesh2(device, stream, 1.0f, pom);
                        for (int j1 = 0; j1 < dm.Count; j1++)
                        {
                            if ((dm[j1].type == 0) && (dm[j1].mesh_file == pom))
                                dm[j1].CopyMesh(device, dmgen, dm[j1].mesh_size * size, pom);
                        }
                    }

                }
                // Closes the file explicitly before the using block disposes it.
                file.Close();
            }

            // Finds the highest color_group, starting from -1, and creates one material for each
            // index up to it. Groups {-1, 0, 2} give three materials; with no groups the list
            // stays empty.
            nmr = -1;
            cg_mat.Clear();
            for (i = 0; i < dm.Count; i++)
                if (dm[i].color_group > nmr) nmr = dm[i].color_group;
            for (i = 0; i <= nmr; i++)
                cg_mat.Add(new Material());
            // Mirror and interpolated parts copy their sources' geometry, so this must run after
            // the copy loop above.
            UnpackMeshes(device, true, true);
            // Applies the first mesh set to part visibility and textures.
            if (ms.Count > 0) InitMeshSet(0);
            // Gives each modifier its start or random value and applies it.
            if (bgen.active) InitModifiers(device);
		}

        /// <summary>
        /// Writes the layout that from3DFile reads. Texture width and height come from the image
        /// under rdir\textures, so each texture file must exist there. Positions are written at
        /// their current scale. Each modifier's max_val is recomputed just before the body
        /// generator is saved.
        /// </summary>
        public void toFile(string fname)
        {

            int i, j;
            System.Drawing.Bitmap bitmap;
            List<string> fm = new List<string>();
            List<int> km = new List<int>();
            FileStream file = new FileStream(fname, FileMode.Create);
            using (file)
            {
                using (BinaryWriter stream = new BinaryWriter(file))
                {
                    stream.Write(td.Count);
                    for (i = 0; i < td.Count; i++)
                    {
                        // The image is opened only to read its size, then disposed.
                        bitmap = new System.Drawing.Bitmap(Path.GetFullPath(rdir + "\\textures\\" + td[i].fname));
                        stream.Write(td[i].fname);
                        stream.Write(bitmap.Width);
                        stream.Write(bitmap.Height);
                        bitmap.Dispose();
                        stream.Write(td[i].tsub_group);
                        // Two reserved zeros to match the reader.
                        stream.Write(0);
                        stream.Write(0);
                    }
                    stream.Write(jo.Count);

                    for (i = 0; i < jo.Count; i++)
                    {
                        stream.Write(jo[i].name);
                        stream.Write(jo[i].master_joint);
                        stream.Write(jo[i].trans.X);
                        stream.Write(jo[i].trans.Y);
                        stream.Write(jo[i].trans.Z);
                        stream.Write(jo[i].jgroup.Count);

                        for (j = 0; j < jo[i].jgroup.Count; j++)
                            stream.Write(jo[i].jgroup[j]);
                        // Four reserved zeros to match the reader.
                        stream.Write(0);
                        stream.Write(0);
                        stream.Write(0);
                        stream.Write(0);
                    }

                    stream.Write(joint_group.Count);
                    for (i = 0; i < joint_group.Count; i++)
                        stream.Write(joint_group[i]);

                    stream.Write(dm.Count);
                    for (i = 0; i < dm.Count; i++)
                    {
                        stream.Write(dm[i].name);
                        stream.Write(dm[i].type);
                        if (dm[i].type == 0)
                            stream.Write(dm[i].mesh_file);
                        if (dm[i].type == 1)
                            stream.Write(dm[i].source_mesh1);
                        if (dm[i].type == 2)
                        {
                            stream.Write(dm[i].source_mesh1);
                            stream.Write(dm[i].source_mesh2);
                        }
                        stream.Write(dm[i].mast_joint.Count);
                        for (j = 0; j < dm[i].mast_joint.Count; j++)
                        {
                            stream.Write(dm[i].mast_joint[j]);
                            stream.Write(dm[i].fix_group[j]);
                        }
                        stream.Write(dm[i].trans.X);
                        stream.Write(dm[i].trans.Y);
                        stream.Write(dm[i].trans.Z);
                        stream.Write(dm[i].subst_group);
                        stream.Write(dm[i].rend_dist);
                        stream.Write(dm[i].alt.Count);
                        for (j = 0; j < dm[i].alt.Count; j++)
                        {
                            stream.Write(dm[i].alt[j].name);
                            stream.Write(dm[i].alt[j].fix_group);
                            stream.Write(dm[i].alt[j].x);
                            stream.Write(dm[i].alt[j].y);
                            stream.Write(dm[i].alt[j].z);
                            stream.Write(dm[i].alt[j].n);
                        }
                        stream.Write(dm[i].color_group);
                        stream.Write(dm[i].inter_group);
                        stream.Write(dm[i].offs_def);
                        // Three reserved zeros after offs_def.
                        stream.Write(0);
                        stream.Write(0);
                        stream.Write(0);
                    }
                    
                    stream.Write(pg_source.Count);
                    for (i = 0; i < pg_source.Count; i++)
                    {
                        stream.Write(pg_source[i].name);
                        stream.Write(pg_source[i].mast_joint);
                        stream.Write(pg_source[i].trans.X);
                        stream.Write(pg_source[i].trans.Y);
                        stream.Write(pg_source[i].trans.Z);
                        stream.Write(pg_source[i].dir.X);
                        stream.Write(pg_source[i].dir.Y);
                        stream.Write(pg_source[i].dir.Z);
                    }

                    // Each set writes one entry per part, matching the dm.Count passed to the
                    // reader.
                    stream.Write(ms.Count);
                    for (i = 0; i < ms.Count; i++)
                        ms[i].Save(stream, dm.Count);

                    // Type 0 modifiers range over 100 percent; substitution and texture modifiers
                    // range over their group size minus one. A group of three parts gives 2, and
                    // an empty group gives -1.
                    for (i = 0; i < bgen.bmd.Count; i++)
                    {
                        if (bgen.bmd[i].type == 0) bgen.bmd[i].max_val = 100;
                        else if (bgen.bmd[i].type == 1) bgen.bmd[i].max_val = SubstGroupCnt(bgen.bmd[i].group) - 1;
                        else if (bgen.bmd[i].type == 2) bgen.bmd[i].max_val = TextureGroupCnt(bgen.bmd[i].group) - 1;
                        
                    }
                    bgen.Save(stream);

                    // Percent truncated toward zero; for example, 1.257 becomes 125.
                    stream.Write((int)(resize * 100));
                    stream.Write(0);
                    stream.Write(0);
                    stream.Write(0);

                    // fm collects distinct mesh file names of type 0 parts in first-seen order,
                    // and km records the first part that uses each one. This gives exactly one
                    // geometry block per name, which is what the loader expects.
                    fm.Clear();
                    km.Clear();
                    for (i = 0; i < dm.Count; i++)
                        if ((dm[i].type == 0) && (!fm.Contains(dm[i].mesh_file)))
                        {
                            fm.Add(dm[i].mesh_file);
                            km.Add(i);
                        }
                    stream.Write(fm.Count);
                    for (i = 0; i < fm.Count; i++)
                    {
                        j = km[i];
                        stream.Write(dm[j].mesh_file);
                        // The first part using the file writes the geometry, together with its own
                        // mesh_size.
                        dm[j].om.toDataFile(stream, dm[j].mesh_size);
                    }
                }
                file.Close();
            }
        }

        /// <summary>
        /// Writes the same section order as toFile, but with the current substitution choices baked
        /// in. Unchosen texture and part alternatives are dropped and the rest are renumbered.
        /// Mirror sources are remapped, and interpolation parts become plain type 0 parts holding
        /// their current blended geometry. resize is written as 0, which the loader reads as 1.
        /// offs_def is written as 0, and modifier max_val is saved unchanged.
        /// </summary>
        public void ModdedtoFile(string fname)
        {

            int i, j;
            System.Drawing.Bitmap bitmap;
            List<string> fm = new List<string>();
            List<int> km = new List<int>();
            List<int> td_rep = new List<int>();
            List<int> td_map = new List<int>();
            FileStream file = new FileStream(fname, FileMode.Create);
            using (file)
            {
                using (BinaryWriter stream = new BinaryWriter(file))
                {
                    i = 0;
                    while (i < td.Count)
                    {
                        i++;
                    }

                    // A texture is kept if it belongs to no substitution group, if its group has
                    // no choice made yet (subst -1), or if it is the member currently chosen for
                    // its group (subst points to itself).
                    j = 0;
                    for (i = 0; i < td.Count; i++)
                        if ((td[i].tsub_group == -1) || (td[i].subst == -1) || (td[i].subst == i))
                            j++;
                    // Number of kept textures.
                    stream.Write(j);
                    // td_map maps each old texture index to its new position. Only kept textures
                    // are renumbered; dropped ones keep their old index. Keeping 0 and 2 of three
                    // maps 0 to 0, 1 to 1 and 2 to 1.
                    td_map.Clear();
                    j = 0;
                    for (i = 0; i < td.Count; i++)
                    {
                        td_map.Add(i);
                        if ((td[i].tsub_group == -1) || (td[i].subst == -1) || (td[i].subst == i))
                        {
                            bitmap = new System.Drawing.Bitmap(Path.GetFullPath(rdir + "\\textures\\" + td[i].fname));
                            stream.Write(td[i].fname);
                            stream.Write(bitmap.Width);
                            stream.Write(bitmap.Height);
                            bitmap.Dispose();
                            stream.Write(td[i].tsub_group);
                            stream.Write(0);
                            stream.Write(0);
                            td_map[i] = j;
                            j++;
                        }
                    }

                    // Joints and joint group names are written unchanged.
                    stream.Write(jo.Count);
                    for (i = 0; i < jo.Count; i++)
                    {
                        stream.Write(jo[i].name);
                        stream.Write(jo[i].master_joint);
                        stream.Write(jo[i].trans.X);
                        stream.Write(jo[i].trans.Y);
                        stream.Write(jo[i].trans.Z);
                        stream.Write(jo[i].jgroup.Count);

                        for (j = 0; j < jo[i].jgroup.Count; j++)
                            stream.Write(jo[i].jgroup[j]);
                        stream.Write(0);
                        stream.Write(0);
                        stream.Write(0);
                        stream.Write(0);
                    }

                    stream.Write(joint_group.Count);
                    for (i = 0; i < joint_group.Count; i++)
                        stream.Write(joint_group[i]);

                    // pom serves as scratch space: 0 means keep and -1 means drop, and later it
                    // holds each kept part's new index.
                    for (i = 0; i < dm.Count; i++)
                        dm[i].pom = 0;
                    for (i = 0; i < dm.Count; i++)
                    {
                        // An interpolation part is written as standalone geometry, so both of its
                        // sources are dropped.
                        if (dm[i].type == 2)
                        {
                            dm[dm[i].source_mesh1].pom = -1;
                            dm[dm[i].source_mesh2].pom = -1;
                        }
                        // A group with no choice made yet (subs_mesh -1) is shown whole, so it is
                        // kept whole.
                        if ((dm[i].subst_group != -1) && (dm[i].subs_mesh != -1) && (dm[i].subs_mesh != i))
                            dm[i].pom = -1;
                    }
                    // Renumbers kept parts in order. For parts 0 to 3 with part 1 dropped, 0 maps
                    // to 0, 2 to 1 and 3 to 2.
                    j = 0;
                    for (i = 0; i < dm.Count; i++)
                        if (dm[i].pom != -1)
                        {
                            dm[i].pom = j;
                            j++;
                        }
                    stream.Write(j);
                    for (i = 0; i < dm.Count; i++)
                        if (dm[i].pom != -1)
                        {
                            stream.Write(dm[i].name);
                            // An interpolation part is written as type 0, followed by a generated
                            // mesh file name.
                            if ((dm[i].type == 0) || (dm[i].type == 1))
                                stream.Write(dm[i].type);
                            if (dm[i].type == 2)
                                stream.Write(0);
                            if (dm[i].type == 0)
                                stream.Write(dm[i].mesh_file);
                            if (dm[i].type == 1)
                            {
                                // A mirror's source is written by its new index. If the source is
                                // in a substitution group with a choice made, the chosen
                                // substitute's new index is written instead.
                                if ((dm[dm[i].source_mesh1].subst_group == -1) || (dm[dm[i].source_mesh1].subs_mesh == -1))
                                    stream.Write(dm[dm[i].source_mesh1].pom);
                                else
                                    stream.Write(dm[dm[dm[i].source_mesh1].subs_mesh].pom);
                            }
                            if (dm[i].type == 2)
                            {
                                // Generated name from the part name and its old index, for example
                                // "Hand5xx" for part 5 named "Hand". It is stored on the part so
                                // the geometry loop below picks it up.
                                dm[i].mesh_file = dm[i].name + i.ToString() + "xx";
                                stream.Write(dm[i].mesh_file);
                            }
                            stream.Write(dm[i].mast_joint.Count);
                            for (j = 0; j < dm[i].mast_joint.Count; j++)
                            {
                                stream.Write(dm[i].mast_joint[j]);
                                stream.Write(dm[i].fix_group[j]);
                            }
                            stream.Write(dm[i].trans.X);
                            stream.Write(dm[i].trans.Y);
                            stream.Write(dm[i].trans.Z);
                            stream.Write(dm[i].subst_group);
                            stream.Write(dm[i].rend_dist);
                            stream.Write(dm[i].alt.Count);
                            for (j = 0; j < dm[i].alt.Count; j++)
                            {
                                stream.Write(dm[i].alt[j].name);
                                stream.Write(dm[i].alt[j].fix_group);
                                stream.Write(dm[i].alt[j].x);
                                stream.Write(dm[i].alt[j].y);
                                stream.Write(dm[i].alt[j].z);
                                stream.Write(dm[i].alt[j].n);
                            }
                            stream.Write(dm[i].color_group);
                            stream.Write(dm[i].inter_group);
                            // offs_def and three reserved ints, all written as zero.
                            stream.Write(0);
                            stream.Write(0);
                            stream.Write(0);
                            stream.Write(0);
                        }

                    stream.Write(pg_source.Count);
                    for (i = 0; i < pg_source.Count; i++)
                    {
                        stream.Write(pg_source[i].name);
                        stream.Write(pg_source[i].mast_joint);
                        stream.Write(pg_source[i].trans.X);
                        stream.Write(pg_source[i].trans.Y);
                        stream.Write(pg_source[i].trans.Z);
                        stream.Write(pg_source[i].dir.X);
                        stream.Write(pg_source[i].dir.Y);
                        stream.Write(pg_source[i].dir.Z);
                    }

                    // Each set keeps its name but lists only the kept parts.
                    stream.Write(ms.Count);
                    for (i = 0; i < ms.Count; i++)
                    {
                        // td_rep starts as the set's change_type for each part. Then every
                        // positive change_type is copied onto that part's chosen substitute. For
                        // example, if the set shows part 3 and its group chose part 4, part 4 is
                        // written with 1.
                        td_rep.Clear();
                        for (j = 0; j < dm.Count; j++)
                            td_rep.Add(ms[i].change_type[j]);
                        for (j = 0; j < dm.Count; j++)
                            if ((ms[i].change_type[j] > 0) && (dm[j].subs_mesh != -1))
                                td_rep[dm[j].subs_mesh] = ms[i].change_type[j];

                        stream.Write(ms[i].name);
                        for (j = 0; j < dm.Count; j++)
                            if (dm[j].pom != -1)
                            {
                                stream.Write(td_rep[j]);
                                // A texture index is first redirected to its group's chosen
                                // texture, then translated to the new numbering.
                                if (ms[i].tex_ind[j] >= 0)
                                {
                                    if (td[ms[i].tex_ind[j]].subst != -1)
                                        stream.Write(td_map[td[ms[i].tex_ind[j]].subst]);
                                    else
                                        stream.Write(td_map[ms[i].tex_ind[j]]);
                                }
                                // -1 (none) and -2 (keep) are written as they are.
                                if (ms[i].tex_ind[j] < 0)
                                    stream.Write(ms[i].tex_ind[j]);
                            }
                    }

                    // The body generator is saved without recomputing max_val.
                    bgen.Save(stream);

                    // The first zero lands where the loader reads the resize percent, so the file
                    // loads with resize 1; three reserved ints follow.
                    stream.Write(0);
                    stream.Write(0);
                    stream.Write(0);
                    stream.Write(0);

                    // Distinct mesh file names among kept type 0 parts and converted interpolation
                    // parts, each with the first part that uses it.
                    fm.Clear();
                    km.Clear();
                    for (i = 0; i < dm.Count; i++)
                        if (dm[i].pom != -1)
                        {
                            if ((dm[i].type == 0) && (!fm.Contains(dm[i].mesh_file)))
                            {
                                fm.Add(dm[i].mesh_file);
                                km.Add(i);
                            }
                            if ((dm[i].type == 2) && (!fm.Contains(dm[i].mesh_file)))
                            {
                                fm.Add(dm[i].mesh_file);
                                km.Add(i);
                            }
                        }
                    stream.Write(fm.Count);
                    for (i = 0; i < fm.Count; i++)
                    {
                        j = km[i];
                        stream.Write(dm[j].mesh_file);
                        // Expands a mesh read from an OBJ file to full vertex data before
                        // writing. A mesh read from a model file has no OBJ indices and already
                        // holds its full vertices and faces.
                        if (dm[j].om.v.Count > 0) dm[j].om.GetFullVertices(true);
                        dm[j].om.toDataFile(stream, dm[j].mesh_size);
                    }
                }
                file.Close();
            }
        }

        /// <summary>
        /// Gives every part in the group this material, and stores it in cg_mat when the index is
        /// in range so that UnpackMeshes applies it again later.
        /// </summary>
        public void ChangeColorinGroup(int cg_ind, Material mat)
        {
            for (int i = 0; i < dm.Count; i++)
                if (dm[i].color_group == cg_ind) dm[i].mat = mat;
            if (cg_ind < cg_mat.Count) cg_mat[cg_ind] = mat;
        }

        /// <summary>
        /// Rebuilds derived geometry in three passes. Interpolation parts are blended first, so a
        /// mirror of an interpolated part copies the blended result. Mirror parts are flipped
        /// second. Finally, color group materials are applied again. Each rebuilt part gets a new
        /// Direct3D mesh through CreateMesh followed by ActualiseMesh.
        /// </summary>
        public void UnpackMeshes(Device device, bool mirror, bool interpol)
        {
            int cycle, source0, source1;
            for (cycle = 0; cycle < dm.Count; cycle++)
                if ((dm[cycle].type == 2) & interpol)
                {
                    source0 = dm[cycle].source_mesh1;
                    source1 = dm[cycle].source_mesh2;
                    // Starts from a copy of the first source, so ffv[i] holds the first source's
                    // values before blending.
                    dm[cycle].om.Copy(dm[source0].om);

                    // Blends only when both sources have the same vertex count; otherwise the part
                    // stays a plain copy of the first source.
                    if (dm[source0].om.ffv.Count == dm[source1].om.ffv.Count)
                    {
                        for (int i = 0; i < dm[cycle].om.ffv.Count; i++)
                        {
                            // A linear blend with modifier as a percent. With modifier 25, v
                            // becomes a + 0.25 * (b - a). Normals, texture coordinates and fix
                            // weights are blended the same way.
                            dm[cycle].om.ffv[i].v = dm[cycle].om.ffv[i].v + (dm[cycle].modifier / 100f) * (dm[source1].om.ffv[i].v - dm[source0].om.ffv[i].v);
                            dm[cycle].om.ffv[i].n = dm[cycle].om.ffv[i].n + (dm[cycle].modifier / 100f) * (dm[source1].om.ffv[i].n - dm[source0].om.ffv[i].n);
                            dm[cycle].om.ffv[i].t = dm[cycle].om.ffv[i].t + (dm[cycle].modifier / 100f) * (dm[source1].om.ffv[i].t - dm[source0].om.ffv[i].t);
                            // A linear blend shortens normals, so they are renormalized.
                            dm[cycle].om.ffv[i].n.Normalize();
                            for (int j = 0; j < dm[cycle].om.ffv[i].fix.Length; j++)
                                dm[cycle].om.ffv[i].fix[j] = dm[cycle].om.ffv[i].fix[j] + (dm[cycle].modifier / 100f) * (dm[source1].om.ffv[i].fix[j] - dm[source0].om.ffv[i].fix[j]);
                        }
                    }
                    dm[cycle].om.CreateMesh(device, false);
                    dm[cycle].ActualiseMesh();
                }
            for (cycle = 0; cycle < dm.Count; cycle++)
                if ((dm[cycle].type == 1) & mirror & (dm[cycle].source_mesh1 != -1))
                {
                    source0 = dm[cycle].source_mesh1;
                    // If the source has a chosen substitute, the mirror copies that substitute
                    // instead.
                    if (dm[source0].subs_mesh != -1)
                        source0 = dm[source0].subs_mesh;
                    dm[cycle].om.Copy(dm[source0].om);
                    for (int i = 0; i < dm[cycle].om.ffv.Count; i++)
                    {
                        // For mirrors, modifier chooses the axis: 1 flips X, 0 flips Y and 2 flips
                        // Z, on both positions and normals. Any other value leaves the copy
                        // unflipped.
                        if (dm[cycle].modifier == 1)
                        {
                            dm[cycle].om.ffv[i].v.X *= -1;
                            dm[cycle].om.ffv[i].n.X *= -1;
                        }
                        if (dm[cycle].modifier == 0)
                        {
                            dm[cycle].om.ffv[i].v.Y *= -1;
                            dm[cycle].om.ffv[i].n.Y *= -1;
                        }
                        if (dm[cycle].modifier == 2)
                        {
                            dm[cycle].om.ffv[i].v.Z *= -1;
                            dm[cycle].om.ffv[i].n.Z *= -1;
                        }
                    }

                    dm[cycle].om.CreateMesh(device, false);
                    dm[cycle].ActualiseMesh();
                }
            for (int i = 0; i < dm.Count; i++)
            {
                // Applied only when cg_mat is not empty and the stored material's ambient alpha is
                // nonzero; otherwise the part keeps its own material.
                if ((dm[i].color_group != -1) && (cg_mat.Count > 0) && (cg_mat[dm[i].color_group].Ambient.A != 0))
                    dm[i].mat = cg_mat[dm[i].color_group];
            }
        }

        /// <summary>
        /// Each modifier takes init_val unless that is -1. Otherwise, when max_val is 0 or more, it
        /// takes a random value from Random.Next(max_val), which excludes the upper bound: max_val
        /// 2 gives 0 or 1, and 0 gives 0. The values are then applied through ModFromBgen.
        /// </summary>
        public void InitModifiers(Device device)
        {
            Random rand = new Random();
            for (int i = 0; i < bgen.bmd.Count; i++)
            {
                if (bgen.bmd[i].init_val != -1) bgen.bmd[i].val = bgen.bmd[i].init_val;
                else if (bgen.bmd[i].max_val >= 0) bgen.bmd[i].val = rand.Next(bgen.bmd[i].max_val);
            }
            ModFromBgen(device);
        }

        /// <summary>
        /// Every modifier value is pushed through SetModifier before the geometry is rebuilt, so
        /// interpolation percentages and substitution choices are in place first. A color
        /// modifier's index is also used as the color group index; its color is applied only when
        /// val is inside its color list.
        /// </summary>
        public void ModFromBgen(Device device)
        {
            for (int i = 0; i < bgen.bmd.Count; i++)
                    SetModifier(bgen.bmd[i].name, bgen.bmd[i].val);

            UnpackMeshes(device, true, true);
            for (int i = 0; i < bgen.cmd.Count; i++)
                if (bgen.cmd[i].val < bgen.cmd[i].color.Count)
                    ChangeColorinGroup(i, bgen.cmd[i].color[bgen.cmd[i].val].mat);
        }

        /// <summary>
        /// Names match case-insensitively. If several modifiers share a name, all get the value and
        /// the last match decides the effect. Type 0 only stores the percent on matching
        /// interpolation parts, so UnpackMeshes must run before the change shows. Types 1 and 2
        /// pick the val-th member of a part or texture group, counted in list order. An
        /// out-of-range val leaves the previous choice.
        /// </summary>
        public void SetModifier(string name, int val)
        {
            int index = -1;
            List<int> inds = new List<int>();
            for (int i = 0; i < bgen.bmd.Count; i++)
                if(bgen.bmd[i].name.ToLower() == name.ToLower())
                {
                    index = i;
                    bgen.bmd[i].val = val;
                }
            if ((index != -1) && (bgen.bmd[index].type == 0))
            {
                for (int i = 0; i < dm.Count; i++)
                {
                    if ((dm[i].type == 2) && (dm[i].inter_group == bgen.bmd[index].group))
                        dm[i].modifier = val;
                }
            }
            if ((index != -1) && (bgen.bmd[index].type == 1))
            {
                for (int i = 0; i < dm.Count; i++)
                    if (dm[i].subst_group == bgen.bmd[index].group)
                        inds.Add(i);
                if ((val > -1) && (val < inds.Count))
                {
                    // Every member points at the chosen one. For a group at parts 2, 5 and 7 with
                    // val 1, all three get subs_mesh 5.
                    for (int i = 0; i < inds.Count; i++)
                        dm[inds[i]].subs_mesh = inds[val];
                }
                // Applies the current mesh set again so the new choice shows; this does nothing
                // while act_ms is -1.
                InitMeshSet(act_ms);
            }
            if ((index != -1) && (bgen.bmd[index].type == 2))
            {
                for (int i = 0; i < td.Count; i++)
                    if(td[i].tsub_group == bgen.bmd[index].group)
                        inds.Add(i);
                if ((val > -1) && (val < inds.Count))
                {
                    for (int i = 0; i < inds.Count; i++)
                        td[inds[i]].subst = inds[val];
                }
            }
        }

        /// <summary>
        /// Loads only when the name contains ".ave" anywhere; otherwise anim is left unchanged. The
        /// loader is given the joint count.
        /// </summary>
        public void AnimFromFile(string fname, double speed, float model_size)
        {
            if (fname.Contains(".ave"))
                anim.fromFile(fname, jo.Count);
        }

        /// <summary>
        /// Order per call: advance the animation and get the particle step, pose the joints, fire
        /// one queued event, apply any forced mesh set change, move fountains to their emitters,
        /// then advance the particles.
        /// </summary>
        public void Tick(int step)
        {
            int pstep = 10;
            EventInfo ei = new EventInfo();
            pstep = anim.Tick(step);

            JFromAnim();

            // Only one queued event is fired per tick; the rest wait for later ticks.
            if (anim.run_event.Count > 0)
            {
                ei = anim.run_event.Pop();
                TriggerEvent(ei.set, ei.event_ind);
            }
            // force_msp indexes the current animation set's mesh set changes. It is reset to -1
            // after use, so each change is applied once.
            if((anim.force_msp != -1) && (anim.Act_Aset.change_ms.Count > anim.force_msp))
            {
                EventChangeMS ecms = anim.Act_Aset.change_ms[anim.force_msp];
                InitMeshSet(ecms.new_ms);
                for (int i = 0; i < ecms.dm_ind.Count; i++)
                {
                    // An out-of-range part index is clamped to the last part, and the clamped
                    // value is written back into the event data.
                    if(ecms.dm_ind[i] >= dm.Count) ecms.dm_ind[i] = dm.Count - 1;
                    // A status of 1 shows the part; any other value hides it.
                    dm[ecms.dm_ind[i]].visible = (ecms.dm_stat[i] == 1);
                }
                // bg_cmg_ind is one-based and 0 means no color change. For example, 3 applies
                // color bg_cmg_val of color modifier 2 to color group 2.
                if (ecms.bg_cmg_ind > 0)
                    ChangeColorinGroup(ecms.bg_cmg_ind - 1, bgen.cmd[ecms.bg_cmg_ind - 1].color[ecms.bg_cmg_val].mat);
                anim.force_msp = -1;
            }

            // Fountains follow their emitter as the joints move.
            for (int i = 0; i < pg.pf.Count; i++)
            {
                pg.pf[i].pg_source_pos = PGSourcePos(pg.pf[i].pg_source);
                pg.pf[i].pg_source_rot = PGSourceRot(pg.pf[i].pg_source);
            }

            pg.Tick(pstep);
        }

        /// <summary>
        /// Does nothing when the set or event index is out of range. Type 0 scatters particles over
        /// the source part's vertices, and type 1 starts a fountain at emitter source.
        /// </summary>
        public void TriggerEvent(int sind, int eind)
        {
            if ((sind < anim.aset.Count) && (eind < anim.aset[sind].event_pg.Count))
            {
                
                EventPG ev = anim.aset[sind].event_pg[eind];
                if (ev.type == 0)
                {
                    pg.psom.Add(new ParticlesOnMesh(dm[ev.source].verts, ev.fix_group, ev.size_from, ev.size_to));
                    pg.psom[pg.psom.Count - 1].mat1 = ev.mat1;
                    pg.psom[pg.psom.Count - 1].mat2 = ev.mat2;
                    pg.psom[pg.psom.Count - 1].mesh = ev.source;
                    pg.psom[pg.psom.Count - 1].delay = ev.delay;
                    pg.psom[pg.psom.Count - 1].Generate(ev.amount, ev.last);
                }
                if (ev.type == 1)
                {
                    pg.pf.Add(new ParticleFountain(pg_source[ev.source].dir, ev.size_from, ev.size_to));
                    pg.pf[pg.pf.Count-1].mat1 = ev.mat1;
                    pg.pf[pg.pf.Count-1].mat2 = ev.mat2;
                    pg.pf[pg.pf.Count-1].pg_source = ev.source;
                    pg.pf[pg.pf.Count-1].dispersion = ev.dispersion;
                    pg.pf[pg.pf.Count-1].delay = ev.delay;
                    pg.pf[pg.pf.Count-1].pg_source_pos = PGSourcePos(ev.source);
                    pg.pf[pg.pf.Count-1].pg_source_rot = PGSourceRot(ev.source);
                    pg.pf[pg.pf.Count-1].distribution = ev.distribution;
                    // fix_group acts as a percent offset from 1: -50 gives gravity 0.5 and 0 gives
                    // 1.
                    pg.pf[pg.pf.Count-1].gravity = (100 + ev.fix_group) / 100f;
                    pg.pf[pg.pf.Count-1].diameter = ev.diameter;
                    pg.pf[pg.pf.Count-1].Generate(ev.amount, ev.last, ev.speed);
                }
            }
        }

		/// <summary>
		/// Disposes each part's Direct3D mesh and each texture, then empties td and dm. Joints,
		/// mesh sets and emitters are kept.
		/// </summary>
		public void Release()
		{
			int i;
			for (i = 0; i < dm.Count; i++)
			{
				if (dm[i].mesh != null)
					dm[i].mesh.Dispose();
				dm[i].verts.Clear();
			}
			for (i = 0; i < td.Count; i++)
				if (td[i].tex != null)
					td[i].tex.Dispose();
			td.Clear();
			dm.Clear();
		}

		/// <summary>
		/// Stores the rotation, then redeforms every deformable, visible part that lists this joint
		/// among its master joints. The part receives the rotation and offset of each of its master
		/// joints in list order; indices at or past jo.Count are skipped. Hidden parts keep their
		/// last deformation.
		/// </summary>
		public void RotateJoint(int ind, Vector3 rot)
		{
            int i, j;
			jo[ind].Rot = rot;

			for (i = 0; i < dm.Count; i++)
                if (dm[i].deformable && dm[i].visible && dm[i].mast_joint.Contains(ind))
				{
                    
					for (j = 0; j < dm[i].mast_joint.Count; j++)
                        if (dm[i].mast_joint[j] < jo.Count)
                            lrot.Add(jo[dm[i].mast_joint[j]].Rot);
                    for (j = 0; j < dm[i].mast_joint.Count; j++)
                        if (dm[i].mast_joint[j] < jo.Count)
                            loffs.Add(jo[dm[i].mast_joint[j]].offs);
					dm[i].DeformMesh(lrot,loffs);
                    lrot.Clear();
                    loffs.Clear();
				}
		}

        /// <summary>
        /// Each part's bulge list is rebuilt from the animation entries that name it. Then every
        /// joint active in the current frame takes the frame's offset and its rotation plus the
        /// nudge. Joints outside the active array are left unchanged.
        /// </summary>
        public void JFromAnim()
        {
            int i, j;
            for (i = 0; i < dm.Count; i++)
            {
                dm[i].bulge.Clear();
                for (j = 0; j < anim.bulge.Count; j++)
                    if (anim.bulge[j].mesh == i)
                        dm[i].bulge.Add(new BulgeInfo(anim.bulge[j]));
            }
            for (i = 0; i < jo.Count; i++)
                if ((i < anim.actual.active.Length) && anim.actual.active[i])
                {
                    // The offset is set before RotateJoint because the deformation reads offs.
                    jo[i].offs = anim.actual.offs[i];
                    RotateJoint(i, anim.actual.rot[i] + anim.GetNudge(i));
                }
        }

		/// <summary>
		/// Draws every visible mesh along with its mesh-bound particles, then the fountains, then
		/// optional joint and emitter markers. All of these are placed relative to the caller's
		/// world matrix shifted by anim.off_pos. The world matrix is left changed afterwards.
		/// With textures off, every mesh is drawn with no texture bound.
		/// </summary>
		public void Draw(Device device, int modifier, bool textures)
        {
            // rel_off applies the animation's translation off_pos first, then the world matrix the
            // caller set.
            Matrix rel_off, pro_anim;
            rel_off = device.Transform.World;
            pro_anim = Matrix.Identity;
            pro_anim *= Matrix.Translation(anim.off_pos);
            rel_off = pro_anim * rel_off;
			int i, j;
			device.VertexFormat = CustomVertex.PositionNormalTextured.Format;
			for (i = 0; i < dm.Count; i++)
			{
				// Each part's world matrix is its joint chain placement followed by rel_off; it
				// overwrites the previous one.
				device.Transform.World = DMTranslation(i);
				device.Transform.World *= rel_off;
                if (dm[i].visible)
                {
                    // When textures are off, or act_tex is -1 or out of range, the part is drawn
                    // with no texture. A texture group's chosen member replaces the stored
                    // texture.
                    if (textures && (dm[i].act_tex > -1) && (dm[i].act_tex < td.Count))
                    {
                        if (td[dm[i].act_tex].subst == -1)
                            device.SetTexture(0, td[dm[i].act_tex].tex);
                        else
                            device.SetTexture(0, td[td[dm[i].act_tex].subst].tex);
                    }
                    else
                        device.SetTexture(0, null);
                    dm[i].Draw(device, modifier);
                    device.SetTexture(0, null);

                    // Mesh-bound particles are drawn with their part's world matrix, and only
                    // while the part is visible.
                    for (j = 0; j < pg.psom.Count; j++)
                        if (pg.psom[j].mesh == i)
                        {
                            pg.psom[j].Draw(device);
                        }
                }
			}
			for (i = 0; i < pg.pf.Count; i++)
			{
				// Fountains use only rel_off; their emitter placement is applied inside the
				// fountain.
				device.Transform.World = Matrix.Identity;
				device.Transform.World *= rel_off;
				pg.pf[i].Draw(device);
			}
            if (j_visible)
            {
                int j1;
                
                if (selected)
                {
                    mat.Ambient = System.Drawing.Color.Red;
                    mat.Diffuse = System.Drawing.Color.Red;
                    device.Material = mat;
                }
                else
                {
                    mat.Ambient = System.Drawing.Color.Blue;
                    mat.Diffuse = System.Drawing.Color.Blue;
                    device.Material = mat;
                }
                for (j1 = 0; j1 < jo.Count; j1++)
                {
                    // JointPos leaves out the joint's own rotation, so the marker sits at the
                    // joint's position.
                    device.Transform.World = JointPos(j1);
                    device.Transform.World *= rel_off;

                    sphere.DrawSubset(0);
                }
                
                // Each emitter gets two spheres: one at its position and one at position plus dir,
                // which shows its direction.
                for (j1 = 0; j1 < pg_source.Count; j1++)
                {
                    mat.Ambient = System.Drawing.Color.Gold;
                    mat.Diffuse = System.Drawing.Color.Red;
                    device.Material = mat;
                    device.Transform.World = PGSourcePos(j1);
                    device.Transform.World *= rel_off;
                    sphere.DrawSubset(0);

                    mat.Ambient = System.Drawing.Color.Yellow;
                    mat.Diffuse = System.Drawing.Color.Yellow;
                    device.Material = mat;
                    device.Transform.World = PGSourceDir(j1);
                    device.Transform.World *= rel_off;
                    sphere.DrawSubset(0);
                }
            }
        }

        /// <summary>
        /// Walks from the emitter's joint up to the root, applying at each joint a rotation about
        /// Y, then Z, then X, followed by its trans and offs. Direct3D multiplies row vectors, so
        /// the child's transforms apply before the parents'. The emitter's local trans is applied
        /// first of all. With no joint, the result is just that translation.
        /// </summary>
        public Matrix PGSourcePos(int i)
        {
            Matrix result = Matrix.Identity;
            int joint_ind;
            if (pg_source[i].mast_joint != -1)
                joint_ind = pg_source[i].mast_joint;
            else
                joint_ind = -1;
            while (joint_ind != -1)
            {
                result *= Matrix.RotationY(jo[joint_ind].Rot.Y) * Matrix.RotationZ(jo[joint_ind].Rot.Z) * Matrix.RotationX(jo[joint_ind].Rot.X);
                result *= Matrix.Translation(jo[joint_ind].trans);
                result *= Matrix.Translation(jo[joint_ind].offs);
                joint_ind = jo[joint_ind].master_joint;
            }
            result = Matrix.Translation(pg_source[i].trans) * result;
            return result;
        }

        /// <summary>
        /// Rotations of the joint chain only, with no translations. Used to orient a fountain's
        /// direction.
        /// </summary>
        public Matrix PGSourceRot(int i)
        {
            Matrix result = Matrix.Identity;
            int joint_ind;
            if (pg_source[i].mast_joint != -1)
                joint_ind = pg_source[i].mast_joint;
            else
                joint_ind = -1;
            while (joint_ind != -1)
            {
                result *= Matrix.RotationY(jo[joint_ind].Rot.Y) * Matrix.RotationZ(jo[joint_ind].Rot.Z) * Matrix.RotationX(jo[joint_ind].Rot.X);
                joint_ind = jo[joint_ind].master_joint;
            }
            return result;
        }

        /// <summary>
        /// Same chain as PGSourcePos, placed at trans plus dir, the tip drawn as the direction
        /// marker.
        /// </summary>
        public Matrix PGSourceDir(int i)
        {
            Matrix result = Matrix.Identity;
            int joint_ind;
            if (pg_source[i].mast_joint != -1)
                joint_ind = pg_source[i].mast_joint;
            else
                joint_ind = -1;
            while (joint_ind != -1)
            {
                result *= Matrix.RotationY(jo[joint_ind].Rot.Y) * Matrix.RotationZ(jo[joint_ind].Rot.Z) * Matrix.RotationX(jo[joint_ind].Rot.X);
                result *= Matrix.Translation(jo[joint_ind].trans);
                result *= Matrix.Translation(jo[joint_ind].offs);
                joint_ind = jo[joint_ind].master_joint;
            }
            result = Matrix.Translation(pg_source[i].trans + pg_source[i].dir) * result;
            return result;
        }

        /// <summary>
        /// The joint's own trans and offs, then every parent's rotation and translation. The
        /// joint's own rotation is left out.
        /// </summary>
        public Matrix JointPos(int i)
        {
            Matrix result = Matrix.Identity;
            int joint_ind = jo[i].master_joint;
            result = Matrix.Translation(jo[i].trans) * Matrix.Translation(jo[i].offs);
            while (joint_ind != -1)
            {
                result *= Matrix.RotationY(jo[joint_ind].Rot.Y) * Matrix.RotationZ(jo[joint_ind].Rot.Z) * Matrix.RotationX(jo[joint_ind].Rot.X);
                result *= Matrix.Translation(jo[joint_ind].trans);
                result *= Matrix.Translation(jo[joint_ind].offs);
                joint_ind = jo[joint_ind].master_joint;
            }
            return result;
        }

        /// <summary>
        /// Same as JointPos, but the joint's own rotation comes first, giving its full orientation
        /// as well as its position.
        /// </summary>
        public Matrix JointPosR(int i)
        {
            Matrix result = Matrix.Identity;
            int joint_ind = jo[i].master_joint;
            result = Matrix.RotationY(jo[i].Rot.Y) * Matrix.RotationZ(jo[i].Rot.Z) * Matrix.RotationX(jo[i].Rot.X) * Matrix.Translation(jo[i].trans) * Matrix.Translation(jo[i].offs);
            while (joint_ind != -1)
            {
                result *= Matrix.RotationY(jo[joint_ind].Rot.Y) * Matrix.RotationZ(jo[joint_ind].Rot.Z) * Matrix.RotationX(jo[joint_ind].Rot.X);
                result *= Matrix.Translation(jo[joint_ind].trans);
                result *= Matrix.Translation(jo[joint_ind].offs);
                joint_ind = jo[joint_ind].master_joint;
            }
            return result;
        }

        /// <summary>
        /// Like JointPos, but rotations and offsets come from animation point ap of the active set
        /// instead of the current pose. Rest positions still come from jo.
        /// </summary>
        public Matrix JointPos(int i, int ap)
        {
            Matrix result = Matrix.Identity;
            int joint_ind = jo[i].master_joint;
            result = Matrix.Translation(jo[i].trans) * Matrix.Translation(anim.aset[anim.act_set].apoint[ap].offs[i]);
            while (joint_ind != -1)
            {
                result *= Matrix.RotationY(anim.aset[anim.act_set].apoint[ap].rot[joint_ind].Y) * Matrix.RotationZ(anim.aset[anim.act_set].apoint[ap].rot[joint_ind].Z) * Matrix.RotationX(anim.aset[anim.act_set].apoint[ap].rot[joint_ind].X);
                result *= Matrix.Translation(jo[joint_ind].trans);
                result *= Matrix.Translation(anim.aset[anim.act_set].apoint[ap].offs[joint_ind]);
                joint_ind = jo[joint_ind].master_joint;
            }
            return result;
        }

        /// <summary>
        /// Transforms the origin by the JointPos(i, ap) chain to get the joint's position at that
        /// animation point as a vector.
        /// </summary>
        public Vector3 JointPosVector(int i, int ap)
        {
            Vector3 result = new Vector3(0, 0, 0);
            Matrix ressp = Matrix.Identity;
            int joint_ind = jo[i].master_joint;
            ressp = Matrix.Translation(jo[i].trans) * Matrix.Translation(anim.aset[anim.act_set].apoint[ap].offs[i]);
            while (joint_ind != -1)
            {
                ressp *= Matrix.RotationY(anim.aset[anim.act_set].apoint[ap].rot[joint_ind].Y) * Matrix.RotationZ(anim.aset[anim.act_set].apoint[ap].rot[joint_ind].Z) * Matrix.RotationX(anim.aset[anim.act_set].apoint[ap].rot[joint_ind].X);
                ressp *= Matrix.Translation(jo[joint_ind].trans);
                ressp *= Matrix.Translation(anim.aset[anim.act_set].apoint[ap].offs[joint_ind]);
                joint_ind = jo[joint_ind].master_joint;
            }
            result.TransformCoordinate(ressp);
            return result;
        }

		/// <summary>
		/// The part's trans, then the chain from its first master joint only; other master joints
		/// affect only deformation. A part with no master joints sits at trans. offs is applied
		/// before trans here, but two translations commute, so the order makes no difference.
		/// </summary>
		public Matrix DMTranslation(int dmi)
		{
			Matrix result = Matrix.Translation(dm[dmi].trans);
            if (dm[dmi].mast_joint.Count > 0)
            {
                int joint_ind = dm[dmi].mast_joint[0];
                while (joint_ind != -1)
                {
                    result *= Matrix.RotationY(jo[joint_ind].Rot.Y) * Matrix.RotationZ(jo[joint_ind].Rot.Z) * Matrix.RotationX(jo[joint_ind].Rot.X);
                    result *= Matrix.Translation(jo[joint_ind].offs);
                    result *= Matrix.Translation(jo[joint_ind].trans);
                    joint_ind = jo[joint_ind].master_joint;
                }
            }
            
			return result;
		}

		/// <summary>
		/// resize accumulates the total scale over calls, and each call scales positions by mod.
		/// </summary>
		public void Resize(Device device, float mod)
		{
			int i;
			// Going from 1 through Resize(2) and then Resize(0.5) brings resize back to 1.
			resize *= mod;
            for (i = 0; i < dm.Count; i++)
            {
                // Each part scales its own geometry, and its position is scaled here. Joint rest
                // positions are scaled below; joint offsets and emitter positions are not.
                dm[i].Resize(device, mod);
                dm[i].trans *= mod;
            }
            for (i = 0; i < jo.Count; i++)
            {
                jo[i].trans *= mod;
            }
        }

        /// <summary>
        /// Out-of-range indices are ignored. change_type 0 hides a part, 1 shows it, and any other
        /// value leaves it as it is. tex_ind -2 keeps the part's texture. Substitution is then
        /// enforced: a member whose chosen substitute is another part is hidden, and the chosen
        /// member is shown if any part of its group was visible after the first pass. For group {2,
        /// 5, 7} with 5 chosen, a set that shows 2 ends up showing 5 instead.
        /// </summary>
        public void InitMeshSet(int ind)
        {
            List<int> enable_subst = new List<int>();
            if ((ind > -1) && (ind < ms.Count))
            {
                act_ms = ind;
                for (int i = 0; i < dm.Count; i++)
                {
                    if (ms[ind].change_type[i] == 0) dm[i].visible = false;
                    if (ms[ind].change_type[i] == 1) dm[i].visible = true;
                    // The check uses visibility after this set's change, so a part the set leaves
                    // alone counts with its earlier state.
                    if ((dm[i].visible) && (dm[i].subst_group != -1)) enable_subst.Add(dm[i].subst_group);
                    if (ms[ind].tex_ind[i] != -2) dm[i].act_tex = ms[ind].tex_ind[i];
                }
                for (int i = 0; i < dm.Count; i++)
                {
                    if ((dm[i].subs_mesh > -1) && (dm[i].subs_mesh != i))
                        dm[i].visible = false;
                    if ((dm[i].subs_mesh == i) && (enable_subst.Contains(dm[i].subst_group))) dm[i].visible = true;
                }
            }
        }

        /// <summary>
        /// Number of joints.
        /// </summary>
        public int JointNmr
        {
            get { return jo.Count; }
        }

        /// <summary>
        /// Number of interpolation parts in the given interpolation group.
        /// </summary>
        public int InterpGroupCnt(int nmr)
        {
            int result = 0;
            for (int i = 0; i < dm.Count; i++)
                if ((dm[i].type == 2) && (dm[i].inter_group == nmr)) result++;
            return result;
        }

        /// <summary>
        /// Number of parts in the given substitution group, used for a type 1 modifier's range.
        /// </summary>
        public int SubstGroupCnt(int nmr)
        {
            int result = 0;
            for (int i = 0; i < dm.Count; i++)
                if (dm[i].subst_group == nmr) result++;
            return result;
        }

        /// <summary>
        /// Number of textures in the given texture group, used for a type 2 modifier's range.
        /// </summary>
        public int TextureGroupCnt(int nmr)
        {
            int result = 0;
            for (int i = 0; i < td.Count; i++)
                if (td[i].tsub_group == nmr) result++;
            return result;
        }

        /// <summary>
        /// Reads only the structure: texture names without images, joints, joint groups, parts,
        /// emitters and mesh sets. Positions are not scaled and no geometry is loaded, so meshes
        /// are not built. Mesh sets are read as a name followed by change_type and tex_ind pairs
        /// for each part. rdir is left unchanged.
        /// </summary>
        public void ImportStructure(string fname)
        {
            string pom;
            int nmr, width, height, i, j;
            FileStream file = new FileStream(fname, FileMode.Open, FileAccess.Read);
            DirXMesh dmgen = new DirXMesh();
            this.fname = fname;
            using (file)
            {
                using (BinaryReader stream = new BinaryReader(file))
                {
                    nmr = stream.ReadInt32();
                    td = new List<TextureData>();
                    for (i = 0; i < nmr; i++)
                    {
                        pom = stream.ReadString();
                        width = stream.ReadInt32();
                        height = stream.ReadInt32();

                        td.Add(new TextureData(pom));
                        // Three ints per texture are discarded, including the group field.
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                    }
                    nmr = stream.ReadInt32();
                    jo = new List<Joints>();
                    for (i = 0; i < nmr; i++)
                    {
                        jo.Add(new Joints());
                        // "//" is removed wherever it occurs in the name.
                        jo[i].name = stream.ReadString().Replace("//", "");
                        jo[i].master_joint = stream.ReadInt32();
                        jo[i].trans.X = stream.ReadSingle();
                        jo[i].trans.Y = stream.ReadSingle();
                        jo[i].trans.Z = stream.ReadSingle();
                        width = stream.ReadInt32();
                        for (j = 0; j < width; j++)
                            jo[i].jgroup.Add(stream.ReadInt32());
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                        // Resets the joint's rotation to zero through RotateJoint, as in
                        // from3DFile.
                        RotateJoint(i, new Vector3(0, 0, 0));
                    }
                    nmr = stream.ReadInt32();
                    joint_group = new List<string>();
                    for (i = 0; i < nmr; i++)
                        joint_group.Add(stream.ReadString());
                    nmr = stream.ReadInt32();
                    dm = new List<DirXMesh>();
                    for (i = 0; i < nmr; i++)
                    {
                        dm.Add(new DirXMesh());
                        dm[i].name = stream.ReadString().Replace("//", "");
                        dm[i].type = stream.ReadInt32();
                        if (dm[i].type == 0)
                            dm[i].mesh_file = stream.ReadString();
                        if (dm[i].type == 1)
                            dm[i].source_mesh1 = stream.ReadInt32();
                        if (dm[i].type == 2)
                        {
                            dm[i].source_mesh1 = stream.ReadInt32();
                            dm[i].source_mesh2 = stream.ReadInt32();
                        }
                        width = stream.ReadInt32();
                        for (j = 0; j < width; j++)
                        {
                            dm[i].mast_joint.Add(stream.ReadInt32());
                            dm[i].fix_group.Add(stream.ReadInt32());
                        }
                        dm[i].trans.X = stream.ReadSingle();
                        dm[i].trans.Y = stream.ReadSingle();
                        dm[i].trans.Z = stream.ReadSingle();
                        dm[i].subst_group = stream.ReadInt32();
                        dm[i].rend_dist = stream.ReadSingle();
                        width = stream.ReadInt32();
                        for (j = 0; j < width; j++)
                            dm[i].alt.Add(new Alteration(stream.ReadString(), stream.ReadInt32(), stream.ReadSingle(), stream.ReadSingle(), stream.ReadSingle(), stream.ReadSingle()));
                        dm[i].color_group = stream.ReadInt32();
                        // Five ints after color_group are read and discarded, including the fields
                        // from3DFile stores as inter_group and offs_def.
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                        stream.ReadInt32();
                    }
                    nmr = stream.ReadInt32();
                    pg_source.Clear();
                    for (i = 0; i < nmr; i++)
                    {
                        pg_source.Add(new ParticleGenSource());
                        pg_source[i].name = stream.ReadString();
                        pg_source[i].mast_joint = stream.ReadInt32();
                        pg_source[i].trans.X = stream.ReadSingle();
                        pg_source[i].trans.Y = stream.ReadSingle();
                        pg_source[i].trans.Z = stream.ReadSingle();
                        pg_source[i].dir.X = stream.ReadSingle();
                        pg_source[i].dir.Y = stream.ReadSingle();
                        pg_source[i].dir.Z = stream.ReadSingle();
                    }
                    nmr = stream.ReadInt32();
                    ms.Clear();
                    for (i = 0; i < nmr; i++)
                    {
                        ms.Add(new MeshSet(dm.Count, stream.ReadString()));
                        for (j = 0; j < dm.Count; j++)
                        {
                            ms[i].change_type[j] = stream.ReadInt32();
                            ms[i].tex_ind[j] = stream.ReadInt32();
                        }
                    }
                    // Six trailing ints are read and discarded, and reading stops there.
                    stream.ReadInt32();
                    stream.ReadInt32();
                    stream.ReadInt32();
                    stream.ReadInt32();
                    stream.ReadInt32();
                    stream.ReadInt32();

                }
                file.Close();
            }
        }

        /// <summary>
        /// Copies only type, the marker material, fname and act_ms from s; lists and geometry are
        /// not copied.
        /// </summary>
        public void Copy(DirXModel s)
        {
            type = s.type;
            mat = s.mat;
            fname = s.fname;
            act_ms = s.act_ms;
        }
    }
}
