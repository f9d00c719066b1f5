// Stand-in for UnityEngine.Shader (Unity is not served here).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, int> PropertyIds = new Dictionary<string, int>(StringComparer.Ordinal);

        public Shader()
        {
        }

        /// <summary>
        /// Returns the id for a shader property name. The first call for a name hands out the
        /// next unused id; later calls for the same name return that id for the rest of the run.
        /// </summary>
        public static int PropertyToID(string name)
        {
            ArgumentNullException.ThrowIfNull(name);

            lock (PropertyIds)
            {
                if (!PropertyIds.TryGetValue(name, out int id))
                {
                    id = PropertyIds.Count + 1;
                    PropertyIds.Add(name, id);
                }

                return id;
            }
        }
    }
}
