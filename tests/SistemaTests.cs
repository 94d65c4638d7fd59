using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Calsazo.Tests
{
    public class SistemaTests
    {
        // Two Crystal Reports engine versions in an assembly cache laid out as the runtime's
        // (MONO_GAC_PREFIX/lib/mono/gac/Name/Version_Culture_Token): the system information joins them
        // with " | " in the cache's order, the report helper gives the first one.
        [Fact]
        public void CrystalReportsVersions_InformationJoinsAll_HelperGivesTheFirst()
        {
            string prefixo = Path.Combine(Path.GetTempPath(), "gac-" + Guid.NewGuid().ToString("N"));
            string motor = Path.Combine(prefixo, "lib", "mono", "gac", "CrystalDecisions.CrystalReports.Engine");
            Directory.CreateDirectory(Path.Combine(motor, "13.0.2000.0__692fbea5521e1304"));
            Directory.CreateDirectory(Path.Combine(motor, "13.0.4000.0__692fbea5521e1304"));
            string antes = Environment.GetEnvironmentVariable("MONO_GAC_PREFIX");
            Environment.SetEnvironmentVariable("MONO_GAC_PREFIX", prefixo);
            try
            {
                string[] versoes = new InformacaoSistema().GetCrystalReports().Split(new[] { " | " }, StringSplitOptions.None);
                Assert.Equal(new[] { "13.0.2000.0", "13.0.4000.0" }, versoes.OrderBy(v => v));
                Assert.Equal(versoes[0], CrystalReportsHelper.ObtemVersaoCrystalReports());
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_GAC_PREFIX", antes);
                Directory.Delete(prefixo, true);
            }
        }
    }
}
