namespace Project2
{
    partial class Form1
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReqList = new System.Windows.Forms.ListView();
            this.ReqNoHeader = new System.Windows.Forms.ColumnHeader();
            this.TypeHeader = new System.Windows.Forms.ColumnHeader();
            this.TitleHeader = new System.Windows.Forms.ColumnHeader();
            this.CreationHeader = new System.Windows.Forms.ColumnHeader();
            this.ModHeader = new System.Windows.Forms.ColumnHeader();
            this.RIHeader = new System.Windows.Forms.ColumnHeader();
            this.TextHeader = new System.Windows.Forms.ColumnHeader();
            this.LoadBtn = new System.Windows.Forms.Button();
            this.AddBtn = new System.Windows.Forms.Button();
            this.DeleteReqBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ReqList
            // 
            this.ReqList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ReqNoHeader,
            this.TypeHeader,
            this.TitleHeader,
            this.CreationHeader,
            this.ModHeader,
            this.RIHeader,
            this.TextHeader});
            this.ReqList.FullRowSelect = true;
            this.ReqList.HideSelection = false;
            this.ReqList.Location = new System.Drawing.Point(8, 8);
            this.ReqList.MultiSelect = false;
            this.ReqList.Name = "ReqList";
            this.ReqList.Size = new System.Drawing.Size(776, 320);
            this.ReqList.TabIndex = 0;
            this.ReqList.View = System.Windows.Forms.View.Details;
            this.ReqList.DoubleClick += new System.EventHandler(this.ReqList_DoubleClick);
            // 
            // ReqNoHeader
            // 
            this.ReqNoHeader.Text = "Number";
            this.ReqNoHeader.Width = 60;
            // 
            // TypeHeader
            // 
            this.TypeHeader.Text = "Type";
            this.TypeHeader.Width = 90;
            // 
            // TitleHeader
            // 
            this.TitleHeader.Text = "Title";
            this.TitleHeader.Width = 140;
            // 
            // CreationHeader
            // 
            this.CreationHeader.Text = "Created";
            this.CreationHeader.Width = 85;
            // 
            // ModHeader
            // 
            this.ModHeader.Text = "Modified";
            this.ModHeader.Width = 85;
            // 
            // RIHeader
            // 
            this.RIHeader.Text = "Responsible";
            this.RIHeader.Width = 100;
            // 
            // TextHeader
            // 
            this.TextHeader.Text = "Requirement";
            this.TextHeader.Width = 210;
            // 
            // LoadBtn
            // 
            this.LoadBtn.Location = new System.Drawing.Point(8, 336);
            this.LoadBtn.Name = "LoadBtn";
            this.LoadBtn.Size = new System.Drawing.Size(75, 23);
            this.LoadBtn.TabIndex = 1;
            this.LoadBtn.Text = "Load";
            this.LoadBtn.Click += new System.EventHandler(this.LoadBtn_Click);
            // 
            // AddBtn
            // 
            this.AddBtn.Location = new System.Drawing.Point(91, 336);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(75, 23);
            this.AddBtn.TabIndex = 2;
            this.AddBtn.Text = "Add";
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // DeleteReqBtn
            // 
            this.DeleteReqBtn.Location = new System.Drawing.Point(174, 336);
            this.DeleteReqBtn.Name = "DeleteReqBtn";
            this.DeleteReqBtn.Size = new System.Drawing.Size(75, 23);
            this.DeleteReqBtn.TabIndex = 3;
            this.DeleteReqBtn.Text = "Delete";
            this.DeleteReqBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(792, 367);
            this.Controls.Add(this.DeleteReqBtn);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.LoadBtn);
            this.Controls.Add(this.ReqList);
            this.Name = "Form1";
            this.Text = "Requirements";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
