// Stand-in for UnityEngine.RaycastCommand (Unity is not served here).
using System;
using Unity.Collections;
using Unity.Jobs;

namespace UnityEngine
{
    public struct RaycastCommand
    {
        public RaycastCommand(Vector3 from, Vector3 direction, float distance, int layerMask, int maxHits)
        {
            this.from = from;
            this.direction = direction;
            this.distance = distance;
            this.layerMask = layerMask;
            this.maxHits = maxHits;
        }

        public Vector3 from { get; set; }

        public Vector3 direction { get; set; }

        public float distance { get; set; }

        public int layerMask { get; set; }

        public int maxHits { get; set; }

        /// <summary>
        /// Runs the batch at once and returns a completed handle; <paramref name="dependsOn"/> is
        /// completed first. There is no physics scene in this stand-in, so no ray hits anything:
        /// every result slot of every command is set to a default <see cref="RaycastHit"/>.
        /// Command i owns the slots from i * n to i * n + n - 1, where n is the largest
        /// <see cref="maxHits"/> in the batch (at least 1); <paramref name="results"/> must have
        /// at least commands.Length * n slots.
        /// </summary>
        public static JobHandle ScheduleBatch(NativeArray<RaycastCommand> commands, NativeArray<RaycastHit> results, int minCommandsPerJob, JobHandle dependsOn)
        {
            if (minCommandsPerJob < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(minCommandsPerJob), minCommandsPerJob, "Must be zero or more.");
            }

            dependsOn.Complete();

            int hitsPerCommand = 1;
            for (int i = 0; i < commands.Length; i++)
            {
                hitsPerCommand = Math.Max(hitsPerCommand, commands[i].maxHits);
            }

            long needed = (long)commands.Length * hitsPerCommand;
            if (results.Length < needed)
            {
                throw new ArgumentException($"The results array holds {results.Length} hits but the batch needs {needed}.", nameof(results));
            }

            for (int i = 0; i < needed; i++)
            {
                results[i] = default;
            }

            return default;
        }
    }
}
