/*
 * Finds gzip blobs stored as byte-array entries in the executing assembly's embedded resources,
 * keys each one by the original file name recorded in its gzip header, and caches them in a static
 * list. Load fills that list on first use and returns the GetAssembly result of the entry whose
 * name matches case-insensitively. Decompress inflates a gzip byte array into plain bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;

namespace Garlavel
{
    internal class AssemblyZip
    {
        /// <summary>
        /// Shared cache. A name already present is not added again, so the first resource carrying
        /// a given name wins.
        /// </summary>
        private static List<AssemblyZipInfo> Assemblies = new List<AssemblyZipInfo>();

        internal static byte[] Decompress(byte[] gzip)
        {
            // Create a GZIP stream with decompression mode.
            // ... Then create a buffer and write into while reading from the GZIP stream.
            using (GZipStream stream = new GZipStream(new MemoryStream(gzip), CompressionMode.Decompress))
            {
                const int size = 4096;
                byte[] buffer = new byte[size];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;
                    // Read returns 0 only at the end of the decompressed data, so the loop copies
                    // chunks of up to 4096 bytes until then.
                    do
                    {
                        count = stream.Read(buffer, 0, size);
                        if (count > 0)
                        {
                            memory.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    return memory.ToArray();
                }
            }
        }

        private static void LoadResources()
        {
            // Any exception while scanning ends the scan but keeps the entries added before it.
            try
            {
                LoadResources(Assembly.GetExecutingAssembly());
            }
            catch (Exception)
            {
                
            }
        }

        private static void LoadResources(Assembly assembly)
        {
            String[] info = assembly.GetManifestResourceNames();
            for (int i = 0; i < info.Length; i++)
            {
                using (var rm = assembly.GetManifestResourceStream(info[i]))
                using (ResourceReader reader = new ResourceReader(rm))
                {
                    IDictionaryEnumerator dictionaryEnumerator = reader.GetEnumerator();

                    while (dictionaryEnumerator.MoveNext())
                    {
                        if (dictionaryEnumerator.Value is byte[])
                        {
                            var b = (byte[]) dictionaryEnumerator.Value;
                            // Gzip magic bytes 31,139, method 8 (deflate), and flags exactly 8:
                            // only the file-name flag is set, so the name starts right after the
                            // 10-byte header.
                            if (b[0] == 31 && b[1] == 139 && b[2] == 8 && b[3]== 8)
                            {
                                int start = 10; //início do nome do assembly
                                // The name ends at the first zero byte. For example, "a.dll" fills
                                // indexes 10 to 14 and end is 15, giving 5 name bytes.
                                int end = Array.FindIndex(b, start, f => f == 0); //Indica o fim do nome do assembly
                                var bytesNome = new byte[end - start];
                                Array.Copy(b, start, bytesNome, 0, end - start); //Extrai o nome do assembly
                                String nome = Encoding.Default.GetString(bytesNome);      
                                if (!Assemblies.Exists(f => f.Nome == nome) )
                                {
                                    Assemblies.Add(new AssemblyZipInfo(nome, ref b));  
                                }
                            }
                        }
                    }
                }
            }
        }

        public static Assembly Load(string nome)
        {
            // If nothing was found, the list stays empty, so every call scans the resources again.
            if (Assemblies.Count == 0)
                LoadResources();
            // Returns null when no entry matches.
            return Assemblies
                .Where(item => item.Nome.ToLower() == nome.ToLower())
                .Select(item => item.GetAssembly())
                .FirstOrDefault();
        }
    }
}
