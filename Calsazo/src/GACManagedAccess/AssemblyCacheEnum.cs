namespace Calsazo.GACManagedAccess
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Lists the assemblies of the global assembly cache of the runtime that runs it (the
    /// Microsoft.NET\assembly and assembly folders of Windows, or Mono's lib/mono/gac), one display
    /// name at a time: "Name, Version=..., Culture=..., PublicKeyToken=...".
    /// </summary>
    public class AssemblyCacheEnum
    {
        private readonly List<string> _nomes = new List<string>();
        private int _indice;

        /// <summary>
        /// Only the assemblies called <paramref name="assemblyName"/> (case-insensitive), or all of
        /// them when it is null.
        /// </summary>
        public AssemblyCacheEnum(string assemblyName)
        {
            HashSet<string> vistos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (string raiz in ObtemRaizes())
            {
                if (!Directory.Exists(raiz)) continue;

                foreach (string dirNome in Directory.GetDirectories(raiz))
                {
                    string nome = Path.GetFileName(dirNome);
                    if (assemblyName != null && !string.Equals(nome, assemblyName, StringComparison.OrdinalIgnoreCase))
                        continue;

                    foreach (string dirVersao in Directory.GetDirectories(dirNome))
                    {
                        string displayName = DisplayName(nome, Path.GetFileName(dirVersao));
                        if (displayName != null && vistos.Add(displayName))
                            _nomes.Add(displayName);
                    }
                }
            }
        }

        /// <summary>
        /// The next display name, or null when there are no more.
        /// </summary>
        public string GetNextAssembly()
        {
            if (_indice >= _nomes.Count) return null;
            return _nomes[_indice++];
        }

        // A version folder is "[v4.0_]version_culture_token", with an empty culture for neutral.
        private static string DisplayName(string nome, string pasta)
        {
            string[] partes = pasta.Split('_');
            if (partes.Length == 4 && partes[0].StartsWith("v", StringComparison.OrdinalIgnoreCase))
                partes = new string[] { partes[1], partes[2], partes[3] };
            if (partes.Length != 3) return null;

            Version versao;
            if (!Version.TryParse(partes[0], out versao)) return null;

            string cultura = partes[1] == string.Empty ? "neutral" : partes[1];
            string token = partes[2] == string.Empty ? "null" : partes[2];
            return string.Format("{0}, Version={1}, Culture={2}, PublicKeyToken={3}", nome, versao, cultura, token);
        }

        private static IEnumerable<string> ObtemRaizes()
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                // corlib lives in <prefix>/lib/mono/4.5, the cache in <prefix>/lib/mono/gac
                string dirCorlib = Path.GetDirectoryName(typeof(object).Assembly.Location);
                yield return Path.GetFullPath(Path.Combine(dirCorlib, "..", "gac"));

                string prefixos = Environment.GetEnvironmentVariable("MONO_GAC_PREFIX");
                if (!string.IsNullOrEmpty(prefixos))
                    foreach (string prefixo in prefixos.Split(Path.PathSeparator))
                        if (prefixo != string.Empty)
                            yield return Path.Combine(prefixo, "lib", "mono", "gac");
                yield break;
            }

            string windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            foreach (string pasta in new string[] { Path.Combine(windows, "Microsoft.NET", "assembly"), Path.Combine(windows, "assembly") })
            {
                if (!Directory.Exists(pasta)) continue;
                foreach (string gac in Directory.GetDirectories(pasta, "GAC*"))
                    yield return gac;
            }
        }
    }
}
