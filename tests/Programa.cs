using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Calsazo.Forms;
using DevExpress.XtraEditors;

namespace Calsazo.Tests
{
    // The program started as a user starts it: Program.Main, the login window it shows, then the main
    // window it opens with what the login returned.
    public static class Programa
    {
        // A file of the program's folder named as the program names it (BaseDirectory + name): the test
        // host's BaseDirectory has no final separator, so these land beside its folder.
        public static string Ficheiro(string nome) => AppDomain.CurrentDomain.BaseDirectory + nome;

        public static void Main() =>
            typeof(FormLogin).Assembly.GetType("Calsazo.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

        // Runs Program.Main against the server at url (the last line of url.dat, as the connection test
        // saves it). naLogin works on the login window Main shows, which is then closed if it is still
        // waiting; noMenuLab on the main window Main opens after an OK login, which is then closed, so Main
        // returns. What failed in them is thrown here.
        public static void Arranca(string url, Action<FormLogin> naLogin, Action<MenuLab> noMenuLab = null)
        {
            Exception erro = null;
            bool abriu = false;
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "url.dat"), url + Environment.NewLine);
            Ui.QuandoAbrir<FormLogin>(login =>
            {
                try
                {
                    Ui.Espera(() => Ui.Campo<Control>(login, "pb_OK").Enabled);
                    naLogin(login);
                }
                catch (Exception e) { erro = e; }
                if (login.DialogResult == DialogResult.None) login.Close();
            });
            using (Ui.QuandoAbrir<MenuLab>(m =>
            {
                abriu = true;
                try { noMenuLab?.Invoke(m); }
                catch (Exception e) { erro = erro ?? e; }
                m.Close();
            }))
                Main();
            if (erro != null) ExceptionDispatchInfo.Capture(erro).Throw();
            if (noMenuLab != null && !abriu) throw new Exception("A janela principal não abriu");
        }

        // Logs in as utilizador and works on the main window.
        public static void Arranca(string url, string utilizador, string password, Action<MenuLab> noMenuLab) =>
            Arranca(url, login =>
            {
                Entra(login, utilizador, password);
                Ui.Espera(() => login.DialogResult == DialogResult.OK, 60000);
            }, noMenuLab);

        public static void Entra(FormLogin login, string utilizador, string password)
        {
            Ui.Campo<ComboBoxEdit>(login, "comboBoxEdit_utilizador").Text = utilizador;
            Ui.Campo<TextEdit>(login, "tb_password").Text = password;
            Ui.Chama(login, "b_OK_Click", login, null);
        }

        public static string Erro(Form form, string controlo) =>
            Ui.Campo<ErrorProvider>(form, "dxErrorProvider").GetError(Ui.Campo<Control>(form, controlo));
    }
}
