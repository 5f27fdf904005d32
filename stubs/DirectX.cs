// Stand-in for Managed DirectX 1.1 (namespace Microsoft.DirectX), written for this project from
// the way Vzorkovac, RalnoTia and ObjFile call it. It is not Microsoft's code.
//
// What it does: Vector3, Vector4 and Matrix do real math in Direct3D's convention (row vectors,
// v' = v * M, translation in M41..M43, left-handed LookAtLH and PerspectiveFovLH), so joint
// positions, mesh deformation, the camera and mouse picking compute as the callers expect.
// GraphicsStream stores the objects written into a locked buffer.
// What it does not do: only the members the project calls exist; there is no SIMD, no
// Vector2, Quaternion or Plane, and GraphicsStream is not a System.IO.Stream of bytes.

using System;

namespace Microsoft.DirectX
{
    /// <summary>
    /// A 3D vector. The fields are plain public fields, so callers may assign them one by one.
    /// </summary>
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float valueX, float valueY, float valueZ)
        {
            X = valueX;
            Y = valueY;
            Z = valueZ;
        }

        public static Vector3 operator +(Vector3 left, Vector3 right)
        {
            return new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        }

        public static Vector3 operator -(Vector3 left, Vector3 right)
        {
            return new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        }

        public static Vector3 operator -(Vector3 vec)
        {
            return new Vector3(-vec.X, -vec.Y, -vec.Z);
        }

        public static Vector3 operator *(Vector3 vec, float scale)
        {
            return new Vector3(vec.X * scale, vec.Y * scale, vec.Z * scale);
        }

        public static Vector3 operator *(float scale, Vector3 vec)
        {
            return new Vector3(vec.X * scale, vec.Y * scale, vec.Z * scale);
        }

        public static bool operator ==(Vector3 left, Vector3 right)
        {
            return left.X == right.X && left.Y == right.Y && left.Z == right.Z;
        }

        public static bool operator !=(Vector3 left, Vector3 right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3 && this == (Vector3)obj;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() << 7) ^ (Z.GetHashCode() << 14);
        }

        public static Vector3 Cross(Vector3 left, Vector3 right)
        {
            return new Vector3(
                left.Y * right.Z - left.Z * right.Y,
                left.Z * right.X - left.X * right.Z,
                left.X * right.Y - left.Y * right.X);
        }

        /// <summary>
        /// Scales this vector to length 1 in place. A zero vector is left as it is.
        /// </summary>
        public void Normalize()
        {
            float length = (float)Math.Sqrt(X * X + Y * Y + Z * Z);
            if (length == 0.0f)
            {
                return;
            }
            X /= length;
            Y /= length;
            Z /= length;
        }

        /// <summary>
        /// Transforms this point in place as the row vector (X, Y, Z, 1) times the matrix, then
        /// divides by the resulting w.
        /// </summary>
        public void TransformCoordinate(Matrix sourceMatrix)
        {
            Matrix m = sourceMatrix;
            float x = X * m.M11 + Y * m.M21 + Z * m.M31 + m.M41;
            float y = X * m.M12 + Y * m.M22 + Z * m.M32 + m.M42;
            float z = X * m.M13 + Y * m.M23 + Z * m.M33 + m.M43;
            float w = X * m.M14 + Y * m.M24 + Z * m.M34 + m.M44;
            X = x / w;
            Y = y / w;
            Z = z / w;
        }

        /// <summary>
        /// Turns this screen point (pixel X and Y, depth Z in the viewport's MinZ..MaxZ) back into
        /// the space the world matrix starts from, in place. It is the inverse of
        /// world * view * projection followed by the viewport mapping. viewport must be a
        /// Direct3D.Viewport.
        /// </summary>
        public void Unproject(object viewport, Matrix projection, Matrix view, Matrix world)
        {
            Direct3D.Viewport vp = (Direct3D.Viewport)viewport;
            Matrix inverse = world * view * projection;
            inverse.Invert();

            float ndcX = (X - vp.X) * 2.0f / vp.Width - 1.0f;
            float ndcY = 1.0f - (Y - vp.Y) * 2.0f / vp.Height;
            float ndcZ = (Z - vp.MinZ) / (vp.MaxZ - vp.MinZ);

            X = ndcX;
            Y = ndcY;
            Z = ndcZ;
            TransformCoordinate(inverse);
        }
    }

    /// <summary>
    /// A 4D vector with plain public fields.
    /// </summary>
    public struct Vector4
    {
        public float X;
        public float Y;
        public float Z;
        public float W;
    }

    /// <summary>
    /// A 4x4 matrix in Direct3D's row-vector convention: a point p becomes p * M, and A * B
    /// applies A first, then B.
    /// </summary>
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get
            {
                Matrix m = new Matrix();
                m.M11 = 1.0f;
                m.M22 = 1.0f;
                m.M33 = 1.0f;
                m.M44 = 1.0f;
                return m;
            }
        }

        public static Matrix Translation(Vector3 v)
        {
            Matrix m = Identity;
            m.M41 = v.X;
            m.M42 = v.Y;
            m.M43 = v.Z;
            return m;
        }

        /// <summary>
        /// Rotation about X: [1 0 0 0; 0 cos sin 0; 0 -sin cos 0; 0 0 0 1].
        /// </summary>
        public static Matrix RotationX(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M22 = c;
            m.M23 = s;
            m.M32 = -s;
            m.M33 = c;
            return m;
        }

        /// <summary>
        /// Rotation about Y: [cos 0 -sin 0; 0 1 0 0; sin 0 cos 0; 0 0 0 1].
        /// </summary>
        public static Matrix RotationY(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M11 = c;
            m.M13 = -s;
            m.M31 = s;
            m.M33 = c;
            return m;
        }

        /// <summary>
        /// Rotation about Z: [cos sin 0 0; -sin cos 0 0; 0 0 1 0; 0 0 0 1].
        /// </summary>
        public static Matrix RotationZ(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M11 = c;
            m.M12 = s;
            m.M21 = -s;
            m.M22 = c;
            return m;
        }

        /// <summary>
        /// Left-handed view matrix: the camera at cameraPosition looks along +Z towards
        /// cameraTarget, with cameraUpVector giving the up direction.
        /// </summary>
        public static Matrix LookAtLH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 zAxis = cameraTarget - cameraPosition;
            zAxis.Normalize();
            Vector3 xAxis = Vector3.Cross(cameraUpVector, zAxis);
            xAxis.Normalize();
            Vector3 yAxis = Vector3.Cross(zAxis, xAxis);

            Matrix m = Identity;
            m.M11 = xAxis.X;
            m.M21 = xAxis.Y;
            m.M31 = xAxis.Z;
            m.M12 = yAxis.X;
            m.M22 = yAxis.Y;
            m.M32 = yAxis.Z;
            m.M13 = zAxis.X;
            m.M23 = zAxis.Y;
            m.M33 = zAxis.Z;
            m.M41 = -Dot(xAxis, cameraPosition);
            m.M42 = -Dot(yAxis, cameraPosition);
            m.M43 = -Dot(zAxis, cameraPosition);
            return m;
        }

        /// <summary>
        /// Left-handed perspective projection: view-space depth znearPlane..zfarPlane maps to
        /// 0..1 after the divide by w (w = view-space z).
        /// </summary>
        public static Matrix PerspectiveFovLH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float yScale = (float)(1.0 / Math.Tan(fieldOfViewY / 2.0));
            float xScale = yScale / aspectRatio;
            Matrix m = new Matrix();
            m.M11 = xScale;
            m.M22 = yScale;
            m.M33 = zfarPlane / (zfarPlane - znearPlane);
            m.M34 = 1.0f;
            m.M43 = -znearPlane * zfarPlane / (zfarPlane - znearPlane);
            return m;
        }

        public static Matrix operator *(Matrix left, Matrix right)
        {
            float[,] a = left.ToArray();
            float[,] b = right.ToArray();
            float[,] r = new float[4, 4];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    r[i, j] = a[i, 0] * b[0, j] + a[i, 1] * b[1, j] + a[i, 2] * b[2, j] + a[i, 3] * b[3, j];
                }
            }
            return FromArray(r);
        }

        /// <summary>
        /// Replaces this matrix by its inverse. A singular matrix is left unchanged.
        /// </summary>
        public void Invert()
        {
            // Gauss-Jordan elimination with partial pivoting on [M | I], in double precision.
            float[,] source = ToArray();
            double[,] w = new double[4, 8];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    w[i, j] = source[i, j];
                }
                w[i, 4 + i] = 1.0;
            }

            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < 4; row++)
                {
                    if (Math.Abs(w[row, col]) > Math.Abs(w[pivot, col]))
                    {
                        pivot = row;
                    }
                }
                if (w[pivot, col] == 0.0)
                {
                    return;
                }
                if (pivot != col)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        double t = w[col, j];
                        w[col, j] = w[pivot, j];
                        w[pivot, j] = t;
                    }
                }
                double scale = w[col, col];
                for (int j = 0; j < 8; j++)
                {
                    w[col, j] /= scale;
                }
                for (int row = 0; row < 4; row++)
                {
                    if (row != col && w[row, col] != 0.0)
                    {
                        double factor = w[row, col];
                        for (int j = 0; j < 8; j++)
                        {
                            w[row, j] -= factor * w[col, j];
                        }
                    }
                }
            }

            float[,] result = new float[4, 4];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    result[i, j] = (float)w[i, 4 + j];
                }
            }
            this = FromArray(result);
        }

        private static float Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        private float[,] ToArray()
        {
            return new float[,]
            {
                { M11, M12, M13, M14 },
                { M21, M22, M23, M24 },
                { M31, M32, M33, M34 },
                { M41, M42, M43, M44 }
            };
        }

        private static Matrix FromArray(float[,] a)
        {
            Matrix m;
            m.M11 = a[0, 0]; m.M12 = a[0, 1]; m.M13 = a[0, 2]; m.M14 = a[0, 3];
            m.M21 = a[1, 0]; m.M22 = a[1, 1]; m.M23 = a[1, 2]; m.M24 = a[1, 3];
            m.M31 = a[2, 0]; m.M32 = a[2, 1]; m.M33 = a[2, 2]; m.M34 = a[2, 3];
            m.M41 = a[3, 0]; m.M42 = a[3, 1]; m.M43 = a[3, 2]; m.M44 = a[3, 3];
            return m;
        }
    }

    /// <summary>
    /// What VertexBuffer.Lock returns. Each Write stores one object (or each element of an
    /// array) in the next slot of the locked buffer, so the buffer keeps what was written even if
    /// Unlock is never called.
    /// </summary>
    public class GraphicsStream
    {
        private readonly object[] slots;
        private int position;

        internal GraphicsStream(object[] slots)
        {
            this.slots = slots;
        }

        public void Write(object value)
        {
            Array array = value as Array;
            if (array == null)
            {
                Store(value);
                return;
            }
            foreach (object item in array)
            {
                Store(item);
            }
        }

        private void Store(object item)
        {
            if (position >= slots.Length)
            {
                throw new InvalidOperationException("Write past the end of the locked buffer (" + slots.Length + " elements).");
            }
            slots[position] = item;
            position++;
        }
    }
}
