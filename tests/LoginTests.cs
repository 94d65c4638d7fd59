/*
 * Drives the login window through its paths against two test servers, the normal one and one set
 * up for Active Directory. Each test starts the program with Programa.Arranca and acts inside a
 * callback that receives the login window. It types credentials with Programa.Entra and reads a
 * field's error text with Programa.Erro. NovaPassword fills in a password change and is also used
 * by the Active Directory test. The two-factor test instead registers a handler for the code form
 * before starting, and types the code the server recorded for pedro.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calsazo.Forms;
using Calsazo.Melnolia.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Calsazo.Melnolia.Components.MenuLabEnums;

namespace Calsazo.Tests
{
    [Collection("Servidor")]
    public class LoginTests
    {
        private readonly ServidorFixture _servidor;

        public LoginTests(ServidorFixture servidor) { _servidor = servidor; }

        /// <summary>
        /// This overload hands the callback the login window instead of the main window, so the
        /// test does the signing in itself.
        /// </summary>
        private void Arranca(Action<FormLogin> naLogin) => Programa.Arranca(_servidor.Url, naLogin);

        private static void Entra(FormLogin login, string utilizador, string password) => Programa.Entra(login, utilizador, password);

        // Types the new password and its confirmation, and presses OK.
        internal static void NovaPassword(FormLogin login, string nova, string confirmacao)
        {
            Ui.Campo<TextEdit>(login, "tb_nova_passw").Text = nova;
            Ui.Campo<TextEdit>(login, "tb_conf_passw").Text = confirmacao;
            // The OK handler is called directly with null event args; its outcome shows as error
            // texts on the fields or as the window's DialogResult.
            Ui.Chama(login, "b_OK_Click", login, null);
        }

        [Fact]
        public void LoginWindow_ListsTheLastUsers_AsksTheLoginType_AndSendsTheComputerData()
        {
            // Two saved users in this order: the combo must list them as written and preselect the
            // first line.
            File.WriteAllLines(Programa.Ficheiro("login.dat"), new[] { "rita", "maria" });
            // With info.dat removed, its reappearance proves this start wrote the computer data.
            File.Delete(Programa.Ficheiro("info.dat"));

            // Arranca waits for OK to be enabled: the server answered ON to the computer data
            Arranca(login =>
            {
                var utilizador = Ui.Campo<ComboBoxEdit>(login, "comboBoxEdit_utilizador");
                Assert.Equal(new object[] { "rita", "maria" }, utilizador.Properties.Items.ToArray());
                Assert.Equal("rita", utilizador.Text);
                // Against this server the window picks the normal login with authentication
                // through the .NET Core service.
                Assert.Equal(TipoDeLogin.NormalComAutenticacaoNetCore, Ui.Campo<TipoDeLogin>(login, "_tipoDeLogin"));
                Ui.Espera(() => File.Exists(Programa.Ficheiro("info.dat")));
                Assert.Contains("<MACHINE_NAME>" + Environment.MachineName + "</MACHINE_NAME>", File.ReadAllText(Programa.Ficheiro("info.dat")));
                // The same machine name also reaches the server's data file, so the data was sent
                // and not only saved locally.
                Assert.Contains("<MACHINE_NAME>" + Environment.MachineName + "</MACHINE_NAME>", File.ReadAllText(_servidor.Dados));
            });
        }

        [Fact]
        public void WrongPassword_ShowsTheError_AndTheThirdFailureCancels()
        {
            Arranca(login =>
            {
                // Three failures in a row: the first two leave the window open with DialogResult
                // None, and the third sets Cancel.
                for (int tentativa = 1; tentativa <= 3; tentativa++)
                {
                    Entra(login, "pedro", "errada");
                    Assert.Equal("Utilizador ou Password Inválida", Programa.Erro(login, "tb_password"));
                    if (tentativa == 1)
                    {
                        // the error icon (Mono's, a small control of the ErrorProvider) is seen: inside the editor, in front
                        var tb = Ui.Campo<TextEdit>(login, "tb_password");
                        // Pending messages are processed so the error icon control is created and
                        // placed before it is searched for.
                        Application.DoEvents();
                        // The icon is the one visible child of the editor's parent whose type is
                        // nested in ErrorProvider; Single fails if there is none or more than one.
                        Control icone = tb.Parent.Controls.Cast<Control>().Single(c => c.GetType().DeclaringType == typeof(ErrorProvider) && c.Visible);
                        Assert.True(tb.Bounds.Contains(icone.Bounds), icone.Bounds + " fora de " + tb.Bounds);
                        // Hit-testing the icon's centre must return the icon itself, so nothing
                        // else covers it.
                        Assert.Same(icone, tb.Parent.GetChildAtPoint(new Point(icone.Left + icone.Width / 2, icone.Top + icone.Height / 2)));
                    }
                    Assert.Equal(tentativa < 3 ? DialogResult.None : DialogResult.Cancel, login.DialogResult);
                }
            });
        }
    
        [Fact]
        public void PasswordRules_ExpiredLoginIsRefused_ForcedNewPasswordFollowsTheSetup_AndIsSaved()
        {
            Arranca(login =>
            {
                Ui.LimpaMensagens();
                Entra(login, "joao", "Joao#2024");
                Assert.Equal("Login: Prazo de validade do Login expirou!", Ui.UltimaMensagem());
                // An expired login only shows the message and leaves the window open for another
                // try.
                Assert.Equal(DialogResult.None, login.DialogResult);

                // rita must change her password, so the same window now shows the new-password
                // fields.
                Entra(login, "rita", "Rita#2024");
                Assert.Equal("Login: É necessário alterar a password!", Ui.UltimaMensagem());
                Assert.True(Ui.Campo<TextEdit>(login, "tb_nova_passw").Visible);

                // the setup asks 8 characters, capitals, small letters, digits and symbols
                NovaPassword(login, "", "");
                // An empty password breaks every rule at once, so all five messages come back, one
                // per line, in this order.
                Assert.Equal(string.Join(Environment.NewLine,
                    "A Password tem de possuir pelo menos 8 caracteres!",
                    "A Password tem de possuir pelo menos um caracter maiúsculo!",
                    "A Password tem de possuir pelo menos um caracter minúsculo!",
                    "A Password tem de possuir pelo menos um número!",
                    "A Password tem de possuir pelo menos um símbolo!"), Programa.Erro(login, "tb_nova_passw"));

                // A valid password with a different confirmation puts the error only on the
                // confirmation field.
                NovaPassword(login, "Nova#2025x", "Nova#2025y");
                Assert.Equal("Password de confirmação inválida!", Programa.Erro(login, "tb_conf_passw"));

                NovaPassword(login, "Nova#2025x", "Nova#2025x");
                // An accepted change ends the login with DialogResult OK once the server calls
                // finish.
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
            });

            // saved: the new password logs in, with no more asking
            Programa.Arranca(_servidor.Url, "rita", "Nova#2025x", m => Assert.Equal("rita", m.LoginUtilizador));
        }

        [Fact]
        public void TwoFactor_RefusesAWrongCode_AndPassesWithTheCodeSent()
        {
            // The code form opens during the login started below, so its handling is registered
            // first and its error text is kept in erro for checking afterwards.
            string erro = null;
            Ui.QuandoAbrir<FormCodigoAutenticacao>(f =>
            {
                var codigo = Ui.Campo<TextBox>(f, "tb_codigo");
                // A wrong code first, so that l_erro is filled before the real code is tried.
                codigo.Text = "errado";
                Ui.Chama(f, "b_ok_Click", f, EventArgs.Empty);
                erro = Ui.Campo<Label>(f, "l_erro").Text;
                // Waits up to 10 seconds for the server to record a code for pedro, then types
                // that code and confirms again.
                System.Threading.SpinWait.SpinUntil(() => _servidor.UltimoCodigo("pedro") != null, 10000);
                codigo.Text = _servidor.UltimoCodigo("pedro");
                Ui.Chama(f, "b_ok_Click", f, EventArgs.Empty);
            });

            Programa.Arranca(_servidor.Url, "pedro", "Pedro#2024", m => Assert.Equal("pedro", m.LoginUtilizador));
            // Checked only after the run, since erro is filled inside the handler.
            Assert.Equal("Código inválido!", erro);
        }
    }

    /// <summary>
    /// Uses the Active Directory server, whose password setup differs from the normal server's.
    /// </summary>
    [Collection("Servidor")]
    public class LoginActiveDirectoryTests : IClassFixture<ServidorAdFixture>
    {
        private readonly ServidorAdFixture _servidor;

        public LoginActiveDirectoryTests(ServidorAdFixture servidor) { _servidor = servidor; }

        [Fact]
        public void ActiveDirectoryLogin_SignsInAsTheSetupsLogin_WhoseNewPasswordFollowsThisSetup()
        {
            Programa.Arranca(_servidor.Url, login =>
            {
                // Against this server the window switches to Active Directory login and hides the
                // key image.
                Assert.Equal(TipoDeLogin.ActiveDirectory, Ui.Campo<TipoDeLogin>(login, "_tipoDeLogin"));
                Assert.False(Ui.Campo<Control>(login, "pb_imagemChave").Visible);

                Ui.LimpaMensagens();
                // The AD sign-in goes through whatever is typed and lands on rita, who must change
                // her password.
                Programa.Entra(login, "utilizador.ad", "qualquer");
                Assert.Equal("Login: É necessário alterar a password!", Ui.UltimaMensagem());

                // this setup: 12 characters, no symbol needed
                LoginTests.NovaPassword(login, "Abcdefgh1", "Abcdefgh1");
                // Nine characters pass every rule of the normal setup but fail this setup's
                // 12-character minimum, which is the only message shown.
                Assert.Equal("A Password tem de possuir pelo menos 12 caracteres!", Programa.Erro(login, "tb_nova_passw"));

                LoginTests.NovaPassword(login, "Abcdefghijk1", "Abcdefghijk1");
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
                // The window reports the account the server mapped to, not the name typed.
                Assert.Equal("rita", login.LoginUtilizador);
            });
        }
    }
}
