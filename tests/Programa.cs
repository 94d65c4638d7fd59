using System;
using System.Windows.Forms;
using Calsazo.Forms;
using DevExpress.XtraEditors;

namespace Calsazo.Tests
{
    // The program's own classes joined as Program.Main joins them: the login window, then the main window.
    public static class Programa
    {
        // A file of the program's folder named as the program names it (BaseDirectory + name): the test
        // host's BaseDirectory has no final separator, so these land beside its folder.
        public static string Ficheiro(string nome) => AppDomain.CurrentDomain.BaseDirectory + nome;

        public static FormLogin AbreLogin(string url)
        {
            var login = new FormLogin { Pvf = "<LOGIN_PVF>", Pvf2 = "<LOGIN_PVF2>", PathServ = url, TipoInstalacao = "Local" };
            login.Show();
            Ui.Espera(() => Ui.Campo<Control>(login, "pb_OK").Enabled);
            return login;
        }

        public static void Entra(FormLogin login, string utilizador, string password)
        {
            Ui.Campo<ComboBoxEdit>(login, "comboBoxEdit_utilizador").Text = utilizador;
            Ui.Campo<TextEdit>(login, "tb_password").Text = password;
            Ui.Chama(login, "b_OK_Click", login, null);
        }

        public static string Erro(Form form, string controlo) =>
            Ui.Campo<ErrorProvider>(form, "dxErrorProvider").GetError(Ui.Campo<Control>(form, controlo));

        // Logs in and opens the main window (shown, loaded) with what the login returned.
        public static MenuLab AbreMenuLab(string url, string utilizador, string password)
        {
            MenuLab menuLab;
            using (FormLogin login = AbreLogin(url))
            {
                Entra(login, utilizador, password);
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
                menuLab = new MenuLab
                {
                    NomeUtilizador = login.NomeUtilizador,
                    LoginUtilizador = login.LoginUtilizador,
                    Chave = login.ValorChave,
                    TipoUtilizador = login.TipoUtilizador,
                    UtilizadorIntExt = login.IntExt,
                    DsUtilizadoresLogin = login.DsUtilizadoresLogin,
                    Empresa = login.Empresa,
                    PathServidor = login.PathServ,
                    TipoInstalacao = "Local",
                    PathProgramas = AppDomain.CurrentDomain.BaseDirectory,
                };
            }
            menuLab.Show();
            Ui.Espera(() => menuLab.Visible);
            Application.DoEvents();
            return menuLab;
        }
    }
}
