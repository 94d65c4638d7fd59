using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Calsazo.GACManagedAccess;
using Xunit;

namespace Calsazo.Tests
{
    public class SistemaTests
    {
        private static List<GACAssemblyInfo> Lista(object dono, string nome) =>
            (List<GACAssemblyInfo>)((dono as System.Type) ?? dono.GetType())
                .GetMethod("EnumAssembly", BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(dono is System.Type ? null : dono, new object[] { nome });

        [Fact]
        public void AssemblyCacheListing_ReadsTheRuntimesCache_AndFindsNoCrystalReportsHere()
        {
            var informacao = new InformacaoSistema();

            List<GACAssemblyInfo> winForms = Lista(informacao, "System.Windows.Forms");
            Assert.Contains(winForms, a => a.Nome == "System.Windows.Forms" && a.Versao == "4.0.0.0" && a.Cultura == "neutral" && a.PublicKeyToken == "b77a5c561934e089");
            Assert.Equal(winForms.Select(a => a.Versao), Lista(typeof(CrystalReportsHelper), "System.Windows.Forms").Select(a => a.Versao));
            Assert.True(Lista(informacao, "*").Count > winForms.Count);

            Assert.Null(informacao.GetCrystalReports());
            Assert.Null(CrystalReportsHelper.ObtemVersaoCrystalReports());
        }
    }
}
