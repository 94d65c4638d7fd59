using System.Data;
using System.Windows.Forms;
using Calsazo.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class LoginTests
    {
        private readonly ServidorFixture _servidor;

        public LoginTests(ServidorFixture servidor) { _servidor = servidor; }

        private FormLogin Abre() => Programa.AbreLogin(_servidor.Url);

        private static void Entra(FormLogin login, string utilizador, string password) => Programa.Entra(login, utilizador, password);

        [Fact]
        public void RightPassword_UpdatesModulesAndClosesWithOk()
        {
            using (var login = Abre())
            {
                Entra(login, "maria", "Maria#2024");
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
                Assert.Equal("maria", login.LoginUtilizador);
                Assert.Equal("Maria Silva", login.NomeUtilizador);
                Assert.NotEmpty(login.ValorChave);
                Assert.True(login.DsUtilizadoresLogin.Tables["PROGRAMAS_UTILIZADOR"].Rows.Count > 0);
            }
        }

        [Fact]
        public void WrongPassword_ShowsTheError_AndTheThirdFailureCancels()
        {
            using (var login = Abre())
            {
                for (int tentativa = 1; tentativa <= 3; tentativa++)
                {
                    Entra(login, "maria", "errada");
                    Assert.Equal("Utilizador ou Password Inválida", Programa.Erro(login, "tb_password"));
                    Assert.Equal(tentativa < 3 ? DialogResult.None : DialogResult.Cancel, login.DialogResult);
                }
            }
        }
    }
}
