/*
 * MainForm switches between Home and a tool view whose grid holds one row per input file, in five
 * columns: input, output, Split, Angle and Pages. OpenTool stores the chosen Tool and relabels the
 * columns, AddFiles and RefreshOutputs fill the rows and their output paths, and Start turns the
 * rows into Jobs and calls the tool's Run on each. A Job reads its cells from its first row, and
 * each path it adds to Written is passed to Finish after Run returns. The public option fields are
 * written by the settings dialogs and read by the tools' work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace TorvaNix
{
    /// <summary>
    /// The main window: Home with its tiles, and the tool view (file grid and buttons) that each tile opens.
    /// </summary>
    public partial class MainForm : RadForm
    {
        // Options written by the settings dialogs.
        public iTextSharp.text.Font fontChinese;
        public PageSizeType pageSizeType = PageSizeType.Default;
        public bool IsAddWatermark;
        public bool IsAddPassword;
        public int iPass;
        public string OwnerPass;
        public string UserPass;
        public ToMode HowTO1 = ToMode.OneTo1;

        internal Home home;
        internal Panel toolView;
        internal DataGridView grid;
        internal Label lblOutput;
        internal Tool tool;
        /// <summary>
        /// Null until a folder is chosen; Start will not run without it.
        /// </summary>
        private string outputFolder;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>The tool that is open, with its texts, settings dialog and work.</summary>
        internal class Tool
        {
            /// <summary>
            /// Its public static string fields are read by name through Text.
            /// </summary>
            public Type Texts;
            public Func<Form> Setting;
            public Action<Job> Run;
            public string Filter = "PDF (*.pdf)|*.pdf";
            public string Extension = ".pdf";
            public bool AllRows;

            public string Text(string name)
            {
                // GetField(name) with no flags finds BLL's public static fields too. A name that
                // neither type declares leaves field null, so every name asked for must exist on
                // one of them.
                FieldInfo field = Texts.GetField(name, BindingFlags.Public | BindingFlags.Static) ?? typeof(BLL).GetField(name);
                // The fields are static, so no instance is passed.
                return (string)field.GetValue(null);
            }
        }

        /// <summary>One run of a tool: a row (or all rows) with its cells, and the files it writes.</summary>
        internal class Job
        {
            /// <summary>
            /// A single row for most tools, or every row when AllRows is set. The cell properties
            /// read only the first row.
            /// </summary>
            public DataGridViewRow[] Rows;
            public List<string> Written = new List<string>();

            /// <summary>
            /// An empty or null cell gives "". EditText reads Cell(2) and Cell(3) through this, so
            /// its find and replacement texts are not trimmed.
            /// </summary>
            public string Cell(int index) { return Convert.ToString(Rows[0].Cells[index].Value) ?? ""; }
            public string Input { get { return Cell(0); } }
            public string Output { get { return Cell(1); } }
            public string Split { get { return Cell(2).Trim(); } }
            public string Angle { get { return Cell(3).Trim(); } }
            public string Pages { get { return Cell(4).Trim(); } }
        }

        public string OutputFolder
        {
            get { return outputFolder; }
            // Setting the folder also rewrites every Output cell, so the label and the grid must
            // already exist.
            set { outputFolder = value; lblOutput.Text = value; RefreshOutputs(); }
        }

        private void OpenTool(Tool t)
        {
            // While BLL.isInvalid is set, no tool can be opened.
            if (BLL.isInvalid)
            {
                MessageBox.Show(BLL.msgInvalid, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            tool = t;
            // The previous tool's rows are dropped, since their Output cells follow its extension.
            grid.Rows.Clear();
            // These five names match the five columns that InitializeComponent creates, in the
            // same order.
            string[] names = { "col_Input_Text", "col_Output_Text", "col_Split_Text", "col_Angle_Text", "col_Pages_Text" };
            for (int i = 0; i < names.Length; i++)
                grid.Columns[i].HeaderText = t.Text(names[i]);
            home.Visible = false;
            toolView.Visible = true;
        }

        public void AddFiles(params string[] files)
        {
            // The Output cell starts empty and is filled by RefreshOutputs; the other three cells
            // are for the user.
            foreach (string file in files)
                grid.Rows.Add(file, "", "", "", "");
            RefreshOutputs();
        }

        /// <summary>The Output cell of each row: the output folder and the input's name (the first row's when all rows go into one file) with the tool's extension.</summary>
        internal void RefreshOutputs()
        {
            // Before the first tool is opened there is no extension to use.
            if (tool == null) return;
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells[1].Value = Path.Combine(outputFolder ?? "", Path.GetFileNameWithoutExtension(Convert.ToString((tool.AllRows ? grid.Rows[0] : row).Cells[0].Value)) + tool.Extension);
        }

        /// <summary>Called by the image dialog when the mode (one PDF an image, or all in one) may have changed.</summary>
        public void Change_TargerFile()
        {
            tool.AllRows = HowTO1 == ToMode.NTo1;
            RefreshOutputs();
        }

        public void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = tool.Filter })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AddFiles(dialog.FileNames);
        }

        public void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid.SelectedRows)
                grid.Rows.Remove(row);
        }

        public void btnOutput_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OutputFolder = dialog.SelectedPath;
        }

        public void btnSetting_Click(object sender, EventArgs e)
        {
            // A new dialog is made each time, because ShowSetting disposes it.
            ShowSetting(tool.Setting());
        }

        public void btnHome_Click(object sender, EventArgs e)
        {
            toolView.Visible = false;
            home.Visible = true;
        }

        public void btnOptions_Click(object sender, EventArgs e)
        {
            // The general options dialog, not tied to the open tool.
            ShowSetting(new Setting(this));
        }

        public void btnUpdate_Click(object sender, EventArgs e)
        {
            using (UpdateVer dialog = new UpdateVer())
                dialog.ShowDialog(this);
        }

        /// <summary>Shows a settings dialog; its OK writes the options here.</summary>
        internal void ShowSetting(Form dialog)
        {
            // The dialog is disposed once ShowDialog returns.
            using (dialog)
            {
                iTextSharp.text.Font before = fontChinese;
                dialog.ShowDialog(this);
                // The fonts are compared by reference, so a new Font object, even an equal one,
                // leads to KeepWatermark.
                if (!ReferenceEquals(before, fontChinese))
                    KeepWatermark(dialog);
            }
        }

        /// <summary>Runs the tool on each row (or once on all rows), then reports the end and the rows that failed.</summary>
        public void btnStart_Click(object sender, EventArgs e)
        {
            if (grid.Rows.Count == 0)
            {
                // Texts come from the open tool, falling back to BLL.
                MessageBox.Show(tool.Text("msgPopUp"), tool.Text("msgCaption"));
                return;
            }
            if (string.IsNullOrEmpty(outputFolder))
            {
                MessageBox.Show(tool.Text("msgSelOutPut"), tool.Text("msgCaption"));
                return;
            }
            Directory.CreateDirectory(outputFolder);
            DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().ToArray();
            // For example, three rows give three jobs for Split, and one job holding all three for
            // Merge.
            List<Job> jobs = tool.AllRows ? new List<Job> { new Job { Rows = rows } } : rows.Select(r => new Job { Rows = new[] { r } }).ToList();
            List<string> errors = new List<string>();
            foreach (Job job in jobs)
            {
                try
                {
                    // Clears the message that an earlier failed run left on the row.
                    job.Rows[0].ErrorText = "";
                    tool.Run(job);
                    // Files of a job that throws are not passed to Finish, even those it wrote
                    // before the failure.
                    job.Written.ForEach(Finish);
                }
                catch (Exception ex)
                {
                    // An AllRows job shows its error only on the first row and names only that
                    // row's input.
                    job.Rows[0].ErrorText = ex.Message;
                    errors.Add(Path.GetFileName(job.Input) + ": " + ex.Message);
                }
            }
            // Shown once, after all jobs, listing one line for each failed job.
            MessageBox.Show(tool.Text("msgComplete") + (errors.Count > 0 ? "\r\n" + string.Join("\r\n", errors) : ""), tool.Text("msgCaption"));
        }

        /// <summary>
        /// WinForms docks the last added control first. So menu takes the top and home or toolView
        /// fills what is left, and inside toolView the buttons take the top, the label the bottom,
        /// and the grid the rest. Columns 0 and 1 are read-only because their input and output
        /// paths are set by AddFiles and RefreshOutputs. With no new-row line, Rows.Count counts
        /// only file rows.
        /// </summary>
        private void InitializeComponent()
        {
            home = new Home(this) { Dock = DockStyle.Fill };
            toolView = new Panel { Dock = DockStyle.Fill, Visible = false };
            grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            for (int i = 0; i < 5; i++)
                grid.Columns.Add("col" + i, "");
            grid.Columns[0].ReadOnly = grid.Columns[1].ReadOnly = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            buttons.Controls.Add(NewButton("Add Files", btnAdd_Click));
            buttons.Controls.Add(NewButton("Remove", btnRemove_Click));
            buttons.Controls.Add(NewButton("Output Folder", btnOutput_Click));
            buttons.Controls.Add(NewButton("Settings", btnSetting_Click));
            buttons.Controls.Add(NewButton("Start", btnStart_Click));
            buttons.Controls.Add(NewButton("Home", btnHome_Click));
            lblOutput = new Label { Dock = DockStyle.Bottom, Height = 22 };
            toolView.Controls.Add(grid);
            toolView.Controls.Add(lblOutput);
            toolView.Controls.Add(buttons);
            FlowLayoutPanel menu = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            menu.Controls.Add(NewButton("Options", btnOptions_Click));
            menu.Controls.Add(NewButton("Check Update", btnUpdate_Click));
            Controls.Add(home);
            Controls.Add(toolView);
            Controls.Add(menu);
            ClientSize = new Size(1010, 660);
            Name = "MainForm";
            Text = "TorvaNix";
            StartPosition = FormStartPosition.CenterScreen;
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }
    }
}
