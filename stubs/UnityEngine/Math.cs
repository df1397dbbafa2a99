/*
 * Stand-in for Unity's value types (vectors, quaternions, colours, rectangles, rays) with real 3D
 * math. Quaternion.Euler turns about Z, then X, then Y, as in Unity.
 */
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		internal Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public static Vector2 one { get { return new Vector2(1, 1); } }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 right { get { return new Vector3(1, 0, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static float Distance(Vector3 a, Vector3 b)
		{
			double dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		/// <summary>
		/// Rounds each part to two decimals, drops trailing zeros and prints -0 as 0, so 182.2
		/// shows as "182.2" and 90 as "90", unlike Unity, which pads every part to a fixed number
		/// of decimals.
		/// </summary>
		public override string ToString() { return "(" + F(x) + ", " + F(y) + ", " + F(z) + ")"; }

		internal static string F(float v)
		{
			double r = Math.Round(v, 2);
			return (r == 0 ? 0 : r).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public struct Quaternion
	{
		internal float x, y, z, w;

		internal Quaternion(double x, double y, double z, double w) { this.x = (float)x; this.y = (float)y; this.z = (float)z; this.w = (float)w; }

		internal static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		internal static Quaternion Mul(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				(double)a.w * b.x + (double)a.x * b.w + (double)a.y * b.z - (double)a.z * b.y,
				(double)a.w * b.y + (double)a.y * b.w + (double)a.z * b.x - (double)a.x * b.z,
				(double)a.w * b.z + (double)a.z * b.w + (double)a.x * b.y - (double)a.y * b.x,
				(double)a.w * b.w - (double)a.x * b.x - (double)a.y * b.y - (double)a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			// v' = q v q*
			Quaternion p = Mul(Mul(q, new Quaternion(v.x, v.y, v.z, 0)), new Quaternion(-q.x, -q.y, -q.z, q.w));
			return new Vector3(p.x, p.y, p.z);
		}

		static Quaternion Axis(double deg, int axis)
		{
			double h = deg * Math.PI / 360.0, s = Math.Sin(h), c = Math.Cos(h);
			return new Quaternion(axis == 0 ? s : 0, axis == 1 ? s : 0, axis == 2 ? s : 0, c);
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return Mul(Mul(Axis(euler.y, 1), Axis(euler.x, 0)), Axis(euler.z, 2));
		}

		public Vector3 eulerAngles
		{
			get
			{
				double n = Math.Sqrt((double)x * x + (double)y * y + (double)z * z + (double)w * w);
				double qx = x / n, qy = y / n, qz = z / n, qw = w / n;
				double sx = 2 * (qw * qx - qy * qz);
				double ax, ay, az;
				if (Math.Abs(sx) < 0.999999)
				{
					ax = Math.Asin(sx);
					ay = Math.Atan2(2 * (qx * qz + qw * qy), 1 - 2 * (qx * qx + qy * qy));
					az = Math.Atan2(2 * (qx * qy + qw * qz), 1 - 2 * (qx * qx + qz * qz));
				}
				else
				{
					ax = Math.PI / 2 * Math.Sign(sx);
					ay = Math.Atan2(-2 * (qx * qz - qw * qy), 1 - 2 * (qy * qy + qz * qz));
					az = 0;
				}
				return new Vector3(Wrap(ax), Wrap(ay), Wrap(az));
			}
		}

		// Degrees in [0, 360), rounded so that float noise never shows as a tiny negative.
		static float Wrap(double rad)
		{
			double d = Math.Round(rad * 180.0 / Math.PI, 4) % 360.0;
			if (d < 0) d += 360.0;
			return d >= 360.0 ? 0f : (float)d;
		}

		public static Quaternion Slerp(Quaternion from, Quaternion to, float t)
		{
			double tt = Math.Clamp((double)t, 0.0, 1.0);
			double dot = (double)from.x * to.x + (double)from.y * to.y + (double)from.z * to.z + (double)from.w * to.w;
			double sign = 1;
			if (dot < 0) { dot = -dot; sign = -1; }
			double a, b;
			if (dot > 0.9999995)
			{
				a = 1 - tt; b = tt;
			}
			else
			{
				double th = Math.Acos(dot), s = Math.Sin(th);
				a = Math.Sin((1 - tt) * th) / s;
				b = Math.Sin(tt * th) / s;
			}
			b *= sign;
			var q = new Quaternion(a * from.x + b * to.x, a * from.y + b * to.y, a * from.z + b * to.z, a * from.w + b * to.w);
			double n = Math.Sqrt((double)q.x * q.x + (double)q.y * q.y + (double)q.z * q.z + (double)q.w * q.w);
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}
	}

	public static class Mathf
	{
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Clamp(float value, float min, float max) { return value < min ? min : (value > max ? max : value); }
		public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
	}

	public struct Color
	{
		internal float r, g, b, a;

		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color black { get { return new Color(0, 0, 0); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color white { get { return new Color(1, 1, 1); } }
	}

	public struct Rect
	{
		float _x, _y, _w, _h;

		public Rect(float left, float top, float width, float height) { _x = left; _y = top; _w = width; _h = height; }

		public float x { get { return _x; } }
		public float y { get { return _y; } }
		public float width { get { return _w; } }
		public float height { get { return _h; } }

		/// <summary>
		/// Prints as "x,y wxh", for example "0,0 1920x1080", unlike Unity, which labels each field
		/// as x:, y:, width: and height:.
		/// </summary>
		public override string ToString()
		{
			return Vector3.F(_x) + "," + Vector3.F(_y) + " " + Vector3.F(_w) + "x" + Vector3.F(_h);
		}
	}

	/// <summary>
	/// Holds only an origin, unlike Unity's Ray, which also carries a direction.
	/// </summary>
	public struct Ray
	{
		internal Vector3 origin;
	}

	public struct RaycastHit
	{
		internal Transform hit;
		public Transform transform { get { return hit; } }
	}

	public enum Space { World = 0 }
}
