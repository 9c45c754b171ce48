/*
 * Shows one requirement's seven values in text boxes for editing and hands them back to the main
 * window. Form1 fills the boxes through SetRequirementsData and shows the window; the Update
 * button hides it and calls Form1.EditRequirement, which reads the boxes back through
 * GetEditFields. The window is created once and only hidden, never closed, so the same instance
 * and its last values serve every edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Project2
{
	/// <summary>
	/// Summary description for EditForm.
	/// </summary>
	public partial class EditForm : System.Windows.Forms.Form
	{
		// declarations
		private System.Windows.Forms.Label ReqNumLabel;
		private System.Windows.Forms.TextBox ReqNumTBox;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Label TitleLabel;
		private System.Windows.Forms.TextBox TitleTBox;
		private System.Windows.Forms.TextBox TypeTBox;
		private System.Windows.Forms.Label CreatedLabel;
		private System.Windows.Forms.TextBox CreatedTBox;
		private System.Windows.Forms.Label RILabel;
		private System.Windows.Forms.TextBox RITBox;
		private System.Windows.Forms.Label ModLabel;
		private System.Windows.Forms.TextBox ModTBox;
		private System.Windows.Forms.RichTextBox TextTBox;
		private System.Windows.Forms.Label ReqTextLabel;
		private System.Windows.Forms.Button UpdateButton;
		private System.Windows.Forms.Button CancelButton;

		/// <summary>
		/// Main window whose EditRequirement the Update button calls; the constructor sets it
		/// before the controls are created.
		/// </summary>
		private Form1 MainFormRef;
		private System.ComponentModel.Container components = null;

        public EditForm(Form1 MainForm)
		{
			MainFormRef = MainForm;
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		public void SetRequirementsData( string RequirementNumber, string Type, string Title, string CreationDate, string ModifiedDate, string ResponsibleIndividual, string Requirement)
		{
			ReqNumTBox.Text = RequirementNumber;
			TypeTBox.Text = Type;
			TitleTBox.Text = Title;
			CreatedTBox.Text = CreationDate;
			ModTBox.Text = ModifiedDate;
			RITBox.Text = ResponsibleIndividual;
			TextTBox.Text = Requirement;
		}
		
		/// <summary>
		/// Packs the current box contents in the same order SetRequirementsData takes them, so each
		/// value filled in comes back in the same field.
		/// </summary>
		public EditFields GetEditFields()
		{
			EditFields Fields = new EditFields( ReqNumTBox.Text, TypeTBox.Text, TitleTBox.Text, CreatedTBox.Text, ModTBox.Text, RITBox.Text, TextTBox.Text);
			return Fields;
		}
		

		private void UpdateButton_Click(object sender, System.EventArgs e)
		{
			// Hiding first leaves the boxes intact, so GetEditFields can still read them from
			// inside EditRequirement.
			this.Hide();
			MainFormRef.EditRequirement();
		}

        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }
    }
}
