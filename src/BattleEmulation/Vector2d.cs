using System;

namespace BattleEmulation {
    /// <summary>
    /// A 2D vector in doubles for the battle field: positions, move directions, and the
    /// (start time, duration) pairs of the ability cooldowns. Doubles keep the emulation
    /// identical on the client and the server.
    /// </summary>
    public struct Vector2d {
        public double x;
        public double y;

        public Vector2d(double x, double y) {
            this.x = x;
            this.y = y;
        }

        public static Vector2d zero {
            get { return new Vector2d(0, 0); }
        }

        public double magnitude {
            get { return Math.Sqrt(x * x + y * y); }
        }

        /// <summary>
        /// A vector of length 1 in the same direction; a (near) zero vector gives zero.
        /// </summary>
        public Vector2d normalized {
            get {
                var length = magnitude;
                return length > 1e-9 ? new Vector2d(x / length, y / length) : zero;
            }
        }

        public static double Dot(Vector2d a, Vector2d b) {
            return a.x * b.x + a.y * b.y;
        }

        /// <summary>
        /// The angle between the two directions in degrees, 0 to 180.
        /// </summary>
        public static double Angle(Vector2d from, Vector2d to) {
            var denominator = from.magnitude * to.magnitude;
            if (denominator < 1e-15) {
                return 0;
            }
            var cos = Math.Max(-1.0, Math.Min(1.0, Dot(from, to) / denominator));
            return Math.Acos(cos) * 180.0 / Math.PI;
        }

        /// <summary>
        /// The point t of the way from a to b; t is clamped to 0..1.
        /// </summary>
        public static Vector2d Lerp(Vector2d a, Vector2d b, double t) {
            t = Math.Max(0, Math.Min(1, t));
            return new Vector2d(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
        }

        public static Vector2d operator +(Vector2d a, Vector2d b) {
            return new Vector2d(a.x + b.x, a.y + b.y);
        }

        public static Vector2d operator -(Vector2d a, Vector2d b) {
            return new Vector2d(a.x - b.x, a.y - b.y);
        }

        public static Vector2d operator *(Vector2d a, double d) {
            return new Vector2d(a.x * d, a.y * d);
        }

        public static bool operator ==(Vector2d a, Vector2d b) {
            return a.x == b.x && a.y == b.y;
        }

        public static bool operator !=(Vector2d a, Vector2d b) {
            return !(a == b);
        }

        public override bool Equals(object obj) {
            return obj is Vector2d && this == (Vector2d) obj;
        }

        public override int GetHashCode() {
            return x.GetHashCode() ^ (y.GetHashCode() << 2);
        }

        public override string ToString() {
            return "(" + x + ", " + y + ")";
        }
    }
}
