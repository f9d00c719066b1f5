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
        /// Runs the batch at once. There is no physics scene in this stand-in, so no ray hits
        /// anything: the maxHits result slots of each command are set to a default RaycastHit.
        /// </summary>
        public static JobHandle ScheduleBatch(NativeArray<RaycastCommand> commands, NativeArray<RaycastHit> results, int minCommandsPerJob, JobHandle dependsOn)
        {
            int slot = 0;
            for (int i = 0; i < commands.Length; i++)
            {
                for (int hit = 0; hit < Math.Max(1, commands[i].maxHits); hit++)
                {
                    results[slot++] = default;
                }
            }
            return default;
        }
    }
}
