/*
 * Stores the editable data of a jointed, textured model, and draws and deforms its parts with
 * Managed DirectX. DirXMesh loads geometry through ObjModel, which builds the Direct3D mesh.
 * ActualiseMesh then copies the model's vertices and their per-group weights into verts.
 * DeformMesh rewrites the vertex buffer from verts whenever joint rotations and offsets change,
 * and keeps the result in verts2 for CompleteNormalsList to draw as normal lines. The smaller
 * classes hold joints, alterations, mesh sets, clothing switches, textures and particle sources,
 * and the two binary Save/Load pairs must keep the same field order. Camera orbits a target using
 * polar angles and produces a left-handed view matrix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX.AudioVideoPlayback;
using System.Media;
using ObjFile;
using System.Threading;


namespace RalnoTia
{
	/// <summary>
	/// One part of a model: its Direct3D mesh, the ObjModel it was built from, a weighted copy of
	/// its vertices, and the settings that choose which joints deform it.
	/// </summary>
	public class DirXMesh
	{		

		
		
	
		
		
		/// <summary>
		/// Added to every vertex before the joint transforms in DeformMesh and subtracted again
		/// afterwards, so joint rotations turn about the origin of that shifted space.
		/// </summary>
		public Vector3 trans;
		public string name;
		public int type;
		public int source_mesh1;
		public int source_mesh2;
		public int inter_group;
		public List<int> mast_joint = new List<int>();
		/// <summary>
		/// Maps the b-th entry of the lrot/loffs lists given to DeformMesh to a weight slot in
		/// VertsDef.fix. Its values must therefore be 0..9, and it needs at least as many entries
		/// as lrot.
		/// </summary>
		public List<int> fix_group = new List<int>();
		public int modifier = 0;
		public string mesh_file = "";
		public Microsoft.DirectX.Direct3D.Mesh mesh;
		public bool visible;
		public List<Alteration> alt = new List<Alteration>();
		/// <summary>
		/// Undeformed vertices with their ten group weights, rebuilt by ActualiseMesh; DeformMesh
		/// reads this list but never changes it.
		/// </summary>
		public List<VertsDef> verts = new List<VertsDef>();
		/// <summary>
		/// Deformed positions and normals from the last DeformMesh call, in the same order as
		/// verts.
		/// </summary>
		public List<VertsDef> verts2 = new List<VertsDef>();
		public float mesh_size = 1;
		public float rend_dist = 0;
		public int pom;
		public int subst_group = -1;
		public int color_group = -1;
		public int subs_mesh = -1;
		public int act_tex = -1;
		/// <summary>
		/// When 0, DeformMesh sets every entry of the caller's loffs list to zero before use, so
		/// only rotations take effect.
		/// </summary>
		public int offs_def = 0;
		public List<BulgeInfo> bulge = new List<BulgeInfo>();
		public bool sorted;
		public ObjModel om=new ObjModel();
		public bool deformable=false;
		public Material mat;
		/// <summary>
		/// When true, DeformMesh writes the deformed positions and normals back into om.ffv, so a
		/// later ActualiseMesh or Resize starts from the deformed shape.
		/// </summary>
		public bool store_deform=false;



		
		
		
		/// <summary>
		/// Copies the settings, and copies the two index lists entry by entry. The mesh, om, verts,
		/// alterations, bulges and material stay as they were.
		/// </summary>
		public void Copy(DirXMesh s)
		{
			
			mast_joint.Clear();
			for(int a=0;a<s.mast_joint.Count;a++)mast_joint.Add(s.mast_joint[a]);
			
			fix_group.Clear();
			for(int a=0;a<s.fix_group.Count;a++)fix_group.Add(s.fix_group[a]);
			
			trans=s.trans;
			name=s.name;
			type=s.type;
			source_mesh1=s.source_mesh1;
			source_mesh2=s.source_mesh2;
			inter_group=s.inter_group;
			modifier=s.modifier;
			mesh_file=s.mesh_file;
		}
		
		
		
		
		public DirXMesh()
		{
			trans=new Vector3(0,0,0);
			visible=true;
		}

		/// <summary>
		/// Sets mesh to a unit cube, which ActualiseMesh later replaces with the model's own mesh.
		/// </summary>
		public void AddBoxMesh(Device device)
		{
			mesh=Mesh.Box(device,1,1,1);	
			mesh_size=1;
		}

		/// <summary>
		/// Reads the model from the path fname, scaled by size, and builds its Direct3D mesh. It
		/// records file, not fname, as the name to store, then rebuilds the vertex copy.
		/// </summary>
		public void AddMesh(Device device,string fname,float size,string file)
		{
			AddBoxMesh(device);
			om=new ObjModel();
			om.fromFile(fname,size);
			om.CreateMesh(device,true);
			
			//store filename
			mesh_file=file;
			
			ActualiseMesh();
		}
		
		/// <summary>
		/// Same as AddMesh, but reads the model from an open binary stream and advances the stream
		/// past the model data.
		/// </summary>
		public void AddMesh2(Device device,BinaryReader br,float size,string file)
		{
						AddBoxMesh(device);
			om=new ObjModel();
			
			om.fromDataFile(br,size);
			
			om.CreateMesh(device,false);
			
			//store filename
			mesh_file=file;
			
			ActualiseMesh();
		}
		
		/// <summary>
		/// After this call, ActualiseMesh takes om.mesh, the same Direct3D mesh object that dm
		/// draws. DeformMesh on either part therefore rewrites the vertex buffer the other one
		/// draws.
		/// </summary>
		public void CopyMesh(Device device,DirXMesh dm,float size,string file)
		{
			

			AddBoxMesh(device);
			

			om=new ObjModel();
			

			om=dm.om;
			

			mesh_file=file;
			

			ActualiseMesh();
		}
		/// <summary>
		/// Line list built by CompleteNormalsList, holding two vertices for each entry of verts2.
		/// </summary>
		public VertexBuffer normalsList = null;
		
		
		/// <summary>
		/// Takes mesh and material from om and rebuilds verts from om.ffv one to one. Index a in
		/// verts therefore matches vertex a in the buffer that DeformMesh writes. deformable
		/// becomes true if any vertex has a positive weight in any of its ten slots.
		/// </summary>
		public void ActualiseMesh()
		{
			mesh=om.mesh;
			mat=om.mat;
			verts.Clear();
			deformable=false;
			
			for(int a=0;a<om.ffv.Count;a++)
			{
				verts.Add(new VertsDef());
				verts[verts.Count-1].v=new CustomVertex.PositionNormalTextured(
					om.ffv[a].v,om.ffv[a].n,om.ffv[a].t.X,om.ffv[a].t.Y);
				for(int b=0;b<10;b++)
				{
					verts[verts.Count-1].fix[b]=om.ffv[a].fix[b];
					if(om.ffv[a].fix[b]>0)deformable=true;
				}
			}
		}
		/// <summary>
		/// Scales every stored vertex of om by res about the origin, for example (1,0,0) becomes
		/// (2,0,0) for res 2. It then rebuilds the Direct3D mesh and the vertex copy; mesh_size is
		/// left unchanged.
		/// </summary>
		public void Resize(Device device,float res)
		{
			for(int a=0;a<om.ffv.Count;a++)
			{
				om.ffv[a].v*=res;
				
			}
			om.CreateMesh(device,false);
			ActualiseMesh();
		}
		/// <summary>
		/// Builds blue preview lines from verts2, so they show the shape from the last DeformMesh
		/// call, not the undeformed verts.
		/// </summary>
		public void CompleteNormalsList(Device device)
		{
			
			// Two vertices per line: the vertex and a point 0.1 along its normal. An empty verts2
			// gives a zero-size buffer. The buffer of the previous call is released first.
			if(normalsList!=null)normalsList.Dispose();
			normalsList = new VertexBuffer(typeof(CustomVertex.PositionColored), verts2.Count*2,device, Usage.Dynamic | Usage.WriteOnly, CustomVertex.PositionColored.Format, Pool.Default);
			
			CustomVertex.PositionColored[] f=new CustomVertex.PositionColored[verts2.Count*2];
			
			for(int a=0;a<verts2.Count;a++)
			{
					f[a*2].Position=verts2[a].v.Position;
					f[a*2].Color=System.Drawing.Color.Blue.ToArgb();
					// Example: a vertex at (1,2,3) with normal (0,0,1) gives a line ending at
					// (1,2,3.1).
					f[a*2+1].Position=verts2[a].v.Position+verts2[a].v.Normal*.1f;
					f[a*2+1].Color=System.Drawing.Color.Blue.ToArgb();

			}
			normalsList.SetData(f, 0, LockFlags.None);
		}
		
		/// <summary>
		/// Material is a value type, so mat2 is a copy and the stored mat is not changed. Modifier
		/// 0 brightens the ambient colour by adding 30 to red and green and 60 to blue, capped at
		/// 255; for example 240,100,200 becomes 255,130,255. Modifier 1 sets the ambient and
		/// diffuse alpha to 50.
		/// </summary>
		public void Draw(Device device,int modifier)
		{			
			Microsoft.DirectX.Direct3D.Material mat2=mat;
				
				if(modifier==0)mat2.Ambient=System.Drawing.Color.FromArgb(Math.Min(255,mat2.Ambient.R+30),Math.Min(255,mat2.Ambient.G+30),Math.Min(255,mat2.Ambient.B+60));
				if(modifier==1)
				{
					mat2.Ambient=System.Drawing.Color.FromArgb(50,mat2.Ambient.R,mat2.Ambient.G,mat2.Ambient.B);
					mat2.Diffuse=System.Drawing.Color.FromArgb(50,mat2.Diffuse.R,mat2.Diffuse.G,mat2.Diffuse.B);
				}
				device.Material=mat2;
			
			// The device material is set even when there is no mesh to draw.
			if(mesh!=null)

				{
		
				for(int a=0;a<=mesh.GetAttributeTable().Length;a++)
				{
					mesh.DrawSubset(a);
					
				}
			}
		}
		
		/// <summary>
		/// For each vertex, shifts it by trans and applies every joint whose weight slot is
		/// positive and whose rotation or offset is nonzero. It then applies the bulges and shifts
		/// back. Position, rebuilt normal and the original texture coordinates are written in order
		/// into the locked vertex buffer, so verts must match the buffer's vertex count and layout.
		/// </summary>
		public void DeformMesh(List<Vector3> lrot,List<Vector3> loffs)
		{
			Vector3 vtrans;
			Vector3 vnormalstrans;
			float res;
			float exta=1;
			// This zeroes the caller's own list, not a copy.
			if(offs_def==0)
			for(int a=0;a<loffs.Count;a++)	loffs[a]=new Vector3(0,0,0);
			
			VertexBuffer vb=mesh.VertexBuffer;
			try
			{
				// Lock(0,0,0) locks the whole buffer; each Write advances the stream by one
				// vertex.
				GraphicsStream gs=vb.Lock(0,0,0);
				verts2.Clear();
				
				for(int a=0;a<verts.Count();a++)
				{
					// do prawidlowego przeksztalcenia trzeba najpierw wszystkie vertexy przetransformowac z powrotem tak, zeby byly w srodku
					
					// transformacja koordynatow wierzcholka
					vtrans=verts[a].v.Position+trans;
					// transformacja wektora normalnego od tej samej pozycji
					vnormalstrans=vtrans+verts[a].v.Normal;
					
					// Each joint's step is scaled by the vertex weight res. With res 0.5, the
					// vertex moves by -0.5 times the offset and then turns by -0.5 times each
					// angle, in X, Z, Y order. The normal tip point receives the rotations but not
					// the translation.
					for(int b=0;b<lrot.Count;b++)if(verts[a].fix[fix_group[b]]>0 && (lrot[b]!=new Vector3(0,0,0) || loffs[b]!=new Vector3(0,0,0)))
					{
						res=verts[a].fix[fix_group[b]];
						vtrans.TransformCoordinate(Matrix.Translation(-loffs[b]*res)*Matrix.RotationX(-lrot[b].X*res)*Matrix.RotationZ(-lrot[b].Z*res)*Matrix.RotationY(-lrot[b].Y*res));
						vnormalstrans.TransformCoordinate(Matrix.RotationX(-lrot[b].X*res)*Matrix.RotationZ(-lrot[b].Z*res)*Matrix.RotationY(-lrot[b].Y*res));					
					}
					
					//bulge
					
					for(int b=0;b<bulge.Count;b++)if(verts[a].fix[bulge[b].fix_group]>0 && bulge[b].value>0)
					{
						// lim_type 0 gives full strength. Types 1..6 act only past lim_val, above
						// or below along X, Y or Z, growing with distance and capped at 1. For
						// example, lim_type 1 with lim_val 2 gives 0.5 at X 2.5 and 1 at X 3 or
						// more. Any other type leaves exta at 0, so that bulge is skipped.
						exta=0;
						if(bulge[b].lim_type==0)exta=1;
						if(bulge[b].lim_type==1)if(vtrans.X>bulge[b].lim_val)exta=vtrans.X-bulge[b].lim_val;
						if(bulge[b].lim_type==2)if(vtrans.X<bulge[b].lim_val)exta=-(vtrans.X-bulge[b].lim_val);
						if(bulge[b].lim_type==3)if(vtrans.Y>bulge[b].lim_val)exta=vtrans.Y-bulge[b].lim_val;
						if(bulge[b].lim_type==4)if(vtrans.Y<bulge[b].lim_val)exta=-(vtrans.Y-bulge[b].lim_val);
						if(bulge[b].lim_type==5)if(vtrans.Z>bulge[b].lim_val)exta=vtrans.Z-bulge[b].lim_val;
						if(bulge[b].lim_type==6)if(vtrans.Z<bulge[b].lim_val)exta=-(vtrans.Z-bulge[b].lim_val);
						if(exta>1)exta=1;
						if(exta>0)
						{
							res=verts[a].fix[(bulge[b].fix_group)];					
							// Strength is value/1000 times weight times exta. Direction 0
							// translates by the point vnormalstrans scaled by that strength, while
							// directions 1..3 push along X, Y or Z with length 3 per unit of
							// strength. Example: value 100, weight 1, exta 1 and direction 2 move
							// the vertex 0.3 along Y.
							if(bulge[b].direction==0)vtrans.TransformCoordinate(Matrix.Translation
							                                                   (vnormalstrans*res*((float)bulge[b].value/1000.0f)*exta));
							if(bulge[b].direction==1)vtrans.TransformCoordinate(Matrix.Translation
							                                                   (new Vector3(3,0,0)*res*((float)bulge[b].value/1000.0f)*exta));
							if(bulge[b].direction==2)vtrans.TransformCoordinate(Matrix.Translation
							                                                   (new Vector3(0,3,0)*res*((float)bulge[b].value/1000.0f)*exta));
							if(bulge[b].direction==3)vtrans.TransformCoordinate(Matrix.Translation
							                                                   (new Vector3(0,0,3)*res*((float)bulge[b].value/1000.0f)*exta));
						}
					}

					// The normal is rebuilt as the tip minus the moved position, so a bulge that
					// moves the vertex also tilts its normal.
					vnormalstrans-=vtrans;
					vtrans-=trans;
					vnormalstrans.Normalize();


					gs.Write(new CustomVertex.PositionNormalTextured(vtrans.X,vtrans.Y,vtrans.Z,vnormalstrans.X,vnormalstrans.Y,vnormalstrans.Z,verts[a].v.Tu,verts[a].v.Tv));
					
					if(store_deform==true)

				{
						om.ffv[a].v=vtrans;
						
						om.ffv[a].n=vnormalstrans;
						
						}

					verts2.Add(new VertsDef());
					
					verts2[verts2.Count-1].v.Position=vtrans;
					
					verts2[verts2.Count-1].v.Normal=vnormalstrans;
				



				}
				vb.Unlock();

		}
			finally
			{
				if(vb!=null)
					vb.Dispose();
			}
		}

	}
	
	/// <summary>
	/// A named change tied to a fix group, with values x, y, z and n; the code shown only stores
	/// and copies them.
	/// </summary>
	public class Alteration
	{
		public int fix_group;
		public float x;
		public float y;
		public float z;
		
		public float n;
		public string name;
		
		public Alteration()
		{
		}
			
		public Alteration(string name,int fg,float nx,float ny,float nz,float nn)
		{
			this.name=name;
			fix_group=fg;
			x=nx;
			y=ny;
			z=nz;
			n=nn;
		}
		
		public void Copy(Alteration alt)
		{
			fix_group=alt.fix_group;
			x=alt.x;
			y=alt.y;
			z=alt.z;
			n=alt.n;
			name=alt.name;
		}

	}
	
	/// <summary>
	/// A joint with a parent index, rotation, offset and position. Copy rebuilds jgroup entry by
	/// entry, so the two joints do not share one list.
	/// </summary>
	public class Joints
	{
		public int master_joint;
		private Vector3 rot;
		public Vector3 offs;
		public Vector3 trans;
		public string name;
		public List<int> jgroup = new List<int>();
		public bool fix_j=false;
		
		public Joints()
		{
		}
	
		public Vector3 Rot
		{
			get{return rot;}
			set{rot=value;}
		}
		
		public void Copy(Joints s)
		{
			this.master_joint=s.master_joint;
			this.Rot=s.Rot;	
			this.offs=s.offs;
			this.trans=s.trans;
			this.name=s.name;
			this.fix_j=s.fix_j;
			
			this.jgroup.Clear();
			for(int a=0;a<s.jgroup.Count;a++)this.jgroup.Add(s.jgroup[a]);
		}
	
	}
	
	public class SortData
	{
		public int act;
		public int dm;
		
		public SortData(int act,int dm)
		{
			this.act=act;
			this.dm=dm;
		}
	}
	
	/// <summary>
	/// A point with the indices di and vi and two selection flags, both starting false.
	/// </summary>
	public class ShownPoint
	{
		public Vector3 v;
		public int di;
		public int vi;
		public int stat;
		public bool[] sel =new bool[2];
		
		public ShownPoint(Vector3 vec,int dind,int vind)
		{
			v=vec;
			di=dind;
			vi=vind;
			sel[0]=false;
			sel[1]=false;

			
			
		}
	
	}
	
	/// <summary>
	/// A vertex with ten weights, one per fix group, each starting at 0.
	/// </summary>
	public class VertsDef
	{
		public CustomVertex.PositionNormalTextured v;
		public float []fix =new float[10];

		
		public VertsDef()
		{
		}
	
	}
	
	/// <summary>
	/// Settings of a named set, holding one change_type and one tex_ind entry per mesh. List index
	/// equals mesh index, so RemoveMesh and AddMesh must be called in step with the list of parts.
	/// </summary>
	public class MeshSet
	{
		
		public string name;
		public List<int> change_type=new List<int>();
		public List<int> tex_ind = new List<int>();
		
		
		/// <summary>
		/// A new set starts each mesh at change type -1 and texture -2, while AddMesh appends 1 and
		/// -1.
		/// </summary>
		public MeshSet(int mesh_cnt,string str)
		{
			name=str;
			for(int a=0;a<mesh_cnt;a++)
			{
				change_type.Add(-1);
				tex_ind.Add(-2);
			}
			
			
		}
		public MeshSet(BinaryReader r,int cnt)
		{
			Load(r,cnt);
			
		}
		
		public void RemoveMesh(int ind)
		{
			change_type.RemoveAt(ind);
			tex_ind.RemoveAt(ind);
		}
		
		public void AddMesh()
		{
			change_type.Add(1);
			tex_ind.Add(-1);
		}
		
		/// <summary>
		/// Writes the name, then exactly cnt pairs of Int32, so Load must be given the same cnt.
		/// Meshes past the end of the lists are written as 0,0; for example, two entries with cnt 3
		/// give a third pair of 0,0.
		/// </summary>
		public void Save(BinaryWriter w,int cnt)
		{
			w.Write(name);
			for(int a=0;a<cnt;a++)
			{
				if(a<change_type.Count)
				{
					w.Write(change_type[a]);
					w.Write(tex_ind[a]);
				}
				else
				{
					w.Write(0);
					w.Write(0);
				}
			}
		}
		
		public void Load(BinaryReader r,int cnt)
		{
			name=r.ReadString();
			change_type.Clear();
			tex_ind.Clear();
			for(int a=0;a<cnt;a++)
			{
				change_type.Add(r.ReadInt32());
				tex_ind.Add(r.ReadInt32());
			}
		}
		
		public void Copy(MeshSet s)
		{
			name=s.name;
			change_type.Clear();
			for(int a=0;a<s.change_type.Count;a++)change_type.Add(s.change_type[a]);
			tex_ind.Clear();
			for(int a=0;a<s.tex_ind.Count;a++)tex_ind.Add(s.tex_ind[a]);
		}
	}

	
	public class ParticleGenSource
	{
		public string name;
		public int mast_joint;
		public Vector3 trans;
		public Vector3 dir;
		
		public void Copy(ParticleGenSource s)
		{
			name=s.name;
			mast_joint=s.mast_joint;
			trans=s.trans;
			dir=s.dir;
		}

		
				
		
	}
	
	public class TextureData
	{		
		
		public Texture tex;
		public Texture ntex;
		public string fname;
		public int tsub_group;
		public int subst=-1;
		
		
		public TextureData(string fname)
		{
			this.fname=fname;
		}
		
		public void Copy(TextureData s)
		{
			this.tex=s.tex;
			this.fname=s.fname;
			this.tsub_group=s.tsub_group;
			this.subst=s.subst;
		}
	}
	
	/// <summary>
	/// Named list of part indices, each with a switch type; dm_ind and switch_type are parallel and
	/// must stay the same length.
	/// </summary>
	public class PartialClothing
	{
		public string name;
		public List<int> dm_ind = new List<int>();		
		public List<int> switch_type=new List<int>();
		
		public PartialClothing()
		{
		}
		public PartialClothing(BinaryReader r)
		{
			Load(r);
		}
		
		/// <summary>
		/// The count is written before the pairs, so Load needs no count from outside.
		/// </summary>
		public void Save(BinaryWriter w)
		{
			w.Write(name);
			w.Write(dm_ind.Count);
			for(int d=0;d<dm_ind.Count;d++)
			{
				w.Write(dm_ind[d]);
				w.Write(switch_type[d]);
			}
		}
		public void Load(BinaryReader r)
		{
			name=r.ReadString();
			int cnt=r.ReadInt32();
			dm_ind.Clear();
			switch_type.Clear();
			for(int d=0;d<cnt;d++)
			{
				dm_ind.Add(r.ReadInt32());
				switch_type.Add(r.ReadInt32());
			}
		}
	}
	
	/// <summary>
	/// Orbit camera: CameraPosition derives the position from target, AngleX, AngleY and
	/// DistanceFactor.
	/// </summary>
	public class Camera
	{
		public Vector3 position;
		public Vector3 target;
		public Vector3 upDirection;
		public float AngleX=0f;
		public float AngleY=0f;
		public float DistanceFactor=25f;
		
		public Camera(Microsoft.DirectX.Vector3 position,Microsoft.DirectX.Vector3 upDirection,Microsoft.DirectX.Vector3 lookAtTarget)
		{
			this.position=position;
			this.upDirection=upDirection;
			this.target=lookAtTarget;
		}
		/// <summary>
		/// Moves the position by the same amount as the target, so view direction and distance are
		/// kept. For example, position (0,0,10) and target (0,0,0) with new target (1,1,0) give
		/// position (1,1,10).
		/// </summary>
		public void SetTarget(Vector3 new_targ)
		{
			Vector3 a,b,c;
			a=Position;
			b=target;
			c=new Vector3();
			c.X=new_targ.X+(a.X-b.X);
			c.Y=new_targ.Y+(a.Y-b.Y);
			c.Z=new_targ.Z+(a.Z-b.Z);
			Position=c;
			target=new_targ;

		}
		/// <summary>
		/// Recomputes the position from the current target, so the target should be set first.
		/// </summary>
		public void SetPolarPosition(float ang_x,float ang_y,float dist)
		{

			AngleX=ang_x;
			AngleY=ang_y;
			DistanceFactor=dist;
			CameraPosition();

		}
		
		public void SetPolarPosition(Vector3 polar)
		{

			AngleX=polar.X;
			AngleY=polar.Y;
			DistanceFactor=polar.Z;
			
			CameraPosition();

		}
		

		/// <summary>
		/// Pans the view by moving the target along two unit vectors perpendicular to the view
		/// direction, one unit per 100 of dif_y or dif_x; SetTarget then carries the position along
		/// with it.
		/// </summary>
		public void MoveTargetOnPlane(int dif_x, int dif_y)
		{
			Vector3 camdir;
			Vector3 perp1;
			Vector3 perp2;
			Vector3 Q;
			Vector3 movt;
			Vector4 pl;

			camdir=new Vector3(target.X-Position.X,target.Y-Position.Y,target.Z-Position.Z);
			pl.X=camdir.X;
			pl.Y=camdir.Y;
			pl.Z=camdir.Z;
			// pl is the plane through the camera position whose normal is the view direction.
			pl.W=-camdir.X*Position.X-camdir.Y*Position.Y-camdir.Z*Position.Z;

			// wersja z Y=-1 i X=0
			perp1.Y=-1f;
			perp1.X=0;
			perp1.Z=(pl.W-pl.X*perp1.X-pl.Y*perp1.Y)/pl.Z;
			// A level view (no Z in camdir) has no such point; the plane's vertical is taken instead.
			if(pl.Z==0)perp1=new Vector3(0,0,-1);

			// normalizuj

			float dist = (float)Math.Sqrt(Math.Pow(perp1.X,2)+Math.Pow(perp1.Y,2)+Math.Pow(perp1.Z,2));
			perp1.X=perp1.X/dist;perp1.Y=perp1.Y/dist;perp1.Z=perp1.Z/dist;

			// iloczyn wektorowy
			perp2.X=camdir.Y*perp1.Z-camdir.Z*perp1.Y;
			perp2.Y=camdir.Z*perp1.X-camdir.X*perp1.Z;
			perp2.Z=camdir.X*perp1.Y-camdir.Y*perp1.X;

			// normalizuj

			dist = (float)Math.Sqrt(Math.Pow(perp2.X,2)+Math.Pow(perp2.Y,2)+Math.Pow(perp2.Z,2));
			perp2.X=perp2.X/dist;perp2.Y=perp2.Y/dist;perp2.Z=perp2.Z/dist;

			// przesun target

			Q=target;
			Q.X+=perp1.X*dif_y/100;
			Q.Y+=perp1.Y*dif_y/100;
			Q.Z+=perp1.Z*dif_y/100;

			Q.X+=perp2.X*dif_x/100;
			Q.Y+=perp2.Y*dif_x/100;
			Q.Z+=perp2.Z*dif_x/100;

			SetTarget(Q);

		}
		
		/// <summary>
		/// Wraps AngleY into 0..2π; for example -0.5 becomes about 5.78. It chooses -Z as up for
		/// the front half of that range and +Z otherwise, then places the camera at target +
		/// DistanceFactor·(cosX·cosY, sinX·cosY, sinY). With both angles 0 and distance 25, this
		/// gives target + (25,0,0) with up (0,0,-1).
		/// </summary>
		public void CameraPosition()
		{
			
			while(AngleY<0 || AngleY>2*Math.PI)
			{
				if(AngleY>2*Math.PI)AngleY=(float)(AngleY-2*Math.PI);
				if(AngleY<0)AngleY=(float)(2*Math.PI+AngleY);
			}
			
			if(Math.Abs(AngleY)<Math.PI/2 || Math.Abs(AngleY)>3*Math.PI/2)
			{
				upDirection=new Vector3(0,0,-1);
			}
			else upDirection=new Vector3(0,0,1);
			
			float xa,ya,za;
			xa=DistanceFactor*(float)Math.Cos(AngleX);
			ya=DistanceFactor*(float)Math.Sin(AngleX);;
			
			xa*=(float)Math.Cos(AngleY);
			ya*=(float)Math.Cos(AngleY);			
			za=DistanceFactor*(float)Math.Sin(AngleY);;
			
			Position=new Vector3(xa+target.X,ya+target.Y,za+target.Z);
			
			
		}

		/// <summary>
		/// Built from the current fields on each read, so changes to position, target or up take
		/// effect at once.
		/// </summary>
		public Matrix ViewMatrix
		{
			get{return Matrix.LookAtLH(position,target,upDirection);}
		}
		
		/// <summary>
		/// Gets/Sets position vector.
		/// </summary>

		public Vector3 Position
		{
			get{return position;}
			set{position=value;}
		}

		
	
		


		
	}
}
