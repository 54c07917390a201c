/*
 * Loads assemblies stored as manifest resources of the executing assembly and keeps them in a
 * static map keyed by full name, so Get can hand them back later. Load must run for an assembly
 * before Get can return it; until then Get returns null. When loading straight from the resource
 * bytes fails, the bytes are written to a file under the system temp folder and loaded from there.
 * An existing temp copy is reused when its SHA1 hash matches the resource bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

public class EmbeddedAssembly
{
    /// <summary>
    /// Created by the first Load call and null until then, which Get treats the same as an empty
    /// map.
    /// </summary>
    private static Dictionary < string, Assembly > dic = null;
#pragma warning disable CS0067
    public static void Load(string embeddedResource, string fileName)
    {

        if (dic == null)
            dic = new Dictionary<string, Assembly>();

        byte[] ba = null;
        Assembly asm = null;

        using(Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResource))
        {
            if (stm == null)
                throw new Exception(embeddedResource + " Yüklenemiyor..");

            ba = new byte[(int) stm.Length];
            stm.Read(ba, 0, (int) stm.Length);
            try {

                // Add throws if an assembly with the same FullName was stored before, and that
                // exception also lands in the catch below.
                asm = Assembly.Load(ba);
                dic.Add(asm.FullName, asm);
                return;

            } catch {
                bool fileOk = false;
                string tempFilePath = string.Empty;

                using(var sha1 = new SHA1CryptoServiceProvider())
                {

                    var fileHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);
                    // GetTempPath ends with a separator, so fileName is appended directly; the
                    // copy there is rewritten only when it is missing or its hash differs from the
                    // resource bytes.
                    tempFilePath = Path.GetTempPath() + fileName;

                    if (File.Exists(tempFilePath))
                    {
                        var bb = File.ReadAllBytes(tempFilePath);
                        string tempFileHash = BitConverter.ToString(sha1.ComputeHash(bb)).Replace("-", string.Empty);

                        if(fileHash == tempFileHash)
                            fileOk = true;
                        else
                            fileOk = false;
                    }
                    else
                    {
                        fileOk = false;
                    }
                }
                if (!fileOk)
                {
                    File.WriteAllBytes(tempFilePath, ba);
                }
                asm = Assembly.LoadFile(tempFilePath);
                dic.Add(asm.FullName, asm);
            }
        }
    }
    public static Assembly Get(string assemblyFullName)
    {
        if (dic == null || dic.Count == 0)
            return null;

        if (dic.ContainsKey(assemblyFullName))
            return dic[assemblyFullName];

        return null;
    }
#pragma warning restore CS0067
}
