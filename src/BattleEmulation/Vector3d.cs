namespace BattleEmulation {
    /// <summary>
    /// A 3D vector in doubles; a battle position (Vector2d) converts to it with z = 0 and back by
    /// dropping z.
    /// </summary>
    public struct Vector3d {
        public double x;
        public double y;
        public double z;

        public Vector3d(double x, double y, double z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static implicit operator Vector3d(Vector2d v) {
            return new Vector3d(v.x, v.y, 0);
        }
    }
}
