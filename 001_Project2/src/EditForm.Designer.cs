namespace Project2
{
	partial class EditForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ReqNumLabel = new System.Windows.Forms.Label();
			this.ReqNumTBox = new System.Windows.Forms.TextBox();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.TypeTBox = new System.Windows.Forms.TextBox();
			this.TitleLabel = new System.Windows.Forms.Label();
			this.TitleTBox = new System.Windows.Forms.TextBox();
			this.CreatedLabel = new System.Windows.Forms.Label();
			this.CreatedTBox = new System.Windows.Forms.TextBox();
			this.ModLabel = new System.Windows.Forms.Label();
			this.ModTBox = new System.Windows.Forms.TextBox();
			this.RILabel = new System.Windows.Forms.Label();
			this.RITBox = new System.Windows.Forms.TextBox();
			this.ReqTextLabel = new System.Windows.Forms.Label();
			this.TextTBox = new System.Windows.Forms.RichTextBox();
			this.UpdateButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ReqNumLabel
			// 
			this.ReqNumLabel.Location = new System.Drawing.Point(8, 8);
			this.ReqNumLabel.Name = "ReqNumLabel";
			this.ReqNumLabel.Size = new System.Drawing.Size(100, 20);
			this.ReqNumLabel.TabIndex = 0;
			this.ReqNumLabel.Text = "Number";
			// 
			// ReqNumTBox
			// 
			this.ReqNumTBox.Location = new System.Drawing.Point(112, 8);
			this.ReqNumTBox.Name = "ReqNumTBox";
			this.ReqNumTBox.ReadOnly = true;
			this.ReqNumTBox.Size = new System.Drawing.Size(272, 20);
			this.ReqNumTBox.TabIndex = 1;
			this.ReqNumTBox.Text = "";
			// 
			// TypeLabel
			// 
			this.TypeLabel.Location = new System.Drawing.Point(8, 36);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(100, 20);
			this.TypeLabel.TabIndex = 2;
			this.TypeLabel.Text = "Type";
			// 
			// TypeTBox
			// 
			this.TypeTBox.Location = new System.Drawing.Point(112, 36);
			this.TypeTBox.Name = "TypeTBox";
			this.TypeTBox.Size = new System.Drawing.Size(272, 20);
			this.TypeTBox.TabIndex = 3;
			this.TypeTBox.Text = "";
			// 
			// TitleLabel
			// 
			this.TitleLabel.Location = new System.Drawing.Point(8, 64);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(100, 20);
			this.TitleLabel.TabIndex = 4;
			this.TitleLabel.Text = "Title";
			// 
			// TitleTBox
			// 
			this.TitleTBox.Location = new System.Drawing.Point(112, 64);
			this.TitleTBox.Name = "TitleTBox";
			this.TitleTBox.Size = new System.Drawing.Size(272, 20);
			this.TitleTBox.TabIndex = 5;
			this.TitleTBox.Text = "";
			// 
			// CreatedLabel
			// 
			this.CreatedLabel.Location = new System.Drawing.Point(8, 92);
			this.CreatedLabel.Name = "CreatedLabel";
			this.CreatedLabel.Size = new System.Drawing.Size(100, 20);
			this.CreatedLabel.TabIndex = 6;
			this.CreatedLabel.Text = "Created";
			// 
			// CreatedTBox
			// 
			this.CreatedTBox.Location = new System.Drawing.Point(112, 92);
			this.CreatedTBox.Name = "CreatedTBox";
			this.CreatedTBox.Size = new System.Drawing.Size(272, 20);
			this.CreatedTBox.TabIndex = 7;
			this.CreatedTBox.Text = "";
			// 
			// ModLabel
			// 
			this.ModLabel.Location = new System.Drawing.Point(8, 120);
			this.ModLabel.Name = "ModLabel";
			this.ModLabel.Size = new System.Drawing.Size(100, 20);
			this.ModLabel.TabIndex = 8;
			this.ModLabel.Text = "Modified";
			// 
			// ModTBox
			// 
			this.ModTBox.Location = new System.Drawing.Point(112, 120);
			this.ModTBox.Name = "ModTBox";
			this.ModTBox.Size = new System.Drawing.Size(272, 20);
			this.ModTBox.TabIndex = 9;
			this.ModTBox.Text = "";
			// 
			// RILabel
			// 
			this.RILabel.Location = new System.Drawing.Point(8, 148);
			this.RILabel.Name = "RILabel";
			this.RILabel.Size = new System.Drawing.Size(100, 20);
			this.RILabel.TabIndex = 10;
			this.RILabel.Text = "Responsible";
			// 
			// RITBox
			// 
			this.RITBox.Location = new System.Drawing.Point(112, 148);
			this.RITBox.Name = "RITBox";
			this.RITBox.Size = new System.Drawing.Size(272, 20);
			this.RITBox.TabIndex = 11;
			this.RITBox.Text = "";
			// 
			// ReqTextLabel
			// 
			this.ReqTextLabel.Location = new System.Drawing.Point(8, 176);
			this.ReqTextLabel.Name = "ReqTextLabel";
			this.ReqTextLabel.Size = new System.Drawing.Size(100, 20);
			this.ReqTextLabel.TabIndex = 12;
			this.ReqTextLabel.Text = "Requirement";
			// 
			// TextTBox
			// 
			this.TextTBox.Location = new System.Drawing.Point(112, 176);
			this.TextTBox.Name = "TextTBox";
			this.TextTBox.Size = new System.Drawing.Size(272, 100);
			this.TextTBox.TabIndex = 13;
			this.TextTBox.Text = "";
			// 
			// UpdateButton
			// 
			this.UpdateButton.Location = new System.Drawing.Point(228, 288);
			this.UpdateButton.Name = "UpdateButton";
			this.UpdateButton.Size = new System.Drawing.Size(75, 23);
			this.UpdateButton.TabIndex = 14;
			this.UpdateButton.Text = "Update";
			this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Location = new System.Drawing.Point(309, 288);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 15;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// EditForm
			// 
			this.ClientSize = new System.Drawing.Size(392, 319);
			this.ControlBox = false;
			this.Controls.Add(this.ReqNumLabel);
			this.Controls.Add(this.ReqNumTBox);
			this.Controls.Add(this.TypeLabel);
			this.Controls.Add(this.TypeTBox);
			this.Controls.Add(this.TitleLabel);
			this.Controls.Add(this.TitleTBox);
			this.Controls.Add(this.CreatedLabel);
			this.Controls.Add(this.CreatedTBox);
			this.Controls.Add(this.ModLabel);
			this.Controls.Add(this.ModTBox);
			this.Controls.Add(this.RILabel);
			this.Controls.Add(this.RITBox);
			this.Controls.Add(this.ReqTextLabel);
			this.Controls.Add(this.TextTBox);
			this.Controls.Add(this.UpdateButton);
			this.Controls.Add(this.CancelButton);
			this.Name = "EditForm";
			this.Text = "Edit Requirement";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
