// Plain stand-in for the Unity engine: vectors, rotations and the number helpers the scripts call.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0, 0, 0);

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Unit length; a zero quaternion, as `new Quaternion()` gives, becomes the identity.
		/// </summary>
		public Quaternion normalized
		{
			get
			{
				float length = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
				return length < 1e-6f ? identity : new Quaternion(x / length, y / length, z / length, w / length);
			}
		}

		/// <summary>
		/// Degrees about z, then x, then y.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0, y, 0) * Axis(x, 0, 0) * Axis(0, 0, z);
		}

		static Quaternion Axis(float x, float y, float z)
		{
			float half = (x + y + z) * (float)Math.PI / 360;
			float sin = (float)Math.Sin(half);
			return new Quaternion(x != 0 ? sin : 0, y != 0 ? sin : 0, z != 0 ? sin : 0, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w);
		}
	}

	/// <summary>
	/// Keeps the parts it is made of; nothing here draws with it.
	/// </summary>
	public struct Matrix4x4
	{
		public Vector3 position, scale;
		public Quaternion rotation;

		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { position = position, rotation = rotation, scale = scale };
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float)Math.Floor(f);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		/// <summary>
		/// From min up to max, max left out.
		/// </summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
