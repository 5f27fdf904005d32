// Stand-in for Managed DirectX 1.1 (namespace Microsoft.DirectX.Direct3D), written for this
// project from the way Vzorkovac, RalnoTia and ObjFile call it. It is not Microsoft's code.
//
// What it does: Device is made on a control and keeps the state it is given (render states,
// transforms, lights, material, vertex format) and gives it back; its Viewport is the control's
// client area. Mesh, VertexBuffer and IndexBuffer keep what is written into them, as boxed
// elements, one per vertex or index. Material and the CustomVertex structs hold their values.
// GetBackBuffer and SurfaceLoader.Save write a blank image of the panel's size, filled with the
// last Clear colour. Manager reports every format as supported.
// What it does not do: it renders nothing. Clear, BeginScene, EndScene, Present, DrawSubset,
// DrawPrimitives, SetTexture and SetStreamSource have no effect, except that DrawSubset refuses a
// mesh whose vertex buffer is still locked; textures are not decoded;
// Mesh.Sphere and Mesh.Box have the right vertex and face counts but no geometry; the device is
// never lost, so DeviceLost is never raised and DeviceReset is raised only by Reset. Lock and
// SetData only support offset 0. Enum values are this stand-in's own, not Direct3D's.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    // ---- Enumerations (only the members the project names) ----

    public enum BackBufferType
    {
        Mono
    }

    public enum Blend
    {
        SourceAlpha,
        InvSourceAlpha
    }

    public enum BlendOperation
    {
        Add
    }

    [Flags]
    public enum ClearFlags
    {
        Target = 1,
        ZBuffer = 2
    }

    public enum ColorSource
    {
        Material
    }

    [Flags]
    public enum CreateFlags
    {
        HardwareVertexProcessing = 1
    }

    public enum Cull
    {
        None
    }

    public enum DegreeType
    {
        Quadratic
    }

    public enum DepthFormat
    {
        D24S8
    }

    public enum DeviceType
    {
        Hardware
    }

    public enum FillMode
    {
        WireFrame,
        Solid
    }

    public enum Filter
    {
        None
    }

    public enum Format
    {
        A2R10G10B10,
        A8B8G8R8
    }

    public enum ImageFileFormat
    {
        Jpg
    }

    public enum LightType
    {
        Directional
    }

    [Flags]
    public enum LockFlags
    {
        None = 0
    }

    [Flags]
    public enum MeshFlags
    {
        Managed = 1
    }

    public enum MultiSampleType
    {
        EightSamples
    }

    public enum Pool
    {
        Default,
        Managed
    }

    public enum PrimitiveType
    {
        LineList
    }

    public enum ResourceType
    {
        Surface
    }

    /// <summary>
    /// Codes from Device.CheckCooperativeLevel. 0 means the device is fine.
    /// </summary>
    public enum ResultCode
    {
        DeviceLost = 1,
        DeviceNotReset = 2
    }

    public enum ShadeMode
    {
        Phong
    }

    public enum SwapEffect
    {
        Discard
    }

    [Flags]
    public enum Usage
    {
        DepthStencil = 1,
        Dynamic = 2,
        WriteOnly = 4
    }

    [Flags]
    public enum VertexFormats
    {
        Position = 1,
        Normal = 2,
        Diffuse = 4,
        Texture1 = 8
    }

    // ---- Value types ----

    /// <summary>
    /// Surface colours of what is drawn next. A new Material has every colour equal to
    /// default(Color), whose A is 0.
    /// </summary>
    public struct Material
    {
        public Color Ambient { get; set; }
        public Color Diffuse { get; set; }
        public Color Specular { get; set; }
        public float SpecularSharpness { get; set; }
    }

    /// <summary>
    /// The part of the render target drawn into, in pixels, with its depth range.
    /// </summary>
    public struct Viewport
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public float MinZ;
        public float MaxZ;
    }

    /// <summary>
    /// A mesh's attribute table entry. The stand-in's meshes have no attribute table.
    /// </summary>
    public struct AttributeRange
    {
    }

    /// <summary>
    /// Vertex layouts the project uses.
    /// </summary>
    public class CustomVertex
    {
        public struct PositionNormalTextured
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1;

            public float X;
            public float Y;
            public float Z;
            public float Nx;
            public float Ny;
            public float Nz;
            public float Tu;
            public float Tv;

            public PositionNormalTextured(Vector3 pos, Vector3 nor, float u, float v)
            {
                X = pos.X;
                Y = pos.Y;
                Z = pos.Z;
                Nx = nor.X;
                Ny = nor.Y;
                Nz = nor.Z;
                Tu = u;
                Tv = v;
            }

            public PositionNormalTextured(float xvalue, float yvalue, float zvalue, float nxvalue, float nyvalue, float nzvalue, float u, float v)
            {
                X = xvalue;
                Y = yvalue;
                Z = zvalue;
                Nx = nxvalue;
                Ny = nyvalue;
                Nz = nzvalue;
                Tu = u;
                Tv = v;
            }

            public Vector3 Position
            {
                get { return new Vector3(X, Y, Z); }
                set
                {
                    X = value.X;
                    Y = value.Y;
                    Z = value.Z;
                }
            }

            public Vector3 Normal
            {
                get { return new Vector3(Nx, Ny, Nz); }
                set
                {
                    Nx = value.X;
                    Ny = value.Y;
                    Nz = value.Z;
                }
            }
        }

        public struct PositionColored
        {
            public const VertexFormats Format = VertexFormats.Position | VertexFormats.Diffuse;

            public float X;
            public float Y;
            public float Z;
            public int Color;

            public Vector3 Position
            {
                get { return new Vector3(X, Y, Z); }
                set
                {
                    X = value.X;
                    Y = value.Y;
                    Z = value.Z;
                }
            }
        }
    }

    // ---- Buffers and meshes ----

    /// <summary>
    /// A vertex buffer holding one boxed vertex per slot. Dispose leaves the data and the lock
    /// alone, so a handle taken from Mesh.VertexBuffer can be disposed without harming the mesh.
    /// </summary>
    public class VertexBuffer : IDisposable
    {
        private readonly object[] vertices;

        public VertexBuffer(Type typeVertexType, int numVerts, Device device, Usage usage, VertexFormats vertexFormat, Pool pool)
        {
            vertices = NewSlots(typeVertexType, numVerts);
        }

        internal VertexBuffer(Type typeVertexType, int numVerts)
        {
            vertices = NewSlots(typeVertexType, numVerts);
        }

        /// <summary>
        /// Locks the buffer. offsetToLock must be 0; sizeToLock is ignored and the whole buffer is
        /// locked.
        /// </summary>
        public GraphicsStream Lock(int offsetToLock, int sizeToLock, LockFlags flags)
        {
            RequireZeroOffset(offsetToLock);
            Locked = true;
            return new GraphicsStream(vertices);
        }

        public void Unlock()
        {
            Locked = false;
        }

        internal bool Locked { get; private set; }

        /// <summary>
        /// Copies data (an array of vertices, or one vertex) into the buffer from slot 0.
        /// </summary>
        public void SetData(object data, int lockAtOffset, LockFlags flags)
        {
            RequireZeroOffset(lockAtOffset);
            new GraphicsStream(vertices).Write(data);
        }

        public void Dispose()
        {
        }

        internal static object[] NewSlots(Type elementType, int count)
        {
            object[] slots = new object[count];
            object empty = Activator.CreateInstance(elementType);
            for (int i = 0; i < count; i++)
            {
                slots[i] = empty;
            }
            return slots;
        }

        internal static void RequireZeroOffset(int offset)
        {
            if (offset != 0)
            {
                throw new NotSupportedException("The Managed DirectX stand-in only locks buffers at offset 0.");
            }
        }
    }

    /// <summary>
    /// An index buffer holding one boxed index per slot. Dispose leaves the data alone.
    /// </summary>
    public class IndexBuffer : IDisposable
    {
        private readonly object[] indices;

        internal IndexBuffer(Type indexType, int numIndices)
        {
            indices = VertexBuffer.NewSlots(indexType, numIndices);
        }

        /// <summary>
        /// Copies data (an array of indices, or one index) into the buffer from slot 0.
        /// </summary>
        public void SetData(object data, int lockAtOffset, LockFlags flags)
        {
            VertexBuffer.RequireZeroOffset(lockAtOffset);
            new GraphicsStream(indices).Write(data);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Base of Mesh: owns one vertex buffer and one index buffer, and draws nothing.
    /// </summary>
    public class BaseMesh : IDisposable
    {
        private readonly VertexBuffer vertexBuffer;
        private readonly IndexBuffer indexBuffer;

        internal BaseMesh(int numFaces, int numVertices)
        {
            vertexBuffer = new VertexBuffer(typeof(CustomVertex.PositionNormalTextured), numVertices);
            indexBuffer = new IndexBuffer(typeof(short), numFaces * 3);
        }

        /// <summary>
        /// The mesh's own vertex buffer. Disposing it does not clear it.
        /// </summary>
        public VertexBuffer VertexBuffer
        {
            get { return vertexBuffer; }
        }

        /// <summary>
        /// The mesh's own index buffer. Disposing it does not clear it.
        /// </summary>
        public IndexBuffer IndexBuffer
        {
            get { return indexBuffer; }
        }

        /// <summary>
        /// Always an empty table (no attribute table was built); callers that loop to
        /// Length inclusive draw subset 0.
        /// </summary>
        public AttributeRange[] GetAttributeTable()
        {
            return new AttributeRange[0];
        }

        /// <summary>
        /// Draws nothing; throws while the vertex buffer is locked, as Direct3D does not draw from a
        /// locked buffer.
        /// </summary>
        public void DrawSubset(int attributeID)
        {
            if (vertexBuffer.Locked)
            {
                throw new InvalidOperationException("The mesh's vertex buffer is locked.");
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A triangle mesh with PositionNormalTextured vertices and 16-bit indices, three per face.
    /// </summary>
    public class Mesh : BaseMesh
    {
        public Mesh(int numFaces, int numVertices, MeshFlags options, VertexFormats vertexFormat, Device device)
            : base(numFaces, numVertices)
        {
        }

        /// <summary>
        /// A sphere's vertex and face counts for the given slices and stacks; the vertices are not
        /// filled in.
        /// </summary>
        public static Mesh Sphere(Device device, float radius, int slices, int stacks)
        {
            return new Mesh(2 * slices * (stacks - 1), slices * (stacks - 1) + 2, MeshFlags.Managed, CustomVertex.PositionNormalTextured.Format, device);
        }

        /// <summary>
        /// A box's vertex and face counts (24 and 12); the vertices are not filled in.
        /// </summary>
        public static Mesh Box(Device device, float width, float height, float depth)
        {
            return new Mesh(12, 24, MeshFlags.Managed, CustomVertex.PositionNormalTextured.Format, device);
        }
    }

    // ---- Textures and surfaces ----

    public class BaseTexture : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A texture handle. The image is not decoded.
    /// </summary>
    public class Texture : BaseTexture
    {
        internal Texture()
        {
        }
    }

    public static class TextureLoader
    {
        /// <summary>
        /// Gives a texture handle for an existing file; throws FileNotFoundException otherwise.
        /// </summary>
        public static Texture FromFile(Device device, string srcFile, int width, int height, int mipLevels, Usage usage, Format format, Pool pool, Filter filter, Filter mipFilter, int colorKey)
        {
            if (!File.Exists(srcFile))
            {
                throw new FileNotFoundException("Texture file not found.", srcFile);
            }
            return new Texture();
        }
    }

    /// <summary>
    /// A back buffer image: only its size and the colour it was last cleared to.
    /// </summary>
    public class Surface : IDisposable
    {
        internal readonly int Width;
        internal readonly int Height;
        internal readonly Color Fill;

        internal Surface(int width, int height, Color fill)
        {
            Width = width;
            Height = height;
            Fill = fill;
        }

        public void Dispose()
        {
        }
    }

    public static class SurfaceLoader
    {
        /// <summary>
        /// Writes the surface as an image file: the surface's size, filled with its clear colour.
        /// </summary>
        public static void Save(string destFile, ImageFileFormat destFormat, Surface srcSurface)
        {
            ImageFormat imageFormat;
            switch (destFormat)
            {
                case ImageFileFormat.Jpg:
                    imageFormat = ImageFormat.Jpeg;
                    break;
                default:
                    throw new ArgumentException("Unsupported image file format.", "destFormat");
            }

            using (Bitmap bitmap = new Bitmap(srcSurface.Width, srcSurface.Height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(srcSurface.Fill);
                }
                bitmap.Save(Path.GetFullPath(destFile), imageFormat);
            }
        }
    }

    // ---- Device state ----

    public class PresentParameters
    {
        public Format BackBufferFormat { get; set; }
        public bool Windowed { get; set; }
        public SwapEffect SwapEffect { get; set; }
        public DepthFormat AutoDepthStencilFormat { get; set; }
        public MultiSampleType MultiSample { get; set; }
        public int MultiSampleQuality { get; set; }
        public bool EnableAutoDepthStencil { get; set; }
    }

    /// <summary>
    /// Render states kept by the device. Nothing reads them except the caller.
    /// </summary>
    public class RenderStates
    {
        public bool ZBufferEnable { get; set; }
        public ShadeMode ShadeMode { get; set; }
        public DegreeType NormalDegree { get; set; }
        public Cull CullMode { get; set; }
        public BlendOperation BlendOperation { get; set; }
        public bool AlphaBlendEnable { get; set; }
        public Blend SourceBlend { get; set; }
        public Blend DestinationBlend { get; set; }
        public FillMode FillMode { get; set; }
        public ColorSource SpecularMaterialSource { get; set; }
        public bool SpecularEnable { get; set; }
        public bool Lighting { get; set; }
        public Color Ambient { get; set; }
    }

    /// <summary>
    /// The device's world, view and projection matrices; all start as the identity.
    /// </summary>
    public class Transforms
    {
        public Matrix World { get; set; } = Matrix.Identity;
        public Matrix View { get; set; } = Matrix.Identity;
        public Matrix Projection { get; set; } = Matrix.Identity;
    }

    public class Light
    {
        public LightType Type { get; set; }
        public Color Diffuse { get; set; }
        public Color Specular { get; set; }
        public Vector3 Direction { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Would send the light's settings to the device; the stand-in has nothing to send to.
        /// </summary>
        public void Update()
        {
        }
    }

    /// <summary>
    /// The device's lights. Each index always gives the same Light object.
    /// </summary>
    public class LightsCollection
    {
        private readonly Dictionary<int, Light> lights = new Dictionary<int, Light>();

        public Light this[int index]
        {
            get
            {
                Light light;
                if (!lights.TryGetValue(index, out light))
                {
                    light = new Light();
                    lights[index] = light;
                }
                return light;
            }
        }
    }

    public class DeviceLostException : Exception
    {
        public DeviceLostException()
            : base("The Direct3D device is lost.")
        {
        }
    }

    /// <summary>
    /// The renderer, made on a control. It keeps its state and draws nothing; it is never lost.
    /// </summary>
    public class Device
    {
        private readonly Control renderWindow;
        private readonly RenderStates renderState = new RenderStates();
        private readonly Transforms transform = new Transforms();
        private readonly LightsCollection lights = new LightsCollection();
        private Color clearColor = Color.Black;

        /// <summary>
        /// Does not raise DeviceReset: DirXPanel initialises the device itself after creating it.
        /// </summary>
        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags, params PresentParameters[] presentationParameters)
        {
            if (renderWindow == null)
            {
                throw new ArgumentNullException("renderWindow");
            }
            this.renderWindow = renderWindow;
        }

        // Never raised: the stand-in device is never lost.
#pragma warning disable 0067
        public event EventHandler DeviceLost;
#pragma warning restore 0067

        public event EventHandler DeviceReset;

        public RenderStates RenderState
        {
            get { return renderState; }
        }

        public Transforms Transform
        {
            get { return transform; }
        }

        public LightsCollection Lights
        {
            get { return lights; }
        }

        public Material Material { get; set; }

        public VertexFormats VertexFormat { get; set; }

        /// <summary>
        /// The render window's whole client area, depth 0..1, read at the time of the call.
        /// </summary>
        public Viewport Viewport
        {
            get
            {
                Viewport viewport = new Viewport();
                viewport.X = 0;
                viewport.Y = 0;
                viewport.Width = renderWindow.ClientSize.Width;
                viewport.Height = renderWindow.ClientSize.Height;
                viewport.MinZ = 0.0f;
                viewport.MaxZ = 1.0f;
                return viewport;
            }
        }

        /// <summary>
        /// Draws nothing; the colour is kept for GetBackBuffer.
        /// </summary>
        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
            if ((flags & ClearFlags.Target) != 0)
            {
                clearColor = color;
            }
        }

        public void BeginScene()
        {
        }

        public void EndScene()
        {
        }

        /// <summary>
        /// Never throws DeviceLostException: the stand-in device is never lost.
        /// </summary>
        public void Present()
        {
        }

        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount)
        {
        }

        public void SetTexture(int stage, BaseTexture texture)
        {
        }

        public void SetStreamSource(int streamNumber, VertexBuffer streamData, int offsetInBytes)
        {
        }

        /// <summary>
        /// Always true with result 0: the device is never lost.
        /// </summary>
        public bool CheckCooperativeLevel(out int result)
        {
            result = 0;
            return true;
        }

        /// <summary>
        /// Keeps the current state and raises DeviceReset.
        /// </summary>
        public void Reset(params PresentParameters[] presentationParameters)
        {
            EventHandler handler = DeviceReset;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A surface the size of the render window's client area (at least 1 x 1), holding the
        /// last Clear colour.
        /// </summary>
        public Surface GetBackBuffer(int swapChain, int backBuffer, BackBufferType backBufferType)
        {
            int width = Math.Max(1, renderWindow.ClientSize.Width);
            int height = Math.Max(1, renderWindow.ClientSize.Height);
            return new Surface(width, height, clearColor);
        }
    }

    // ---- Adapters ----

    public class AdapterInformation
    {
        internal AdapterInformation(int adapter)
        {
            Adapter = adapter;
        }

        public int Adapter { get; private set; }
    }

    public class AdapterListCollection
    {
        private readonly AdapterInformation defaultAdapter = new AdapterInformation(0);

        public AdapterInformation Default
        {
            get { return defaultAdapter; }
        }
    }

    public static class Manager
    {
        private static readonly AdapterListCollection adapters = new AdapterListCollection();

        public static AdapterListCollection Adapters
        {
            get { return adapters; }
        }

        /// <summary>
        /// Every format is reported as supported, with result 0.
        /// </summary>
        public static bool CheckDeviceFormat(int adapter, DeviceType deviceType, Format adapterFormat, Usage usage, ResourceType resourceType, DepthFormat checkFormat, out int result)
        {
            result = 0;
            return true;
        }

        /// <summary>
        /// Every depth format is reported as matching, with result 0.
        /// </summary>
        public static bool CheckDepthStencilMatch(int adapter, DeviceType deviceType, Format adapterFormat, Format renderTargetFormat, DepthFormat depthStencilFormat, out int result)
        {
            result = 0;
            return true;
        }
    }
}
