/*
 * Runs the main window: it picks an XML file, has ModifyMain read it and fill the list view, and
 * routes Add, Delete and edit requests to ModifyMain. The loaded document element is kept in
 * Requirement and passed to every ModifyMain call, so a file must load before any of them acts.
 * Double-clicking a row copies its seven columns into the one shared EditForm. When that window's
 * Update button fires, EditRequirement reads the values back into Fields, and Add later reuses
 * them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace Project2
{
    /// <summary>
    /// Carries one requirement's seven values between the edit window and ModifyMain. All are
    /// strings, dates included, and nothing here checks their format.
    /// </summary>
    public struct EditFields
    {
        public string RequirementsNumberStr;
        public string TypeStr;
        public string TitleStr;
        public string CreationDate;
        public string ModifiedDate;
        public string ResponsibleIndividual;
        public string Requirement;

        public EditFields(string number, string type, string title, string creationdate, string modifieddate, string reposibleindividual, string requirement)
        {
            RequirementsNumberStr = number;
            TypeStr = type;
            TitleStr = title;
            CreationDate = creationdate;
            ModifiedDate = modifieddate;
            ResponsibleIndividual = reposibleindividual;
            Requirement = requirement;
        }

    }
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        //Delcarations
        private System.Windows.Forms.Button LoadBtn;
        private System.Windows.Forms.Button AddBtn;
        private System.Windows.Forms.Button DeleteReqBtn;
        private System.Windows.Forms.ColumnHeader ReqNoHeader;
        private System.Windows.Forms.ColumnHeader CreationHeader;
        private System.Windows.Forms.ColumnHeader ModHeader;
        private System.Windows.Forms.ColumnHeader TextHeader;
        private System.Windows.Forms.ColumnHeader TypeHeader;
        private System.Windows.Forms.ColumnHeader TitleHeader;
        private System.Windows.Forms.ListView ReqList;
        private System.Windows.Forms.ColumnHeader RIHeader;

        private ModifyMain MainModifier;
        private EditForm EditFormRef;
        /// <summary>
        /// Document element of the loaded file. It stays null until a file loads, so Add and Edit
        /// need a file loaded first.
        /// </summary>
        private System.Xml.XmlNode Requirement;

        /// <summary>
        /// Holds the values from the most recent edit. Before any edit it is the default struct
        /// with every string null, and AddBtn_Click passes whatever it holds.
        /// </summary>
        private EditFields Fields = new EditFields();

        private System.ComponentModel.Container components = null;

        public Form1()
        {
            InitializeComponent();
            // ModifyMain keeps this list view and redraws it after every change, so it is built
            // only after InitializeComponent has created the controls.
            MainModifier = new ModifyMain(ReqList);
            // One edit window is made here and reused for every row.
            EditFormRef = new EditForm(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }

        private void LoadBtn_Click(object sender, System.EventArgs e)
        {
            string FileName = GetFileName();
            if (FileName == null)
                return;
            // ReadXmlData returns the document even when Load fails, and DocumentElement is then
            // null, so a file that fails to load leaves the one loaded before it in place.
            System.Xml.XmlNode Loaded = MainModifier.ReadXmlData(FileName).DocumentElement;
            if (Loaded != null)
            {
                Requirement = Loaded;
                MainModifier.ModifyList(Requirement);
            }
        }

        /// <summary>
        /// Returns the chosen XML path, or null when the dialog is not closed with OK.
        /// </summary>
        private string GetFileName()
        {
            OpenFileDialog OpenDialog = new OpenFileDialog();

            OpenDialog.InitialDirectory = "c:\\";
            OpenDialog.Filter = "xml files (*.xml)|*.xml";
            OpenDialog.FilterIndex = 1;
            OpenDialog.RestoreDirectory = true;

            string FileName = null;

            if (OpenDialog.ShowDialog() == DialogResult.OK)
            {
                // CheckFileExists is the dialog's setting, true by default, under which the dialog
                // accepts only existing files, so after OK the path names one.
                if (OpenDialog.CheckFileExists)
                    FileName = OpenDialog.FileName;
            }
            return FileName;
        }

        private void ReqList_DoubleClick(object sender, System.EventArgs e)
        {
            if (ReqList.SelectedItems.Count > 0)
            {
                // Column 0 holds the requirement number and columns 1 to 6 hold the children's
                // texts in document order. These are taken as type, title, creation date, modified
                // date, responsible individual and text, so the row must have all seven columns.
                EditFormRef.SetRequirementsData(ReqList.SelectedItems[0].SubItems[0].Text, ReqList.SelectedItems[0].SubItems[1].Text,
                        ReqList.SelectedItems[0].SubItems[2].Text, ReqList.SelectedItems[0].SubItems[3].Text, ReqList.SelectedItems[0].SubItems[4].Text,
                        ReqList.SelectedItems[0].SubItems[5].Text, ReqList.SelectedItems[0].SubItems[6].Text);
                EditFormRef.Update();
                // Show is modeless, so the main window stays usable while the edit window is open.
                EditFormRef.Show();
            }
        }

        /// <summary>
        /// Called by the edit window after it hides itself. EditDom finds the node by the number in
        /// the window, so the list selection may change while the window is open.
        /// </summary>
        public void EditRequirement()
        {
            Fields = EditFormRef.GetEditFields();
            MainModifier.EditDom(Requirement, Fields, EditFormRef);
        }

        private void AddBtn_Click(object sender, System.EventArgs e)
        {
            // Appends a new requirement under the next number, filled with the values last saved
            // from the edit window rather than with the selected row.
            MainModifier.AddReq(Requirement, Fields);
        }

        private void DeleteBtn_Click(object sender, System.EventArgs e)
        {
            MainModifier.DeleteReq(Requirement);
        }

        private void NewBtn_Click(object sender, System.EventArgs e)
        {
        }
    }
}
