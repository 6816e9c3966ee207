namespace BattleEmulation {
    /// <summary>
    /// The battle's random source, seeded by the battle so the client and the server draw the same
    /// sequence (xorshift32, no platform random).
    /// </summary>
    public class SyncedRandom {
        private uint _state;

        public SyncedRandom(int seed) {
            _state = (uint) seed;
            if (_state == 0) {
                _state = 0x9E3779B9;
            }
        }

        private uint Next() {
            _state ^= _state << 13;
            _state ^= _state >> 17;
            _state ^= _state << 5;
            return _state;
        }

        /// <summary>
        /// A value in 0..1, both ends included.
        /// </summary>
        public double RangeNormalized() {
            return Next() / (double) uint.MaxValue;
        }

        /// <summary>
        /// A value in min..max, both ends included.
        /// </summary>
        public double Range(double min, double max) {
            return min + (max - min) * RangeNormalized();
        }

        /// <summary>
        /// A whole value in min..max, both ends included (a damage range 3..5 can roll 5).
        /// </summary>
        public int Range(int min, int max) {
            if (max <= min) {
                return min;
            }
            return min + (int) (Next() % (uint) (max - min + 1));
        }
    }
}
