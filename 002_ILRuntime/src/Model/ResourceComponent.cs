using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Model
{
    /// <summary>
    /// Keeps the resource manifest: each resource file with the files it depends on.
    /// </summary>
    public class ResourceComponent: Entity
    {
        public Dictionary<string, List<string>> Manifest;

        /// <summary>
        /// Reads the manifest from the downloaded files; a missing or unreadable file throws.
        /// </summary>
        public async XTask LoadManifestAsync(string name)
        {
            string text = await File.ReadAllTextAsync(Path.Combine(Application.persistentDataPath, name));
            this.Manifest = text.FromJson<Dictionary<string, List<string>>>();
        }
    }
}
