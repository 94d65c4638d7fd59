/*
 * Loads release notes for one product from the ServicoCalsazoServer service, filters them by
 * client, turns each numeric pack into a "Pack N (months)" label and binds the result to a grid
 * grouped by pack, module and subject. The two constructors pick the mode: master mode shows edit
 * icons and usernames, while the other mode hides them and may add a placeholder row that opens
 * older notes. GetReleaseNotes must run before PopulatePacksComboBox, because it fills the pack
 * list the combo box reads. Clicking icon cells fetches attachments or raises EditButtonClicked,
 * and the print button briefly rebinds the grid to printView to export one pack as PDF.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using CalsazoReleaseNotesUC.Properties;
using CalsazoReleaseNotesUC.servCalsazoServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CalsazoReleaseNotesUC
{
    public partial class UserControlReleaseNotes : UserControl
    {
        /// <summary>
        /// Raised only by the Edit cell click, with a detached copy of the clicked row that also
        /// carries that note's attachments table and their count.
        /// </summary>
        public event EventHandler<DataRow> EditButtonClicked;
        public ServicoCalsazoServer servCalsazoServer;
        /// <summary>
        /// True only when the product id arrived as "id;999"; it decides which columns are shown,
        /// whether the placeholder row is added and which group levels are expanded.
        /// </summary>
        bool _isReleaseNotesMaster;
        /// <summary>
        /// Shown inside FormOldReleaseNotes when the "ANTIGO" placeholder row is clicked; it stays
        /// null when the second constructor is used, and that click then does nothing.
        /// </summary>
        UserControl _ucReleaseNotesOld;
        /// <summary>
        /// Holds the grid's own table; b_print_Click filters this table and rebinds the grid to it
        /// afterwards.
        /// </summary>
        DataSet _dsReleaseNotes;
        /// <summary>
        /// Distinct raw pack numbers as strings, gathered before the Pack column is overwritten
        /// with labels.
        /// </summary>
        List<string> _listPacks;
        public Dictionary<int, string> monthNames = new Dictionary<int, string> {
            {1, "Janeiro"},
            {2, "Fevereiro"},
            {3, "Março"},
            {4, "Abril"},
            {5, "Maio"},
            {6, "Junho"},
            {7, "Julho"},
            {8, "Agosto"},
            {9, "Setembro"},
            {10, "Outubro"},
            {11, "Novembro"},
            {12, "Dezembro"}
        };
        /// <summary>
        /// Opens product "1" in non-master mode and keeps the old-notes control for the placeholder
        /// row.
        /// </summary>
        public UserControlReleaseNotes(UserControl ucReleaseNotesOld,string pack, string clienteId)
        {
            _ucReleaseNotesOld = ucReleaseNotesOld;
            _dsReleaseNotes = new DataSet();
            _listPacks = new List<string>();

            InitializeComponent();

            servCalsazoServer = new ServicoCalsazoServer();
            _isReleaseNotesMaster = false;
            GetReleaseNotes("1",pack, clienteId);
            PopulatePacksComboBox();
        }

        /// <summary>
        /// A produtoId such as "12;999" loads product 12 in master mode; "12;5" keeps the whole
        /// string, which then fails to parse in GetReleaseNotes, so nothing is loaded.
        /// </summary>
        public UserControlReleaseNotes(string produtoId, string pack, string clienteId)
        {
            InitializeComponent();
            _dsReleaseNotes = new DataSet();
            _listPacks = new List<string>();

            if (produtoId.Split(';').Length > 1)
            {
                if (produtoId.Split(';')[1] == "999")
                {
                    produtoId = produtoId.Split(';')[0];
                    _isReleaseNotesMaster = true;
                }
            }
            else _isReleaseNotesMaster = false;

            servCalsazoServer = new ServicoCalsazoServer();
            GetReleaseNotes(produtoId,pack, clienteId);
            PopulatePacksComboBox();
        }

        private void PopulatePacksComboBox()
        {
            // Pack strings are parsed as integers, so a non-numeric pack throws here; with no
            // packs nothing is added and no item is selected.
            cb_packs.Properties.Items.AddRange(_listPacks.OrderByDescending(str => int.Parse(str)).ToArray());
            if (cb_packs.Properties.Items.Count > 0)
                cb_packs.SelectedIndex = cb_packs.Properties.Items.Count - 1;

            cb_packs.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; // Make combo box uneditable
        }

        /// <summary>
        /// Paints the Type cell white on a color chosen by its value; unknown values keep the
        /// column's default background.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Type")
            {
                e.Appearance.ForeColor = Color.White;
                switch (e.CellValue.ToString())
                {
                    case "NOVO":
                        e.Appearance.BackColor = Color.MediumSeaGreen;
                        break;
                    case "MELHORIA":
                        e.Appearance.BackColor = Color.DodgerBlue;
                        break;
                    case "CORREÇÃO":
                        e.Appearance.BackColor = Color.OrangeRed;
                        break;
                    case "INTEGRAÇÃO":
                        e.Appearance.BackColor = Color.Orange;
                        break;
                    case "ANTIGO":
                        e.Appearance.BackColor = Color.Cyan;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads from the service, drops rows meant for other clients, adds icon columns, relabels
        /// packs, optionally appends the placeholder row, then binds and expands the grid.
        /// </summary>
        private void GetReleaseNotes(string produtoId, string pack, string clienteId)
        {
            // An unparsable id returns before binding, so the grid stays empty and _listPacks
            // stays empty.
            if (!long.TryParse(produtoId, out long parsedProdutoId))
                return; // Invalid produtoId, nothing to do
            _dsReleaseNotes = servCalsazoServer.ObtemReleaseNotes(parsedProdutoId, pack, _isReleaseNotesMaster);
            // Master mode continues with an empty table so the grid is still bound.
            if (_dsReleaseNotes.Tables[0].Rows.Count <= 0 && !_isReleaseNotesMaster)
            {

                MessageBox.Show(@"Para o Pack " + pack + @" não foram encontradas release notes");
                return;
            }

            // A blank ClienteId marks a general note: with no client given only general notes
            // remain; otherwise general notes plus that client's notes remain.
            if (string.IsNullOrWhiteSpace(clienteId))
            {
                foreach (DataRow RowNote in _dsReleaseNotes.Tables[0].Rows)
                {
                    if (!string.IsNullOrWhiteSpace(RowNote["ClienteId"].ToString()))
                        RowNote.Delete();
                }
            }
            else
            {
                foreach (DataRow RowNote in _dsReleaseNotes.Tables[0].Rows)
                {
                    if (!string.IsNullOrWhiteSpace(RowNote["ClienteId"].ToString())  && !string.Equals(RowNote["ClienteId"].ToString(), clienteId))
                        RowNote.Delete();
                }
            }


            // Commits the deletions above so the later loops and the grid no longer see the
            // removed rows.
            _dsReleaseNotes.AcceptChanges();

            if (_isReleaseNotesMaster)
                _dsReleaseNotes.Tables[0].Columns.Add("Edit", typeof(Bitmap));
            // Bitmap columns let the grid draw the icons directly from the row data.
            _dsReleaseNotes.Tables[0].Columns.Add("Attachments", typeof(Bitmap));

            // Create a new DataTable to hold the sorted data
            DataTable SortedReleaseNotes = _dsReleaseNotes.Tables[0];
            SortedReleaseNotes.DefaultView.Sort = "Pack ASC, RegisterDate DESC";
            // The sorted copy keeps the numeric Pack values, which the loop below needs before the
            // labels overwrite them in the original table.
            SortedReleaseNotes = SortedReleaseNotes.DefaultView.ToTable();

            // Find the latest registerDate for each Pack
            Dictionary<int, DateTime> maxRegisterDates = new Dictionary<int, DateTime>();

            foreach (DataRow row in SortedReleaseNotes.Rows)
            {
                int pack_ = Convert.ToInt32(row["Pack"]);
                DateTime registerDate = Convert.ToDateTime(row["RegisterDate"]);

                // Keeps the latest RegisterDate per pack; the sort order does not affect the
                // result, since every row is compared.
                if (!maxRegisterDates.ContainsKey(pack_) || registerDate > maxRegisterDates[pack_])
                {
                    maxRegisterDates[pack_] = registerDate;
                }
            }

            // Each row gets its icons, records its raw pack, then has Pack replaced by a label
            // built from that pack's latest date.
            foreach (DataRow ReleaseNote in _dsReleaseNotes.Tables[0].Rows)
            {
                if (_isReleaseNotesMaster)
                    ReleaseNote["Edit"] = Resources.edit_16x16;
                // The cast requires CountAttachments to be an Int32 column; rows without
                // attachments get a blank image so the cell stays empty.
                if ((int)ReleaseNote["CountAttachments"] > 0)
                    ReleaseNote["Attachments"] = Resources.attachment_16x16;
                else ReleaseNote["Attachments"] = Resources.empty_120x120;

                // Added before the numeric check, so _listPacks keeps every distinct raw pack
                // value.
                if (!_listPacks.Contains(ReleaseNote["Pack"].ToString()))
                    _listPacks.Add(ReleaseNote["Pack"].ToString());

                // Parse the Pack value of the current release note
                if (!int.TryParse(ReleaseNote["Pack"].ToString(), out int currentPack))
                {
                    continue; // Skip to next iteration of the loop
                }

                // Find the max registerDate for the current Pack
                DateTime maxRegisterDateForPack = maxRegisterDates[currentPack];

                // Find the year of the highest registerDate
                string year = maxRegisterDateForPack.Year.ToString();
                // The label spans the latest month of the pack and the month after it, e.g.
                // " (Março/Abril 2024)"; across a year end each month carries its own year, e.g.
                // " (Dezembro 2023/Janeiro 2024)".
                var date = " " + $"({MapMonthsToPortuguese(maxRegisterDateForPack.Month)}" + (maxRegisterDateForPack.Month == 12 ? " " + year : "") + "/" + MapMonthsToPortuguese(maxRegisterDateForPack.Month + 1) + " " + maxRegisterDateForPack.AddMonths(1).Year + ")";
          
                // For pack 95 with latest date in March 2024 the cell becomes "Pack 95
                // (Março/Abril 2024)", the text grouped on and searched by the print button.
                ReleaseNote["Pack"] = "Pack " + ReleaseNote["Pack"]?.ToString() + date;
            }

            // The list is empty when the service returns no rows for a master view, because the
            // empty-result early return applies only to non-master views; both values are then 0.
            int maxPack = _listPacks.Select(str => int.Parse(str)).DefaultIfEmpty().Max();
            int minPack = _listPacks.Select(str => int.Parse(str)).DefaultIfEmpty().Min();

            if (!_isReleaseNotesMaster)
            {
                // The designer defines these columns, but only master mode uses them.
                gridView.Columns["Edit"].Visible = false;
                gridView.Columns["Username"].Visible = false;

                // The placeholder is added only when the loaded packs span fewer than five
                // numbers: packs 90 to 93 give 3, so it is added; packs 88 to 95 give 7, so it is
                // not.
                if (maxPack - minPack < 5)
                {
                    // The placeholder has no Id; clicks on it are handled by its "ANTIGO" type
                    // before any Id is read.
                    DataRow oldestReleaseNote = _dsReleaseNotes.Tables[0].NewRow();
                    oldestReleaseNote["Pack"] = "Antigos";
                    oldestReleaseNote["Modulo"] = "Inferiores ao Pack 89";
                    oldestReleaseNote["Subject"] = "Release Notes Antigas";
                    oldestReleaseNote["Type"] = "ANTIGO";
                    oldestReleaseNote["ReleaseNote"] = "Clique no botão à direita para ver as Release Notes anteriores.";
                    oldestReleaseNote["Attachments"] = Resources.attachment_16x16;
                    _dsReleaseNotes.Tables[0].Rows.Add(oldestReleaseNote);
                    gridView.RefreshData();
                }
            }

            // Runs after the placeholder is added, so every row, the placeholder included, has a
            // module to group under.
            ReplaceEmptyForGeral(_dsReleaseNotes);
            gc_releaseNotes.DataSource = _dsReleaseNotes.Tables[0];
            // Level 0 is the pack grouping, level 1 the module grouping, from the view's first
            // three sort columns.
            if (_isReleaseNotesMaster)
                gridView.ExpandGroupLevel(0, true);
            else
            {
                // In non-master mode the first visible group row is opened and module groups are
                // expanded below it.
                gridView.ExpandGroupRow(gridView.GetVisibleRowHandle(0));
                gridView.ExpandGroupLevel(1, true);
            }
        }

        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            if (e.Column.FieldName == "Edit")
            {
                // The row is copied into a cloned table so the column changes below leave the
                // grid's bound table untouched.
                DataRow rowData = ((GridView)sender).GetDataRow(e.RowHandle);
                DataTable editTable = rowData.Table.Clone();
                editTable.ImportRow(rowData);
                rowData = editTable.Rows[0];
                // The Attachments column is changed in a copy of the table from Bitmap to DataTable,
                // so the row passed to EditButtonClicked carries the attachment data itself.
                // Each edit works on a fresh copy, so the columns are added once per click.
                rowData.Table.Columns.Remove("Attachments");
                rowData.Table.Columns.Add("Attachments", typeof(DataTable));
                rowData.Table.Columns.Add("AttachmentsCount", typeof(int));

                // A missing or non-numeric Id stops the edit with an exception before any service
                // call.
                if (!long.TryParse(rowData["Id"].ToString(), out long releaseNoteId))
                    throw new Exception("Erro na converão Id");

                DataSet dsAttachs = servCalsazoServer.ObtemReleaseNoteAttachs(releaseNoteId);
                rowData["Attachments"] = dsAttachs.Tables[0];
                rowData["AttachmentsCount"] = dsAttachs.Tables[0].Rows.Count;
                EditButtonClicked?.Invoke(this, rowData);
            }

            // Attachment cells either open the old notes for the placeholder row or list the
            // note's attachments.
            if (e.Column.FieldName == "Attachments")
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow rowData = ((GridView)sender).GetDataRow(e.RowHandle);

                // The placeholder opens a modal dialog; real notes fetch their attachments and
                // open a non-modal window only when at least one exists.
                if (rowData["Type"].ToString() == "ANTIGO")
                {
                    if (_ucReleaseNotesOld != null)
                    {
                        var frm = new FormOldReleaseNotes(_ucReleaseNotesOld);
                        frm.ShowDialog();
                        Cursor.Current = Cursors.Default;
                    }
                    else return;
                }

                else
                {
                    if (!long.TryParse(rowData["Id"].ToString(), out long releaseNoteId))
                        throw new Exception("Erro na converão Id");

                    DataSet dsAttachs = servCalsazoServer.ObtemReleaseNoteAttachs(releaseNoteId);

                    if (dsAttachs.Tables[0].Rows.Count <= 0) return;

                    var frm = new FormReleaseNotesAttachments(dsAttachs.Tables[0]);
                    frm.Show();
                }
            }
        }

        private void gc_releaseNotes_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies only the ReleaseNote text of each selected row, one per line; rows
            // whose value is null are skipped.
            if (e.Control && e.KeyCode == Keys.C)
            {
                var copyString = new System.Text.StringBuilder();
                if (gridView != null)
                {
                    foreach (int rowHandle in gridView.GetSelectedRows())
                    {
                        if (gridView.GetRowCellValue(rowHandle, "ReleaseNote") != null)
                        {
                            var value = gridView.GetRowCellValue(rowHandle, "ReleaseNote").ToString();
                            copyString.AppendLine(value);
                        }
                    }
                    // The clipboard is left unchanged when nothing with text was selected.
                    if (!string.IsNullOrWhiteSpace(copyString.ToString()))
                        Clipboard.SetText(copyString.ToString());
                }
                // Marked handled so the grid's built-in formatted copy does not also run.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Null or empty modules are shown as "Geral" so those notes share one group.
        /// </summary>
        private void ReplaceEmptyForGeral(DataSet ds)
        {
            foreach (DataRow RowNote in ds.Tables[0].Rows)
            {
                if (RowNote.IsNull("Modulo") || string.IsNullOrEmpty(RowNote["Modulo"].ToString()))
                    RowNote["Modulo"] = "Geral";
            }
        }

        private string MapMonthsToPortuguese(int month)
        {
            // Wraps values past December, so 13 becomes 1 (Janeiro); this lets the label code pass
            // Month + 1 without checking for December.
            if (month > 12)
            {
                month = ((month - 1) % 12) + 1;
            }

            if (monthNames.ContainsKey(month))
            {
                return monthNames[month];
            }
            else
            {
                // Values below 1 get an empty name.
                return string.Empty;
            }
        }


        /// <summary>
        /// Opens a web page with the system's default handler.
        /// </summary>
        private void pe_calsazo_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example");
        }

        private void pe_teltalin_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.customer.example/");
        }

        private void pictureEdit_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor over the clickable logos.
            Cursor.Current = Cursors.Hand;
        }

        private void UserControlReleaseNotes_Load(object sender, EventArgs e)
        {

        }

        private void b_print_Click(object sender, EventArgs e)
        {
            // The combo box lists raw pack numbers, such as "95".
            string selectedPack = cb_packs.Text;

            if (string.IsNullOrWhiteSpace(selectedPack))
                return;

            // Every row whose Pack label contains the selected number anywhere is copied into a
            // table with the same schema.
            DataTable WantedRelNotes = _dsReleaseNotes.Tables[0].Clone();
            foreach (DataRow packRow in _dsReleaseNotes.Tables[0].Rows)
            {
                if (packRow["Pack"].ToString().Contains(selectedPack))
                    WantedRelNotes.ImportRow(packRow);
            }
            // The grid is rebound to the filtered rows with printView as main view only for the
            // export, then switched back below.
            gc_releaseNotes.DataSource = WantedRelNotes;
            gc_releaseNotes.MainView = printView;
            // Writes ReleaseNotes.pdf to the current working folder, replacing any earlier file,
            // and opens it with the default application.
            gc_releaseNotes.ExportToPdf("ReleaseNotes.pdf");
            Process.Start("ReleaseNotes.pdf");
            gc_releaseNotes.DataSource = _dsReleaseNotes.Tables[0];
            gc_releaseNotes.MainView = gridView;
            // Rebinding resets the group state, so the same expansion as in GetReleaseNotes is
            // applied again.
            if (_isReleaseNotesMaster)
                gridView.ExpandGroupLevel(0, true);
            else
            {
                gridView.ExpandGroupRow(gridView.GetVisibleRowHandle(0));
                gridView.ExpandGroupLevel(1, true);
            }
        }

        private void gridView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Pack labels and the "Antigos" placeholder group are drawn in bold; module and
            // subject groups are not.
            if (gridView.GetGroupRowValue(e.RowHandle).ToString().StartsWith("Pack") || gridView.GetGroupRowValue(e.RowHandle).ToString().StartsWith("Antigo"))
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        private void printView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Bold applies only to the row with handle -1, and only when its group text starts
            // with "Pack".
            if (e.RowHandle == -1 && printView.GetGroupRowDisplayText(e.RowHandle).StartsWith("Pack"))
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Uses the same Type colors as gridView_CustomDrawCell, so the exported rows match the
        /// screen.
        /// </summary>
        private void printView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Type")
            {
                e.Appearance.ForeColor = Color.White;
                switch (e.CellValue.ToString())
                {
                    case "NOVO":
                        e.Appearance.BackColor = Color.MediumSeaGreen;
                        break;
                    case "MELHORIA":
                        e.Appearance.BackColor = Color.DodgerBlue;
                        break;
                    case "CORREÇÃO":
                        e.Appearance.BackColor = Color.OrangeRed;
                        break;
                    case "INTEGRAÇÃO":
                        e.Appearance.BackColor = Color.Orange;
                        break;
                    case "ANTIGO":
                        e.Appearance.BackColor = Color.Cyan;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
