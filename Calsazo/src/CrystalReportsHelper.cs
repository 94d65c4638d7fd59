/*
 * Looks up installed copies of the CrystalDecisions.CrystalReports.Engine assembly through an
 * assembly cache enumerator and reports one version. EnumAssembly turns each display name into a
 * GACAssemblyInfo, and ObtemVersaoCrystalReports takes the first entry, wrapping any failure in a
 * new exception.
 */
namespace Calsazo
{
    using Calsazo.GACManagedAccess;
    using System;
    using System.Collections.Generic;

    public class CrystalReportsHelper
    {
        private static List<GACAssemblyInfo> EnumAssembly(String asmName)
        {
            List<GACAssemblyInfo> allAssembly = new List<GACAssemblyInfo>();

            // A "*" argument is passed on to the enumerator as null rather than as a name.
            var assemblyName = (asmName != "*") ? asmName : null;

            AssemblyCacheEnum aEnum = new AssemblyCacheEnum(assemblyName);
            while (true)
            {
                String name = aEnum.GetNextAssembly();
                if (name == null) { break; }

                // kill trailing gunk in name 
                string[] info = name.Split(new char[] { ',' });
                if (info.Length >= 4)
                {
                    GACAssemblyInfo d = new GACAssemblyInfo();
                    d.Nome = info[0];
                    d.Versao = info[1].Trim().Replace("Version=", String.Empty);
                    d.Cultura = info[2].Trim().Replace("Culture=", String.Empty);
                    d.PublicKeyToken = info[3].Trim().Replace("PublicKeyToken=", String.Empty);

                    allAssembly.Add(d);
                }
            }

            return allAssembly;
        }

        public static String ObtemVersaoCrystalReports()
        {
            try
            {
                List<GACAssemblyInfo> assembliesInfo = EnumAssembly("CrystalDecisions.CrystalReports.Engine");

                // Only the first entry's version is returned, so the enumeration order decides
                // which version wins; an empty list falls through to null.
                foreach (GACAssemblyInfo item in assembliesInfo)
                {
                    return item.Versao;
                }

                return null;
            }
            catch (Exception ex)
            {
                String msg = String.Format("Erro em ObtemVersaoCrystalReports{0}{1}", Environment.NewLine, ex.Message);
                throw new Exception(msg, ex);
            }
        }
    }
}
