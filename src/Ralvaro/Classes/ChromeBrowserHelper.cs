/*
 * Reads the installed browser's version from the registry App Paths entry and that executable's
 * file version, and reads a driver's version by running it with -version; only the major numbers
 * are compared. When they differ, ChromeVersionCheckAndDownload first reuses a version-named
 * driver in the folder. Otherwise it fetches a JSON version list, picks the entry whose Ver equals
 * the browser major, and downloads that zip while a progress screen shows. The zip is unpacked
 * into the temp folder, and the extracted driver is moved into the folder under the entry's
 * FileName.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Ralvaro.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Ralvaro.Classes
{
    public static class ChromeBrowserHelper
    {
        /// <summary>
        /// Suffix joined to both the HKLM and HKCU roots; the empty value name reads the key's
        /// default value, which holds the executable path.
        /// </summary>
        private const string ChromeAppKey = "\\Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\chrome.exe";

        /// <summary>
        /// Chrome'un sürümü
        /// </summary>
        public static string GetChromeExeVersion
        {
            get
            {
                // A missing registry entry and a missing file raise different messages.
                if (string.IsNullOrWhiteSpace(ChromeAppFileName)) throw new Exception("Chrome yolu bulunamıyor.");
                if (!File.Exists(ChromeAppFileName)) throw new Exception($"{ChromeAppFileName} \nChrome yolunda chrome.exe yok...");
                return FileVersionInfo.GetVersionInfo(ChromeAppFileName).FileVersion;
            }
        }

        /// <summary>
        /// The machine-wide entry wins; the current-user entry is read only when HKLM yields null,
        /// and the result is null when neither exists.
        /// </summary>
        private static string ChromeAppFileName => (string)(Registry.GetValue($"HKEY_LOCAL_MACHINE{ChromeAppKey}", "", null) ?? Registry.GetValue($"HKEY_CURRENT_USER{ChromeAppKey}", "", null));

        /// <summary>
        /// Gives an empty string for an absent file, otherwise the driver's raw -version output,
        /// unparsed.
        /// </summary>
        public static string GetChromeDriverVersion(string PathDriver)
        {
            if (!File.Exists(PathDriver)) return "";
            if (File.Exists(PathDriver))
            {
                var procStartInfo = new ProcessStartInfo(PathDriver, "-version")
                {
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                var proc = new Process
                {
                    StartInfo = procStartInfo
                };
                proc.Start();
                // Reading all output before WaitForExit keeps a full output pipe from blocking the
                // child process.
                string result = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                return result;
            }
            return null;
        }

        private static BrowserVersionUpdate DownloadJsonTextToAsModel()
        {
            return DownloadHelper.DownloadData("https://downloads.example/driverint/chromeversion.json").JsondanCevir<BrowserVersionUpdate>();
        }

        public static async Task<string> ChromeVersionCheckAndDownload(string Directory, bool OverrideFile = false)
        {
            string PathDriver = Path.Combine(Directory, "chromedriver.exe");
            // Example: file version "120.0.6099.109" splits to "120".
            var chromeBrowserVersion = ChromeBrowserHelper.GetChromeExeVersion?.Split('.')[0]?.Trim();
            // Example: output "ChromeDriver 120.0.6099.71 (...)" loses the prefix, splits to "
            // 120" and trims to "120".
            var ChromeDriver = ChromeBrowserHelper.GetChromeDriverVersion(PathDriver)?.Replace("ChromeDriver", "").Split('.')[0]?.Trim();
            // With OverrideFile, an existing version-named driver is moved into the program temp
            // folder under a GUID-prefixed name, so the check below misses it and a new download
            // can run.
            if (OverrideFile && File.Exists(Path.Combine(Directory, "ChromeDriver." + chromeBrowserVersion + ".exe")))
                File.Move(Path.Combine(Directory, "ChromeDriver." + chromeBrowserVersion + ".exe"), Path.Combine(ProgramTanimlar.Program_Temp_Dizini, $"{Guid.NewGuid()}chromedriver.exe"));

            if (chromeBrowserVersion != ChromeDriver)
            {
                if (File.Exists(Path.Combine(Directory, "ChromeDriver." + chromeBrowserVersion + ".exe")))
                {
                    return Path.Combine(Directory, "ChromeDriver." + chromeBrowserVersion + ".exe");
                }
                var VersiyonJson = ChromeBrowserHelper.DownloadJsonTextToAsModel();
                var Vers = VersiyonJson?.Versions?.FirstOrDefault(s => s.Ver == chromeBrowserVersion);
                if (Vers != null)
                {
                    var DosyaYolu = Path.Combine(Directory, Vers.FileName);
                    var DosyaZip = Path.Combine(Path.GetTempPath(), $"{Vers.FileName}.zip");
                    // If the target FileName already exists, no download happens.
                    if (!File.Exists(DosyaYolu))
                    {
                        var GecisScreen = new cGecisScreen(null, ProgramTanimlar.Islem);
                        GecisScreen.Show();
                        await DownloadHelper.DownloadFile(Vers.DownLoadUrl, DosyaZip, new Progress<string>((R) =>
                        {
                            GecisScreen.IcerikDegistir($"Uyumlu ChromeDriver({Vers.Ver}) Sürümü indiriliyor..\n{R}", $"Bekleyiniz");
                        })).ContinueWith((s) =>
                        {
                            // A faulted or canceled download skips extraction and the move.
                            if (s.Status != TaskStatus.RanToCompletion) return;
                            clsGuncelleme.ZipCoz(DosyaZip, Path.GetTempPath());
                            // The driver is expected at the root of the zip, so it lands directly
                            // in the temp folder.
                            if (File.Exists(Path.Combine(Path.GetTempPath(), "chromedriver.exe")))
                                File.Move(Path.Combine(Path.GetTempPath(), "chromedriver.exe"), DosyaYolu);
                        });
                        GecisScreen.EkraniKapat();
                    }
                }
            }
            // The returned path is always chromedriver.exe in Directory, except for the early
            // return of a version-named file.
            return PathDriver;
        }
    }

    /// <summary>
    /// Matches the downloaded JSON: its "Version" array fills Versions, and each entry holds a
    /// major version string, a download URL and a target file name.
    /// </summary>
    public class BrowserVersionUpdate
    {
        [JsonProperty("Version")]
        public List<Version> Versions { get; set; }

        public class Version
        {
            [JsonProperty("DownLoadUrl")]
            public string DownLoadUrl { get; set; }
            [JsonProperty("FileName")]
            public string FileName { get; set; }
            [JsonProperty("Ver")]
            public string Ver { get; set; }
        }
    }
}
