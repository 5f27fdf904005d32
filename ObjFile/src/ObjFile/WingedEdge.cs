/*
 * Holds a quad mesh as three lists linked by index: edges name their two faces and end vertices,
 * faces name four vertices, and vertices hold a position and a normal.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.DirectX;


namespace ObjFile
{
    class WingedEdge
    {
        public List<SDVertex> vertex;
        public List<SDEdge> edge;
        public List<SDFace> face;

        public WingedEdge()
        {
            vertex = new List<SDVertex>();
            edge = new List<SDEdge>();
            face = new List<SDFace>();
        }
    }

    class SDEdge
    {
        public int f1 = 0;
        public int f2 = 0;
        public int v1 = 0;
        public int v2 = 0;
    }


    class SDFace
    {
        public int[] ve = new int[4];  
    }


    class SDVertex
    {
        public Vector3 v, n;
    }

}
