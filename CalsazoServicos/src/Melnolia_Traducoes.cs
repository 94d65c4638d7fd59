namespace Calsazo.Servicos
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using Syncfusion.Windows.Forms.Grid;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;

	using Calsazo.servTraducoes;

	/// <summary>
	/// Translation of forms and user controls through the translation web service.
	/// </summary>
	public class Melnolia_Traducoes
	{
		private DataTable dtTraducoesParaBD;
		private DataTable dtTraducoes;

		/// <summary>
		/// The ws trad
		/// </summary>
		public Calsazo.servTraducoes.ServicoTraducoes WsTrad;

		/// <summary>
		/// The debug
		/// </summary>
		private bool Debug = false;
		/// <summary>
		/// The dtdata table name
		/// </summary>
		private string dtdataTableName = "MELNOLIA_TRADUCOES";
		/// <summary>
		/// The traducao strings
		/// </summary>
		private string TraducaoStrings = "dTraducoes";
		/// <summary>
		/// The program identifier
		/// </summary>
		private string ProgramId = "";
		/// <summary>
		/// The idioma identifier
		/// </summary>
		private int IdiomaId = 0;
		/// <summary>
		/// The form name
		/// </summary>
		private string FormName = "";
		/// <summary>
		/// The frase
		/// </summary>
		private string Frase = "";
		/// <summary>
		/// Initializes a new instance of the <see cref="Melnolia_Traducoes"/> class.
		/// </summary>
		/// <param name="servTraducoes">.</param>
		/// <param name="idiomaId">The idioma identifier.</param>
		public Melnolia_Traducoes(Calsazo.servTraducoes.ServicoTraducoes servTraducoes, int idiomaId, string frase, bool debug = false)
		{
			WsTrad = servTraducoes;

			Frase = frase;

			IdiomaId = idiomaId;

			Debug = debug;

			// The local schema is built before merging, so the columns read later by name
			// (Programa, Form, Value and so on) always exist. This holds even if the service
			// returns an empty table.
			dtTraducoes = CreateDataTable();
			DataTable dt = new DataTable(dtdataTableName);
			WsTrad.TelmeVanucoesLoadextras(frase, idiomaId, ref dt);

			dtTraducoes.Merge(dt);
		}

		private List<LinhaTraducao> linhasExportar = new List<LinhaTraducao>();

		/// <summary>
		/// Sets from Database
		/// </summary>
		/// <param name="programId">The program identifier.</param>
		public void SetFromBD(string programId)
		{
			ProgramId = programId;

			// The service is queried only when no row for this program is cached yet. Calling this
			// again for the same program adds no duplicate rows.
			if (dtTraducoes.AsEnumerable().Where(x => x.Field<string>("Programa") == programId).ToList().Count == 0)
			{

				DataTable dt = new DataTable(dtdataTableName);
				string s = WsTrad.TelmeVanucoesBusca(Frase, "TelmeVanucoes", ProgramId, IdiomaId, ref dt);

				dtTraducoes.Merge(dt);
			}


		}

		public string GetExtras(ref DataTable dtExtras)
		{
			return WsTrad.TelmeVanucoesGetExtras(Frase, ref dtExtras);

		}

		/// <summary>
		/// Sets the form fields calling the function with parameter ProgramId
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="programId">The program identifier.</param>
		public void FormLoad(Form FormInstance, string programId)
		{
			if (IdiomaId == 0)
				return;

			BindingFlags bindingFlags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField;
			ToolTip toolTip = new ToolTip();
			// This reads the designer-generated private "components" field to reach the form's
			// ToolTip. If the type has no such field, GetField returns null and the call throws
			// before any row is applied.
			IContainer container = FormInstance.GetType().GetField("components", bindingFlags).GetValue(FormInstance) as IContainer;
			if (container != null)
			{
				// If the container holds no ToolTip, this leaves null, so the setters below use
				// null-conditional calls and tooltips are skipped.
				toolTip = container.Components.OfType<ToolTip>().FirstOrDefault();
			}

			// Only the rows for this program and for the form's runtime Name are applied. A form
			// whose Name differs from the class name used at export gets no translations.
			List<DataRow> list = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Programa") == programId && r.Field<string>("form") == FormInstance.Name).ToList();


			foreach (var control in list)
			{

				try
				{
					// Row types not listed in this switch, such as the ComboBox "Items" rows, are
					// left untouched here.
					switch ((string)control["ControlType"])
					{
						case "Form":
							SetFormText(FormInstance, control);
							break;
						case "dTraducoes":
							SetString(FormInstance, control);
							break;
						case "Button":
						case "RadioButton":
						case "GroupBox":
						case "Label":
						case "TextBox":
						case "CheckBox":
						case "TabPage":
							SetControl(FormInstance, toolTip, control);
							break;
						case "DataGridViewTextBoxColumn":
							SetDataGridViewColumn(FormInstance, control);
							break;
						case "DataGridTextBoxColumn":
							SetDataGridColumn(FormInstance, control);
							break;
						case "CheckedListBox":
							SetCheckedListBox(FormInstance, toolTip, control);
							break;
					}

				}
				catch (Exception ex)
				{
					// One failing row is reported and the loop goes on, so the other captions are
					// still applied. Columns 3 and 4 are ControlType and Control in the table
					// schema.
					MessageBox.Show(ex.Message + "\n[" + control[3]?.ToString() + "]   [" + control[4]?.ToString() + "]");
				}

			}
		}


		/// <summary>
		/// Sets the form fields calling the function with parameter ProgramId.
		/// </summary>
		/// <param name="FormInstance"></param>
		/// <param name="programId"></param>
		public void FormLoad(UserControl FormInstance, string programId)
		{

			if (IdiomaId == 0)
				return;

			BindingFlags bindingFlags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField;
			ToolTip toolTip = new ToolTip();
			IContainer container = FormInstance.GetType().GetField("components", bindingFlags).GetValue(FormInstance) as IContainer;
			if (container != null)
			{
				toolTip = container.Components.OfType<ToolTip>().FirstOrDefault();
			}

			List<DataRow> list = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Programa") == programId && r.Field<string>("form") == FormInstance.Name).ToList();


			foreach (var control in list)
			{

				try
				{
					switch ((string)control["ControlType"])
					{
						case "Form":
							SetFormText(FormInstance, control);
							break;
						case "dTraducoes":
							SetString(FormInstance, control);
							break;
						case "Button":
						case "RadioButton":
						case "GroupBox":
						case "Label":
						case "TextBox":
						case "CheckBox":
						case "TabPage":
							SetControl(FormInstance, toolTip, control);
							break;
						case "DataGridViewTextBoxColumn":
							SetDataGridViewColumn(FormInstance, control);
							break;
						case "DataGridTextBoxColumn":
						// Unlike the Form overload, user controls send both grid column rows and
						// caption rows to SetDataGrid. SetDataGrid picks between them by Property.
						case "DataGrid":
							SetDataGrid(FormInstance, control);
							break;
						case "CheckedListBox":
							SetCheckedListBox(FormInstance, toolTip, control);
							break;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + "\n[" + control[3]?.ToString() + "]   [" + control[4]?.ToString() + "]");
				}

			}
		}

		public void FormLoadSyncFusionGrid(UserControl FormInstance, string programId, GridDataBoundGrid grid)
		{

			if (IdiomaId == 0)
				return;

			foreach (GridBoundColumn dgvc in grid.Binder.InternalColumns)
			{
				// The column key is the grid name and the mapping name joined by a dot, the same
				// form the export writes for these grids.
				List<DataRow> list = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Programa") == programId && r.Field<string>("form") == FormInstance.Name && r.Field<string>("Control") == grid.Name + "." + dgvc.MappingName).ToList();

				if (list.Count > 0)
					dgvc.HeaderText = list[0].Field<string>("Value");
			}

		}

		public void FormLoadSyncFusionGrid(Form FormInstance, string programId, GridDataBoundGrid grid)
		{
			if (IdiomaId == 0)
				return;

			foreach (GridBoundColumn dgvc in grid.Binder.InternalColumns)
			{
			   List<DataRow> list = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Programa") == programId && r.Field<string>("form") == FormInstance.Name && r.Field<string>("Control") == grid.Name + "." + dgvc.MappingName).ToList();

				if (list.Count > 0)
					dgvc.HeaderText = list[0].Field<string>("Value");
			}

		
		}

		public void FormLoadDevExpressGrid(Form formInstance, string programId, DevExpress.XtraGrid.Views.Grid.GridView grid)
		{

			if (IdiomaId == 0)
				return;


			foreach (GridColumn col in grid.Columns)
			{
				// The key here is the grid view's name and the column's FieldName joined by a dot.
				List<DataRow> list = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Programa") == programId && r.Field<string>("form") == formInstance.Name && r.Field<string>("Control") == grid.Name + "." + col.FieldName).ToList();

				if (list.Count > 0)
					col.Caption = list[0].Field<string>("Value");
			}
		}

		public void FormLoadDevExpressGrid(UserControl formInstance, string programId, DevExpress.XtraGrid.Views.Grid.GridView grid)
		{
			
			if (IdiomaId == 0)
				return;


			foreach (GridColumn col in grid.Columns)
			{
				List<DataRow> list = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Programa") == programId && r.Field<string>("form") == formInstance.Name && r.Field<string>("Control") == grid.Name + "." + col.FieldName).ToList();

				if (list.Count > 0)
					col.Caption = list[0].Field<string>("Value");
			}
		}


		public string Testing(string msg)
		{
			return msg;
		}

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <param name="form">The form.</param>
		/// <param name="Original">The original.</param>
		/// <param name="ProgramId">The program identifier.</param>
		/// <returns></returns>
		public string GetString(UserControl form, string Original, string ProgramId)
		{
			return GetString(form.Name, Original, ProgramId);
		}

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <param name="form">The form.</param>
		/// <param name="Original">The original.</param>
		/// <param name="ProgramId">The program identifier.</param>
		/// <returns></returns>
		public string GetString(Form form, string Original, string ProgramId)
		{
			return GetString(form.Name, Original, ProgramId);
		}

		private string GetString(string FormName, string Original, string ProgramId)
		{
			try
			{
				if (IdiomaId == 0)
					return Original;

				// A string is found by its original text within one form and program. If no row
				// matches, the original text is returned unchanged, so an untranslated string
				// still shows its source text.
				return dtTraducoes.AsEnumerable().Where(x => x.Field<string>("ControlType") == "dTraducoes" && x.Field<string>("Property") == "String" && x.Field<string>("Form") == FormName && x.Field<string>("Programa") == ProgramId && x.Field<string>("Original") == Original).Select(x => x.Field<string>("Value")).FirstOrDefault() ?? Original;
			}
			catch (Exception)
			{

			}

			return "";

		}

		/// <summary>
		/// Gets the correct original.
		/// </summary>
		/// <param name="form">The form.</param>
		/// <param name="Value">The value.</param>
		/// <param name="ProgramId">The program identifier.</param>
		/// <returns></returns>
		public string GetOriginal(UserControl form, string Value, string ProgramId)
		{
			return GetOriginal(form.Name, Value, ProgramId);
		}

		/// <summary>
		/// Gets the correct original.
		/// </summary>
		/// <param name="form">The form.</param>
		/// <param name="Value">The value.</param>
		/// <param name="ProgramId">The program identifier.</param>
		/// <returns></returns>
		public string GetOriginal(Form form, string Value, string ProgramId)
		{
			return GetOriginal(form.Name, Value, ProgramId);
		}

		private string GetOriginal(string FormName, string Value, string ProgramId)
		{
			try
			{
				if (IdiomaId == 0)
					return Value;

				// This is the reverse of GetString: it maps displayed text back to the original
				// key. If two originals share the same translation, the first row found wins.
				return dtTraducoes.AsEnumerable().Where(x => x.Field<string>("ControlType") == "dTraducoes" && x.Field<string>("Property") == "String" && x.Field<string>("Form") == FormName && x.Field<string>("Programa") == ProgramId && x.Field<string>("Value") == Value).Select(x => x.Field<string>("Original")).FirstOrDefault() ?? Value;
			}
			catch (Exception)
			{

			}

			return "";

		}

		#region Form/User FormLoad

		/// <summary>
		/// Sets the form text.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="control">The control.</param>
		private void SetFormText(UserControl FormInstance, DataRow control)
		{
			try
			{
				FormInstance.Text = (string)control["Value"];
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sets a translated string.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="control">The control.</param>
		private void SetString(UserControl FormInstance, DataRow control)
		{
			try
			{

				// This lookup ignores case. The value is read through the case-sensitive lookup on
				// the next line.
				FieldInfo field = FormInstance.GetType().GetField(TraducaoStrings, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic);

				FieldInfo fieldInfo = FormInstance.GetType().GetField(TraducaoStrings, BindingFlags.NonPublic | BindingFlags.Instance);
				Dictionary<string, string> dTraducoes = (Dictionary<string, string>)fieldInfo.GetValue(FormInstance);

				// The translated string is written into the form's own dTraducoes dictionary,
				// keyed by the original text. An entry with that key is overwritten, and a new key
				// is added.
				dTraducoes[(string)control["Original"]] = (string)control["Value"];

			}
			catch
			{
			}
		}

		/// <summary>
		/// Sets the control.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <param name="control">The control.</param>
		private void SetControl(UserControl FormInstance, ToolTip toolTip, DataRow control)
		{
			Control formControl = FormInstance.Controls.Find((string)control["Control"], true).FirstOrDefault();
			if (formControl == null)
			{
				return; // Control not found.
			}
			formControl.Text = (string)control["Value"];
			toolTip?.SetToolTip(formControl, (string)control["ValueToolTip"]);
		}

		private void SetDataGridViewColumn(UserControl FormInstance, DataRow control)
		{
			// The Control value has the form "gridName.columnName". The part before the first dot
			// finds the grid, and the second part finds the column by name.
			string[] array = ((string)control["Control"]).Split(new char[]
			{
				'.'
			});
			
			DataGridView dgv = FormInstance.Controls.Find(array[0], true).FirstOrDefault() as DataGridView;
			if (dgv == null)
			{
				return; // Control not found.
			}
			if (array.Length != 0)
			{
				dgv.Columns[array[1]].HeaderText = (string)control["Value"];
			}
			dgv.Columns[array[1]].ToolTipText = (string)control["ValueToolTip"];
		}

		private void SetDataGrid(UserControl FormInstance, DataRow control)
		{
			string[] array = ((string)control["Control"]).Split(new char[]
			{
				'.'
			});

			DataGrid dgv = FormInstance.Controls.Find(array[0], true).FirstOrDefault() as DataGrid;
			if (dgv == null)
			{
				return; // Control not found.
			}

			if (array.Length != 0)
			{
				// A CaptionText row renames the grid caption. Any other row is matched against the
				// current header text, so it only applies while the header still shows the
				// original text.
				if ((string)control["Property"] == "CaptionText")
				{
					dgv.CaptionText = (string)control["Value"];
				}
				else
				{
					// Only the first table style is searched, matching the export, which reads
					// TableStyles[0] only.
					foreach (DataGridColumnStyle column in dgv.TableStyles[0].GridColumnStyles)
						if (column.HeaderText == ((string)control["Control"]).Substring(array[0].Length + 1))
						{
							column.HeaderText = (string)control["Value"];

							break;
						}
				}
			}

		}


		/// <summary>
		/// Sets the checked list box.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <param name="control">The control.</param>
		private void SetCheckedListBox(UserControl FormInstance, ToolTip toolTip, DataRow control)
		{
			CheckedListBox checkedListBox = (FormInstance.Controls.Find((string)control["Control"], true).FirstOrDefault() as CheckedListBox);
			if (checkedListBox == null)
			{
				return; // Control not found.
			}
			checkedListBox.Items.Clear();
			// The translated items are stored as one string separated by '|', in the order they
			// were exported. The list is rebuilt from scratch, so any items added at run time are
			// lost.
			foreach (string item in ((string)control["Value"]).Split(new char[]
		   {
				'|'
		   }))
			{
				checkedListBox.Items.Add(item);
			}
			toolTip?.SetToolTip(checkedListBox, (string)control["ValueToolTip"]);
		}

		private void SetFormText(Form FormInstance, DataRow control)
		{
			FormInstance.Text = (string)control["Value"];
		}

		/// <summary>
		/// Sets a translated string.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="control">The control.</param>
		private void SetString(Form FormInstance, DataRow control)
		{

			FieldInfo field = FormInstance.GetType().GetField(TraducaoStrings, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic);

			FieldInfo fieldInfo = FormInstance.GetType().GetField(TraducaoStrings, BindingFlags.NonPublic | BindingFlags.Instance);
			Dictionary<string, string> dTraducoes = (Dictionary<string, string>)fieldInfo.GetValue(FormInstance);

			dTraducoes[(string)control["Original"]] = (string)control["Value"];

		}

		/// <summary>
		/// Sets the control.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <param name="control">The control.</param>
		private void SetControl(Form FormInstance, ToolTip toolTip, DataRow control)
		{
			Control formControl = FormInstance.Controls.Find((string)control["Control"], true).FirstOrDefault();
			if (formControl == null)
			{
				return; // Control not found.
			}
			formControl.Text = (string)control["Value"];
			toolTip?.SetToolTip(formControl, (string)control["ValueToolTip"]);
		}

		private void SetDataGridColumn(Form FormInstance, DataRow control)
		{
			string controlname = control["Control"].ToString();

			string[] array = controlname.Split(new char[]
			{
				'.'
			});

			DataGrid dgv = FormInstance.Controls.Find(array[0], true).FirstOrDefault() as DataGrid;

			if (dgv == null)
			{
				return; // Control not found.
			}

			if (array.Length != 0)
			{
				// The column name is everything after the first dot, so a header text that
				// contains dots is still kept whole. For example, "grid1.Qty.Total" gives
				// "Qty.Total".
				string ColumnName = control["Control"].ToString().Substring(array[0].Length + 1, controlname.Length - array[0].Length - 1);

				foreach (DataGridColumnStyle column in dgv.TableStyles[0].GridColumnStyles)
					if (column.HeaderText == ColumnName)
					{
						column.HeaderText = (string)control["Value"];

						break;
					}
			}

		}


		private void SetDataGridViewColumn(Form FormInstance, DataRow control)
		{
			string[] array = ((string)control["Control"]).Split(new char[]
			{
				'.'
			});

			DataGridView dgv = FormInstance.Controls.Find(array[0], true).FirstOrDefault() as DataGridView;
			if (dgv == null)
			{
				return; // Control not found.
			}
			if (array.Length != 0)
			{
				dgv.Columns[array[1]].HeaderText = (string)control["Value"];
			}

			dgv.Columns[array[1]].ToolTipText = (string)control["ValueToolTip"];

		}

		/// <summary>
		/// Sets the checked list box.
		/// </summary>
		/// <param name="FormInstance">The form instance.</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <param name="control">The control.</param>
		private void SetCheckedListBox(Form FormInstance, ToolTip toolTip, DataRow control)
		{
			CheckedListBox checkedListBox = (FormInstance.Controls.Find((string)control["Control"], true).FirstOrDefault() as CheckedListBox);
			if (checkedListBox == null)
			{
				return; // Control not found.
			}
			checkedListBox.Items.Clear();
			foreach (string item in ((string)control["Value"]).Split(new char[]
		   {
				'|'
		   }))
			{
				checkedListBox.Items.Add(item);
			}
			toolTip?.SetToolTip(checkedListBox, (string)control["ValueToolTip"]);
		}
		#endregion

		/// <summary>
		/// Sends information from "form" to Webservice.
		/// </summary>
		/// <param name="assembly">The assembly.</param>
		/// <param name="programId">The program identifier.</param>
		/// <param name="idiomaId">The idioma identifier.</param>
		/// <param name="debugValue">if set to <c>true</c> [debug value].</param>
		public void GetToBD(Assembly assembly, string programId, int idiomaId, bool debugValue = false)
		{

			// Language id 0 means "no translation" throughout this class, so nothing is exported
			// for it. A negative id still exports, but keeps the IdiomaId from the constructor.
			if (idiomaId == 0)
				return;

			ProgramId = programId;
			if (idiomaId >= 0)
			{
				IdiomaId = idiomaId;
			}

			if (debugValue)
				Debug = true;

			dtTraducoesParaBD = CreateDataTable();
			linhasExportar.Clear();
			foreach (Type type in assembly.GetTypes())
			{
				// Only direct subclasses qualify, because the check is on the base type's simple
				// name. A form that derives from another custom form is not scanned.
				if (type.BaseType != null && (type.BaseType.Name == "Form" || type.BaseType.Name == "UserControl") && type.GetConstructor(Type.EmptyTypes) != null)
				{
					// Each form or user control type is built with its parameterless constructor,
					// so its designer code runs and fills the controls to be read. A type with no
					// such constructor (a dialog built with its data) is skipped.
					Control form = (Control)assembly.CreateInstance(type.FullName);
					// FormName is state shared with every Add method. It must be set before this
					// form's controls are walked, so that each row is tagged with the right form.
					FormName = type.Name;

					BindingFlags bindingFlags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField;

					IContainer container = form.GetType().GetField("components", bindingFlags).GetValue(form) as IContainer;
					if (container != null)
					{
						ToolTip toolTip = container.Components.OfType<ToolTip>().FirstOrDefault();
						ForeachGroupControl(form.Controls, toolTip);
					}
					else
					{
						ForeachGroupControl(form.Controls, null);
					}

					AddFormText(form.Text);
					try
					{
						// A form may declare a private Dictionary<string,string> named dTraducoes.
						// Its entries are exported as "String" rows, with the key as Original and
						// the value as the default Value.
						FieldInfo field = form.GetType().GetField(TraducaoStrings, BindingFlags.NonPublic | BindingFlags.Instance);
						
						if (field != null)
						{

							Dictionary<string, string> dTraducoes = (Dictionary<string, string>)field.GetValue(form);
							foreach (var item in dTraducoes)
							{
								AddString(item.Key, item.Value);

							}
						}
					}
					catch
					{

					}

				}

			}

			try
			{

				DataTable dt = ToDataTable();

				string s = WsTrad.TelmeVanucoesInserir(Frase, "TelmeVanucoes", dt);

				linhasExportar.Clear();

			}
			catch (System.Exception)
			{

			}


		}

		/// <summary>
		/// Foreaches the group control.
		/// </summary>
		/// <param name="cc">The cc.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void ForeachGroupControl(Control.ControlCollection cc, ToolTip toolTip)
		{


			foreach (Control c in cc)
			{

				// The order of these checks matters where types derive from one another: the first
				// type that matches wins. Controls of other types, and their children, are not
				// walked.
				if (c is Label)
					GetControl((Label)c, toolTip);
				else if (c is CheckBox)
					GetControl((CheckBox)c, toolTip);
				else if (c is TabControl)
					GetControl((TabControl)c, toolTip);
				else if (c is ComboBox)
					GetControl((ComboBox)c, toolTip);
				else if (c is GroupBox)
					GetControl((GroupBox)c, toolTip);
				else if (c is TextBox)
					GetControl((TextBox)c, toolTip);
				else if (c is Button)
					GetControl((Button)c, toolTip);
				else if (c is RadioButton)
					GetControl((RadioButton)c, toolTip);
				else if (c is CheckedListBox)
					GetControl((CheckedListBox)c, toolTip);
				else if (c is Panel)
					GetControl((Panel)c, toolTip);
				else if (c is DataGridView)
					GetControl((DataGridView)c);
				else if (c is DataGrid)
					GetControl((DataGrid)c);
				else if (c is GridDataBoundGrid)
					GetControl((GridDataBoundGrid)c);
				else if (c is SplitterPanel)
					GetControl((SplitterPanel)c);
				else if (c is SplitContainer)
					GetControl((SplitContainer)c);

			}
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="p">The p.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(SplitContainer p, ToolTip toolTip = null)
		{
			ForeachGroupControl(p.Controls, toolTip);
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="p">The p.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(SplitterPanel p, ToolTip toolTip = null)
		{
			ForeachGroupControl(p.Controls, toolTip);
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="p">The p.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(Panel p, ToolTip toolTip)
		{
			ForeachGroupControl(p.Controls, toolTip);
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="tc">The tc.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(TabControl tc, ToolTip toolTip)
		{
			foreach (TabPage tp in tc.TabPages)
			{
				// The tab's own caption is exported before the controls it holds.
				GetControl(tp, toolTip);
				ForeachGroupControl(tp.Controls, toolTip);
			}
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="cb">The cb.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(ComboBox cb, ToolTip toolTip)
		{
			// An empty combo box produces no row, and neither does an empty CheckedListBox.
			if (cb.Items.Count > 0)
			{
				string s = "";

				foreach (var item in cb.Items)
				{
					// Items are joined with '|', and a null item becomes an empty entry. The
					// trailing separator is trimmed off below; for example, "A", "B" becomes
					// "A|B".
					s += item?.ToString() + "|";

				}

				linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = cb.GetType().Name, Control = cb.Name, Original = s.TrimEnd('|'), Property = "Items", Value = s.TrimEnd('|'), ToolTip = GetToolTip(cb, toolTip), ValueToolTip = GetToolTip(cb, toolTip) });

			}
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="clb">The CLB.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(CheckedListBox clb, ToolTip toolTip)
		{
			if (clb.Items.Count == 0)
				return;

			string s = "";

			foreach (var item in clb.Items)
			{
				s += item?.ToString() + "|";

			}

			linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = clb.GetType().Name, Control = clb.Name, Original = s.TrimEnd('|'), Value = s.TrimEnd('|'), Property = "Items", ToolTip = GetToolTip(clb, toolTip), ValueToolTip = GetToolTip(clb, toolTip) });

		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="dgv">The DGV.</param>
		private void GetControl(DataGridView dgv)
		{
			foreach (DataGridViewColumn column in dgv.Columns)
			{
				// Hidden columns are left out of the export.
				if (column.Visible)
				{
					linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = column.GetType().Name, Original = column.HeaderText, Value = column.HeaderText, Property = "HeaderText", Control = dgv.Name + "." + column.Name, ToolTip = column.ToolTipText, ValueToolTip = column.ToolTipText });
				}
			}
		}

		private void GetControl(DataGrid dgv)
		{
			// The key for the caption uses the caption text itself, not a column name. Header rows
			// are likewise keyed by their header text, which is what SetDataGrid matches on.
			linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = dgv.GetType().Name, Original = dgv.CaptionText, Value = dgv.CaptionText, Property = "CaptionText", Control = dgv.Name + "." + dgv.CaptionText, ToolTip = "", ValueToolTip = "" });

			// A grid with no table styles has only its caption to export.
			if (dgv.TableStyles.Count > 0)
				foreach (DataGridColumnStyle column in dgv.TableStyles[0].GridColumnStyles)
				{
					linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = column.GetType().Name, Original = column.HeaderText, Value = column.HeaderText, Property = "HeaderText", Control = dgv.Name + "." + column.HeaderText, ToolTip = "", ValueToolTip = "" });
				}

		}

		private void GetControl(GridDataBoundGrid dgv)
		{
			foreach (GridBoundColumn column in dgv.Binder.InternalColumns)
			{
				linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = column.GetType().Name, Original = column.HeaderText, Value = column.HeaderText, Property = "HeaderText", Control = dgv.Name + "." + column.MappingName, ToolTip = "", ValueToolTip = "" });
			}

		}
		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="tp">The tp.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(TabPage tp, ToolTip toolTip)
		{
			AddControl(tp, toolTip, tp.GetType().Name, tp.Name, tp.Text, "Text");
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="gb">The gb.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(GroupBox gb, ToolTip toolTip)
		{
			AddControl(gb, toolTip, gb.GetType().Name, gb.Name, gb.Text, "Text");
			ForeachGroupControl(gb.Controls, toolTip);
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="rb">The rb.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(RadioButton rb, ToolTip toolTip)
		{
			AddControl(rb, toolTip, rb.GetType().Name, rb.Name, rb.Text, "Text");
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="b">The b.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(Button b, ToolTip toolTip)
		{
			AddControl(b, toolTip, b.GetType().Name, b.Name, b.Text, "Text");
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="l">The l.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(Label l, ToolTip toolTip)
		{
			AddControl(l, toolTip, l.GetType().Name, l.Name, l.Text, "Text");
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="tb">The tb.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(TextBox tb, ToolTip toolTip)
		{
			AddControl(tb, toolTip, tb.GetType().Name, tb.Name, tb.Text, "Text");
		}

		/// <summary>
		/// Gets the control.
		/// </summary>
		/// <param name="cb">The cb.</param>
		/// <param name="toolTip">The tool tip.</param>
		private void GetControl(CheckBox cb, ToolTip toolTip)
		{
			AddControl(cb, toolTip, cb.GetType().Name, cb.Name, cb.Text, "Text");
		}

		private void AddString(string key, string value)
		{

			linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = "dTraducoes", Control = FormName, Original = key, Value = value, Property = "String", ToolTip = "", ValueToolTip = "" });
		}
		/// <summary>
		/// Adds the control.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <param name="controlType">Type of the control.</param>
		/// <param name="controlName">Name of the control.</param>
		/// <param name="original">The original.</param>
		/// <param name="property">The property.</param>
		private void AddControl(Control c, ToolTip toolTip, string controlType, string controlName, string original, string property)
		{
			try
			{
				string tooltip = GetToolTip(c, toolTip);

				// A control with neither text nor tooltip has nothing to translate, so no row is
				// added.
				if (original == string.Empty && tooltip == string.Empty)
					return;

				linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = controlType, Control = controlName, Original = original, Property = property, Value = original, ToolTip = tooltip, ValueToolTip = tooltip });
			}
			catch (Exception)
			{
			}

		}

		/// <summary>
		/// Adds the form text.
		/// </summary>
		/// <param name="formText">The form text.</param>
		private void AddFormText(string formText)
		{
			// A form with an empty or null caption adds no Form row.
			if (formText != null && formText != string.Empty)
			{
				linhasExportar.Add(new LinhaTraducao { Form = FormName, ControlType = "Form", Control = FormName, Original = formText, Value = formText, Property = "Text", ToolTip = "", ValueToolTip = "" });
			}
		}


		/// <summary>
		/// Converts to data table.
		/// </summary>
		/// <returns></returns>
		private DataTable ToDataTable()
		{
			// The same table is reused on every export, so old rows are cleared first. Otherwise a
			// second call would send the earlier rows again.
			dtTraducoesParaBD.Rows.Clear();
			foreach (LinhaTraducao r in linhasExportar)
			{
				DataRow dr = dtTraducoesParaBD.NewRow();

				// Programs whose id starts with "EXT_" (in any case) get one Programa value per
				// form, e.g. "Ext_Tools" with form "FrmMain" becomes "Ext_Tools.FrmMain". All
				// other programs share a single Programa value across their forms.
				if (ProgramId.ToUpper().StartsWith("EXT_"))
				{
					dr["Programa"] = ProgramId + "." + r.Form;
				}
				else
				{
					dr["Programa"] = ProgramId;

				}

				dr["Form"] = r.Form;
				dr["IdiomaID"] = IdiomaId;
				dr["ControlType"] = r.ControlType;
				dr["Control"] = r.Control;
				dr["Property"] = r.Property;

				dr["Original"] = r.Original;
				// In debug mode the translated text and both tooltips are replaced by "#" plus the
				// control key. This lets a tester see on screen which row drives each caption,
				// e.g. "#btnOk" for a control named btnOk.
				dr["Value"] = Debug ? "#" + r.Control : r.Value;
				dr["ToolTip"] = Debug ? "#" + r.Control : r.ToolTip;
				dr["ValueToolTip"] = Debug ? "#" + r.Control : r.ToolTip;

				dtTraducoesParaBD.Rows.Add(dr);
			}

			return dtTraducoesParaBD;
		}
		/// <summary>
		/// Gets the tool tip.
		/// </summary>
		/// <param name="c">The c.</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <returns></returns>
		private string GetToolTip(Control c, ToolTip toolTip)
		{
			string tooltip = "";

			try
			{

				if (toolTip != null)
				{
					// Errors from the ToolTip, and a missing ToolTip, both give an empty string,
					// so every row gets a non-null tooltip.
					tooltip = toolTip.GetToolTip(c);
				}

			}
			catch
			{

			}

			return tooltip;

		}

		public DialogResult MB(string text, string[] fields = null)
		{
			return MessageBox.Show(ReplaceVars(text, fields));
		}

		public DialogResult MB(string text, string caption, string[] fields = null)
		{
			return MessageBox.Show(ReplaceVars(text, fields), TranslateMBText(caption));
		}


		public DialogResult MB(string text, string caption, MessageBoxButtons buttons, string[] fields = null)
		{
			return MessageBox.Show(ReplaceVars(text, fields), TranslateMBText(caption), buttons);
		}

		public DialogResult MB(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string[] fields = null)
		{
			return MessageBox.Show(ReplaceVars(text, fields), TranslateMBText(caption), buttons, icon);
		}

		public DialogResult MB(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, string[] fields = null)
		{
			return MessageBox.Show(ReplaceVars(text, fields), TranslateMBText(caption), buttons, icon, defaultButton);
		}

		private string TranslateMBText(string str)
		{


			// The lookup matches on the original text alone, across every program and form in the
			// cache. If the same text appears more than once, the first matching row's translation
			// is used.
			List<string> l = dtTraducoes.AsEnumerable().Where(r => r.Field<string>("Original") == str).Select(n => n.Field<string>("Value")).ToList();

			if (l == null || l.Count == 0)
				return str;
			else
				return l[0];

		}

		private string ReplaceVars(string text, string[] fields)
		{

			// Null or empty text is passed through without a lookup.
			if (text == null || text == "")
			{
				return text;
			}
			else
			{
				// The text is translated before the placeholders are filled, so the lookup key is
				// the raw template. For example, with fields {"3"}, "Saved {0} rows" is looked up
				// as is and only then becomes "... 3 ...".
				text = TranslateMBText(text);


				if (fields == null)
				{
					return text;
				}
				else
				{
					for (int i = 0; i < fields.Length; i++)
					{
						// Placeholders are numbered from zero in array order. A placeholder with
						// no matching field stays as literal text.
						text = text.Replace("{" + i.ToString() + "}", fields[i]);
					}

					return text;
				}
			}
		}


		public override string ToString()
		{

			string s = string.Empty;
			foreach (LinhaTraducao control in linhasExportar)
			{
				s += control.ToString();
			}
			return s;
		}

		/// <summary>
		/// Creates the data table.
		/// </summary>
		/// <returns></returns>
		private DataTable CreateDataTable()
		{
			// Every table in this class uses this same name and column set, so Merge lines up the
			// service rows with the local ones.
			DataTable dt = new DataTable(dtdataTableName);
			dt.Columns.AddRange(new[]{
				new DataColumn("Programa", typeof(string)),
				new DataColumn("Form", typeof(string)),
				new DataColumn("IdiomaID", typeof(int)),
				new DataColumn("ControlType", typeof(string)),
				new DataColumn("Control", typeof(string)),
				new DataColumn("Property", typeof(string)),
				new DataColumn("Original", typeof(string)),
				new DataColumn("Value", typeof(string)),
				new DataColumn("ToolTip", typeof(string)),
				new DataColumn("ValueToolTip", typeof(string))
			});
			return dt;
		}


		/// <summary>
		/// One scanned caption before it is sent to the service. Every field defaults to an empty
		/// string rather than null, so ToString and the row copy never meet a null field.
		/// </summary>
		private class LinhaTraducao
		{
			public string Form = "";
			public string ControlType = "";
			public string Control = "";
			public string Property = "";
			public string Original = "";
			public string Value = "";
			public string ToolTip = "";
			public string ValueToolTip = "";

			public override string ToString()
			{
				// Produces one line per row, with fields separated by ';' in schema order.
				return Form + ";" + ControlType + ";" + Control + ";" + Property + ";" + Original + ";" + Value + ";" + ToolTip + ";" + ValueToolTip + Environment.NewLine;
			}


		}
	}
}
