using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using UnityEngine;

/// <summary>
/// Unpacks a downloaded zip, one entry a frame so the download window can show progress from
/// startUnzip and curDownloadFileSize (bytes written so far).
/// </summary>
public class UtilsZip
{
    public static bool startUnzip = false;
    public static long curDownloadFileSize = 0;

    /// <summary>
    /// Runs on _runner's coroutines. Packs with a password cannot be opened here; only an empty
    /// password is accepted.
    /// </summary>
    public static void DecomparessFile(string _zip_path, string _target_dir, string _password, Action _finish, MonoBehaviour _runner)
    {
        if (!string.IsNullOrEmpty(_password))
        {
            Debuger.LogError("[UtilsZip] password protected zip not supported: " + _zip_path);
            return;
        }
        _runner.StartCoroutine(Unzip(_zip_path, _target_dir, _finish));
    }

    private static IEnumerator Unzip(string _zip_path, string _target_dir, Action _finish)
    {
        startUnzip = true;
        curDownloadFileSize = 0;
        string root = Path.GetFullPath(_target_dir);
        using (ZipArchive archive = ZipFile.OpenRead(_zip_path))
        {
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                string path = Path.GetFullPath(Path.Combine(root, entry.FullName));
                // An entry may not write outside the target folder.
                if (!path.StartsWith(root, StringComparison.Ordinal))
                    continue;
                if (string.IsNullOrEmpty(entry.Name))
                {
                    Directory.CreateDirectory(path);
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                entry.ExtractToFile(path, true);
                curDownloadFileSize += entry.Length;
                yield return null;
            }
        }
        startUnzip = false;
        if (_finish != null)
            _finish();
    }

    public static void DelZip(string _zip_path)
    {
        if (File.Exists(_zip_path))
            File.Delete(_zip_path);
    }
}
