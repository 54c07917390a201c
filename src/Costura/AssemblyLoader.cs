/*
 * Resolves assembly load requests the runtime cannot satisfy on its own. It first looks for an
 * assembly already loaded in the current AppDomain, then inflates a deflate-compressed manifest
 * resource of the executing assembly, using lookup tables filled once in the static constructor.
 * Attach must run before any of this happens, because it hooks ResolveAssembly to
 * AppDomain.AssemblyResolve, and calling it again has no effect. Requested names that no embedded
 * resource provides are remembered in a lock-guarded cache, so later requests for them return null
 * at once.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Threading;

namespace Costura
{
    [ExcludeFromCodeCoverage]
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Guards only nullCache; the two name tables are filled in the static constructor and only
        /// read afterwards.
        /// </summary>
        private static object nullCacheLock;
        /// <summary>
        /// Keyed by the full requested name string exactly as the event passed it; only the
        /// presence of a key matters, never its value.
        /// </summary>
        private static Dictionary<string, bool> nullCache;
        /// <summary>
        /// Maps lowercase simple names, prefixed with the culture for satellite assemblies, to
        /// manifest resource names; symbolNames uses the same keys for optional symbol files.
        /// </summary>
        private static Dictionary<string, string> assemblyNames;
        private static Dictionary<string, string> symbolNames;

        static AssemblyLoader()
        {
            nullCacheLock = new object();
            nullCache = new Dictionary<string, bool>();
            assemblyNames = new Dictionary<string, string>();
            symbolNames = new Dictionary<string, string>();
            // Keys must be lowercase because ReadFromEmbeddedResources lowercases the requested
            // name before looking it up; dotnetzip is the only entry with a symbol resource.
            assemblyNames.Add("costura", "costura.costura.dll.compressed");
            assemblyNames.Add("de.pdfsharp.charting.resources", "costura.de.pdfsharp.charting.resources.dll.compressed");
            assemblyNames.Add("de.pdfsharp.resources", "costura.de.pdfsharp.resources.dll.compressed");
            assemblyNames.Add("dotnetzip", "costura.dotnetzip.dll.compressed");
            symbolNames.Add("dotnetzip", "costura.dotnetzip.pdb.compressed");
            assemblyNames.Add("epplus", "costura.epplus.dll.compressed");
            assemblyNames.Add("newtonsoft.json", "costura.newtonsoft.json.dll.compressed");
            assemblyNames.Add("pdfsharp.charting", "costura.pdfsharp.charting.dll.compressed");
            assemblyNames.Add("pdfsharp", "costura.pdfsharp.dll.compressed");
            assemblyNames.Add("selenium.webdriver.extensions", "costura.selenium.webdriver.extensions.dll.compressed");
            assemblyNames.Add("seleniumextras.waithelpers", "costura.seleniumextras.waithelpers.dll.compressed");
            assemblyNames.Add("system.data.sqlite", "costura.system.data.sqlite.dll.compressed");
            assemblyNames.Add("tesseract", "costura.tesseract.dll.compressed");
            assemblyNames.Add("webdriver", "costura.webdriver.dll.compressed");
            assemblyNames.Add("webdriver.support", "costura.webdriver.support.dll.compressed");
        }

        /// <summary>
        /// Null maps to the empty string, the same Name the invariant culture has, so a neutral
        /// request matches a neutral loaded assembly either way.
        /// </summary>
        static string CultureToString(CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }
            return culture.Name;
        }

        /// <summary>
        /// Compares only the simple name and the culture, ignoring version and public key token;
        /// the first match in GetAssemblies order is returned.
        /// </summary>
        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();

                if (String.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
                    String.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return assembly;
                }
            }

            return null;
        }

        static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// A name ending in ".compressed" is fully inflated into a MemoryStream and rewound to 0,
        /// so callers read from the start and can rely on Length; the resource stream itself is
        /// disposed here. Other names return the raw resource stream.
        /// </summary>
        static Stream LoadStream(string fullName)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            if (fullName.EndsWith(".compressed"))
            {
                using (var stream = executingAssembly.GetManifestResourceStream(fullName))
                using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(compressStream, memStream);
                    memStream.Position = 0;
                    return memStream;
                }
            }

            return executingAssembly.GetManifestResourceStream(fullName);
        }

        /// <summary>
        /// Returns null when the key is not in the table, which ReadFromEmbeddedResources treats as
        /// not embedded.
        /// </summary>
        static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        /// <summary>
        /// The buffer is sized from stream.Length, which the MemoryStream from LoadStream always
        /// provides; the data is taken with a single Read call.
        /// </summary>
        static byte[] ReadStream(Stream stream)
        {
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        /// <summary>
        /// Builds the lookup key from the request. For example, name "PdfSharp.resources" with
        /// culture "de" becomes "de.pdfsharp.resources", which maps to
        /// "costura.de.pdfsharp.resources.dll.compressed". The culture name is prepended as given,
        /// without being lowercased.
        /// </summary>
        static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !String.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = requestedAssemblyName.CultureInfo.Name + "." + assemblyName;
            }

            byte[] assemblyData;
            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }

                assemblyData = ReadStream(stream);
            }

            // Symbols are optional; when a symbol resource exists, the assembly is loaded together
            // with its symbol bytes.
            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                if (stream != null)
                {
                    var symbolData = ReadStream(stream);

                    return Assembly.Load(assemblyData, symbolData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        /// <summary>
        /// Stays 0 until the first Attach call. Interlocked.Exchange sets it and returns the old
        /// value in one atomic step, so concurrent callers subscribe the handler only once.
        /// </summary>
        static int isAttached;

        public static void Attach()
        {
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
            {
                return;
            }

            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            // The lock is held only for this check, not for the searches below, so two threads can
            // still search for the same name at the same time.
            lock (nullCacheLock)
            {
                if (nullCache.ContainsKey(e.Name))
                {
                    return null;
                }
            }

            var requestedAssemblyName = new AssemblyName(e.Name);
            var assembly = ReadExistingAssembly(requestedAssemblyName);
            if (assembly != null)
            {
                return assembly;
            }

            assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, requestedAssemblyName);

            if (assembly == null)
            {
                lock (nullCacheLock)
                {
                    // The name is recorded as missing before the retargetable fallback, so it
                    // stays cached even if that fallback succeeds.
                    nullCache[e.Name] = true;
                }

                // Only retargetable requests get a last attempt through the normal loader with the
                // parsed name.
                if ((requestedAssemblyName.Flags & AssemblyNameFlags.Retargetable) != 0)
                {
                    assembly = Assembly.Load(requestedAssemblyName);
                }
            }

            return assembly;
        }
    }
}
