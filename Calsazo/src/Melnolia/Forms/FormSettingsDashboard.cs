/*
 * Shows and edits a user's dashboard settings in a dialog. The constructor receives two tables and
 * a login, and the load handler fills a grid and two radio-button groups from them. The grid lists
 * searches, each with a show flag the user can tick. The radio groups hold the dock position and
 * the start state. On save, the choices are written back into the first row of the user settings
 * table, or a new row is added. The caller reads the results through the public table fields after
 * the dialog closes, since the save button carries DialogResult.OK.
 */
namespace Calsazo.Melnolia.Forms
{
    #region ==================================================== IMPORTS ===================================================
    using System;
    using System.Data;
    using System.Windows.Forms;
    #endregion

    public partial class FormSettingsDashboard : Form
    {
        /// <summary>
        /// InitializeComponent must run first so the grid columns and radio buttons exist before
        /// the load handler touches them.
        /// </summary>
        public FormSettingsDashboard(string utilizador, DataTable dtUtPesquisasDashboardSettings, DataTable dtUtilizadorDashboardSettings)
        {
            InitializeComponent();

            this._dtUtPesquisasDashboardSettings = dtUtPesquisasDashboardSettings;
            this._dtUtilizadorDashboardSettings = dtUtilizadorDashboardSettings;
            this._utilizador = utilizador;
        }

        private void FormSettingsDashboard_Load(object sender, EventArgs e)
        {
            this.LoadSettingsParaForm();
        }

        /// <summary>
        /// Apresentar os settings na form
        /// </summary>
        private void LoadSettingsParaForm()
        {
            // The search names are reshaped on a copy, and the public field is then pointed at
            // that copy, so the caller's original table keeps its raw names.
            DataTable dtPesquisasDashboardSettings = this._dtUtPesquisasDashboardSettings.Copy();
            foreach (DataRow dr in dtPesquisasDashboardSettings.Rows)
            {
                string nomePesquisa = dr["UDA_SP_NOME"].ToString();
                // Drops the prefix and turns underscores into spaces, e.g.
                // "e_pesquisasDashboard_Vendas_Mes" becomes "Vendas Mes".
                nomePesquisa = nomePesquisa.Replace("e_pesquisasDashboard_", "").Replace("_", " ");
                dr["UDA_SP_NOME"] = nomePesquisa;
            }

            this.dg_settingsPesquisas_utl_login.DataPropertyName = "UTL_LOGIN";
            this.dg_settingsPesquisas_uda_sp_nome.DataPropertyName = "UDA_SP_NOME";
            this.dg_settingsPesquisas_udps_is_show.DataPropertyName = "UDPS_IS_SHOW";
           
            this._dtUtPesquisasDashboardSettings = dtPesquisasDashboardSettings;
            this.dg_settingsPesquisas.DataSource = this._dtUtPesquisasDashboardSettings;
            // Accepting after the rename marks every row Unchanged, so later row states reflect
            // only the user's ticks in the show column, which binds to "1"/"0".
            this._dtUtPesquisasDashboardSettings.AcceptChanges();

            // Only the first row is read; with no table or no rows the defaults in the else branch
            // apply.
            if (this._dtUtilizadorDashboardSettings != null && this._dtUtilizadorDashboardSettings.Rows.Count > 0)
            {
                this._dtUtilizadorDashboardSettings.AcceptChanges();

                // Dock 0 selects Inferior and 1 selects Direita; any other value leaves both
                // position buttons unchecked.
                short posicaoDashboard = Convert.ToInt16(this._dtUtilizadorDashboardSettings.Rows[0]["UDS_DOCK"].ToString());
                bool maximizadoDashboard = (this._dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "1" ||
                                            this._dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "True") ? true : false;

                switch (posicaoDashboard)
                {
                    case 0:
                        this.rB_inferior.Checked = true;
                        break;
                    case 1:
                        this.rB_direita.Checked = true;
                        break;
                }

                if (maximizadoDashboard)
                    this.rB_Maximizado.Checked = true;
                else
                    this.rB_Minimizado.Checked = true;

            }
            else
            {
                // Defaults for a user with no stored settings: docked right, maximized.
                this.rB_direita.Checked = true;
                this.rB_Maximizado.Checked = true;
            }

            this.Focus();
        }

        /// <summary>
        /// Gravar a informação das definições
        /// </summary>
        private void sB_Gravar_Click(object sender, EventArgs e)
        {
            // If neither position button is checked, the position falls back to 0 (Inferior).
            short posicaoDashboard = 0;
            bool maximizadoDashboard = false;

            if (this.rB_Maximizado.Checked) 
                maximizadoDashboard = true;
            else if (this.rB_Minimizado.Checked)  
                maximizadoDashboard = false;

            if (rB_inferior.Checked) 
                posicaoDashboard = 0;
            else if (rB_direita.Checked)
                posicaoDashboard = 1;


            // Columns are written only when they differ from the stored value, so an untouched row
            // stays Unchanged after the AcceptChanges done on load.
            if (this._dtUtilizadorDashboardSettings != null && this._dtUtilizadorDashboardSettings.Rows.Count > 0)
            {
                if (posicaoDashboard != Convert.ToInt16(this._dtUtilizadorDashboardSettings.Rows[0]["UDS_DOCK"].ToString()))
                    this._dtUtilizadorDashboardSettings.Rows[0]["UDS_DOCK"] = posicaoDashboard;

                bool maximizadoOriginalDashboard = (this._dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "1" ||
                                               this._dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"].ToString() == "True") ? true : false;

                if (maximizadoDashboard != maximizadoOriginalDashboard)
                    this._dtUtilizadorDashboardSettings.Rows[0]["UDS_START_STATE"] = maximizadoDashboard;
                
            }
            else if (this._dtUtilizadorDashboardSettings != null)
            {
                //Novo setting
                DataRow drSetting = this._dtUtilizadorDashboardSettings.NewRow();
                // When the table exists but is empty, a new row is added and is left in Added
                // state; with a null table nothing is stored.
                drSetting["UTL_LOGIN"] = this._utilizador;
                drSetting["UDS_DOCK"] = posicaoDashboard;
                drSetting["UDS_START_STATE"] = maximizadoDashboard;
                this._dtUtilizadorDashboardSettings.Rows.Add(drSetting);
            }
        }


    }
}
