using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Calsazo.Tests
{
    // Drives the program's forms from a test: private members, waiting while the message loop runs,
    // and the message boxes the code shows (closed and kept, so a test can read them).
    public static class Ui
    {
        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static readonly List<string> Mensagens = new List<string>();
        private static readonly System.Windows.Forms.Timer _fecha = CriaFecha();

        private static System.Windows.Forms.Timer CriaFecha()
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    lock (Mensagens) Mensagens.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", Todos)?.GetValue(f));
                    f.Close();
                }
            };
            t.Start();
            return t;
        }

        public static void LimpaMensagens() { lock (Mensagens) Mensagens.Clear(); }

        public static string UltimaMensagem() { lock (Mensagens) return Mensagens.LastOrDefault(); }

        // Runs the message loop until the condition holds.
        public static void Espera(Func<bool> condicao, int ms = 30000)
        {
            GC.KeepAlive(_fecha);
            DateTime fim = DateTime.Now.AddMilliseconds(ms);
            while (!condicao())
            {
                if (DateTime.Now > fim) throw new TimeoutException("A condição não se verificou a tempo");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Runs the action once, from the message loop (a modal dialog's too), when a form of type T is shown;
        // disposing the timer returned cancels it.
        public static System.Windows.Forms.Timer QuandoAbrir<T>(Action<T> acao) where T : Form
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Dispose();
                acao(f);
            };
            t.Start();
            return t;
        }

        public static object Chama(object o, string metodo, params object[] args) =>
            o.GetType().GetMethods(Todos).First(m => m.Name == metodo && m.GetParameters().Length == args.Length).Invoke(o, args);

        public static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, Todos);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nome);
        }

        public static void Muda(object o, string nome, object valor) => o.GetType().GetField(nome, Todos).SetValue(o, valor);
    }
}
