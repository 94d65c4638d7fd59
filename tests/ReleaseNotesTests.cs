using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalsazoReleaseNotesUC;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Calsazo.Tests
{
    /// <summary>
    /// Tests in the "Servidor" collection share one ServidorFixture and so one server process, and
    /// xUnit does not run them in parallel with each other.
    /// </summary>
    [Collection("Servidor")]
    public class ReleaseNotesTests
    {
        private readonly ServidorFixture _servidor;

        public ReleaseNotesTests(ServidorFixture servidor)
        {
            _servidor = servidor;
            // The setting lives in a static Default instance, so re-pointing it for each test is
            // repeated work, but it always writes the same Url.
            servidor.ApontaReleaseNotes();
        }

        /// <summary>
        /// If the private field were renamed, GetField gives null and GetValue throws a
        /// NullReferenceException rather than a clear failure.
        /// </summary>
        private static DataTable Notas(UserControlReleaseNotes c) =>
            ((DataSet)typeof(UserControlReleaseNotes).GetField("_dsReleaseNotes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c)).Tables[0];

        [Fact]
        public void Pack92_KeepsGeneralAndOwnClientNotes_LabelsPacks_AddsAntigos()
        {
            using (var c = new UserControlReleaseNotes(new UserControl(), "92", "LABDEMO"))
            {
                DataTable t = Notas(c);
                // Rows without an Id are left out, so only the notes themselves are compared; the
                // ids are compared as text, which orders correctly only for single digits ("10"
                // would sort before "2").
                var ids = t.Rows.Cast<DataRow>().Where(r => !r.IsNull("Id")).Select(r => r["Id"].ToString()).ToList();
                Assert.Equal(new[] { "1", "2", "3" }, ids.OrderBy(i => i));
                // Select uses DataTable expression syntax, and indexing [0] throws if no row has
                // that Id.
                Assert.Equal("Pack 91 (Fevereiro/Março 2024)", t.Select("Id = 2")[0]["Pack"]);
                Assert.Equal("Pack 92 (Maio/Junho 2024)", t.Select("Id = 3")[0]["Pack"]);
                Assert.Equal("Geral", t.Select("Id = 2")[0]["Modulo"]);
                Assert.Single(t.Select("Type = 'ANTIGO' AND Pack = 'Antigos'"));
            }
        }

        [Fact]
        public void WithoutClient_OnlyGeneralNotes_AndNoAntigosWhenPacksSpanFiveOrMore()
        {
            // An empty client argument gives a control with no client.
            using (var c = new UserControlReleaseNotes("1", "96", ""))
            {
                DataTable t = Notas(c);
                // A DBNull ClienteId prints as an empty string, so notes with no client value also
                // pass.
                Assert.All(t.Rows.Cast<DataRow>(), r => Assert.True(string.IsNullOrWhiteSpace(r["ClienteId"].ToString())));
                // Only the prefix is checked, so the period shown in brackets is not pinned down.
                Assert.Contains(t.Rows.Cast<DataRow>(), r => r["Pack"].ToString().StartsWith("Pack 96 ("));
                Assert.Empty(t.Select("Type = 'ANTIGO'"));
            }
        }

        // The master view ("<id>;999") opens for a product without notes, and its edit cell hands on a
        // copy of the row each click, leaving the grid's attachment icons as they are.
        [Fact]
        public void MasterView_OpensWithoutNotes_AndEditsACopyOfTheRowEachClick()
        {
            // This control is disposed at once; the test only needs its construction not to throw.
            using (new UserControlReleaseNotes("7;999", "95", "")) { }
            using (var c = new UserControlReleaseNotes("1;999", "95", ""))
            {
                var editadas = new List<DataRow>();
                c.EditButtonClicked += (s, row) => editadas.Add(row);
                var vista = Ui.Campo<GridView>(c, "gridView");
                // Left button, one click, row handle 0, on the Edit column.
                var clique = new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, vista.Columns["Edit"]);
                // The handler is called directly with the same arguments twice, bypassing the
                // grid's own hit testing.
                Ui.Chama(c, "gridView_RowCellClick", vista, clique);
                Ui.Chama(c, "gridView_RowCellClick", vista, clique);
                Assert.Equal(2, editadas.Count);
                Assert.IsType<DataTable>(editadas[1]["Attachments"]);
                // The row handed on holds a DataTable in Attachments while the control's own
                // column stays Bitmap, which shows the event gets a reshaped copy.
                Assert.Equal(typeof(Bitmap), Notas(c).Columns["Attachments"].DataType);
            }
        }
    }
}
