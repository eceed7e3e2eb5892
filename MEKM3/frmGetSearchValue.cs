using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Asks for the text to search in a tree or list and how it is matched. The search type last
    /// chosen is kept per origin, so that the next search from the same place starts with it.
    /// </summary>
    public class frmGetSearchValue : MekmTranslator.TransForm
    {
        /// <summary>
        /// How the search text is matched. The screens name the same three (four) kinds in their
        /// own words; each name stands for one kind.
        /// </summary>
        public enum SearchTypes
        {
            StartsWith = 0,
            EndsWith = 1,
            Contains = 2,
            /// <summary>The whole text equals the search text (documents).</summary>
            Match = 3,

            startswith = StartsWith, startsWith = StartsWith, StartWith = StartsWith, STARTS = StartsWith,
            BEGINS_WITH = StartsWith, Beginning = StartsWith, SearchBeginning = StartsWith,
            SearchStart = StartsWith, From = StartsWith, Name = StartsWith,

            endswith = EndsWith, endsWith = EndsWith, ENDS = EndsWith, ENDS_WITH = EndsWith,
            Ending = EndsWith, SearchEnd = EndsWith, To = EndsWith, SearchCompleteText = EndsWith,

            contains = Contains, CONTAINS = Contains, LIKE = Contains, Containing = Contains,
            SearchContains = Contains, SearchParts = Contains, FromTo = Contains
        }

        /// <summary>
        /// The place the search is started from.
        /// </summary>
        public enum SearchOrigins
        {
            SearchNone,
            BEGIN,
            TreeView,
            Module,
            ModulTreeView,
            MainTreeModules,
            ModulClass,
            Profiles,
            ShiftModels,
            Locations,
            Documents,
            Trace,
            SearchUser,
            SearchBattery,
            SearchSwUser,
            DatenbankssytemDsys
        }

        private static readonly Dictionary<SearchOrigins, SearchTypes> lastSearchTypes = new Dictionary<SearchOrigins, SearchTypes>();

        private readonly SearchOrigins origin;

        private Label lblSearch;
        private TextBox txtSearch;
        private RadioButton rbStartsWith;
        private RadioButton rbEndsWith;
        private RadioButton rbContains;
        private RadioButton rbMatch;
        private Button btnOK;
        private Button btnCancel;

        public frmGetSearchValue(string Title, string SearchString)
            : this(Title, SearchString, SearchOrigins.SearchNone)
        {
        }

        public frmGetSearchValue(string Title, string SearchString, SearchOrigins Origin)
        {
            origin = Origin;
            InitializeComponent();
            Translate();

            Text = Title;
            txtSearch.Text = SearchString ?? "";
            // Whole-text matching is offered where the caller handles it.
            rbMatch.Visible = Origin == SearchOrigins.Documents;

            SearchTypes last;
            if (!lastSearchTypes.TryGetValue(Origin, out last))
                last = SearchTypes.StartsWith;
            if (last == SearchTypes.Match && !rbMatch.Visible)
                last = SearchTypes.StartsWith;
            switch (last)
            {
                case SearchTypes.EndsWith: rbEndsWith.Checked = true; break;
                case SearchTypes.Contains: rbContains.Checked = true; break;
                case SearchTypes.Match: rbMatch.Checked = true; break;
                default: rbStartsWith.Checked = true; break;
            }
            txtSearch_TextChanged(null, null);
        }

        /// <summary>The search text as entered.</summary>
        public string SearchString
        {
            get { return txtSearch.Text; }
        }

        /// <summary>The search text without leading and trailing blanks, for searches in the database.</summary>
        public string SearchValue
        {
            get { return txtSearch.Text.Trim(); }
        }

        public SearchTypes SearchType
        {
            get
            {
                if (rbEndsWith.Checked) return SearchTypes.EndsWith;
                if (rbContains.Checked) return SearchTypes.Contains;
                if (rbMatch.Checked) return SearchTypes.Match;
                return SearchTypes.StartsWith;
            }
        }

        public SearchOrigins Origin
        {
            get { return origin; }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = txtSearch.Text.Length > 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            lastSearchTypes[origin] = SearchType;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            lblSearch = new Label();
            txtSearch = new TextBox();
            rbStartsWith = new RadioButton();
            rbEndsWith = new RadioButton();
            rbContains = new RadioButton();
            rbMatch = new RadioButton();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // lblSearch
            //
            lblSearch.AutoSize = true;
            lblSearch.Location = new Point(12, 12);
            lblSearch.Name = "lblSearch";
            lblSearch.Text = "Suchbegriff:";
            //
            // txtSearch
            //
            txtSearch.Location = new Point(12, 30);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(300, 20);
            txtSearch.TabIndex = 0;
            txtSearch.TextChanged += txtSearch_TextChanged;
            //
            // rbStartsWith
            //
            rbStartsWith.AutoSize = true;
            rbStartsWith.Location = new Point(12, 60);
            rbStartsWith.Name = "rbStartsWith";
            rbStartsWith.TabIndex = 1;
            rbStartsWith.Text = "Beginnt mit";
            //
            // rbEndsWith
            //
            rbEndsWith.AutoSize = true;
            rbEndsWith.Location = new Point(12, 83);
            rbEndsWith.Name = "rbEndsWith";
            rbEndsWith.TabIndex = 2;
            rbEndsWith.Text = "Endet mit";
            //
            // rbContains
            //
            rbContains.AutoSize = true;
            rbContains.Location = new Point(12, 106);
            rbContains.Name = "rbContains";
            rbContains.TabIndex = 3;
            rbContains.Text = "Enthält";
            //
            // rbMatch
            //
            rbMatch.AutoSize = true;
            rbMatch.Location = new Point(12, 129);
            rbMatch.Name = "rbMatch";
            rbMatch.TabIndex = 4;
            rbMatch.Text = "Ganzer Text";
            //
            // btnOK
            //
            btnOK.Location = new Point(156, 160);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(237, 160);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Abbrechen";
            //
            // frmGetSearchValue
            //
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 195);
            Controls.Add(lblSearch);
            Controls.Add(txtSearch);
            Controls.Add(rbStartsWith);
            Controls.Add(rbEndsWith);
            Controls.Add(rbContains);
            Controls.Add(rbMatch);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGetSearchValue";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Suchen";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
