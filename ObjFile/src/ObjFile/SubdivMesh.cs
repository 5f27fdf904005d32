/*
 * Loads a quad mesh stored as faces, edges and vertices, refines it, and turns it into Direct3D
 * geometry. fromFile parses four text lines into the winged-edge lists, reading tokens through a
 * shared cursor. SubDivide replaces those lists with a Catmull-Clark refined mesh and rebuilds its
 * edges and per-vertex normals. CreateMesh splits each quad into two triangles for a Direct3D
 * Mesh, CompleteNormalsList builds the blue line list of normals, and Draw renders both. fromFile
 * must run first, and CreateMesh and CompleteNormalsList must be run again after SubDivide for the
 * new mesh to be drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using System.Globalization;
using System.Windows.Forms;


namespace ObjFile
{
    public class SubdivMesh
    {
        /// <summary>
        /// mwe receives the parsed data; fromFile then points we at the same object, so SubDivide,
        /// which replaces we's lists, also changes what mwe holds.
        /// </summary>
        WingedEdge mwe, we;
        /// <summary>
        /// Built by CreateMesh and null until then, so Draw needs CreateMesh to have run first.
        /// </summary>
        public Mesh mesh;
        /// <summary>
        /// Filled by CompleteNormalsList with two entries per vertex; Draw reads it only when
        /// normals is true.
        /// </summary>
        public VertexBuffer lineList_VB = null;
        Material mat = new Material();
        bool normals = false;
        public CultureInfo culture = CultureInfo.CreateSpecificCulture("sk-SK");
        /// <summary>
        /// Cursor into the line being parsed, shared by ReadINumber and ReadFNumber. Each call
        /// leaves it just past the token's separator, so it must be reset to 0 before each new
        /// line.
        /// </summary>
        int s_ind;
        public SubdivMesh()
        {
            // With the separator forced to a comma, ReadFNumber can turn "1.5" into "1,5" and
            // parse it as 1.5 whatever the machine's own number settings are.
            culture.NumberFormat.NumberDecimalSeparator = ",";  
            mwe = new WingedEdge();
            we = new WingedEdge();
        }

        /// <summary>
        /// Expects four lines: the face, edge and vertex counts; every face as four vertex indices;
        /// every edge as face, face, vertex, vertex; every vertex as position and then normal. Each
        /// line holds all of its records, space separated. Data is appended to mwe's lists, so a
        /// second call adds to what the first one loaded. A missing or malformed token throws,
        /// either from Parse or from indexing past the end of the line.
        /// </summary>
        public void fromFile(string fname)
        {
            int face_n, edge_n, vertex_n;

            /* nacitaj data zo suboru do we */

            // The file is closed in finally, also when a line does not parse.
            StreamReader sr = new StreamReader(fname);
            try
            {

                // informacia o poctoch plôch, hrán, vrcholov
                string str=sr.ReadLine();
                s_ind = 0;
                face_n = ReadINumber(str);
                edge_n = ReadINumber(str);
                vertex_n = ReadINumber(str);
   
                // nacitaj data o ploche
                str = sr.ReadLine();
                s_ind = 0;

                // Each face record is four integers, so this line must hold 4 * face_n tokens.
                for (int i = 0; i < face_n; i++)
                {
                    mwe.face.Add(new SDFace());
                    for (int j = 0; j < 4; j++)
                        mwe.face[mwe.face.Count - 1].ve[j] = ReadINumber(str);
                }
            
                // nacitaj data o hranach
                str = sr.ReadLine();
                s_ind = 0;
      
                // f1 and f2 index the two faces beside the edge, and v1 and v2 its end vertices;
                // SubDivide reads an edge through both faces, so both must be valid.
                for (int i = 0; i < edge_n; i++)
                {
                    mwe.edge.Add(new SDEdge());
                    mwe.edge[mwe.edge.Count - 1].f1 = ReadINumber(str);
                    mwe.edge[mwe.edge.Count - 1].f2 = ReadINumber(str);
                    mwe.edge[mwe.edge.Count - 1].v1 = ReadINumber(str);
                    mwe.edge[mwe.edge.Count - 1].v2 = ReadINumber(str);
                }

                // nacitaj data o vrcholoch
                str = sr.ReadLine();
                s_ind = 0;
                int Idx;
                // Six floats per vertex: position X Y Z, then normal X Y Z.
                for (int i = 0; i < vertex_n; i++)
                {
                    mwe.vertex.Add(new SDVertex());
                    Idx = mwe.vertex.Count - 1;
                    mwe.vertex[Idx].v.X = ReadFNumber(str);
                    mwe.vertex[Idx].v.Y = ReadFNumber(str);
                    mwe.vertex[Idx].v.Z = ReadFNumber(str);
                    mwe.vertex[Idx].n.X = ReadFNumber(str);
                    mwe.vertex[Idx].n.Y = ReadFNumber(str);
                    mwe.vertex[Idx].n.Z = ReadFNumber(str);
                }
            }
            finally
            {
                sr.Close();
            }

            // From here on, we and mwe are one object; the later methods only use we.
            we = mwe;
        }

        /// <summary>
        /// Each quad becomes two triangles, (ve0, ve1, ve2) and (ve2, ve3, ve0), which gives two
        /// faces and six 16-bit indices per quad. The vertex buffer copies each vertex's position
        /// and normal in list order with zero texture coordinates, so the index values address
        /// we.vertex directly.
        /// </summary>
        public void CreateMesh(Device device)
        {
            mesh = new Mesh(we.face.Count * 2, we.vertex.Count, MeshFlags.Managed, CustomVertex.PositionNormalTextured.Format, device);   
            int neigh_v_ind;
            short[] indexData = new short[we.face.Count * 6];


            for (int i = 0; i < we.face.Count; i++)
            {
                for (int j = 0; j <= 2; j++)
                {
                    // A -1 corner writes nothing and leaves that index at 0, the array's initial
                    // value.
                    if (we.face[i].ve[j] != -1)
                    {
                        // Convert.ToInt16 throws OverflowException for any vertex index above
                        // 32767.
                        indexData[i * 6 + j] = Convert.ToInt16(we.face[i].ve[j]);
                    }
                }
                    
                for (int j = 0; j <= 2; j++)
                {
                    // j = 0, 1 and 2 map to corners 2, 3 and 0 (4 wraps to 0), so the second
                    // triangle closes the quad.
                    neigh_v_ind = j + 2;
                    if (neigh_v_ind == 4)
                        neigh_v_ind = 0;


                    if (we.face[i].ve[neigh_v_ind] != -1)
                    {
                        indexData[i * 6 + 3 + j] = Convert.ToInt16(we.face[i].ve[neigh_v_ind]);
                    }
                }
            }

            using (VertexBuffer vBuffer = mesh.VertexBuffer)
            {
                // Locking with offset and size 0 covers the whole buffer.
                GraphicsStream vStream = vBuffer.Lock(0, 0, LockFlags.None);
                
                for (int i = 0; i < we.vertex.Count; i++)
                    vStream.Write(new CustomVertex.PositionNormalTextured(we.vertex[i].v.X, we.vertex[i].v.Y, we.vertex[i].v.Z, we.vertex[i].n.X, we.vertex[i].n.Y, we.vertex[i].n.Z, 0.0f, 0.0f));
                vBuffer.Unlock();
            }


            using (IndexBuffer iBuffer = mesh.IndexBuffer)
            {
                iBuffer.SetData(indexData, 0, LockFlags.None);
            }


            
        }       

        /// <summary>
        /// Performs one Catmull-Clark step in place on we. It computes a point for each face, each
        /// edge and each old vertex, and stores them as edge points [0, E), vertex points [E, E+V)
        /// and face points [E+V, E+V+F). It then splits every quad into four, one new quad per
        /// corner, rebuilds the edges from faces that share a side, and recomputes the normals, so
        /// the loaded normals are discarded.
        /// </summary>
        public void SubDivide()
        {
            int i1=0, i2=0, ip = 0, in_ = 0;
            int kk, n;
            List<Vector3> face_v, edge_v, vertex_v;
            Vector3 ve;
            Vector3 a,b,c;

            WingedEdge nwe = new WingedEdge();
            face_v = new List<Vector3>();
 
            for (int k = 0; k < we.face.Count; k++)
                face_v.Add(new Vector3());


            // The face point is the plain average of the four corners; for example, (0,0,0),
            // (2,0,0), (2,2,0) and (0,2,0) give (1,1,0).
            for (int k = 0; k < face_v.Count; k++)
            {
                face_v[k] = new Vector3(0, 0, 0);
                
                for (int k1 = 0; k1 < 4; k1++)
                {
                    face_v[k] = new Vector3(face_v[k].X + we.vertex[we.face[k].ve[k1]].v.X, face_v[k].Y + we.vertex[we.face[k].ve[k1]].v.Y, face_v[k].Z + we.vertex[we.face[k].ve[k1]].v.Z);
                }
                face_v[k] = new Vector3(face_v[k].X / 4, face_v[k].Y / 4, face_v[k].Z / 4);
            }

            edge_v= new List<Vector3>();

            for (int k = 0; k < we.edge.Count; k++)
                edge_v.Add(new Vector3());

            for (int k = 0; k < edge_v.Count; k++)
            {
                // The edge point is the average of the two end vertices and the face points of f1
                // and f2.
                edge_v[k] = new Vector3((we.vertex[we.edge[k].v1].v.X + we.vertex[we.edge[k].v2].v.X + face_v[we.edge[k].f1].X + face_v[we.edge[k].f2].X) / 4,
                    (we.vertex[we.edge[k].v1].v.Y + we.vertex[we.edge[k].v2].v.Y + face_v[we.edge[k].f1].Y + face_v[we.edge[k].f2].Y) / 4,
                    (we.vertex[we.edge[k].v1].v.Z + we.vertex[we.edge[k].v2].v.Z + face_v[we.edge[k].f1].Z + face_v[we.edge[k].f2].Z) / 4);
            
            }

            vertex_v = new List<Vector3>();
            
            for (int k = 0; k < we.vertex.Count; k++)
                vertex_v.Add(new Vector3());

            // The moved vertex point is (F + 2R + (n-3)P) / n, where F is the average of the
            // adjacent face points, R the average of the adjacent edge midpoints, P the old
            // position, and n the number of edges at the vertex.
            for (int k = 0; k < vertex_v.Count; k++)
            {
                ve= new Vector3(0,0,0);
                i1 = 0;
                for (int j = 0; j < we.face.Count; j++) //ploche suciastky
                {
                    for (int j1 = 0; j1 < 4; j1++) //vrcholy ploch
                        if (we.face[j].ve[j1] == k) { ve = new Vector3(ve.X + face_v[j].X, ve.Y + face_v[j].Y, ve.Z + face_v[j].Z); i1++; }
                    
                }
                             
                
                vertex_v[k] = new Vector3(ve.X,ve.Y,ve.Z);

                ve= new Vector3(0,0,0);

                i1 = 0;
                for (int j = 0; j < we.edge.Count; j++) //hrany, vrcholy na hranach
                {
                    if (we.edge[j].v1 == k || we.edge[j].v2 == k) { ve = new Vector3(ve.X + (we.vertex[we.edge[j].v1].v.X + we.vertex[we.edge[j].v2].v.X) / 2, ve.Y + (we.vertex[we.edge[j].v1].v.Y + we.vertex[we.edge[j].v2].v.Y) / 2, ve.Z + (we.vertex[we.edge[j].v1].v.Z + we.vertex[we.edge[j].v2].v.Z) / 2); i1++; } 
                }

                // Dividing the face-point sum by n*n gives F/n only when the vertex has as many
                // faces as edges, as on a closed quad mesh; the doubled midpoint sum likewise
                // becomes 2R/n.
                vertex_v[k] = new Vector3(vertex_v[k].X + 2 * ve.X, vertex_v[k].Y + 2 * ve.Y, vertex_v[k].Z + 2 * ve.Z);
                
                
                // For n = 4 this gives F/4 + 2R/4 + P/4. A vertex on no edge gives n = 0, and the
                // float divisions by zero give non-finite coordinates.
                vertex_v[k] = new Vector3(vertex_v[k].X / (i1 * i1) + (i1 - 3) * we.vertex[k].v.X / i1, vertex_v[k].Y / (i1 * i1) + (i1 - 3) * we.vertex[k].v.Y / i1, vertex_v[k].Z / (i1 * i1) + (i1 - 3) * we.vertex[k].v.Z / i1);
                
            }

            // For each corner k1, ip is the edge to the next corner and in_ the edge to the
            // previous one. The new quad runs through the corner's vertex point, in_'s edge point,
            // the face point and ip's edge point. Edge-point indices equal edge indices because
            // edge points are stored first.
            for (int k = 0; k < we.face.Count; k++)
            {
                for (int k1 = 0; k1 < we.face[k].ve.Length; k1++)
                {
                    // The neighbours wrap around the four corners; for example, k1 = 3 has next
                    // corner 0 and previous corner 2.
                    if (k1 != we.face[k].ve.Length-1) i1 = k1 + 1; else i1 = 0;
                    if (k1 != 0) i2 = k1 - 1; else i2 = we.face[k].ve.Length-1;
                    
                     
                    // The scan keeps the last matching edge; ip and in_ are not reset between
                    // corners.
                    for (int k2 = 0; k2 < we.edge.Count; k2++)                    
                        if ((we.edge[k2].v1 == we.face[k].ve[k1] && we.edge[k2].v2 == we.face[k].ve[i1])||(we.edge[k2].v2 == we.face[k].ve[k1] && we.edge[k2].v1 == we.face[k].ve[i1]))
                            ip = k2;

                    for (int k2 = 0; k2 < we.edge.Count; k2++)
                        if ((we.edge[k2].v1 == we.face[k].ve[k1] && we.edge[k2].v2 == we.face[k].ve[i2]) || (we.edge[k2].v2 == we.face[k].ve[k1] && we.edge[k2].v1 == we.face[k].ve[i2]))
                            in_ = k2;
                    
                    nwe.face.Add(new SDFace());
                    
                    nwe.face[nwe.face.Count - 1].ve[0] = edge_v.Count + we.face[k].ve[k1];
                    nwe.face[nwe.face.Count - 1].ve[1] = in_;
                    nwe.face[nwe.face.Count - 1].ve[2] = edge_v.Count + vertex_v.Count + k;
                    nwe.face[nwe.face.Count - 1].ve[3] = ip;
                }
            }

            // There are now four faces for each old face; we.vertex and we.edge are rebuilt below
            // to match the new indices.
            we.face = nwe.face;

            we.vertex = new List<SDVertex>();

            for (int k = 0; k < edge_v.Count + vertex_v.Count+face_v.Count; k++)
                we.vertex.Add(new SDVertex());

            for (int k = 0; k < edge_v.Count; k++)
                we.vertex[k].v = edge_v[k];

            for (int k = 0; k < vertex_v.Count; k++)
                we.vertex[k + edge_v.Count].v = vertex_v[k];
                
            for (int k = 0; k < face_v.Count; k++)
                we.vertex[k + edge_v.Count + vertex_v.Count].v = face_v[k];


            we.edge = new List<SDEdge>();
            
            // Two new faces share an edge when they share a corner and a neighbour of that corner
            // on the first face is also a neighbour of it on the second. Each shared edge is found
            // more than once, and the duplicate check keeps only the first, so f1 is the lower
            // face index. An edge that lies on only one face is never added.
            for (int k = 0; k < we.face.Count; k++)
            {
                for (int k1 = 0; k1 < we.face.Count; k1++) // cez vsetky dvojice ploch
                    if (k1 != k)
                    {
                        for (int k2 = 0; k2 < we.face[k].ve.Length; k2++)
                        {
                            for (int k3 = 0; k3 < we.face[k1].ve.Length; k3++)
                            {
                                i1 = k2 + 1;
                                if (i1 > we.face[k].ve.Length - 1) i1 = 0;
                                i2 = k2 - 1;
                                if (i2 < 0) i2 = we.face[k].ve.Length - 1;

                                in_ = k3 + 1;
                                if (in_> we.face[k1].ve.Length - 1) in_= 0;
                                n = k3 - 1;
                                if (n < 0) n = we.face[k1].ve.Length - 1;

                                if ((we.face[k].ve[k2] == we.face[k1].ve[k3]) && ((we.face[k].ve[i1] == we.face[k1].ve[in_]) || (we.face[k].ve[i1] == we.face[k1].ve[n]) || (we.face[k].ve[i2] == we.face[k1].ve[in_]) || (we.face[k].ve[i2] == we.face[k1].ve[n])))
                                { 
                                    we.edge.Add(new SDEdge());
                                    we.edge[we.edge.Count - 1].f1 = k;
                                    we.edge[we.edge.Count - 1].f2 = k1;

                                    // v1 is the shared corner, and v2 is whichever neighbour of it
                                    // on face k also neighbours it on face k1.
                                    we.edge[we.edge.Count - 1].v1 = we.face[k].ve[k2];
                                    if ((we.face[k].ve[i1] == we.face[k1].ve[in_]) || (we.face[k].ve[i1] == we.face[k1].ve[n]))
                                        we.edge[we.edge.Count - 1].v2 = we.face[k].ve[i1];

                                    if ((we.face[k].ve[i2] == we.face[k1].ve[in_]) || (we.face[k].ve[i2] == we.face[k1].ve[n]))
                                        we.edge[we.edge.Count - 1].v2 = we.face[k].ve[i2]; 
                                    kk = 0;
                                    // The new edge is the last in the list, so only the edges
                                    // before it are searched for a duplicate.
                                    for (int k4 = 0; k4 < we.edge.Count - 1; k4++)
                                        if ((we.edge[k4].v1 == we.edge[we.edge.Count - 1].v1 && we.edge[k4].v2 == we.edge[we.edge.Count - 1].v2)
                                            || (we.edge[k4].v1 == we.edge[we.edge.Count - 1].v2 && we.edge[k4].v2 == we.edge[we.edge.Count - 1].v1))
                                            kk = 1;
                                    if (kk == 1) we.edge.RemoveAt(we.edge.Count - 1);
                                } 

                            }

                        }

                    }


            }
             
            // vypocitaj normaly v novom m
            for (int k = 0; k < we.vertex.Count; k++)
            {
                // A vertex normal is the sum of the unit normals of every face that lists the
                // vertex, normalized at the end.
                we.vertex[k].n = new Vector3(0, 0, 0);
                
                i1 = 0;

                for (int k2 = 0; k2 < we.face.Count; k2++) //ploche suciastky
                {
                    for (int k3 = 0; k3 < we.face[k2].ve.Length; k3++) //vrcholy ploch
                        if (we.face[k2].ve[k3] == k)
                        {
                            // a and b run from corner 2 to corners 1 and 3, so their cross product
                            // is perpendicular to the quad; the factor 2 cancels out in Normalize.
                            a = new Vector3(we.vertex[we.face[k2].ve[1]].v.X - we.vertex[we.face[k2].ve[2]].v.X,
                                            we.vertex[we.face[k2].ve[1]].v.Y - we.vertex[we.face[k2].ve[2]].v.Y,
                                            we.vertex[we.face[k2].ve[1]].v.Z - we.vertex[we.face[k2].ve[2]].v.Z);

                            b = new Vector3(we.vertex[we.face[k2].ve[3]].v.X - we.vertex[we.face[k2].ve[2]].v.X,
                                            we.vertex[we.face[k2].ve[3]].v.Y - we.vertex[we.face[k2].ve[2]].v.Y,
                                            we.vertex[we.face[k2].ve[3]].v.Z - we.vertex[we.face[k2].ve[2]].v.Z);
                            
                            c = new Vector3((a.Y * b.Z - a.Z * b.Y) * 2, (a.Z * b.X - a.X * b.Z) * 2, (a.X * b.Y - a.Y * b.X) * 2);
                            // A normal whose dot product with the vertex position is negative is
                            // reversed; for example, vertex (0,0,1) with face normal (0,0,-1) gets
                            // (0,0,1).
                            c.Normalize();

                            /* ak je uhol voci stredu > 90 stupnov, obratit vektor normaly */
                            if (c.X * (we.vertex[k].v.X) + c.Y * (we.vertex[k].v.Y) + c.Z * (we.vertex[k].v.Z) < 0)
                                c = new Vector3(-1 * c.X, -1 * c.Y, -1 * c.Z);
                            
                            we.vertex[k].n = new Vector3(we.vertex[k].n.X + c.X, we.vertex[k].n.Y + c.Y, we.vertex[k].n.Z + c.Z);
                        }
                        
                }
                we.vertex[k].n.Normalize();
            }


        }

        /// <summary>
        /// Each vertex gets a line from its position to its position plus n/4; for example, vertex
        /// (1,0,0) with normal (1,0,0) ends at (1.25,0,0). The buffer is sized from the vertex
        /// count, so it must be rebuilt after SubDivide.
        /// </summary>
        public void CompleteNormalsList(Device device)
        {
            lineList_VB = new VertexBuffer(typeof(CustomVertex.PositionColored), we.vertex.Count * 2, device, Usage.Dynamic | Usage.WriteOnly, CustomVertex.PositionColored.Format, Pool.Default);
            CustomVertex.PositionColored[] linelist = new CustomVertex.PositionColored[we.vertex.Count * 2];
            for (int i = 0; i < we.vertex.Count; i++)
            {
                linelist[2*i].Position = new Vector3(we.vertex[i].v.X, we.vertex[i].v.Y, we.vertex[i].v.Z);
                linelist[2 * i].Color = System.Drawing.Color.Blue.ToArgb();
                linelist[2 * i + 1].Position = new Vector3(we.vertex[i].v.X+we.vertex[i].n.X/4, we.vertex[i].v.Y + we.vertex[i].n.Y / 4, we.vertex[i].v.Z + we.vertex[i].n.Z / 4);
                linelist[2 * i + 1].Color = System.Drawing.Color.Blue.ToArgb();

            }
            lineList_VB.SetData(linelist, 0, LockFlags.None);


        }

        /// <summary>
        /// The vertex, texture and normal sections each end with a comment line giving their count.
        /// All texture coordinates are zero, and each face line lists its four corners.
        /// </summary>
        public void SaveAsObj(string fname)
        {
            StreamWriter sw = new StreamWriter(fname);
            
            // OBJ indices start at 1, so face entries add 1; position, texture and normal share
            // one index because each list has one entry per vertex. Coordinates are written with a
            // decimal point whatever the current culture, as OBJ readers expect.
            for (int k = 0; k < we.vertex.Count; k++)
                sw.WriteLine(String.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", we.vertex[k].v.X, we.vertex[k].v.Y, we.vertex[k].v.Z));
            sw.WriteLine(String.Format("# {0}", we.vertex.Count));

            for (int k = 0; k < we.vertex.Count; k++)
                    sw.WriteLine(String.Format("vt {0} {1} {2}", 0, 0, 0));
            sw.WriteLine(String.Format("# {0}", we.vertex.Count));
            
            for (int k = 0; k < we.vertex.Count; k++)
                sw.WriteLine(String.Format(CultureInfo.InvariantCulture, "vn {0} {1} {2}", we.vertex[k].n.X, we.vertex[k].n.Y, we.vertex[k].n.Z));
            sw.WriteLine(String.Format("# {0}", we.vertex.Count));
            

            for (int k = 0; k < we.face.Count; k++)
            {
                sw.Write("f");
                for (int k1 = 0; k1 < 4; k1++)
                    sw.Write(String.Format(" {0}/{1}/{2}", we.face[k].ve[k1] + 1, we.face[k].ve[k1] + 1, we.face[k].ve[k1] + 1));
                sw.WriteLine();
            }
            sw.WriteLine(String.Format("# {0}", we.face.Count));
            sw.Close();
        }

        /// <summary>
        /// Draws every attribute subset of the mesh, then, when normals is set, the normal lines in
        /// a blue material, which needs CompleteNormalsList to have run.
        /// </summary>
        public void Draw(Device device)
        {
            for (int i = 0; i <= mesh.GetAttributeTable().Length; i++)
            {
                mesh.DrawSubset(i);  /* vykresli nacitanu kocku */
            }

            if (normals)
            {
                mat.Ambient = mat.Diffuse = System.Drawing.Color.Blue;
                device.Material = mat;

                // The line buffer holds position-colored vertices, so the device format has to
                // change before drawing from it.
                device.VertexFormat = CustomVertex.PositionColored.Format; // nova vertex struktura
                device.SetStreamSource(0, lineList_VB, 0);
                // DrawPrimitives takes a primitive count: one line for each vertex, two buffer
                // entries each.
                device.DrawPrimitives(PrimitiveType.LineList, 0, we.vertex.Count);
            }
        }

        /// <summary>
        /// Reads one float token starting at s_ind; it ends at a space, CR, LF or the line's last
        /// character, and that last character is kept. A '.' becomes ',' to match the culture's
        /// separator, so "0.5" parses as 0.5.
        /// </summary>
        public float ReadFNumber(string str)
        {
            string a;
            char c = str[s_ind];
            a = "";
            while (c != ' ' && c != '\r' && c != '\n' && s_ind < str.Length - 1)
            {
                a += String.Format("{0}", c);
                s_ind++;
                c = str[s_ind];
            }
            a = a.Replace('.', ',');  // zmen desetinnu bodku na ciarku
            if (s_ind == (str.Length - 1)) a += c.ToString();
            s_ind++;
            
            return float.Parse(a, culture);
        }

        /// <summary>
        /// Scans like ReadFNumber but also stops at '/'. On "3 12 8", three calls return 3, 12 and
        /// 8, leaving s_ind at 2, 5 and 6. An empty token, such as one between two spaces, makes
        /// int.Parse throw.
        /// </summary>
        public int ReadINumber(string str)
        {
            string a;
            char c = str[s_ind];
            a = "";
            while (c != '/' && c != ' ' && c != '\r' && c != '\n' && s_ind < str.Length - 1)
            {
                a += String.Format("{0}", c);
                s_ind++;
                c = str[s_ind];
            }
            // The loop never consumes the line's last character, so it is appended here when the
            // scan has reached it.
            if (s_ind == (str.Length - 1)) a += c.ToString();
            s_ind++;
            return int.Parse(a, culture);
        }
    }
}
