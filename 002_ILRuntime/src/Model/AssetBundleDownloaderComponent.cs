/*
 * Fetches FileList.json for the chosen hotfix version, then keeps only the entries whose local
 * copy is missing or hashes differently. It downloads those files one at a time, each in its own
 * UnityWebRequestDownload child, and writes them to the persistent data folder. Per-frame progress
 * is weighted by file size to give overall progress. A failed download ends the task with its
 * exception, and files already written stay in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using UnityEngine;

namespace Model
{
    /// <summary>
    /// Brings the persistent data folder up to the chosen version: downloads each file of the
    /// version's file list that is missing there or differs, and reports the progress.
    /// </summary>
    public class AssetBundleDownloaderComponent: Entity
    {
        public async XTask StartAsync()
        {
            if (Configuration.HotfixVersion == null)
            {
                throw new Exception("没有可下载的资源版本");
            }
            // The URL ends with a slash, so FileList.json and each file name append to it
            // directly.
            string url = $"{VersionHelper.GetResourceUrl(Define.LoadResType == 2)}{Configuration.HotfixVersion.Name}/";
            FileList fileList = (await HttpComponent.Instance.DownloadAsync($"{url}FileList.json")).DataAsText.FromJson<FileList>();
            List<FileList.FileInfo> files = fileList.Files.Where(f => !IsCurrent(f)).ToList();
            // Math.Max keeps total at least 1, so an empty list or zero-sized files never divide
            // by zero, and only the final UpdateProgress(1) reports anything meaningful.
            long total = Math.Max(1, files.Sum(f => f.Size));
            long done = 0;
            foreach (FileList.FileInfo file in files)
            {
                using (UnityWebRequestDownload download = this.AddComponent<UnityWebRequestDownload>())
                {
                    // The callback reads done as it stands when it is called, so progress is the
                    // bytes of earlier files plus this file's fraction. With 300- and 700-byte
                    // files, being halfway through the second gives (300 + 0.5 * 700) / 1000 =
                    // 0.65.
                    byte[] data = await download.DownloadAsync($"{url}{file.Name}",
                        p => PreloadBehaviour.Instance.UpdateProgress((done + p * file.Size) / total));
                    File.WriteAllBytes(LocalPath(file.Name), data);
                }
                done += file.Size;
            }
            PreloadBehaviour.Instance.UpdateProgress(1);
        }

        private static string LocalPath(string name)
        {
            return Path.Combine(Application.persistentDataPath, name);
        }

        private static bool IsCurrent(FileList.FileInfo file)
        {
            string path = LocalPath(file.Name);
            // Hashes the whole local file. ToHexString gives upper-case hex, so the list's MD5 may
            // be written in either case.
            return File.Exists(path) && Convert.ToHexString(MD5.HashData(File.ReadAllBytes(path))).Equals(file.MD5, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The files of a version, with their size and MD5.
        /// </summary>
        public class FileList
        {
            public List<FileInfo> Files = new List<FileInfo>();

            public class FileInfo
            {
                public string Name;

                public long Size;

                public string MD5;
            }
        }
    }
}
