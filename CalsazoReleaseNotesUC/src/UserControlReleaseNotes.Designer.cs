using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CalsazoReleaseNotesUC.servCalsazoServer;
using System.Drawing;

namespace CalsazoReleaseNotesUC
{
    partial class UserControlReleaseNotes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.printView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_subjectPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_moduloPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_typePrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_releaseNotePrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repo_memoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_packPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_releaseNotes = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_releaseNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_username = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_edit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_attachment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repo_col_edit = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repo_edit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_modulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_clienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_subject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_logos = new DevExpress.XtraEditors.PanelControl();
            this.l_pack = new DevExpress.XtraEditors.LabelControl();
            this.cb_packs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.b_print = new System.Windows.Forms.Button();
            this.pe_teltalin = new DevExpress.XtraEditors.PictureEdit();
            this.pe_calsazo = new DevExpress.XtraEditors.PictureEdit();
            this.panel_gridControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.printView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_memoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_releaseNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_col_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_logos)).BeginInit();
            this.panel_logos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_packs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_teltalin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_calsazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_gridControl)).BeginInit();
            this.panel_gridControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // printView
            // 
            this.printView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printView.Appearance.GroupRow.Options.UseFont = true;
            this.printView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printView.Appearance.Row.Options.UseFont = true;
            this.printView.Appearance.Row.Options.UseTextOptions = true;
            this.printView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.printView.AppearancePrint.GroupRow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.printView.AppearancePrint.GroupRow.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.printView.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.printView.AppearancePrint.GroupRow.Options.UseBorderColor = true;
            this.printView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.printView.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.printView.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.printView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_subjectPrint,
            this.col_moduloPrint,
            this.col_typePrint,
            this.col_releaseNotePrint,
            this.col_packPrint});
            this.printView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.printView.GridControl = this.gc_releaseNotes;
            this.printView.GroupCount = 3;
            this.printView.GroupFormat = "{1}";
            this.printView.Name = "printView";
            this.printView.OptionsPrint.PrintFooter = false;
            this.printView.OptionsPrint.PrintGroupFooter = false;
            this.printView.OptionsPrint.PrintHeader = false;
            this.printView.OptionsPrint.PrintVertLines = false;
            this.printView.OptionsPrint.UsePrintStyles = false;
            this.printView.OptionsView.RowAutoHeight = true;
            this.printView.OptionsView.ShowColumnHeaders = false;
            this.printView.OptionsView.ShowGroupPanel = false;
            this.printView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_packPrint, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_moduloPrint, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_subjectPrint, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_typePrint, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_releaseNotePrint, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.printView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.printView_RowCellStyle);
            this.printView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.printView_RowStyle);
            // 
            // col_subjectPrint
            // 
            this.col_subjectPrint.Caption = "Sujeito";
            this.col_subjectPrint.FieldName = "Subject";
            this.col_subjectPrint.Name = "col_subjectPrint";
            this.col_subjectPrint.Visible = true;
            this.col_subjectPrint.VisibleIndex = 0;
            // 
            // col_moduloPrint
            // 
            this.col_moduloPrint.Caption = "Modulo";
            this.col_moduloPrint.FieldName = "Modulo";
            this.col_moduloPrint.Name = "col_moduloPrint";
            this.col_moduloPrint.Visible = true;
            this.col_moduloPrint.VisibleIndex = 1;
            // 
            // col_typePrint
            // 
            this.col_typePrint.AppearanceCell.Options.UseTextOptions = true;
            this.col_typePrint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_typePrint.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_typePrint.Caption = "Tipo";
            this.col_typePrint.FieldName = "Type";
            this.col_typePrint.MaxWidth = 90;
            this.col_typePrint.MinWidth = 90;
            this.col_typePrint.Name = "col_typePrint";
            this.col_typePrint.Visible = true;
            this.col_typePrint.VisibleIndex = 0;
            this.col_typePrint.Width = 132;
            // 
            // col_releaseNotePrint
            // 
            this.col_releaseNotePrint.Caption = "Release Note";
            this.col_releaseNotePrint.ColumnEdit = this.repo_memoEdit;
            this.col_releaseNotePrint.FieldName = "ReleaseNote";
            this.col_releaseNotePrint.Name = "col_releaseNotePrint";
            this.col_releaseNotePrint.Visible = true;
            this.col_releaseNotePrint.VisibleIndex = 1;
            // 
            // repo_memoEdit
            // 
            this.repo_memoEdit.Name = "repo_memoEdit";
            // 
            // col_packPrint
            // 
            this.col_packPrint.Caption = "Pack";
            this.col_packPrint.FieldName = "Pack";
            this.col_packPrint.Name = "col_packPrint";
            this.col_packPrint.Visible = true;
            this.col_packPrint.VisibleIndex = 2;
            // 
            // gc_releaseNotes
            // 
            this.gc_releaseNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_releaseNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.LevelTemplate = this.printView;
            gridLevelNode1.RelationName = "Level1";
            this.gc_releaseNotes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gc_releaseNotes.Location = new System.Drawing.Point(0, 0);
            this.gc_releaseNotes.MainView = this.gridView;
            this.gc_releaseNotes.Name = "gc_releaseNotes";
            this.gc_releaseNotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repo_memoEdit});
            this.gc_releaseNotes.Size = new System.Drawing.Size(854, 698);
            this.gc_releaseNotes.TabIndex = 14;
            this.gc_releaseNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.printView});
            this.gc_releaseNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gc_releaseNotes_KeyDown);
            // 
            // gridView
            // 
            this.gridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.col_type,
            this.col_releaseNote,
            this.col_username,
            this.col_edit,
            this.col_attachment});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gc_releaseNotes;
            this.gridView.GroupCount = 3;
            this.gridView.GroupFormat = "{1}";
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsPrint.ExpandAllGroups = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowColumnHeaders = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowHeight = 25;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_type, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_releaseNote, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_RowCellClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridView_CustomDrawGroupRow);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Modulo";
            this.gridColumn1.FieldName = "Modulo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Cliente Id";
            this.gridColumn2.FieldName = "ClienteId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Pack";
            this.gridColumn3.FieldName = "Pack";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Sujeito";
            this.gridColumn4.FieldName = "Subject";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // col_type
            // 
            this.col_type.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_type.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.col_type.AppearanceCell.Options.UseFont = true;
            this.col_type.AppearanceCell.Options.UseForeColor = true;
            this.col_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_type.Caption = "Type";
            this.col_type.FieldName = "Type";
            this.col_type.MaxWidth = 90;
            this.col_type.MinWidth = 90;
            this.col_type.Name = "col_type";
            this.col_type.OptionsColumn.AllowFocus = false;
            this.col_type.Visible = true;
            this.col_type.VisibleIndex = 0;
            this.col_type.Width = 132;
            // 
            // col_releaseNote
            // 
            this.col_releaseNote.AppearanceCell.Options.UseTextOptions = true;
            this.col_releaseNote.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_releaseNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_releaseNote.AppearanceHeader.Options.UseTextOptions = true;
            this.col_releaseNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_releaseNote.Caption = "Release Note";
            this.col_releaseNote.ColumnEdit = this.repo_memoEdit;
            this.col_releaseNote.FieldName = "ReleaseNote";
            this.col_releaseNote.Name = "col_releaseNote";
            this.col_releaseNote.Visible = true;
            this.col_releaseNote.VisibleIndex = 1;
            this.col_releaseNote.Width = 576;
            // 
            // col_username
            // 
            this.col_username.AppearanceCell.Options.UseTextOptions = true;
            this.col_username.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_username.Caption = "Username";
            this.col_username.FieldName = "Username";
            this.col_username.MaxWidth = 60;
            this.col_username.Name = "col_username";
            this.col_username.OptionsColumn.AllowFocus = false;
            this.col_username.Visible = true;
            this.col_username.VisibleIndex = 2;
            this.col_username.Width = 60;
            // 
            // col_edit
            // 
            this.col_edit.Caption = "Edit";
            this.col_edit.FieldName = "Edit";
            this.col_edit.MaxWidth = 30;
            this.col_edit.MinWidth = 30;
            this.col_edit.Name = "col_edit";
            this.col_edit.Visible = true;
            this.col_edit.VisibleIndex = 3;
            this.col_edit.Width = 30;
            // 
            // col_attachment
            // 
            this.col_attachment.Caption = "Attachments";
            this.col_attachment.FieldName = "Attachments";
            this.col_attachment.MaxWidth = 30;
            this.col_attachment.MinWidth = 30;
            this.col_attachment.Name = "col_attachment";
            this.col_attachment.Visible = true;
            this.col_attachment.VisibleIndex = 4;
            this.col_attachment.Width = 30;
            // 
            // repo_col_edit
            // 
            this.repo_col_edit.AutoHeight = false;
            this.repo_col_edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repo_col_edit.Name = "repo_col_edit";
            // 
            // repo_edit
            // 
            this.repo_edit.Name = "repo_edit";
            // 
            // col_modulo
            // 
            this.col_modulo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_modulo.AppearanceCell.Options.UseFont = true;
            this.col_modulo.AppearanceCell.Options.UseTextOptions = true;
            this.col_modulo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_modulo.Caption = "Modulo";
            this.col_modulo.FieldName = "Modulo";
            this.col_modulo.Name = "col_modulo";
            this.col_modulo.OptionsColumn.ShowCaption = false;
            this.col_modulo.Visible = true;
            this.col_modulo.VisibleIndex = 0;
            // 
            // col_clienteId
            // 
            this.col_clienteId.Caption = "Cliente Id";
            this.col_clienteId.FieldName = "ClienteId";
            this.col_clienteId.Name = "col_clienteId";
            // 
            // col_pack
            // 
            this.col_pack.Caption = "Pack";
            this.col_pack.FieldName = "Pack";
            this.col_pack.Name = "col_pack";
            // 
            // col_subject
            // 
            this.col_subject.Caption = "Subject";
            this.col_subject.FieldName = "Subject";
            this.col_subject.Name = "col_subject";
            this.col_subject.Visible = true;
            this.col_subject.VisibleIndex = 3;
            // 
            // panel_logos
            // 
            this.panel_logos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_logos.Controls.Add(this.l_pack);
            this.panel_logos.Controls.Add(this.cb_packs);
            this.panel_logos.Controls.Add(this.b_print);
            this.panel_logos.Controls.Add(this.pe_teltalin);
            this.panel_logos.Controls.Add(this.pe_calsazo);
            this.panel_logos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_logos.Location = new System.Drawing.Point(0, 0);
            this.panel_logos.Name = "panel_logos";
            this.panel_logos.Size = new System.Drawing.Size(854, 105);
            this.panel_logos.TabIndex = 15;
            // 
            // l_pack
            // 
            this.l_pack.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.l_pack.Location = new System.Drawing.Point(746, 73);
            this.l_pack.Name = "l_pack";
            this.l_pack.Size = new System.Drawing.Size(22, 13);
            this.l_pack.TabIndex = 5;
            this.l_pack.Text = "Pack";
            // 
            // cb_packs
            // 
            this.cb_packs.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cb_packs.Location = new System.Drawing.Point(774, 70);
            this.cb_packs.Name = "cb_packs";
            this.cb_packs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_packs.Properties.Sorted = true;
            this.cb_packs.Size = new System.Drawing.Size(52, 20);
            this.cb_packs.TabIndex = 4;
            // 
            // b_print
            // 
            this.b_print.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.b_print.Location = new System.Drawing.Point(654, 67);
            this.b_print.Name = "b_print";
            this.b_print.Size = new System.Drawing.Size(86, 24);
            this.b_print.TabIndex = 3;
            this.b_print.Text = "Imprimir";
            this.b_print.UseVisualStyleBackColor = true;
            this.b_print.Click += new System.EventHandler(this.b_print_Click);
            // 
            // pe_teltalin
            // 
            this.pe_teltalin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pe_teltalin.EditValue = global::CalsazoReleaseNotesUC.Properties.Resources.daltero_logo;
            this.pe_teltalin.Location = new System.Drawing.Point(387, 17);
            this.pe_teltalin.Name = "pe_teltalin";
            this.pe_teltalin.Properties.AllowFocused = false;
            this.pe_teltalin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pe_teltalin.Properties.Appearance.Options.UseBackColor = true;
            this.pe_teltalin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pe_teltalin.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pe_teltalin.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pe_teltalin.Size = new System.Drawing.Size(199, 81);
            this.pe_teltalin.TabIndex = 1;
            this.pe_teltalin.Click += new System.EventHandler(this.pe_teltalin_Click);
            this.pe_teltalin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit_MouseMove);
            // 
            // pe_calsazo
            // 
            this.pe_calsazo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pe_calsazo.EditValue = global::CalsazoReleaseNotesUC.Properties.Resources.calsazo_logo_completo;
            this.pe_calsazo.Location = new System.Drawing.Point(268, 9);
            this.pe_calsazo.Name = "pe_calsazo";
            this.pe_calsazo.Properties.AllowFocused = false;
            this.pe_calsazo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pe_calsazo.Properties.Appearance.Options.UseBackColor = true;
            this.pe_calsazo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pe_calsazo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pe_calsazo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pe_calsazo.Size = new System.Drawing.Size(100, 90);
            this.pe_calsazo.TabIndex = 0;
            this.pe_calsazo.Click += new System.EventHandler(this.pe_calsazo_Click);
            this.pe_calsazo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit_MouseMove);
            // 
            // panel_gridControl
            // 
            this.panel_gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel_gridControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_gridControl.Controls.Add(this.gc_releaseNotes);
            this.panel_gridControl.Location = new System.Drawing.Point(0, 108);
            this.panel_gridControl.Name = "panel_gridControl";
            this.panel_gridControl.Size = new System.Drawing.Size(854, 698);
            this.panel_gridControl.TabIndex = 16;
            // 
            // UserControlReleaseNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_gridControl);
            this.Controls.Add(this.panel_logos);
            this.Name = "UserControlReleaseNotes";
            this.Size = new System.Drawing.Size(854, 800);
            this.Load += new System.EventHandler(this.UserControlReleaseNotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_memoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_releaseNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_col_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_logos)).EndInit();
            this.panel_logos.ResumeLayout(false);
            this.panel_logos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_packs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_teltalin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pe_calsazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_gridControl)).EndInit();
            this.panel_gridControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public RepositoryItemImageEdit repo_col_edit;
        public GridColumn col_modulo;
        public GridColumn col_clienteId;
        public GridColumn col_pack;
        public GridColumn col_subject;
        public GridControl gc_releaseNotes;
        public GridView gridView;
        public GridColumn gridColumn1;
        public GridColumn gridColumn2;
        public GridColumn gridColumn3;
        public GridColumn gridColumn4;
        public GridColumn col_type;
        public GridColumn col_releaseNote;
        public GridColumn col_edit;
        public GridColumn col_attachment;
        public GridColumn col_username;

        public RepositoryItemMemoEdit repo_memoEdit;
        public RepositoryItemPictureEdit repo_edit;
        public PanelControl panel_gridControl;
        public PictureEdit pe_calsazo;
        public PictureEdit pe_teltalin;
        public System.Windows.Forms.Button b_print;
        public GridView printView;
        public GridColumn col_moduloPrint;
        public GridColumn col_typePrint;
        public GridColumn col_releaseNotePrint;
        public GridColumn col_packPrint;
        public ComboBoxEdit cb_packs;
        public GridColumn col_subjectPrint;
        public LabelControl l_pack;
        public PanelControl panel_logos;
    }
}
